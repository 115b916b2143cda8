/*
 * Edits the print_reports table: a read-only list on the left selects a row, and the panel on the
 * right edits its code, description, type, enabled flag, SQL and parameters. Parameters are
 * decoded with Report.Load into an in-memory table and encoded back into one '|'-separated string
 * on save, and the column specs are rebuilt from the row through Report as well. The field current
 * ties the two sides together: ShowReport sets it, New clears it, and Save writes into it or into
 * a new row. The parameter-type lookup needs ParameterTypes to be set before the form is built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Print
{
    /// <summary>
    /// Lists the print_reports rows with their types (print_report_types) and edits one report:
    /// its code, description, type, SQL text and parameters, stored as Report.Load reads them, with
    /// the column specs Report reads for each result column.
    /// </summary>
    public class frmReportDesigner : _PrototypeForm
    {
        /// <summary>
        /// The parameter types a report parameter can have: code, description and, for lookups,
        /// datasource, valuemember and displaymember. Set by the program (evvoVo.Reports).
        /// </summary>
        public static DataTable ParameterTypes;

        /// <summary>
        /// All print_reports rows; edits and deletions go into these rows and reach the database
        /// through Save.
        /// </summary>
        private dataTable dtReports;
        private dataTable dtTypes;
        /// <summary>
        /// Edit buffer for the shown report's parameters; it has no database table and is stored
        /// only as the string ParametersString builds.
        /// </summary>
        private DataTable dtParameters;
        /// <summary>
        /// The row shown in the editors, or null after New, in which case Save creates a new row.
        /// </summary>
        private DataRow current;

        private GridControl gridReports;
        private GridView viewReports;
        private Panel pnlEdit;
        private LabelControl lblCode;
        private LabelControl lblDescription;
        private LabelControl lblType;
        private TextEdit txtCode;
        private TextEdit txtDescription;
        private LookUpEdit lkpType;
        private CheckEdit chkEnabled;
        private MemoEdit memoSql;
        private GridControl gridParameters;
        private GridView viewParameters;
        private SimpleButton btnAddParameter;
        private SimpleButton btnDeleteParameter;
        private Panel pnlButtons;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;

        public frmReportDesigner()
        {
            InitializeComponent();

            // Loaded once here and shared by the type lookup editor and the list's type column, so
            // types added later appear only after the form is reopened.
            dtTypes = new dataTable("select code, description from print_report_types order by code");
            lkpType.Properties.DataSource = dtTypes;
            ((RepositoryItemLookUpEdit)viewReports.Columns["category"].ColumnEdit).DataSource = dtTypes;
            ((RepositoryItemLookUpEdit)viewParameters.Columns["type"].ColumnEdit).DataSource = ParameterTypes;

            dtParameters = new DataTable();
            dtParameters.Columns.Add("caption");
            dtParameters.Columns.Add("type");
            dtParameters.Columns.Add("variable");
            dtParameters.Columns.Add("fromto", typeof(bool)).DefaultValue = false;
            dtParameters.Columns.Add("values");
            gridParameters.DataSource = dtParameters;

            dtReports = new dataTable("select * from print_reports order by category, description");
            gridReports.DataSource = dtReports;
        }

        /// <summary>
        /// The enabled box is ticked only for a stored value of 1; NULL or any other number leaves
        /// it off.
        /// </summary>
        private void ShowReport(DataRow dr)
        {
            current = dr;
            txtCode.EditValue = dr["code"].ToString().Trim();
            txtDescription.EditValue = dr["description"].ToString().Trim();
            lkpType.EditValue = dr["category"] == DBNull.Value ? null : dr["category"].ToString().Trim();
            chkEnabled.Checked = dr["enabled"] != DBNull.Value && Convert.ToInt32(dr["enabled"]) == 1;
            memoSql.EditValue = dr["sqlstr"].ToString();

            //--- Parametrarna som rapporten själv läser dem,
            Report report = new Report();
            report.Load(dr);
            // Cleared first so no parameters of the previously shown report remain in the grid.
            dtParameters.Rows.Clear();
            foreach (Report.Parameter p in report.Parameters)
                dtParameters.Rows.Add(p.Caption, p.Type, p.VariableName, p.FromTo, p.Values);
        }

        /// <summary>
        /// caption,type,variable,fromto,values per parameter, joined by '|' (Report.Load's format).
        /// </summary>
        private string ParametersString()
        {
            string s = "";
            foreach (DataRow p in dtParameters.Select())
            {
                if (s != "") s += "|";
                // fromto is written as 1 only when the cell holds boolean true; false or DBNull
                // give 0. For example caption Date, type D, variable @d, fromto true and empty
                // values give "Date,D,@d,1,", and a second parameter is appended after a '|'.
                s += p["caption"] + "," + p["type"] + "," + p["variable"] + "," + (true.Equals(p["fromto"]) ? "1" : "0") + "," + p["values"];
            }
            return s;
        }

        /// <summary>
        /// The row's column specs as Report.Load reads them, one for each of Report's column slots
        /// (caption,current value,format,length,page footer,report footer,color, joined by '|'); a
        /// slot with no stored spec gets Report's defaults, so every column of the result has one.
        /// </summary>
        private static string ColumnsString(DataRow dr)
        {
            // Loads the row as Save has just filled it, so the specs are read from the row as it
            // is about to be stored.
            Report report = new Report();
            report.Load(dr);
            string s = "";
            for (int i = 0; i < report.Columns.Length; i++)
            {
                Report.Column c = report.Columns[i] ?? new Report.Column();
                if (i > 0) s += "|";
                s += c.Caption + "," + c.CurrentValue + "," + c.Format + "," + c.Length + "," + c.PageFooter + "," + c.ReportFooter + "," + c.Color;
            }
            return s;
        }

        private void viewReports_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewReports.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
                ShowReport(dr);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            current = null;
            txtCode.EditValue = null;
            txtDescription.EditValue = null;
            lkpType.EditValue = null;
            chkEnabled.Checked = true;
            memoSql.EditValue = null;
            dtParameters.Rows.Clear();
            txtCode.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit in the parameter grid so ParametersString sees the value
            // being typed.
            viewParameters.UpdateCurrentRow();
            try
            {
                DataRow dr = current ?? dtReports.NewRow();
                dr["code"] = txtCode.Text.Trim();
                dr["description"] = txtDescription.Text.Trim();
                // An empty type lookup is stored as DBNull rather than null, which a DataRow does
                // not accept.
                dr["category"] = lkpType.EditValue ?? DBNull.Value;
                dr["enabled"] = chkEnabled.Checked ? 1 : 0;
                dr["sqlstr"] = memoSql.Text;
                dr["parameters"] = ParametersString();
                // Must come after the other assignments, since ColumnsString loads this same row
                // through Report.Load.
                dr["row_data"] = ColumnsString(dr);
                // A new row stays detached until added here; a row taken from current is already
                // in the table.
                if (dr.RowState == DataRowState.Detached)
                    dtReports.Rows.Add(dr);
                dtReports.Save();

                // Grid handles are view positions, so the saved row is found by reference and
                // focused, then shown again through ShowReport.
                for (int h = 0; h < viewReports.RowCount; h++)
                    if (viewReports.GetDataRow(h) == dr) viewReports.FocusedRowHandle = h;
                ShowReport(dr);
            }
            catch (Exception ex) { Errors.ShowErrorMessage(ex); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (current == null)
                return;
            if (Errors.ShowQuestionMessage(Resources.GetString("captionDelete").ToString(), Resources.GetString("msgDeleteRecord").ToString()) != DialogResult.Yes)
                return;
            try
            {
                // Delete only marks the row; Save writes the deletion, and the New handler then
                // clears the editors and sets current to null so the deleted row is no longer
                // used.
                current.Delete();
                dtReports.Save();
                btnNew_Click(sender, e);
            }
            catch (Exception ex) { Errors.ShowErrorMessage(ex); }
        }

        private void btnAddParameter_Click(object sender, EventArgs e)
        {
            viewParameters.AddNewRow();
        }

        private void btnDeleteParameter_Click(object sender, EventArgs e)
        {
            // Removes the focused row from dtParameters only; the stored parameters change with
            // the next Save.
            viewParameters.DeleteRow(viewParameters.FocusedRowHandle);
        }

        private void InitializeComponent()
        {
            this.gridReports = new GridControl();
            this.viewReports = new GridView();
            this.pnlEdit = new Panel();
            this.lblCode = new LabelControl();
            this.lblDescription = new LabelControl();
            this.lblType = new LabelControl();
            this.txtCode = new TextEdit();
            this.txtDescription = new TextEdit();
            this.lkpType = new LookUpEdit();
            this.chkEnabled = new CheckEdit();
            this.memoSql = new MemoEdit();
            this.gridParameters = new GridControl();
            this.viewParameters = new GridView();
            this.btnAddParameter = new SimpleButton();
            this.btnDeleteParameter = new SimpleButton();
            this.pnlButtons = new Panel();
            this.btnNew = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnDelete = new SimpleButton();
            // 
            // gridReports: kod, beskrivning och typ per rapport,
            // 
            this.gridReports.MainView = this.viewReports;
            this.gridReports.Dock = DockStyle.Left;
            this.gridReports.Width = 380;
            this.viewReports.OptionsBehavior.Editable = false;
            this.viewReports.Columns.AddVisible("category", Resources.GetString("lblType").ToString())
                .ColumnEdit = new RepositoryItemLookUpEdit { ValueMember = "code", DisplayMember = "description" };
            this.viewReports.Columns.AddVisible("code", Resources.GetString("lblCode").ToString());
            this.viewReports.Columns.AddVisible("description", Resources.GetString("lblDescription").ToString()).Width = 180;
            this.viewReports.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewReports_FocusedRowChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = DockStyle.Fill;
            this.pnlEdit.Size = new Size(530, 590);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Code";
            this.lblCode.SetBounds(10, 12, 90, 20);
            this.txtCode.SetBounds(105, 10, 150, 20);
            this.chkEnabled.Text = "Aktiv";
            this.chkEnabled.SetBounds(270, 10, 100, 20);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            this.lblDescription.SetBounds(10, 38, 90, 20);
            this.txtDescription.SetBounds(105, 36, 400, 20);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            this.lblType.SetBounds(10, 64, 90, 20);
            this.lkpType.Properties.ValueMember = "code";
            this.lkpType.Properties.DisplayMember = "description";
            this.lkpType.SetBounds(105, 62, 250, 20);
            this.memoSql.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.memoSql.SetBounds(10, 92, 510, 250);
            // 
            // gridParameters: namn, typ (ParameterTypes), variabel, från-till och förval,
            // 
            this.gridParameters.MainView = this.viewParameters;
            this.gridParameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridParameters.SetBounds(10, 350, 510, 200);
            this.viewParameters.Columns.AddVisible("caption", Resources.GetString("lblDescription").ToString());
            this.viewParameters.Columns.AddVisible("type", Resources.GetString("colParamType").ToString())
                .ColumnEdit = new RepositoryItemLookUpEdit { ValueMember = "code", DisplayMember = "description" };
            this.viewParameters.Columns.AddVisible("variable", Resources.GetString("colParamName").ToString());
            this.viewParameters.Columns.AddVisible("fromto", Resources.GetString("colParamRange").ToString());
            this.viewParameters.Columns.AddVisible("values", Resources.GetString("colParamDefaultValue").ToString());
            this.btnAddParameter.Text = "+";
            this.btnAddParameter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddParameter.SetBounds(10, 556, 30, 24);
            this.btnAddParameter.Click += new EventHandler(this.btnAddParameter_Click);
            this.btnDeleteParameter.Text = "-";
            this.btnDeleteParameter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteParameter.SetBounds(44, 556, 30, 24);
            this.btnDeleteParameter.Click += new EventHandler(this.btnDeleteParameter_Click);
            this.pnlEdit.Controls.AddRange(new Control[] { this.lblCode, this.txtCode, this.chkEnabled, this.lblDescription,
                this.txtDescription, this.lblType, this.lkpType, this.memoSql, this.gridParameters, this.btnAddParameter, this.btnDeleteParameter });
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New";
            this.btnNew.SetBounds(10, 6, 90, 24);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.SetBounds(106, 6, 90, 24);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.SetBounds(202, 6, 90, 24);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnNew, this.btnSave, this.btnDelete });
            // 
            // frmReportDesigner
            // 
            this.ClientSize = new Size(920, 636);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.gridReports);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmReportDesigner";
            this.Text = "Rapporter";
        }
    }
}
