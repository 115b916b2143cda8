/*
 * Edits a query either as SQL typed into a memo or through the query builder dialog, which works
 * on a schema loaded from the connection. The control keeps the SqlQuery object, its SQL text, the
 * resulting data schema and a custom-SQL flag. Typing sets the flag and drops the schema, while an
 * accepted builder result replaces the query, text and schema; both raise Changed. Initialize must
 * supply the schema provider and connection before the builder button is used.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.DataAccess.Native.DB;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.Sql.Native;
    using DevExpress.Utils;
    using DevExpress.DataAccess.Native;
    using DevExpress.Utils.UI;
    using System.Collections.Generic;
    using DevExpress.DataAccess.UI.Native;
    using DevExpress.DataAccess.Native.Sql;
    using DevExpress.DataAccess.UI.Localization;
    using DevExpress.XtraEditors;

    [ToolboxItem(false)]
    public class QueryControl : XtraUserControl {
        /// <summary>
        /// Lets the builder dialog create new parameters as QueryParameter instances with the
        /// requested name and type.
        /// </summary>
        class QueryParameterCreator : IParameterCreator {
            public DevExpress.Data.IParameter CreateParameter(string name, Type type) {
                return new QueryParameter { Name = name, Type = type };
            }
        }
        private IDBSchemaProvider dbSchemaProvider;
        private SqlDataConnection dataConnection;
        SqlQuery query;
        string sqlQuery;
        bool isCustomSql;
        object dataSchema;
        /// <summary>
        /// Combined delegate of the Changed subscribers, invoked after a memo edit or an accepted
        /// builder result.
        /// </summary>
        EventHandler dw;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton sbRunQueryBuilder;
        private MemoEdit msSQL;
        private LabelControl labelControl1;

        public object DataSchema { get { return this.dataSchema; } }
        public SqlQuery Query {
            get { return this.query; }
            set { this.query = value; }
        }
        public string SqlQuery {
            get { return this.sqlQuery; }
            // Pushes new text into the memo through SetSQLSafe, so setting it in code never counts
            // as a custom SQL edit.
            set { 
                if(value != this.sqlQuery) {
                    this.sqlQuery = value;
                    SetSQLSafe();
                }
            }
        }
        public bool IsCustomSql { get { return this.isCustomSql; }}

        public QueryControl() {
            InitializeComponent();
            BorderStyle = BorderStyle.None;
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Loads the schema under a cancellable wait form and returns unchanged if no schema was
        /// obtained. Otherwise it seeds the provider from the current query so the dialog opens on
        /// it. On OK the SQL, query and schema are copied and Changed is raised, and the provider
        /// is disposed in every case.
        /// </summary>
        private void sbRunQueryBuilder_Click(object sender, EventArgs e) {
            var loader = new DBSchemaLoader(this.dbSchemaProvider, this.dataConnection);
            var errorHandler = new ErrorHandler();
            errorHandler.Initialize(this.FindForm(), this.LookAndFeel);
            var source =
                new DataLoader(null,
                    new WaitFormActivator(this.FindForm(), typeof(WaitFormWithCancel), true),
                                    errorHandler);
            source.LoadDataSchema(loader);
            DBSchema schema = loader.GetDBSchema();
            if (schema == null)
                return;
            SqlDataProviderBase dp = new SqlDataProviderBase(dataConnection) { DBSchema = schema };
            try {
                if(query != null)
                   query.InitializeDataProvider(dp, schema);
                dp.DBSchema = schema;
                if(DataSourceDesignForm.ConfigureDataProvider(schema, this.FindForm(), this.LookAndFeel, dp, new QueryParameterCreator(), dp.Parameters) == DialogResult.OK) {
                    // Assigned to the field, not the property, and mirrored to the memo without
                    // the edit handler. A builder result therefore does not set the custom-SQL
                    // flag.
                    this.sqlQuery = dp.SqlQuery;
                    SetSQLSafe();
                    this.query = dp.GetQuery();
                    this.dataSchema = dp.DataSchema;
                    if(this.dw != null) this.dw(this, EventArgs.Empty);
                }
            } finally { 
                if(dp != null) ((IDisposable)dp).Dispose(); 
            }
        }

        /// <summary>
        /// Detaches the memo handler around the assignment, so updates made in code do not set
        /// isCustomSql, clear the schema or raise Changed.
        /// </summary>
        void SetSQLSafe() {
            this.msSQL.EditValueChanged -= new EventHandler(this.msSQL_EditValueChanged);
            this.msSQL.EditValue = this.SqlQuery;
            this.msSQL.EditValueChanged += new EventHandler(this.msSQL_EditValueChanged);
        }
        public void Initialize(IDBSchemaProvider dbSchemaProvider, SqlDataConnection dataConnection) {
            // Shows any SQL text set before initialization in the memo.
            SetSQLSafe();
            this.dbSchemaProvider = dbSchemaProvider;
            this.dataConnection = dataConnection;
        }
        void msSQL_EditValueChanged(object sender, EventArgs e) {
            // Any user edit makes the text authoritative, and the old schema is dropped because it
            // no longer matches the SQL.
            this.isCustomSql = true;
			this.sqlQuery = (string)this.msSQL.EditValue;
			this.dataSchema = null;
            if(this.dw != null)
                this.dw(this, EventArgs.Empty);
        }
        public event EventHandler Changed {
            add { this.dw = (EventHandler)Delegate.Combine(this.dw, value); }
            remove { this.dw = (EventHandler)Delegate.Remove(this.dw, value); }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the label, memo and builder button in rows 0, 1 and 2. The memo's handler
        /// attached here is the one SetSQLSafe temporarily removes.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryControl));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.msSQL = new MemoEdit();
            this.sbRunQueryBuilder = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.msSQL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.msSQL, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbRunQueryBuilder, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // msSQL
            // 
            resources.ApplyResources(this.msSQL, "msSQL");
            this.msSQL.Name = "msSQL";
            this.msSQL.UseOptimizedRendering = true;
            this.msSQL.EditValueChanged += new EventHandler(this.msSQL_EditValueChanged);
            // 
            // sbRunQueryBuilder
            // 
            resources.ApplyResources(this.sbRunQueryBuilder, "sbRunQueryBuilder");
            this.sbRunQueryBuilder.Name = "sbRunQueryBuilder";
            this.sbRunQueryBuilder.Click += new EventHandler(this.sbRunQueryBuilder_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // QueryControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QueryControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.msSQL.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
