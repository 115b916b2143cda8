namespace evvoVo
{
    /// <summary>
    /// List of the facilities (locations); opens frmLocation.EditLocation for a new or the chosen facility.
    /// </summary>
    public class frmLocationsManagement : ManagementForm
    {
        public frmLocationsManagement()
        {
            this.Text = "Anläggningar";
            SetColumns("id", "Id", "description", "Namn");
        }

        protected override string SelectSql
        {
            get { return "select id, description from locations order by description"; }
        }

        protected override string FacilityColumn
        {
            get { return ""; }
        }

        protected override void OpenItem(int id)
        {
            frmLocation.EditLocation(id);
        }
    }
}
