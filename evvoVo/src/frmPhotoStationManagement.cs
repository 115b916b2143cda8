/*
 * Lists the photostations sorted by name, with each station's facility name fetched from locations
 * by a subquery. Opening a row hands its id to the photostation editor.
 */
namespace evvoVo
{
    /// <summary>
    /// List of the photostations; opens frmPhotostationEdit.EditPhotoStation (its delete is in the editor).
    /// </summary>
    public class frmPhotoStationManagement : ManagementForm
    {
        public frmPhotoStationManagement()
        {
            this.Text = "Fotostationer";
            SetColumns("facility_name", "Anläggning", "description", "Namn", "location", "Plats");
        }

        protected override string SelectSql
        {
            // The scalar subquery yields null for facility_name when no locations row has the
            // station's facility id, so such stations still appear.
            get { return "select id, description, location, facility, (select description from locations l where l.id = facility) as facility_name from photostations order by description"; }
        }

        protected override void OpenItem(int id)
        {
            frmPhotostationEdit.EditPhotoStation(id);
        }
    }
}
