/*
 * Wizard page where the user either builds or types a SQL query or picks a stored procedure. The
 * matching child control (QueryControl or StoredProcControl) is swapped into cell (1,2) of the
 * table layout. Two radio-style check edits drive the swap, and each CheckedChanged handler
 * re-checks its own box when clearing it would leave neither selected. Initialize chooses the
 * starting mode from the incoming query's type and from whether the connection supports stored
 * procedures. Query then builds the result in this order: a non-empty procedure name, then custom
 * SQL, then the builder's query.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Helpers;
    using DevExpress.XtraGrid;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.Data;
    using DevExpress.DataAccess.Native.Sql;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.DataAccess.UI.Localization;
    using DevExpress.DataAccess.Sql;
    using System.Collections.Generic;

    [ToolboxItem(false)]
    public class ConfigureQueryPageView : XtraUserControl, IConfigureQueryPageView {
        /// <summary>
        /// Holds the selected procedure name while query mode is active, and is restored when the
        /// user switches back to stored procedures.
        /// </summary>
        string storedProcName;
        SqlQuery queryControlBackup;
        SqlQuery query;
        private StoredProcControl storedProcControl;
        private QueryControl queryControl;
        private IContainer components;
        private SimpleButton simpleButton1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private CheckEdit ceStoredProcedure;
        private CheckEdit ceQuery;

        /// <summary>
        /// Created on first access. Adding it to the table layout later moves it from this control
        /// into the layout cell.
        /// </summary>
        private StoredProcControl StoredProcControl {
            get { 
                return storedProcControl ?? (storedProcControl = new StoredProcControl { Parent = this, Dock = DockStyle.Fill }); 
            }
        }

        private QueryControl QueryControl {
            get { 
                return queryControl ?? (queryControl = new QueryControl { Parent = this, Dock = DockStyle.Fill }); 
            }
        }

        /// <summary>
        /// Query mode is the default view, so the query control occupies the content cell before
        /// Initialize runs.
        /// </summary>
        public ConfigureQueryPageView() {
            InitializeComponent();
            tableLayoutPanel1.Controls.Add(this.QueryControl, 1, 2);
            this.QueryControl.Focus();
        }
        public string HeaderDescription {
            get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.WizardPageConfigureQuery); }
        }
        public void Initialize(IDBSchemaProvider dbSchemaProvider, SqlQuery query, SqlDataConnection dataConnection, string sqlQuery) {
            this.QueryControl.Initialize(dbSchemaProvider, dataConnection);
            // A StoredProcQuery on a connection without procedure support falls through to query
            // mode, where it is handed to the query control.
            bool storedProcedureSupported = dataConnection.IsStoredProceduresSupported();
            ceStoredProcedure.Enabled = storedProcedureSupported;
            if (storedProcedureSupported) {
                var sq = query as StoredProcQuery;
                if(sq != null) {
                    this.StoredProcControl.Initialize(dbSchemaProvider, dataConnection, sq.StoredProcName);
                    this.ceQuery.Checked = false;
                    // Checking this box raises its handler, which swaps the procedure control into
                    // the layout and clears ceQuery.
                    this.ceStoredProcedure.Checked = true;
                    return;
                }
            }
            this.StoredProcControl.Initialize(dbSchemaProvider, dataConnection, null);
            // Checking ceQuery raises its handler, which puts the query control in place and
            // clears the procedure name. The SqlQuery setter below then fills the memo without
            // marking the SQL as custom.
            this.ceQuery.Checked = true;
            this.ceStoredProcedure.Checked = false;
            this.queryControl.Query = query;
            this.queryControl.SqlQuery = sqlQuery;
        }
        public SqlQuery Query { get { return GetQuery(); } }
        /// <summary>
        /// Only query mode yields a schema. Stored procedure mode returns null whether or not a
        /// name is chosen.
        /// </summary>
        public object DataSchema {
            get {
                if(this.ceQuery.Checked) 
                    return this.queryControl.DataSchema; 
                if(this.ceStoredProcedure.Checked)
                    if(String.IsNullOrEmpty(this.StoredProcControl.StoredProcedureName)) 
                        return null;
                return null;
            }
        }
        /// <summary>
        /// Subscribers go to both children, so edits in either control reach the page. Reading
        /// StoredProcControl here creates that control if needed.
        /// </summary>
        public event EventHandler Changed {
            add {
			    this.QueryControl.Changed += value;
			    this.StoredProcControl.Changed += value;
            }
            remove {
			    this.QueryControl.Changed -= value;
			    this.StoredProcControl.Changed -= value; 
			}
        }
        /// <summary>
        /// A non-empty procedure name takes precedence. This is why switching to query mode clears
        /// the name, so a leftover name cannot override the query.
        /// </summary>
        SqlQuery GetQuery() {
            if(!String.IsNullOrEmpty(this.StoredProcControl.StoredProcedureName))
                return new StoredProcQuery(this.StoredProcControl.StoredProcedureName) { Name = this.StoredProcControl.StoredProcedureName };
            if(this.queryControl.IsCustomSql)
                    return new CustomSqlQuery(this.queryControl.SqlQuery) { Name = "CustomSqlQuery" };
            return this.queryControl.Query;
        }

        private void ceQuery_CheckedChanged(object sender, EventArgs e) {
            if(this.ceQuery.Checked) { 
                this.storedProcName = this.StoredProcControl.StoredProcedureName;
                // Cleared so GetQuery falls through to the query control. The value is kept in
                // storedProcName for a later switch back.
                this.StoredProcControl.StoredProcedureName = null;
                this.query = this.queryControlBackup;
                this.tableLayoutPanel1.Controls.Remove(this.StoredProcControl);  
                this.tableLayoutPanel1.Controls.Add(this.QueryControl, 1, 2);
                // This raises the other handler. Because ceQuery is already checked, that
                // handler's else branch does nothing.
                this.ceStoredProcedure.Checked = false;
            } else {
                // Clearing the only selected option re-checks it, so the radio pair never ends
                // with neither selected.
                if(!ceStoredProcedure.Checked)
                    this.ceQuery.Checked = true;
            }
        }

        private void ceStoredProcedure_CheckedChanged(object sender, EventArgs e) {
            if(this.ceStoredProcedure.Checked) {
				this.queryControlBackup = this.query;
                // The backing field is read directly, so Initialize, which always creates this
                // control, must run before the user switches modes.
                this.storedProcControl.StoredProcedureName = this.storedProcName;
                this.StoredProcControl.Init();
                this.tableLayoutPanel1.Controls.Remove(this.QueryControl);
                this.tableLayoutPanel1.Controls.Add(this.StoredProcControl, 1, 2);  
                this.ceQuery.Checked = false;
            } else {
                if(!ceQuery.Checked)
                    this.ceStoredProcedure.Checked = true;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio pair sits in panel1 at cell (1,1). The content cell (1,2) is filled by the
        /// constructor and the CheckedChanged handlers, not here.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigureQueryPageView));
            this.simpleButton1 = new SimpleButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.ceStoredProcedure = new CheckEdit();
            this.ceQuery = new CheckEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.ceStoredProcedure.Properties)).BeginInit();
            ((ISupportInitialize)(this.ceQuery.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ceStoredProcedure);
            this.panel1.Controls.Add(this.ceQuery);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ceStoredProcedure
            // 
            resources.ApplyResources(this.ceStoredProcedure, "ceStoredProcedure");
            this.ceStoredProcedure.Name = "ceStoredProcedure";
            this.ceStoredProcedure.Properties.AutoWidth = true;
            this.ceStoredProcedure.Properties.Caption = resources.GetString("ceStoredProcedure.Properties.Caption");
            this.ceStoredProcedure.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceStoredProcedure.CheckedChanged += new EventHandler(this.ceStoredProcedure_CheckedChanged);
            // 
            // ceQuery
            // 
            resources.ApplyResources(this.ceQuery, "ceQuery");
            this.ceQuery.Name = "ceQuery";
            this.ceQuery.Properties.AutoWidth = true;
            this.ceQuery.Properties.Caption = resources.GetString("ceQuery.Properties.Caption");
            this.ceQuery.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ceQuery.CheckedChanged += new EventHandler(this.ceQuery_CheckedChanged);
            // 
            // ConfigureQueryPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ConfigureQueryPageView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ceStoredProcedure.Properties)).EndInit();
            ((ISupportInitialize)(this.ceQuery.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
