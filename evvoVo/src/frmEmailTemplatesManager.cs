namespace evvoVo
{
    /// <summary>
    /// List of the e-mail templates; opens frmEmailTemplate.EditEmailTemplate (its delete is in the editor).
    /// </summary>
    public class frmEmailTemplatesManager : ManagementForm
    {
        public frmEmailTemplatesManager()
        {
            this.Text = "E-postmallar";
            SetColumns("facility_name", "Anläggning", "description", "Namn", "subject", "Ämne");
        }

        protected override string SelectSql
        {
            get { return "select id, description, subject, facility, (select description from locations l where l.id = facility) as facility_name from email_templates order by description"; }
        }

        protected override void OpenItem(int id)
        {
            frmEmailTemplate.EditEmailTemplate(id);
        }
    }
}
