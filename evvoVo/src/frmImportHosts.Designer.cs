namespace evvoVo
{
    partial class frmImportHosts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportHosts));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPersonNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWebUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWebPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcWebActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomerInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblIfNoSyncHosts = new DevExpress.XtraEditors.LabelControl();
            this.lblSyncVisitorsBasedOn = new DevExpress.XtraEditors.LabelControl();
            this.comboSyncOn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lueCompanies = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowHosts = new DevExpress.XtraEditors.SimpleButton();
            this.gcFile = new DevExpress.XtraEditors.GroupControl();
            this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPathToPCFile = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfo)).BeginInit();
            this.gcCustomerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSyncOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).BeginInit();
            this.gcFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(11, 223);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1036, 493);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcActive,
            this.gridColFirstName,
            this.gridColPhone,
            this.gridColMobile,
            this.gridColEmail,
            this.gridColLastName,
            this.gridColPersonNumber,
            this.gridColDepartment,
            this.gridColAddress,
            this.gridColZip,
            this.gridColCity,
            this.gridColCountry,
            this.gcWebUsername,
            this.gcWebPassword,
            this.gcWebActive});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            // 
            // gcActive
            // 
            this.gcActive.Caption = "Aktiv";
            this.gcActive.FieldName = "active";
            this.gcActive.Name = "gcActive";
            this.gcActive.Visible = true;
            this.gcActive.VisibleIndex = 0;
            this.gcActive.Width = 60;
            // 
            // gridColFirstName
            // 
            this.gridColFirstName.Caption = "Namn";
            this.gridColFirstName.FieldName = "name";
            this.gridColFirstName.Name = "gridColFirstName";
            this.gridColFirstName.OptionsColumn.FixedWidth = true;
            this.gridColFirstName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "visitor_name", "{0}")});
            this.gridColFirstName.Visible = true;
            this.gridColFirstName.VisibleIndex = 1;
            this.gridColFirstName.Width = 120;
            // 
            // gridColPhone
            // 
            this.gridColPhone.Caption = "Telefon";
            this.gridColPhone.FieldName = "phone";
            this.gridColPhone.Name = "gridColPhone";
            this.gridColPhone.OptionsColumn.FixedWidth = true;
            this.gridColPhone.Visible = true;
            this.gridColPhone.VisibleIndex = 3;
            this.gridColPhone.Width = 90;
            // 
            // gridColMobile
            // 
            this.gridColMobile.Caption = "Mobil";
            this.gridColMobile.FieldName = "mobile";
            this.gridColMobile.Name = "gridColMobile";
            this.gridColMobile.OptionsColumn.FixedWidth = true;
            this.gridColMobile.Visible = true;
            this.gridColMobile.VisibleIndex = 4;
            this.gridColMobile.Width = 90;
            // 
            // gridColEmail
            // 
            this.gridColEmail.Caption = "E-post";
            this.gridColEmail.FieldName = "email";
            this.gridColEmail.Name = "gridColEmail";
            this.gridColEmail.Visible = true;
            this.gridColEmail.VisibleIndex = 5;
            this.gridColEmail.Width = 74;
            // 
            // gridColLastName
            // 
            this.gridColLastName.Caption = "Efternamn";
            this.gridColLastName.FieldName = "surname";
            this.gridColLastName.Name = "gridColLastName";
            this.gridColLastName.OptionsColumn.FixedWidth = true;
            this.gridColLastName.Visible = true;
            this.gridColLastName.VisibleIndex = 2;
            this.gridColLastName.Width = 120;
            // 
            // gridColPersonNumber
            // 
            this.gridColPersonNumber.Caption = "Personnummer";
            this.gridColPersonNumber.FieldName = "personnumber";
            this.gridColPersonNumber.Name = "gridColPersonNumber";
            this.gridColPersonNumber.Visible = true;
            this.gridColPersonNumber.VisibleIndex = 6;
            this.gridColPersonNumber.Width = 63;
            // 
            // gridColDepartment
            // 
            this.gridColDepartment.Caption = "Avdelning";
            this.gridColDepartment.FieldName = "department";
            this.gridColDepartment.Name = "gridColDepartment";
            this.gridColDepartment.Visible = true;
            this.gridColDepartment.VisibleIndex = 7;
            // 
            // gridColAddress
            // 
            this.gridColAddress.Caption = "Adress";
            this.gridColAddress.FieldName = "adress";
            this.gridColAddress.Name = "gridColAddress";
            this.gridColAddress.Visible = true;
            this.gridColAddress.VisibleIndex = 8;
            this.gridColAddress.Width = 81;
            // 
            // gridColZip
            // 
            this.gridColZip.Caption = "Postnr.";
            this.gridColZip.FieldName = "postcode";
            this.gridColZip.Name = "gridColZip";
            this.gridColZip.OptionsColumn.FixedWidth = true;
            this.gridColZip.Visible = true;
            this.gridColZip.VisibleIndex = 9;
            this.gridColZip.Width = 45;
            // 
            // gridColCity
            // 
            this.gridColCity.Caption = "Stad";
            this.gridColCity.FieldName = "city";
            this.gridColCity.Name = "gridColCity";
            this.gridColCity.Visible = true;
            this.gridColCity.VisibleIndex = 10;
            this.gridColCity.Width = 45;
            // 
            // gridColCountry
            // 
            this.gridColCountry.Caption = "Land";
            this.gridColCountry.FieldName = "country";
            this.gridColCountry.Name = "gridColCountry";
            this.gridColCountry.Visible = true;
            this.gridColCountry.VisibleIndex = 11;
            this.gridColCountry.Width = 64;
            // 
            // gcWebUsername
            // 
            this.gcWebUsername.Caption = "Användarnamn";
            this.gcWebUsername.FieldName = "web_username";
            this.gcWebUsername.Name = "gcWebUsername";
            this.gcWebUsername.Visible = true;
            this.gcWebUsername.VisibleIndex = 12;
            this.gcWebUsername.Width = 57;
            // 
            // gcWebPassword
            // 
            this.gcWebPassword.Caption = "Lösenord";
            this.gcWebPassword.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcWebPassword.FieldName = "web_password";
            this.gcWebPassword.Name = "gcWebPassword";
            this.gcWebPassword.Visible = true;
            this.gcWebPassword.VisibleIndex = 13;
            this.gcWebPassword.Width = 57;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.PasswordChar = '*';
            // 
            // gcWebActive
            // 
            this.gcWebActive.Caption = "Web Aktiv";
            this.gcWebActive.FieldName = "web_active";
            this.gcWebActive.Name = "gcWebActive";
            this.gcWebActive.Visible = true;
            this.gcWebActive.VisibleIndex = 14;
            this.gcWebActive.Width = 68;
            // 
            // gcCustomerInfo
            // 
            this.gcCustomerInfo.Controls.Add(this.lblIfNoSyncHosts);
            this.gcCustomerInfo.Controls.Add(this.lblSyncVisitorsBasedOn);
            this.gcCustomerInfo.Controls.Add(this.comboSyncOn);
            this.gcCustomerInfo.Controls.Add(this.lueLocation);
            this.gcCustomerInfo.Controls.Add(this.lblFacility);
            this.gcCustomerInfo.Controls.Add(this.lueCompanies);
            this.gcCustomerInfo.Controls.Add(this.lblCompany);
            this.gcCustomerInfo.Location = new System.Drawing.Point(11, 100);
            this.gcCustomerInfo.Name = "gcCustomerInfo";
            this.gcCustomerInfo.Size = new System.Drawing.Size(864, 117);
            this.gcCustomerInfo.TabIndex = 1;
            this.gcCustomerInfo.Text = "Gruppinformation";
            // 
            // lblIfNoSyncHosts
            // 
            this.lblIfNoSyncHosts.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblIfNoSyncHosts.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblIfNoSyncHosts.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblIfNoSyncHosts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblIfNoSyncHosts.Location = new System.Drawing.Point(404, 93);
            this.lblIfNoSyncHosts.Name = "lblIfNoSyncHosts";
            this.lblIfNoSyncHosts.Size = new System.Drawing.Size(284, 13);
            this.lblIfNoSyncHosts.TabIndex = 121;
            this.lblIfNoSyncHosts.Text = "(Om ingen synkronisering är vald så kan dubbletter skapas)";
            // 
            // lblSyncVisitorsBasedOn
            // 
            this.lblSyncVisitorsBasedOn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSyncVisitorsBasedOn.Location = new System.Drawing.Point(404, 40);
            this.lblSyncVisitorsBasedOn.Name = "lblSyncVisitorsBasedOn";
            this.lblSyncVisitorsBasedOn.Size = new System.Drawing.Size(203, 13);
            this.lblSyncVisitorsBasedOn.TabIndex = 120;
            this.lblSyncVisitorsBasedOn.Text = "Synkronisera besöksmottagare baserat på";
            // 
            // comboSyncOn
            // 
            this.comboSyncOn.EditValue = "Ingen synkronisering";
            this.comboSyncOn.Location = new System.Drawing.Point(404, 67);
            this.comboSyncOn.Name = "comboSyncOn";
            this.comboSyncOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSyncOn.Properties.Items.AddRange(new object[] {
            "Ingen synkronisering",
            "Personnummer",
            "E-postadress",
            "AD användare"});
            this.comboSyncOn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSyncOn.Size = new System.Drawing.Size(203, 20);
            this.comboSyncOn.TabIndex = 119;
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
            // lueCompanies
            // 
            this.lueCompanies.Location = new System.Drawing.Point(100, 67);
            this.lueCompanies.Name = "lueCompanies";
            this.lueCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 150, "Företag")});
            this.lueCompanies.Properties.DisplayMember = "company";
            this.lueCompanies.Properties.DropDownRows = 15;
            this.lueCompanies.Properties.NullText = "";
            this.lueCompanies.Properties.ValueMember = "id";
            this.lueCompanies.Size = new System.Drawing.Size(248, 20);
            this.lueCompanies.TabIndex = 1;
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(15, 70);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(38, 13);
            this.lblCompany.TabIndex = 43;
            this.lblCompany.Text = "Företag";
            // 
            // btnClear
            // 
            this.btnClear.AllowFocus = false;
            this.btnClear.Image = global::evvoVo.Properties.Resources.clean32;
            this.btnClear.Location = new System.Drawing.Point(893, 148);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(151, 48);
            this.btnClear.TabIndex = 4;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Rensa";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(893, 62);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(151, 48);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Spara besöksmottagare";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnShowHosts
            // 
            this.btnShowHosts.AllowFocus = false;
            this.btnShowHosts.Appearance.Options.UseTextOptions = true;
            this.btnShowHosts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowHosts.Image = ((System.Drawing.Image)(resources.GetObject("btnShowHosts.Image")));
            this.btnShowHosts.Location = new System.Drawing.Point(893, 8);
            this.btnShowHosts.Name = "btnShowHosts";
            this.btnShowHosts.Size = new System.Drawing.Size(151, 48);
            this.btnShowHosts.TabIndex = 2;
            this.btnShowHosts.TabStop = false;
            this.btnShowHosts.Text = "Visa besöksmottagare";
            this.btnShowHosts.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // gcFile
            // 
            this.gcFile.CaptionImage = global::evvoVo.Properties.Resources.excel_16x16;
            this.gcFile.Controls.Add(this.txtPath);
            this.gcFile.Controls.Add(this.lblPathToPCFile);
            this.gcFile.Location = new System.Drawing.Point(11, 8);
            this.gcFile.Name = "gcFile";
            this.gcFile.Size = new System.Drawing.Size(864, 86);
            this.gcFile.TabIndex = 0;
            this.gcFile.Text = "Fil";
            // 
            // txtPath
            // 
            this.txtPath.EnterMoveNextControl = true;
            this.txtPath.Location = new System.Drawing.Point(80, 37);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtPath.Properties.Appearance.Options.UseFont = true;
            this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPath_Properties_ButtonClick);
            this.txtPath.Size = new System.Drawing.Size(764, 22);
            this.txtPath.TabIndex = 0;
            // 
            // lblPathToPCFile
            // 
            this.lblPathToPCFile.Location = new System.Drawing.Point(12, 40);
            this.lblPathToPCFile.Name = "lblPathToPCFile";
            this.lblPathToPCFile.Size = new System.Drawing.Size(35, 13);
            this.lblPathToPCFile.TabIndex = 0;
            this.lblPathToPCFile.Text = "Sökväg";
            // 
            // frmImportHosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 725);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnShowHosts);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcCustomerInfo);
            this.Controls.Add(this.gcFile);
            this.Name = "frmImportHosts";
            this.Text = "Importera besöksmottagare/värdar";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerInfo)).EndInit();
            this.gcCustomerInfo.ResumeLayout(false);
            this.gcCustomerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSyncOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).EndInit();
            this.gcFile.ResumeLayout(false);
            this.gcFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnShowHosts;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEmail;
        private DevExpress.XtraEditors.GroupControl gcCustomerInfo;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.GroupControl gcFile;
        private DevExpress.XtraEditors.ButtonEdit txtPath;
        private DevExpress.XtraEditors.LabelControl lblPathToPCFile;
        private DevExpress.XtraEditors.LookUpEdit lueCompanies;
        private DevExpress.XtraGrid.Columns.GridColumn gridColLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColPersonNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColZip;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCountry;
        private DevExpress.XtraGrid.Columns.GridColumn gcWebUsername;
        private DevExpress.XtraGrid.Columns.GridColumn gcWebPassword;
        private DevExpress.XtraGrid.Columns.GridColumn gcWebActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraGrid.Columns.GridColumn gcActive;
        private DevExpress.XtraGrid.Columns.GridColumn gridColDepartment;
        private DevExpress.XtraEditors.LabelControl lblSyncVisitorsBasedOn;
        private DevExpress.XtraEditors.ComboBoxEdit comboSyncOn;
        private DevExpress.XtraEditors.LabelControl lblIfNoSyncHosts;
    }
}
