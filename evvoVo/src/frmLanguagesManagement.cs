namespace evvoVo
{
    /// <summary>
    /// List of the kiosk languages; opens frmLanguage.EditLanguage (its delete is in the editor).
    /// </summary>
    public class frmLanguagesManagement : ManagementForm
    {
        public frmLanguagesManagement()
        {
            this.Text = "Språk";
            SetColumns("facility_name", "Anläggning", "description", "Namn", "lan_code", "Kod", "show_order", "Ordning");
        }

        protected override string SelectSql
        {
            get { return "select id, description, lan_code, show_order, facility, (select description from locations l where l.id = facility) as facility_name from languages order by show_order, description"; }
        }

        protected override void OpenItem(int id)
        {
            frmLanguage.EditLanguage(id);
        }
    }
}
