using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Data;
using System.ServiceModel;
using WELNETEC.Devices.AccessService;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using static QUALATRA.Core.Functions;

namespace evvoVo
{
    public class frmPacomSync : _PrototypeForm
    {
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSaveHosts;
        private DevExpress.XtraEditors.SimpleButton btnGetHosts;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSurname;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.GroupControl gcCustomerInfo;
        private DevExpress.XtraEditors.LookUpEdit lueCompanies;
        private DevExpress.XtraEditors.LabelControl lblUnisonVisitCompany;
        private DevExpress.XtraEditors.LabelControl lblColumnId1;
        private DevExpress.XtraEditors.TextEdit txtColId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColWebUsername;
        private DevExpress.XtraGrid.Columns.GridColumn gridColAdress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColMobilePhone;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private System.ComponentModel.IContainer components = null;
        UnisonVisitInstance uvi = new UnisonVisitInstance();
        dataTable employeesDt = new dataTable();
        int colAdress = -1;
        bool addAdress = false;
        int colTK = -1;
        bool addTK = false;
        int colCity = -1;
        bool addCity = false;
        int colPhone = -1;
        bool addPhone = false;
        int colMobile = -1;
        bool addMobilePhone = false;
        int colEmail = -1;
        bool addEmail = false;
        int colWebUsername = -1;
        bool addWebUsername = false;
        int colWebPassword = -1;
        bool addWebPassword = false;
        /// <summary>
        /// Separators for UNISON_COLUMN_MAPPINGS: char 2 splits the entries and char 1 splits each
        /// entry into "fieldId" and caption. For example, "12" + char 1 + "Adress" + char 2 + "15"
        /// + char 1 + "Stad" gives colAdress = 12 and colCity = 15.
        /// </summary>
        string ena = ((char)1).ToString();
        string duo = ((char)2).ToString();
        public frmPacomSync()
        {
            InitializeComponent();
            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            // Setting EditValue raises lueLocation_EditValueChanged, which is wired in
            // InitializeComponent. That handler reloads the companies and rebuilds uvi for this
            // facility before loadMappings reads it.
            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
            Init();
            // All optional columns are hidden first, so only those named in the mappings become
            // visible again.
            hideMappingColumns();
            loadMappings();
            gridView1.BestFitColumns();
        }
        private void LoadCompanies()
        {
            long location = 0;
            // A null or non-numeric location leaves 0 in the query.
            try { location = Convert.ToInt64(lueLocation.EditValue); } catch { }
            System.Data.DataTable dtCompanies = QUALATRA.Data.Functions.GetDataTableV2(string.Format("select id,fullname from customers where id in (select customer from customer_locations where location={0}) order by fullname", location));
            lueCompanies.Properties.DataSource = dtCompanies;
        }
        private void Init()
        {
            btnSaveHosts.Enabled = false;
        }
        private void hideMappingColumns()
        {
            this.gridColMobilePhone.Visible = false;
            this.gridColPhone.Visible = false;
            this.gridColEmail.Visible = false;
            this.gridColCity.Visible = false;
            this.gridColPostCode.Visible = false;
            this.gridColAdress.Visible = false;
            this.gridColWebUsername.Visible = false;
        }
        public void loadMappings()
        {
            // Name, surname and web username keep fixed positions. Mapped columns take indices 3
            // to 8, in the order of the cases below.
            this.gridColName.VisibleIndex = 0;
            this.gridColSurname.VisibleIndex = 1;
            this.gridColWebUsername.VisibleIndex = 2;
            // Only the mappings of the facility now in uvi apply.
            addAdress = addTK = addCity = addPhone = addMobilePhone = addEmail = addWebUsername = addWebPassword = false;
            if (uvi.UNISON_COLUMN_MAPPINGS.Length > 0)
            {
                try
                {
                    // An entry without a char 1 separator, or with a non-numeric id, throws. The
                    // catch below then stops the loop, and entries already handled stay applied.
                    foreach (string dbMapping in uvi.UNISON_COLUMN_MAPPINGS.Split(duo.ToCharArray()))
                    {
                        string[] curMapping = dbMapping.Split(ena.ToCharArray());
                        // The case labels equal the grid column captions set in
                        // InitializeComponent.
                        switch (curMapping[1].ToString())
                        {
                            case "Användarnamn (web)":
                                addWebUsername = true;
                                colWebUsername = Convert.ToInt32(curMapping[0]);
                                this.gridColWebUsername.Visible = true;
                                this.gridColWebUsername.VisibleIndex = 2;
                                break;
                            case "Lösenord (web)":
                                addWebPassword = true;
                                colWebPassword = Convert.ToInt32(curMapping[0]);
                                break;
                            case "Adress":
                                addAdress = true;
                                colAdress = Convert.ToInt32(curMapping[0]);
                                this.gridColAdress.Visible = true;
                                this.gridColAdress.VisibleIndex = 3;
                                break;
                            case "Postnummer":
                                addTK = true;
                                colTK = Convert.ToInt32(curMapping[0]);
                                this.gridColPostCode.Visible = true;
                                this.gridColPostCode.VisibleIndex = 4;
                                break;
                            case "Stad":
                                addCity = true;
                                colCity = Convert.ToInt32(curMapping[0]);
                                this.gridColCity.Visible = true;
                                this.gridColCity.VisibleIndex = 5;
                                break;
                            case "E-postadress":
                                addEmail = true;
                                colEmail = Convert.ToInt32(curMapping[0]);
                                this.gridColEmail.Visible = true;
                                this.gridColEmail.VisibleIndex = 6;
                                break;
                            case "Telefon":
                                addPhone = true;
                                colPhone = Convert.ToInt32(curMapping[0]);
                                this.gridColPhone.Visible = true;
                                this.gridColPhone.VisibleIndex = 7;
                                break;
                            case "Mobiltelefon":
                                addMobilePhone = true;
                                colMobile = Convert.ToInt32(curMapping[0]);
                                this.gridColMobilePhone.Visible = true;
                                this.gridColMobilePhone.VisibleIndex = 8;
                                break;
                        }
                    }
                }
                catch { }
            }
        }
        private Boolean allowSave()
        {
            Boolean allowSave = true;
            string strError = "";
            // A company must be chosen, because Save converts EditValue to a long id.
            if (lueCompanies.EditValue == null || lueCompanies.EditValue.ToString().Trim().Equals(""))
            {
                strError = strError + "\n" +  "Företag";
            }
            if (strError.Length > 0)
            {
                allowSave = false;
                string strFieldsToFill = Resources.GetString("msgFieldsToFill").ToString();
                string strErrorCaption = Resources.GetString("msgError").ToString();
                XtraMessageBox.Show(string.Format("{0}: {1}\n", strFieldsToFill, strError), strErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return allowSave;
        }
        private void clearAll()
        {
            this.gridControl1.DataSource = null;
            // After clearing, the grid and the fetched table are both empty until the next fetch.
            this.employeesDt = null;
            QUALATRA.Core.Controls.clearData(this);
            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
            try { txtColId.EditValue = uvi.UNISON_HOST_COLUMN_ID; }
            catch { }
            try { lueCompanies.EditValue = uvi.UNISON_SYNC_COMPANY; }
            catch { }
            // Saving stays off until a fetch returns at least one host.
            btnSaveHosts.Enabled = false;
        }
        private void LoadUnisonHosts(int facility)
        {
            // Hosts cannot be identified without the configured flag value, so nothing is fetched.
            if (uvi.PACOM_IS_VISITOR_VALUE.Equals(""))
            {
                XtraMessageBox.Show(Resources.GetString("msgSetHostValueInSettings").ToString());
                return;
            }
            int columnId = -1;
            try { columnId = Convert.ToInt32(txtColId.Text.Trim()); }
            catch { }
            // Anything other than a non-negative integer in txtColId stops the fetch.
            if (columnId < 0)
            {
                XtraMessageBox.Show(Resources.GetString("msgSetColumnId").ToString());
                return;
            }
            DateTime dt = System.DateTime.Now;
            // Database server time is preferred over the local clock. Here it is used only in the
            // log message.
            object res = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
            if (res != null) { dt = Convert.ToDateTime(res); }
            AccessServiceClient accessClient = new AccessServiceClient();
            // An empty path keeps the endpoint from the client configuration.
            if (uvi.EVVOVO_PACOM_PATH.Length > 0)
            {
                System.ServiceModel.EndpointAddress ep = new System.ServiceModel.EndpointAddress(uvi.EVVOVO_PACOM_PATH);
                accessClient.Endpoint.Address = ep;
            }
            // "where 1=0" returns the employees schema with no rows, so NewRow carries every
            // column that Save copies.
            employeesDt = new dataTable("select * from employees where 1=0");
            dataTable employees = new dataTable(string.Format("select * from employees where customer_id={0}", Convert.ToInt64(lueCompanies.EditValue)));
            // Under Mono a service call made with the window's synchronization context in place can wait for
            // that context, which this waiting thread never runs, until the call times out: the calls go without it.
            System.Threading.SynchronizationContext uiContext = System.Threading.SynchronizationContext.Current;
            try
            {
                Wait.ShowWait(Resources.GetString("msgUnisonSyncInProgress").ToString());
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                if (accessClient.Ping())
                {
                    UserInfo[] uInfo = accessClient.GetAllUsers(0, 100000);
                    foreach (UserInfo info in uInfo)
                    {
                        int number = info.Key;
                        // One service call per user, so the fetch takes one round trip for every
                        // user returned by GetAllUsers.
                        UserFieldInfo[] uiFields = accessClient.GetUserFieldsByUserKey(number);
                        bool isVisitor = false;
                        foreach (UserFieldInfo ufi in uiFields)
                        {
                            // A user counts as a host only when the configured field id holds the
                            // configured value, compared after trimming. The first such field is
                            // enough.
                            if (ufi.Id == columnId && ufi.Value.ToString().Trim().Equals(uvi.PACOM_IS_VISITOR_VALUE))
                            {
                                isVisitor = true;
                                break;
                            }
                        }
                        if (isVisitor)
                        {
                            DataRow dr = employeesDt.NewRow();
                            dr["name"] = info.FirstName;
                            dr["surname"] = info.LastName;
                            dr["active"] = 1;
                            // UserID is the key Save matches on. It also serves as the web
                            // username unless a mapped field replaces it.
                            dr["personnumber"] = info.UserID;
                            dr["web_username"] = info.UserID;
                            try
                            {
                                StringEncryption eyncryption = new StringEncryption();
                                // The PIN becomes the default web password. If encryption throws,
                                // web_password stays DBNull.
                                string enc = eyncryption.Encrypt(info.PINCode);
                                dr["web_password"] = enc;
                            }
                            catch { }
                            dr["web_active"] = 1;
                            // Mapped fields override the defaults set above. Because of the
                            // else-if chain, a field id used by two mappings fills only the first
                            // matching branch.
                            if(uvi.UNISON_COLUMN_MAPPINGS.Length > 0)
                            {
                                foreach(UserFieldInfo ufi in uiFields)
                                {
                                    if (addAdress && ufi.Id == colAdress)
                                    {
                                        dr["adress"] = ufi.Value;
                                    }
                                    else if (addEmail && ufi.Id == colEmail)
                                    {
                                        dr["email"] = ufi.Value;
                                    }
                                    else if (addTK && ufi.Id == colTK)
                                    {
                                        dr["postcode"] = ufi.Value;
                                    }
                                    else if (addCity && ufi.Id == colCity)
                                    {
                                        dr["city"] = ufi.Value;
                                    }
                                    else if (addPhone && ufi.Id == colPhone)
                                    {
                                        dr["phone"] = ufi.Value;
                                    }
                                    else if (addMobilePhone && ufi.Id == colMobile)
                                    {
                                        dr["mobile"] = ufi.Value;
                                    }
                                    else if (addWebUsername && ufi.Id == colWebUsername)
                                    {
                                        dr["web_username"] = ufi.Value;
                                    }
                                    else if (addWebPassword && ufi.Id == colWebPassword)
                                    {
                                        try
                                        {
                                            StringEncryption eyncryption = new StringEncryption();
                                            string enc = eyncryption.Encrypt(ufi.Value);
                                            dr["web_password"] = enc;
                                        }
                                        catch { }
                                    }
                                }
                            }
                            employeesDt.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    EventLog.Write(string.Format("PacomSync not connected - {0}", dt));
                }
            }
            // A read that fails part way keeps no hosts, so Save cannot deactivate the ones not read.
            catch { employeesDt.Rows.Clear(); }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(uiContext);
                Wait.HideWait();
            }
            // Save is enabled only when at least one host was collected.
            if (employeesDt.Rows.Count > 0)
            {
                btnSaveHosts.Enabled = true;
            }
            else
            {
                btnSaveHosts.Enabled = false;
            }
            this.gridControl1.DataSource = employeesDt;
        }
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (lueCompanies.EditValue == null || lueCompanies.EditValue.ToString().Trim().Equals(""))
            {
                Errors.ShowInfoMessage(Resources.GetString("msgSelectCompany").ToString());
                return;
            }
            int facility = 0;
            try { facility = Convert.ToInt32(lueLocation.EditValue); } catch { }
            // For a facility without Unison enabled the click does nothing and shows no message.
            if (FacilityFunctions.IsUnisonEnabled(facility))
            {
                LoadUnisonHosts(facility);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearAll();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                Errors.ShowInfoMessage(Resources.GetString("msgHostsSaved").ToString());
                // Disabled after a successful save so the same fetched batch is not saved twice.
                btnSaveHosts.Enabled = false;
            }
        }
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("name"))
            {
                // The footer of the name column shows the row count and is left-aligned.
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("web_active"))
            {
                // Shows "Ja" for the stored value 1 and "Nej" for anything else.
                if (e.CellValue.ToString().Equals("1"))
                {
                    e.DisplayText = "Ja";
                }
                else
                {
                    e.DisplayText = "Nej";
                }
            }
        }
        private Boolean Save()
        {
            Boolean doSave = true;
            if (!allowSave())
            {
                return false;
            }
            try
            {
                string company = lueCompanies.EditValue.ToString();                
                long companyId = Convert.ToInt64(company);
                dataTable employees = new dataTable("select * from employees where customer_id=" + companyId.ToString());
                // Every current employee of the company is marked inactive first. Rows matched by
                // a fetched personnumber below are set back to active, so anyone the server no
                // longer flags as a host ends up inactive when the table is saved.
                foreach (DataRow dr in employees.Rows)
                {
                    dr["active"] = 0;
                }
                DateTime dt = System.DateTime.Now;
                object res = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");
                if (res != null) { dt = Convert.ToDateTime(res); }
                foreach (DataRow dr in employeesDt.Rows)
                {
                    string personnumber = dr["personnumber"].ToString();
                    // Matching is by personnumber, which holds the server's UserID. Only the first
                    // match is updated, so any further rows with the same number stay inactive.
                    DataRow[] existings = employees.Select(string.Format("personnumber='{0}'", personnumber));
                    if (existings.Length > 0)
                    {
                        existings[0]["name"] = dr["name"];
                        existings[0]["surname"] = dr["surname"];
                        existings[0]["web_username"] = dr["web_username"];
                        existings[0]["web_password"] = dr["web_password"];
                        existings[0]["active"] = 1;
                        existings[0]["adress"] = dr["adress"];
                        existings[0]["postcode"] = dr["postcode"];
                        existings[0]["city"] = dr["city"];
                        existings[0]["email"] = dr["email"];
                        existings[0]["phone"] = dr["phone"];
                        existings[0]["mobile"] = dr["mobile"];
                        // Web access is turned on only when both username and password are
                        // non-empty. A password left unset because encryption threw is DBNull,
                        // whose ToString() is empty, so it yields 0.
                        if (dr["web_username"].ToString().Length > 0 && dr["web_password"].ToString().Length > 0)
                        {
                            existings[0]["web_active"] = 1;
                        }
                        else
                        {
                            existings[0]["web_active"] = 0;
                        }
                    }
                    else
                    {
                        DataRow row = employees.NewRow();
                        row["name"] = dr["name"];
                        row["surname"] = dr["surname"];
                        row["active"] = 1;
                        row["personnumber"] = dr["personnumber"];
                        row["web_username"] = dr["web_username"];
                        row["web_password"] = dr["web_password"];
                        // customer_id is assigned the selected company's id as text.
                        row["customer_id"] = company;
                        // Registration time is set only on new rows, from server time when it is
                        // available. Existing rows keep theirs.
                        row["date_reg"] = dt;
                        row["adress"] = dr["adress"];
                        row["postcode"] = dr["postcode"];
                        row["city"] = dr["city"];
                        row["email"] = dr["email"];
                        row["phone"] = dr["phone"];
                        row["mobile"] = dr["mobile"];
                        if (dr["web_username"].ToString().Length > 0 && dr["web_password"].ToString().Length > 0)
                        {
                            row["web_active"] = 1;
                        }
                        else
                        {
                            row["web_active"] = 0;
                        }
                        employees.Rows.Add(row);
                    }                    
                }
                // Deactivations, updates and inserts are all written in this one call, and nothing
                // is written before it.
                employees.Save();
            }
            catch (Exception err)
            {
                doSave = false;
                Errors.ShowErrorMessage(err);
            }
            return doSave;
        }

