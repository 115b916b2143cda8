namespace evvoVo
{
    /// <summary>
    /// List of the visitor categories (visitor_groups); opens frmVisitorGroup.EditVisitorGroup.
    /// Its delete is in the editor.
    /// </summary>
    public class frmVisitorGroupsManagement : ManagementForm
    {
        public frmVisitorGroupsManagement()
        {
            this.Text = "Besökskategorier";
            SetColumns("facility_name", "Anläggning", "description", "Namn", "enabled", "Aktiv");
        }

        protected override string SelectSql
        {
            get { return "select id, description, enabled, facility, (select description from locations l where l.id = facility) as facility_name from visitor_groups order by description"; }
        }

        protected override void OpenItem(int id)
        {
            frmVisitorGroup.EditVisitorGroup(id);
        }
    }
}
