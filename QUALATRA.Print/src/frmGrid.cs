/*
 * Shows a DataTable in a read-only grid form with an OK button and, for reports, a Print button.
 * Show takes a report's first result table, applies the report's column captions and visibility by
 * position, and opens the form modal or modeless. ShowDialog and ShowDialogSmsHistory take any
 * table and always open it modally, the latter letting rows grow in height. Every entry point
 * fills the grid through SetData, which sets the caption, the edit flag and the data source and
 * then fits the column widths.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using QUALATRA.Core;

namespace QUALATRA.Print
{
    /// <summary>
    /// Shows a table in a read-only grid: the result of a text report (Report.Show), or a
    /// history table the caller built. The report grid can send the report to the printer.
    /// </summary>
    public class frmGrid : _PrototypeForm
    {
        private GridControl grid;
        private GridView view;
        private Panel pnlButtons;
        private Button btnPrint;
        private Button btnClose;
        /// <summary>
        /// Set only by Show, which is also the only place that makes btnPrint visible, so
        /// btnPrint_Click runs only when this holds a report.
        /// </summary>
        private Report report;

        public frmGrid()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new GridControl();
            this.view = new GridView();
            this.pnlButtons = new Panel();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.grid.MainView = this.view;
            this.grid.Dock = DockStyle.Fill;
            this.view.OptionsBehavior.Editable = false;
            this.view.OptionsView.ColumnAutoWidth = false;
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.btnClose.Text = "OK";
            this.btnClose.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnClose.SetBounds(700, 6, 90, 24);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnPrint.Text = "Print";
            this.btnPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnPrint.SetBounds(604, 6, 90, 24);
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.ClientSize = new Size(800, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pnlButtons);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            report.Print();
        }

        private void SetData(DataTable dt, bool allowEdit, string caption)
        {
            Text = caption;
            view.OptionsBehavior.Editable = allowEdit;
            grid.DataSource = dt;
            view.BestFitColumns();
        }

        /// <summary>
        /// The report's first result table, with the report's column captions; columns whose
        /// caption starts with "_" are hidden, as in the printed report.
        /// </summary>
        public static void Show(Report report, bool isModalForm)
        {
            if (report.DataSource == null || report.DataSource.Tables.Count == 0) return;
            frmGrid frm = new frmGrid();
            frm.report = report;
            frm.btnPrint.Visible = true;
            frm.SetData(report.DataSource.Tables[0], false, report.Name);
            // Columns are matched by position: the i-th grid column, built from the table, gets
            // the i-th report column slot. The loop stops at the shorter of the two, and an empty
            // slot leaves its grid column as it is.
            for (int i = 0; i < frm.view.Columns.Count && i < report.Columns.Length; i++)
            {
                Report.Column c = report.Columns[i];
                if (c == null) continue;
                frm.view.Columns[i].Caption = c.Caption;
                frm.view.Columns[i].Visible = c.Visible;
            }
            if (isModalForm)
            {
                // The modal form is disposed once it closes; the modeless form stays open after
                // Show returns.
                using (frm) frm.ShowDialog();
            }
            else
            {
                frm.Show();
            }
        }

        public static void ShowDialog(DataTable dt, bool allowEdit, string caption)
        {
            using (frmGrid frm = new frmGrid())
            {
                frm.SetData(dt, allowEdit, caption);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same as ShowDialog, with rows growing to show whole message texts.
        /// </summary>
        public static void ShowDialogSmsHistory(DataTable dt, bool allowEdit, string caption)
        {
            using (frmGrid frm = new frmGrid())
            {
                frm.view.OptionsView.RowAutoHeight = true;
                frm.SetData(dt, allowEdit, caption);
                frm.ShowDialog();
            }
        }
    }
}