        private void lueLocation_EditValueChanged(object sender, EventArgs e)
        {
            LoadCompanies();
            int facility = 0;
            try { facility = Convert.ToInt32(lueLocation.EditValue); } catch { }
            // uvi is rebuilt for the new facility, and the column id, company defaults and mapped
            // columns are refilled from it.
            uvi = new UnisonVisitInstance(facility);
            hideMappingColumns();
            loadMappings();
            // Each assignment has its own try, so a failure on one still lets the other run.
            try { txtColId.EditValue = uvi.UNISON_HOST_COLUMN_ID; }
            catch { }
            try { lueCompanies.EditValue = uvi.UNISON_SYNC_COMPANY; }
            catch { }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPacomSync));
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColWebUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomerInfo = new DevExpress.XtraEditors.GroupControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lblColumnId1 = new DevExpress.XtraEditors.LabelControl();
            this.txtColId = new DevExpress.XtraEditors.TextEdit();
            this.lueCompanies = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUnisonVisitCompany = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveHosts = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetHosts = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfo)).BeginInit();
            this.gcCustomerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.PasswordChar = '*';
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(12, 223);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(966, 493);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColName,
            this.gridColSurname,
            this.gridColWebUsername,
            this.gridColEmail,
            this.gridColAdress,
            this.gridColPostCode,
            this.gridColCity,
            this.gridColPhone,
            this.gridColMobilePhone});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColName
            // 
            this.gridColName.Caption = "Namn";
            this.gridColName.FieldName = "name";
            this.gridColName.Name = "gridColName";
            this.gridColName.OptionsColumn.FixedWidth = true;
            this.gridColName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "visitor_name", "{0}")});
            this.gridColName.Visible = true;
            this.gridColName.VisibleIndex = 0;
            this.gridColName.Width = 147;
            // 
            // gridColSurname
            // 
            this.gridColSurname.Caption = "Efternamn";
            this.gridColSurname.FieldName = "surname";
            this.gridColSurname.Name = "gridColSurname";
            this.gridColSurname.OptionsColumn.FixedWidth = true;
            this.gridColSurname.Visible = true;
            this.gridColSurname.VisibleIndex = 1;
            this.gridColSurname.Width = 120;
            // 
            // gridColWebUsername
            // 
            this.gridColWebUsername.Caption = "Användarnamn (web)";
            this.gridColWebUsername.FieldName = "web_username";
            this.gridColWebUsername.Name = "gridColWebUsername";
            this.gridColWebUsername.OptionsColumn.FixedWidth = true;
            this.gridColWebUsername.Visible = true;
            this.gridColWebUsername.VisibleIndex = 2;
            this.gridColWebUsername.Width = 150;
            // 
            // gridColEmail
            // 
            this.gridColEmail.Caption = "E-postadress";
            this.gridColEmail.FieldName = "email";
            this.gridColEmail.Name = "gridColEmail";
            this.gridColEmail.Visible = true;
            this.gridColEmail.VisibleIndex = 6;
            // 
            // gridColAdress
            // 
            this.gridColAdress.Caption = "Adress";
            this.gridColAdress.FieldName = "adress";
            this.gridColAdress.Name = "gridColAdress";
            this.gridColAdress.Visible = true;
            this.gridColAdress.VisibleIndex = 3;
            // 
            // gridColPostCode
            // 
            this.gridColPostCode.Caption = "Postnummer";
            this.gridColPostCode.FieldName = "postcode";
            this.gridColPostCode.Name = "gridColPostCode";
            this.gridColPostCode.Visible = true;
            this.gridColPostCode.VisibleIndex = 4;
            // 
            // gridColCity
            // 
            this.gridColCity.Caption = "Stad";
            this.gridColCity.FieldName = "city";
            this.gridColCity.Name = "gridColCity";
            this.gridColCity.Visible = true;
            this.gridColCity.VisibleIndex = 5;
            // 
            // gridColPhone
            // 
            this.gridColPhone.Caption = "Telefon";
            this.gridColPhone.FieldName = "phone";
            this.gridColPhone.Name = "gridColPhone";
            this.gridColPhone.Visible = true;
            this.gridColPhone.VisibleIndex = 7;
            // 
            // gridColMobilePhone
            // 
            this.gridColMobilePhone.Caption = "Mobiltelefon";
            this.gridColMobilePhone.FieldName = "mobile";
            this.gridColMobilePhone.Name = "gridColMobilePhone";
            this.gridColMobilePhone.Visible = true;
            this.gridColMobilePhone.VisibleIndex = 8;
            // 
            // gcCustomerInfo
            // 
            this.gcCustomerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCustomerInfo.Controls.Add(this.lueLocation);
            this.gcCustomerInfo.Controls.Add(this.lblFacility);
            this.gcCustomerInfo.Controls.Add(this.lblColumnId1);
            this.gcCustomerInfo.Controls.Add(this.txtColId);
            this.gcCustomerInfo.Controls.Add(this.lueCompanies);
            this.gcCustomerInfo.Controls.Add(this.lblUnisonVisitCompany);
            this.gcCustomerInfo.Location = new System.Drawing.Point(12, 12);
            this.gcCustomerInfo.Name = "gcCustomerInfo";
            this.gcCustomerInfo.Size = new System.Drawing.Size(799, 184);
            this.gcCustomerInfo.TabIndex = 0;
            this.gcCustomerInfo.Text = "Information";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(100, 37);
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocation.Properties.DisplayMember = "description";
            this.lueLocation.Properties.DropDownRows = 15;
            this.lueLocation.Properties.NullText = "";
            this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocation.Properties.ValueMember = "id";
            this.lueLocation.Size = new System.Drawing.Size(248, 20);
            this.lueLocation.TabIndex = 0;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(15, 40);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 118;
            this.lblFacility.Text = "Anläggning";
            // 
            // lblColumnId1
            // 
            this.lblColumnId1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnId1.Location = new System.Drawing.Point(15, 100);
            this.lblColumnId1.Name = "lblColumnId1";
            this.lblColumnId1.Size = new System.Drawing.Size(47, 13);
            this.lblColumnId1.TabIndex = 46;
            this.lblColumnId1.Text = "Kolumn Id";
            // 
            // txtColId
            // 
            this.txtColId.Location = new System.Drawing.Point(100, 96);
            this.txtColId.Name = "txtColId";
            this.txtColId.Size = new System.Drawing.Size(41, 20);
            this.txtColId.TabIndex = 2;
            // 
            // lueCompanies
            // 
            this.lueCompanies.Location = new System.Drawing.Point(100, 67);
            this.lueCompanies.Name = "lueCompanies";
            this.lueCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag")});
            this.lueCompanies.Properties.DisplayMember = "fullname";
            this.lueCompanies.Properties.DropDownRows = 15;
            this.lueCompanies.Properties.NullText = "";
            this.lueCompanies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCompanies.Properties.ValueMember = "id";
            this.lueCompanies.Size = new System.Drawing.Size(248, 20);
            this.lueCompanies.TabIndex = 1;
            // 
            // lblUnisonVisitCompany
            // 
            this.lblUnisonVisitCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUnisonVisitCompany.Location = new System.Drawing.Point(15, 70);
            this.lblUnisonVisitCompany.Name = "lblUnisonVisitCompany";
            this.lblUnisonVisitCompany.Size = new System.Drawing.Size(38, 13);
            this.lblUnisonVisitCompany.TabIndex = 43;
            this.lblUnisonVisitCompany.Text = "Företag";
            // 
            // btnClear
            // 
            this.btnClear.AllowFocus = false;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Image = global::evvoVo.Properties.Resources.clean32;
            this.btnClear.Location = new System.Drawing.Point(827, 148);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(151, 48);
            this.btnClear.TabIndex = 3;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Rensa";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSaveHosts
            // 
            this.btnSaveHosts.AllowFocus = false;
            this.btnSaveHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHosts.Appearance.Options.UseTextOptions = true;
            this.btnSaveHosts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSaveHosts.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHosts.Image")));
            this.btnSaveHosts.Location = new System.Drawing.Point(827, 66);
            this.btnSaveHosts.Name = "btnSaveHosts";
            this.btnSaveHosts.Size = new System.Drawing.Size(151, 48);
            this.btnSaveHosts.TabIndex = 2;
            this.btnSaveHosts.TabStop = false;
            this.btnSaveHosts.Text = "Spara besöksmottagare";
            this.btnSaveHosts.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnGetHosts
            // 
            this.btnGetHosts.AllowFocus = false;
            this.btnGetHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetHosts.Appearance.Options.UseTextOptions = true;
            this.btnGetHosts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnGetHosts.Image = ((System.Drawing.Image)(resources.GetObject("btnGetHosts.Image")));
            this.btnGetHosts.Location = new System.Drawing.Point(827, 12);
            this.btnGetHosts.Name = "btnGetHosts";
            this.btnGetHosts.Size = new System.Drawing.Size(151, 48);
            this.btnGetHosts.TabIndex = 1;
            this.btnGetHosts.TabStop = false;
            this.btnGetHosts.Text = "Hämta besöksmottagare";
            this.btnGetHosts.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // frmPacomSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 725);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSaveHosts);
            this.Controls.Add(this.btnGetHosts);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcCustomerInfo);
            this.Name = "frmPacomSync";
            this.Text = "Synkronisera besöksmottagare från Unison ";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfo)).EndInit();
            this.gcCustomerInfo.ResumeLayout(false);
            this.gcCustomerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
