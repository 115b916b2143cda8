/*
 * Searches active employees as the user types and reports the chosen one's id. Each change of the
 * search box reruns the query into a read-only grid, and Save or a double-click reads the focused
 * row's id into SelectedEmployee.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Finds a host (employees) by name, company, phone or e-mail. SelectedEmployee is the chosen
    /// host's id after the dialog, 0 when none was chosen.
    /// </summary>
    public class frmFindHost : DialogForm
    {
        private TextEdit txtSearch;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView view;

        public int SelectedEmployee { get; private set; }

        public frmFindHost()
        {
            this.Text = "Sök besöksmottagare";
            txtSearch = AddField("Sök", new TextEdit());
            this.ClientSize = new Size(640, 420);
            grid = AddFill(new DevExpress.XtraGrid.GridControl());
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.DoubleClick += (s, e) => OnOK();
            txtSearch.EditValueChanged += (s, e) => Search();
            // The first search runs with empty text, so the pattern is "%%". That matches every
            // active employee, because the name is never NULL after the isnull wrapping.
            Search();
            // Checked for null since the column is there only once the grid has built its columns
            // from a result.
            if (view.Columns["id"] != null) view.Columns["id"].Visible = false;
        }

        private void Search()
        {
            // A NULL active counts as active. One parameter @p0 is matched against the name,
            // company, phone, mobile and e-mail.
            grid.DataSource = Query("select e.id, rtrim(isnull(e.name,'')) + ' '+rtrim(isnull(e.surname,'')) as fullname, c.fullname as company, e.phone, e.mobile, e.email from employees e left join customers c on c.id = e.customer_id where isnull(e.active,1)=1 and (rtrim(isnull(e.name,'')) + ' '+rtrim(isnull(e.surname,'')) like @p0 or c.fullname like @p0 or e.phone like @p0 or e.mobile like @p0 or e.email like @p0) order by fullname", "%" + txtSearch.Text.Trim() + "%");
        }

        protected override bool Save()
        {
            try
            {
                // With no focused row the value is null and Convert.ToInt32 gives 0; a value that
                // doesn't convert throws and also gives 0.
                SelectedEmployee = Convert.ToInt32(view.GetFocusedRowCellValue("id"));
            }
            catch
            {
                SelectedEmployee = 0;
            }
            // False when no host was chosen.
            return SelectedEmployee > 0;
        }
    }
}
