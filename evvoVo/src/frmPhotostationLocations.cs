/*
 * Lets the photostation delivery points be edited directly in the grid, ordered by show_order and
 * then by name. The facility column is edited through a facility lookup, and deleted rows are
 * removed from photostation_locations.
 */
namespace evvoVo
{
    /// <summary>
    /// Delivery points of the photostations (photostation_locations): edited in the grid, saved with Save.
    /// </summary>
    public class frmPhotostationLocations : ManagementForm
    {
        public frmPhotostationLocations()
        {
            this.Text = "Utlämningsställen";
            SetColumns("facility", "Anläggning", "description", "Namn", "show_order", "Ordning");
        }

        protected override string SelectSql
        {
            // Rows with equal show_order are sorted by description, so ties still list in a fixed
            // order.
            get { return "select id, description, show_order, facility from photostation_locations order by show_order, description"; }
        }

        protected override string DeleteTable
        {
            get { return "photostation_locations"; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EditInGrid();
            gridView.Columns["facility"].ColumnEdit = FacilityLookUp();
            base.OnLoad(e);
        }
    }
}
