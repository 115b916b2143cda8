/*
 * Gives ManagementForm the clients query, the table to delete from and the editor to open for an
 * id.
 */
namespace evvoVo
{
    /// <summary>
    /// List of the workstations (clients); opens frmClient.EditClient for a new or the chosen one.
    /// </summary>
    public class frmClientsManagement : ManagementForm
    {
        public frmClientsManagement()
        {
            this.Text = "Admindatorer";
            SetColumns("facility_name", "Anläggning", "description", "Namn", "location", "Entre", "printer", "Skrivare");
        }

        protected override string SelectSql
        {
            // facility_name is looked up per row from locations; a facility id with no locations
            // row shows NULL.
            get { return "select id, description, location, printer, facility, (select description from locations l where l.id = facility) as facility_name from clients order by description"; }
        }

        protected override string DeleteTable
        {
            get { return "clients"; }
        }

        protected override void OpenItem(int id)
        {
            frmClient.EditClient(id);
        }
    }
}
