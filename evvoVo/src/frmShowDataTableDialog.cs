using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows a message above a table of rows and asks to go on (OK) or stop (Cancel), e.g. the
    /// host import's rows whose user names already exist.
    /// </summary>
    public class frmShowDataTableDialog : DialogForm
    {
        public frmShowDataTableDialog(DataTable table, string message)
        {
            this.Text = "evvoVo";
            this.ClientSize = new Size(640, 420);
            var grid = AddFill(new DevExpress.XtraGrid.GridControl());
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            grid.DataSource = table;
            var label = new LabelControl { Text = message, Dock = System.Windows.Forms.DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            this.Controls.Add(label);
        }
    }
}
