/*
 * Lists the terminals of one type for ManagementForm. The query returns every terminals row with
 * its facility name taken from locations, Listed answers true only for rows of the type fixed in
 * the constructor, and a cell of a disabled row is painted light coral as it is drawn.
 */
using System.Data;
using System.Drawing;

namespace evvoVo
{
    /// <summary>
    /// List of the terminals of one type, as frmTerminalTouchScreenManagement lists the touch
    /// screens: frmTerminal.EditTerminal for new and open, delete from terminals. Inactive
    /// terminals are coloured.
    /// </summary>
    public class TerminalManagementForm : ManagementForm
    {
        private readonly TerminalFunctions.TerminalType terminalType;

        public TerminalManagementForm(TerminalFunctions.TerminalType type)
        {
            terminalType = type;
            SetColumns("facility_name", "Anläggning", "description", "Namn", "location", "Entre", "printer", "Skrivare", "enabled", "Aktiv");
            gridView.CustomDrawCell += gridView_CustomDrawCell;
        }

        protected override string SelectSql
        {
            // facility_name comes from a subquery, so a facility id with no locations row shows as
            // NULL rather than dropping the terminal.
            get { return "select id, description, location, printer, enabled, facility, terminal_type, (select description from locations l where l.id = facility) as facility_name from terminals order by description"; }
        }

        protected override bool Listed(DataRow row)
        {
            // The pattern needs a boxed int, so a NULL (DBNull) terminal_type fails it and that
            // row is not listed.
            return row["terminal_type"] is int type && type == (int)terminalType;
        }

        protected override string DeleteTable
        {
            get { return "terminals"; }
        }

        protected override void OpenItem(int id)
        {
            // Both the row id and the list's type go to the editor.
            frmTerminal.EditTerminal(id, (int)terminalType);
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The null test covers row handles that have no data row behind them.
            var row = gridView.GetDataRow(e.RowHandle);
            // Only a boxed int 0 counts as disabled; NULL or any other value keeps the default
            // colour. The handler runs for each cell, so the whole row is coloured.
            if (row != null && row["enabled"] is int && (int)row["enabled"] == 0)
            {
                e.Appearance.BackColor = Color.LightCoral;
            }
        }
    }
}
