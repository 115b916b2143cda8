namespace evvoVo
{
    partial class frmSupportTools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlHosts = new DevExpress.XtraGrid.GridControl();
            this.gridViewHosts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAdditionalEmails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCampTracCards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHostNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageHosts = new DevExpress.XtraTab.XtraTabPage();
            this.txtClearHosts = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageVisits = new DevExpress.XtraTab.XtraTabPage();
            this.lblSource = new DevExpress.XtraEditors.LabelControl();
            this.lblCarPlate = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorCarPlate = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorGroupName = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlVisits = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtClearVisits = new DevExpress.XtraEditors.SimpleButton();
            this.lueHosts = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVisitorHost = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorCompany = new DevExpress.XtraEditors.ButtonEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSearchVisits = new DevExpress.XtraEditors.SimpleButton();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtVisitorMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlApi = new DevExpress.XtraGrid.GridControl();
            this.gridViewApi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSectionAPI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReferenceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnApiClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnApiSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lueApiStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lueApiActions = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblApiSection = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDates = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.tabVersions = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlVersions = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageUserActions = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlUT = new DevExpress.XtraGrid.GridControl();
            this.gridViewUT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotesUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueUsers = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.btnUserTransactionsClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserTransactionsSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lueSectionsUT = new DevExpress.XtraEditors.LookUpEdit();
            this.lueActionsUT = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lueLocationUT = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTo6 = new DevExpress.XtraEditors.LabelControl();
            this.dateToUT = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom6 = new DevExpress.XtraEditors.LabelControl();
            this.dateFromUT = new DevExpress.XtraEditors.DateEdit();
            this.tabKone = new DevExpress.XtraTab.XtraTabPage();
            this.comboStatusKone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboActionKone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSourceKone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSourceKone = new DevExpress.XtraEditors.LabelControl();
            this.gridControlKone = new DevExpress.XtraGrid.GridControl();
            this.gridViewKone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotesCTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClearKone = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchKone = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueKoneFacilities = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo5 = new DevExpress.XtraEditors.LabelControl();
            this.dateToKone = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom5 = new DevExpress.XtraEditors.LabelControl();
            this.dateFromKone = new DevExpress.XtraEditors.DateEdit();
            this.tabRco2Kone = new DevExpress.XtraTab.XtraTabPage();
            this.txtTimeTo = new DevExpress.XtraEditors.TimeEdit();
            this.txtTimeFrom = new DevExpress.XtraEditors.TimeEdit();
            this.gridControlRcoKone = new DevExpress.XtraGrid.GridControl();
            this.gridViewRcoKone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateKone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotesKone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClearRcoKone = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchRcoKone = new DevExpress.XtraEditors.SimpleButton();
            this.lueRcoKoneFacilities = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo6 = new DevExpress.XtraEditors.LabelControl();
            this.dateToRcoKone = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFronRcoKone = new DevExpress.XtraEditors.LabelControl();
            this.dateFromRcoKone = new DevExpress.XtraEditors.DateEdit();
            this.tabEvvoVoToCampTracLog = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlEvvovoCamptrac = new DevExpress.XtraGrid.GridControl();
            this.gridViewEvvovoCamptrac = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCCL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReferenceIdCCL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotesCCL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboActionEvvovoCamptracLog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblActionEvvovoCamptracLog = new DevExpress.XtraEditors.LabelControl();
            this.timeToCCL = new DevExpress.XtraEditors.TimeEdit();
            this.timeFromCCL = new DevExpress.XtraEditors.TimeEdit();
            this.btnClearEvvovoCamptracLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchEvvovoCamptracLog = new DevExpress.XtraEditors.SimpleButton();
            this.lueFacilityEvvovoCamptracLog = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo7 = new DevExpress.XtraEditors.LabelControl();
            this.dateToCCL = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFromEvvovoCamptracLog = new DevExpress.XtraEditors.LabelControl();
            this.dateFromCCL = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.tabPageHosts.SuspendLayout();
            this.tabPageVisits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCarPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorMobile.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApiStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApiActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            this.tabVersions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersions)).BeginInit();
            this.tabPageUserActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSectionsUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActionsUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocationUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToUT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromUT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromUT.Properties)).BeginInit();
            this.tabKone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatusKone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboActionKone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSourceKone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneFacilities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToKone.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToKone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromKone.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromKone.Properties)).BeginInit();
            this.tabRco2Kone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRcoKone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRcoKoneFacilities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToRcoKone.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToRcoKone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromRcoKone.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromRcoKone.Properties)).BeginInit();
            this.tabEvvoVoToCampTracLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvvovoCamptrac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEvvovoCamptrac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboActionEvvovoCamptracLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeToCCL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFromCCL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFacilityEvvovoCamptracLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToCCL.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToCCL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromCCL.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromCCL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(120, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(273, 20);
            this.txtEmail.TabIndex = 20;
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(20, 23);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 21;
            this.lblEmail.Text = "Email";
            // 
            // btnSearch
            // 
            this.btnSearch.AllowFocus = false;
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(1010, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 30);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "Sök";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControlHosts
            // 
            this.gridControlHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlHosts.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlHosts.Location = new System.Drawing.Point(3, 145);
            this.gridControlHosts.MainView = this.gridViewHosts;
            this.gridControlHosts.Name = "gridControlHosts";
            this.gridControlHosts.Size = new System.Drawing.Size(1078, 460);
            this.gridControlHosts.TabIndex = 95;
            this.gridControlHosts.TabStop = false;
            this.gridControlHosts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHosts});
            // 
            // gridViewHosts
            // 
            this.gridViewHosts.ColumnPanelRowHeight = 35;
            this.gridViewHosts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumnName,
            this.gridColumnSurname,
            this.gridColumnEmail,
            this.gridColumnDepartment,
            this.gridColumnAdditionalEmails,
            this.gridColumnCompany,
            this.gridColumnCampTracCards,
            this.gridColumnHostNotes});
            this.gridViewHosts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewHosts.GridControl = this.gridControlHosts;
            this.gridViewHosts.Name = "gridViewHosts";
            this.gridViewHosts.OptionsBehavior.Editable = false;
            this.gridViewHosts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHosts.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewHosts.OptionsView.ShowFooter = true;
            this.gridViewHosts.OptionsView.ShowIndicator = false;
            this.gridViewHosts.RowHeight = 30;
            this.gridViewHosts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
            this.gridViewHosts.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "ID";
            this.gridColumn13.FieldName = "id";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.FixedWidth = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 130;
            // 
            // gridColumnSurname
            // 
            this.gridColumnSurname.Caption = "Surname";
            this.gridColumnSurname.FieldName = "surname";
            this.gridColumnSurname.Name = "gridColumnSurname";
            this.gridColumnSurname.OptionsColumn.FixedWidth = true;
            this.gridColumnSurname.Visible = true;
            this.gridColumnSurname.VisibleIndex = 1;
            this.gridColumnSurname.Width = 130;
            // 
            // gridColumnEmail
            // 
            this.gridColumnEmail.Caption = "Email";
            this.gridColumnEmail.FieldName = "email";
            this.gridColumnEmail.Name = "gridColumnEmail";
            this.gridColumnEmail.OptionsColumn.FixedWidth = true;
            this.gridColumnEmail.Visible = true;
            this.gridColumnEmail.VisibleIndex = 2;
            this.gridColumnEmail.Width = 150;
            // 
            // gridColumnDepartment
            // 
            this.gridColumnDepartment.Caption = "Department";
            this.gridColumnDepartment.FieldName = "department";
            this.gridColumnDepartment.Name = "gridColumnDepartment";
            this.gridColumnDepartment.OptionsColumn.FixedWidth = true;
            this.gridColumnDepartment.Visible = true;
            this.gridColumnDepartment.VisibleIndex = 3;
            this.gridColumnDepartment.Width = 120;
            // 
            // gridColumnAdditionalEmails
            // 
            this.gridColumnAdditionalEmails.Caption = "Additional emails";
            this.gridColumnAdditionalEmails.FieldName = "additional_emails";
            this.gridColumnAdditionalEmails.Name = "gridColumnAdditionalEmails";
            this.gridColumnAdditionalEmails.Visible = true;
            this.gridColumnAdditionalEmails.VisibleIndex = 4;
            this.gridColumnAdditionalEmails.Width = 136;
            // 
            // gridColumnCompany
            // 
            this.gridColumnCompany.Caption = "Company";
            this.gridColumnCompany.FieldName = "company_name";
            this.gridColumnCompany.Name = "gridColumnCompany";
            this.gridColumnCompany.OptionsColumn.FixedWidth = true;
            this.gridColumnCompany.Visible = true;
            this.gridColumnCompany.VisibleIndex = 5;
            this.gridColumnCompany.Width = 130;
            // 
            // gridColumnCampTracCards
            // 
            this.gridColumnCampTracCards.Caption = "CampTrac cards";
            this.gridColumnCampTracCards.FieldName = "cards";
            this.gridColumnCampTracCards.Name = "gridColumnCampTracCards";
            this.gridColumnCampTracCards.OptionsColumn.FixedWidth = true;
            this.gridColumnCampTracCards.Visible = true;
            this.gridColumnCampTracCards.VisibleIndex = 7;
            this.gridColumnCampTracCards.Width = 160;
            // 
            // gridColumnHostNotes
            // 
            this.gridColumnHostNotes.Caption = "Notes";
            this.gridColumnHostNotes.FieldName = "notes";
            this.gridColumnHostNotes.Name = "gridColumnHostNotes";
            this.gridColumnHostNotes.OptionsColumn.FixedWidth = true;
            this.gridColumnHostNotes.Visible = true;
            this.gridColumnHostNotes.VisibleIndex = 6;
            this.gridColumnHostNotes.Width = 130;
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl5.Location = new System.Drawing.Point(4, 11);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.tabPageHosts;
            this.xtraTabControl5.Size = new System.Drawing.Size(1095, 646);
            this.xtraTabControl5.TabIndex = 96;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageHosts,
            this.tabPageVisits,
            this.xtraTabPage1,
            this.tabVersions,
            this.tabPageUserActions,
            this.tabKone,
            this.tabRco2Kone,
            this.tabEvvoVoToCampTracLog});
            // 
            // tabPageHosts
            // 
            this.tabPageHosts.Controls.Add(this.txtClearHosts);
            this.tabPageHosts.Controls.Add(this.gridControlHosts);
            this.tabPageHosts.Controls.Add(this.btnSearch);
            this.tabPageHosts.Controls.Add(this.lblEmail);
            this.tabPageHosts.Controls.Add(this.txtEmail);
            this.tabPageHosts.Name = "tabPageHosts";
            this.tabPageHosts.Size = new System.Drawing.Size(1089, 618);
            this.tabPageHosts.Text = "Hosts";
            // 
            // txtClearHosts
            // 
            this.txtClearHosts.AllowFocus = false;
            this.txtClearHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClearHosts.Location = new System.Drawing.Point(1010, 70);
            this.txtClearHosts.Name = "txtClearHosts";
            this.txtClearHosts.Size = new System.Drawing.Size(66, 30);
            this.txtClearHosts.TabIndex = 23;
            this.txtClearHosts.TabStop = false;
            this.txtClearHosts.Text = "Rensa";
            this.txtClearHosts.Click += new System.EventHandler(this.txtClearHosts_Click);
            // 
            // tabPageVisits
            // 
            this.tabPageVisits.Controls.Add(this.lblSource);
            this.tabPageVisits.Controls.Add(this.lblCarPlate);
            this.tabPageVisits.Controls.Add(this.txtVisitorCarPlate);
            this.tabPageVisits.Controls.Add(this.lblGroupName);
            this.tabPageVisits.Controls.Add(this.txtVisitorGroupName);
            this.tabPageVisits.Controls.Add(this.gridControlVisits);
            this.tabPageVisits.Controls.Add(this.txtClearVisits);
            this.tabPageVisits.Controls.Add(this.lueHosts);
            this.tabPageVisits.Controls.Add(this.lblVisitorHost);
            this.tabPageVisits.Controls.Add(this.lblCompany);
            this.tabPageVisits.Controls.Add(this.txtVisitorCompany);
            this.tabPageVisits.Controls.Add(this.lblName);
            this.tabPageVisits.Controls.Add(this.txtVisitorName);
            this.tabPageVisits.Controls.Add(this.labelControl2);
            this.tabPageVisits.Controls.Add(this.txtVisitorEmail);
            this.tabPageVisits.Controls.Add(this.btnSearchVisits);
            this.tabPageVisits.Controls.Add(this.lblMobile);
            this.tabPageVisits.Controls.Add(this.txtVisitorMobile);
            this.tabPageVisits.Name = "tabPageVisits";
            this.tabPageVisits.Size = new System.Drawing.Size(1089, 618);
            this.tabPageVisits.Text = "Besök";
            // 
            // lblSource
            // 
            this.lblSource.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSource.Location = new System.Drawing.Point(395, 83);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(22, 13);
            this.lblSource.TabIndex = 101;
            this.lblSource.Text = "Källa";
            this.lblSource.Visible = false;
            // 
            // lblCarPlate
            // 
            this.lblCarPlate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCarPlate.Location = new System.Drawing.Point(395, 49);
            this.lblCarPlate.Name = "lblCarPlate";
            this.lblCarPlate.Size = new System.Drawing.Size(101, 13);
            this.lblCarPlate.TabIndex = 100;
            this.lblCarPlate.Text = "Registreringsnummer";
            // 
            // txtVisitorCarPlate
            // 
            this.txtVisitorCarPlate.EnterMoveNextControl = true;
            this.txtVisitorCarPlate.Location = new System.Drawing.Point(508, 46);
            this.txtVisitorCarPlate.Name = "txtVisitorCarPlate";
            this.txtVisitorCarPlate.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorCarPlate.TabIndex = 7;
            // 
            // lblGroupName
            // 
            this.lblGroupName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Location = new System.Drawing.Point(395, 23);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(55, 13);
            this.lblGroupName.TabIndex = 98;
            this.lblGroupName.Text = "Gruppnamn";
            // 
            // txtVisitorGroupName
            // 
            this.txtVisitorGroupName.EnterMoveNextControl = true;
            this.txtVisitorGroupName.Location = new System.Drawing.Point(508, 20);
            this.txtVisitorGroupName.Name = "txtVisitorGroupName";
            this.txtVisitorGroupName.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorGroupName.TabIndex = 6;
            // 
            // gridControlVisits
            // 
            this.gridControlVisits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlVisits.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVisits.Location = new System.Drawing.Point(3, 166);
            this.gridControlVisits.MainView = this.gridViewVisits;
            this.gridControlVisits.Name = "gridControlVisits";
            this.gridControlVisits.Size = new System.Drawing.Size(1078, 439);
            this.gridControlVisits.TabIndex = 96;
            this.gridControlVisits.TabStop = false;
            this.gridControlVisits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisits});
            // 
            // gridViewVisits
            // 
            this.gridViewVisits.ColumnPanelRowHeight = 35;
            this.gridViewVisits.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewVisits.GridControl = this.gridControlVisits;
            this.gridViewVisits.Name = "gridViewVisits";
            this.gridViewVisits.OptionsBehavior.Editable = false;
            this.gridViewVisits.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVisits.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewVisits.OptionsView.ShowFooter = true;
            this.gridViewVisits.OptionsView.ShowIndicator = false;
            this.gridViewVisits.RowHeight = 30;
            this.gridViewVisits.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewVisits_MouseUp);
            this.gridViewVisits.DoubleClick += new System.EventHandler(this.gridViewVisits_DoubleClick);
            // 
            // txtClearVisits
            // 
            this.txtClearVisits.AllowFocus = false;
            this.txtClearVisits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClearVisits.Location = new System.Drawing.Point(1010, 70);
            this.txtClearVisits.Name = "txtClearVisits";
            this.txtClearVisits.Size = new System.Drawing.Size(66, 30);
            this.txtClearVisits.TabIndex = 34;
            this.txtClearVisits.TabStop = false;
            this.txtClearVisits.Text = "Rensa";
            this.txtClearVisits.Click += new System.EventHandler(this.txtClearVisits_Click);
            // 
            // lueHosts
            // 
            this.lueHosts.Location = new System.Drawing.Point(120, 140);
            this.lueHosts.Name = "lueHosts";
            this.lueHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "show", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "delete", null, true)});
            this.lueHosts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 180, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 180, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company_id", "company_id", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueHosts.Properties.DisplayMember = "host";
            this.lueHosts.Properties.DropDownRows = 15;
            this.lueHosts.Properties.NullText = "";
            this.lueHosts.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueHosts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueHosts.Properties.ValueMember = "id";
            this.lueHosts.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueHosts_Properties_ButtonClick);
            this.lueHosts.Properties.Click += new System.EventHandler(this.lueHosts_Properties_Click);
            this.lueHosts.Size = new System.Drawing.Size(233, 20);
            this.lueHosts.TabIndex = 5;
            // 
            // lblVisitorHost
            // 
            this.lblVisitorHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorHost.Location = new System.Drawing.Point(21, 143);
            this.lblVisitorHost.Name = "lblVisitorHost";
            this.lblVisitorHost.Size = new System.Drawing.Size(83, 13);
            this.lblVisitorHost.TabIndex = 33;
            this.lblVisitorHost.Text = "Besöksmottagare";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(20, 113);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(38, 13);
            this.lblCompany.TabIndex = 31;
            this.lblCompany.Text = "Företag";
            // 
            // txtVisitorCompany
            // 
            this.txtVisitorCompany.EnterMoveNextControl = true;
            this.txtVisitorCompany.Location = new System.Drawing.Point(120, 110);
            this.txtVisitorCompany.Name = "txtVisitorCompany";
            this.txtVisitorCompany.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorCompany.TabIndex = 4;
            // 
            // lblName
            // 
            this.lblName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(20, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 29;
            this.lblName.Text = "Namn";
            // 
            // txtVisitorName
            // 
            this.txtVisitorName.EnterMoveNextControl = true;
            this.txtVisitorName.Location = new System.Drawing.Point(120, 20);
            this.txtVisitorName.Name = "txtVisitorName";
            this.txtVisitorName.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Location = new System.Drawing.Point(20, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "Email";
            // 
            // txtVisitorEmail
            // 
            this.txtVisitorEmail.EnterMoveNextControl = true;
            this.txtVisitorEmail.Location = new System.Drawing.Point(120, 80);
            this.txtVisitorEmail.Name = "txtVisitorEmail";
            this.txtVisitorEmail.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorEmail.TabIndex = 3;
            // 
            // btnSearchVisits
            // 
            this.btnSearchVisits.AllowFocus = false;
            this.btnSearchVisits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchVisits.Location = new System.Drawing.Point(1010, 20);
            this.btnSearchVisits.Name = "btnSearchVisits";
            this.btnSearchVisits.Size = new System.Drawing.Size(66, 30);
            this.btnSearchVisits.TabIndex = 8;
            this.btnSearchVisits.TabStop = false;
            this.btnSearchVisits.Text = "Sök";
            this.btnSearchVisits.Click += new System.EventHandler(this.btnSearchVisits_Click);
            // 
            // lblMobile
            // 
            this.lblMobile.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Location = new System.Drawing.Point(20, 53);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(30, 13);
            this.lblMobile.TabIndex = 24;
            this.lblMobile.Text = "Mobile";
            // 
            // txtVisitorMobile
            // 
            this.txtVisitorMobile.EnterMoveNextControl = true;
            this.txtVisitorMobile.Location = new System.Drawing.Point(120, 50);
            this.txtVisitorMobile.Name = "txtVisitorMobile";
            this.txtVisitorMobile.Size = new System.Drawing.Size(233, 20);
            this.txtVisitorMobile.TabIndex = 2;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlApi);
            this.xtraTabPage1.Controls.Add(this.btnApiClear);
            this.xtraTabPage1.Controls.Add(this.btnApiSearch);
            this.xtraTabPage1.Controls.Add(this.lueApiStatus);
            this.xtraTabPage1.Controls.Add(this.lueApiActions);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.lblApiSection);
            this.xtraTabPage1.Controls.Add(this.lueLocation);
            this.xtraTabPage1.Controls.Add(this.lblFacility);
            this.xtraTabPage1.Controls.Add(this.lblTo);
            this.xtraTabPage1.Controls.Add(this.dateTo);
            this.xtraTabPage1.Controls.Add(this.lblDates);
            this.xtraTabPage1.Controls.Add(this.dateFrom);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1089, 618);
            this.xtraTabPage1.Text = "Web API Requests";
            // 
            // gridControlApi
            // 
            this.gridControlApi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlApi.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlApi.Location = new System.Drawing.Point(3, 145);
            this.gridControlApi.MainView = this.gridViewApi;
            this.gridControlApi.Name = "gridControlApi";
            this.gridControlApi.Size = new System.Drawing.Size(1078, 460);
            this.gridControlApi.TabIndex = 96;
            this.gridControlApi.TabStop = false;
            this.gridControlApi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApi});
            // 
            // gridViewApi
            // 
            this.gridViewApi.ColumnPanelRowHeight = 35;
            this.gridViewApi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumnDate,
            this.gridColumn3,
            this.gridColumnStatusDesc,
            this.gridColumnSectionAPI,
            this.gridColumnNotes,
            this.gridColumnReferenceId,
            this.gridColumnStatus});
            this.gridViewApi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewApi.GridControl = this.gridControlApi;
            this.gridViewApi.Name = "gridViewApi";
            this.gridViewApi.OptionsBehavior.Editable = false;
            this.gridViewApi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewApi.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewApi.OptionsView.ShowFooter = true;
            this.gridViewApi.OptionsView.ShowIndicator = false;
            this.gridViewApi.RowHeight = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "UserId";
            this.gridColumn2.FieldName = "userid";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 128;
            // 
            // gridColumnDate
            // 
            this.gridColumnDate.Caption = "Date";
            this.gridColumnDate.DisplayFormat.FormatString = "g";
            this.gridColumnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDate.FieldName = "date";
            this.gridColumnDate.Name = "gridColumnDate";
            this.gridColumnDate.OptionsColumn.FixedWidth = true;
            this.gridColumnDate.Visible = true;
            this.gridColumnDate.VisibleIndex = 1;
            this.gridColumnDate.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Action";
            this.gridColumn3.FieldName = "action_description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 190;
            // 
            // gridColumnStatusDesc
            // 
            this.gridColumnStatusDesc.Caption = "Status";
            this.gridColumnStatusDesc.FieldName = "status_description";
            this.gridColumnStatusDesc.Name = "gridColumnStatusDesc";
            this.gridColumnStatusDesc.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusDesc.Visible = true;
            this.gridColumnStatusDesc.VisibleIndex = 3;
            this.gridColumnStatusDesc.Width = 190;
            // 
            // gridColumnSectionAPI
            // 
            this.gridColumnSectionAPI.Caption = "Section";
            this.gridColumnSectionAPI.FieldName = "section";
            this.gridColumnSectionAPI.Name = "gridColumnSectionAPI";
            this.gridColumnSectionAPI.OptionsColumn.FixedWidth = true;
            this.gridColumnSectionAPI.Width = 190;
            // 
            // gridColumnNotes
            // 
            this.gridColumnNotes.Caption = "Notes";
            this.gridColumnNotes.FieldName = "description";
            this.gridColumnNotes.Name = "gridColumnNotes";
            this.gridColumnNotes.Visible = true;
            this.gridColumnNotes.VisibleIndex = 4;
            this.gridColumnNotes.Width = 206;
            // 
            // gridColumnReferenceId
            // 
            this.gridColumnReferenceId.Caption = "Referens Id";
            this.gridColumnReferenceId.FieldName = "ref_id";
            this.gridColumnReferenceId.Name = "gridColumnReferenceId";
            this.gridColumnReferenceId.Width = 132;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.Caption = "Status";
            this.gridColumnStatus.FieldName = "status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            // 
            // btnApiClear
            // 
            this.btnApiClear.AllowFocus = false;
            this.btnApiClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApiClear.Location = new System.Drawing.Point(1010, 70);
            this.btnApiClear.Name = "btnApiClear";
            this.btnApiClear.Size = new System.Drawing.Size(66, 30);
            this.btnApiClear.TabIndex = 52;
            this.btnApiClear.TabStop = false;
            this.btnApiClear.Text = "Rensa";
            this.btnApiClear.Click += new System.EventHandler(this.btnApiClear_Click);
            // 
            // btnApiSearch
            // 
            this.btnApiSearch.AllowFocus = false;
            this.btnApiSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApiSearch.Location = new System.Drawing.Point(1010, 20);
            this.btnApiSearch.Name = "btnApiSearch";
            this.btnApiSearch.Size = new System.Drawing.Size(66, 30);
            this.btnApiSearch.TabIndex = 6;
            this.btnApiSearch.TabStop = false;
            this.btnApiSearch.Text = "Sök";
            this.btnApiSearch.Click += new System.EventHandler(this.btnApiSearch_Click);
            // 
            // lueApiStatus
            // 
            this.lueApiStatus.Location = new System.Drawing.Point(120, 110);
            this.lueApiStatus.Name = "lueApiStatus";
            this.lueApiStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueApiStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueApiStatus.Properties.DisplayMember = "description";
            this.lueApiStatus.Properties.DropDownRows = 15;
            this.lueApiStatus.Properties.NullText = "";
            this.lueApiStatus.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueApiStatus.Properties.ValueMember = "id";
            this.lueApiStatus.Size = new System.Drawing.Size(248, 20);
            this.lueApiStatus.TabIndex = 5;
            // 
            // lueApiActions
            // 
            this.lueApiActions.Location = new System.Drawing.Point(120, 80);
            this.lueApiActions.Name = "lueApiActions";
            this.lueApiActions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueApiActions.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueApiActions.Properties.DisplayMember = "description";
            this.lueApiActions.Properties.DropDownRows = 15;
            this.lueApiActions.Properties.NullText = "";
            this.lueApiActions.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueApiActions.Properties.ValueMember = "id";
            this.lueApiActions.Size = new System.Drawing.Size(248, 20);
            this.lueApiActions.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Location = new System.Drawing.Point(20, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "Status";
            // 
            // lblApiSection
            // 
            this.lblApiSection.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblApiSection.Location = new System.Drawing.Point(20, 83);
            this.lblApiSection.Name = "lblApiSection";
            this.lblApiSection.Size = new System.Drawing.Size(30, 13);
            this.lblApiSection.TabIndex = 46;
            this.lblApiSection.Text = "Action";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(120, 20);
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
            this.lueLocation.TabIndex = 1;
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(20, 23);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 44;
            this.lblFacility.Text = "Anläggning";
            // 
            // lblTo
            // 
            this.lblTo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(236, 53);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(10, 13);
            this.lblTo.TabIndex = 43;
            this.lblTo.Text = "to";
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(269, 50);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateTo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateTo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Size = new System.Drawing.Size(99, 20);
            this.dateTo.TabIndex = 3;
            // 
            // lblDates
            // 
            this.lblDates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDates.Location = new System.Drawing.Point(20, 53);
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(48, 13);
            this.lblDates.TabIndex = 42;
            this.lblDates.Text = "Date from";
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(120, 50);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateFrom.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateFrom.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(99, 20);
            this.dateFrom.TabIndex = 2;
            // 
            // tabVersions
            // 
            this.tabVersions.Controls.Add(this.gridControlVersions);
            this.tabVersions.Controls.Add(this.btnShow);
            this.tabVersions.Name = "tabVersions";
            this.tabVersions.Size = new System.Drawing.Size(1089, 618);
            this.tabVersions.Text = "Versioner";
            // 
            // gridControlVersions
            // 
            this.gridControlVersions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlVersions.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVersions.Location = new System.Drawing.Point(3, 145);
            this.gridControlVersions.MainView = this.gridViewVersions;
            this.gridControlVersions.Name = "gridControlVersions";
            this.gridControlVersions.Size = new System.Drawing.Size(1078, 460);
            this.gridControlVersions.TabIndex = 96;
            this.gridControlVersions.TabStop = false;
            this.gridControlVersions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersions});
            // 
            // gridViewVersions
            // 
            this.gridViewVersions.ColumnPanelRowHeight = 35;
            this.gridViewVersions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewVersions.GridControl = this.gridControlVersions;
            this.gridViewVersions.Name = "gridViewVersions";
            this.gridViewVersions.OptionsBehavior.Editable = false;
            this.gridViewVersions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersions.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewVersions.OptionsView.ShowFooter = true;
            this.gridViewVersions.OptionsView.ShowIndicator = false;
            this.gridViewVersions.RowHeight = 30;
            // 
            // btnShow
            // 
            this.btnShow.AllowFocus = false;
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(1010, 20);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(66, 30);
            this.btnShow.TabIndex = 52;
            this.btnShow.TabStop = false;
            this.btnShow.Text = "Visa";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // tabPageUserActions
            // 
            this.tabPageUserActions.Controls.Add(this.gridControlUT);
            this.tabPageUserActions.Controls.Add(this.lueUsers);
            this.tabPageUserActions.Controls.Add(this.lblUser);
            this.tabPageUserActions.Controls.Add(this.btnUserTransactionsClear);
            this.tabPageUserActions.Controls.Add(this.btnUserTransactionsSearch);
            this.tabPageUserActions.Controls.Add(this.lueSectionsUT);
            this.tabPageUserActions.Controls.Add(this.lueActionsUT);
            this.tabPageUserActions.Controls.Add(this.labelControl3);
            this.tabPageUserActions.Controls.Add(this.labelControl4);
            this.tabPageUserActions.Controls.Add(this.lueLocationUT);
            this.tabPageUserActions.Controls.Add(this.labelControl5);
            this.tabPageUserActions.Controls.Add(this.lblDateTo6);
            this.tabPageUserActions.Controls.Add(this.dateToUT);
            this.tabPageUserActions.Controls.Add(this.lblDateFrom6);
            this.tabPageUserActions.Controls.Add(this.dateFromUT);
            this.tabPageUserActions.Name = "tabPageUserActions";
            this.tabPageUserActions.Size = new System.Drawing.Size(1089, 618);
            this.tabPageUserActions.Text = "Användartransaktioner";
            // 
            // gridControlUT
            // 
            this.gridControlUT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlUT.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlUT.Location = new System.Drawing.Point(3, 145);
            this.gridControlUT.MainView = this.gridViewUT;
            this.gridControlUT.Name = "gridControlUT";
            this.gridControlUT.Size = new System.Drawing.Size(1078, 460);
            this.gridControlUT.TabIndex = 97;
            this.gridControlUT.TabStop = false;
            this.gridControlUT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUT});
            // 
            // gridViewUT
            // 
            this.gridViewUT.ColumnPanelRowHeight = 35;
            this.gridViewUT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumnUser,
            this.gridColumnNotesUT,
            this.gridColumn11,
            this.gridColumn12});
            this.gridViewUT.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewUT.GridControl = this.gridControlUT;
            this.gridViewUT.Name = "gridViewUT";
            this.gridViewUT.OptionsBehavior.Editable = false;
            this.gridViewUT.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUT.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewUT.OptionsView.ShowFooter = true;
            this.gridViewUT.OptionsView.ShowIndicator = false;
            this.gridViewUT.RowHeight = 30;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ID";
            this.gridColumn4.FieldName = "id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "UserId";
            this.gridColumn5.FieldName = "userid";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 128;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Date";
            this.gridColumn6.DisplayFormat.FormatString = "g";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "date";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Action";
            this.gridColumn7.FieldName = "action_description";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 190;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Section";
            this.gridColumn8.FieldName = "section_description";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 190;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Section";
            this.gridColumn9.FieldName = "section";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Width = 190;
            // 
            // gridColumnUser
            // 
            this.gridColumnUser.Caption = "User";
            this.gridColumnUser.FieldName = "userinfo";
            this.gridColumnUser.Name = "gridColumnUser";
            this.gridColumnUser.OptionsColumn.FixedWidth = true;
            this.gridColumnUser.Visible = true;
            this.gridColumnUser.VisibleIndex = 4;
            this.gridColumnUser.Width = 200;
            // 
            // gridColumnNotesUT
            // 
            this.gridColumnNotesUT.Caption = "Notes";
            this.gridColumnNotesUT.FieldName = "description";
            this.gridColumnNotesUT.Name = "gridColumnNotesUT";
            this.gridColumnNotesUT.Visible = true;
            this.gridColumnNotesUT.VisibleIndex = 5;
            this.gridColumnNotesUT.Width = 196;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Referens Id";
            this.gridColumn11.FieldName = "ref_id";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 132;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Status";
            this.gridColumn12.FieldName = "status";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // lueUsers
            // 
            this.lueUsers.Location = new System.Drawing.Point(120, 20);
            this.lueUsers.Name = "lueUsers";
            this.lueUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUsers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueUsers.Properties.DisplayMember = "description";
            this.lueUsers.Properties.DropDownRows = 15;
            this.lueUsers.Properties.NullText = "";
            this.lueUsers.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueUsers.Properties.ValueMember = "id";
            this.lueUsers.Size = new System.Drawing.Size(248, 20);
            this.lueUsers.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Location = new System.Drawing.Point(20, 23);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(22, 13);
            this.lblUser.TabIndex = 65;
            this.lblUser.Text = "User";
            // 
            // btnUserTransactionsClear
            // 
            this.btnUserTransactionsClear.AllowFocus = false;
            this.btnUserTransactionsClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserTransactionsClear.Location = new System.Drawing.Point(1010, 70);
            this.btnUserTransactionsClear.Name = "btnUserTransactionsClear";
            this.btnUserTransactionsClear.Size = new System.Drawing.Size(66, 30);
            this.btnUserTransactionsClear.TabIndex = 64;
            this.btnUserTransactionsClear.TabStop = false;
            this.btnUserTransactionsClear.Text = "Rensa";
            this.btnUserTransactionsClear.Click += new System.EventHandler(this.btnUserTransactionsClear_Click);
            // 
            // btnUserTransactionsSearch
            // 
            this.btnUserTransactionsSearch.AllowFocus = false;
            this.btnUserTransactionsSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserTransactionsSearch.Location = new System.Drawing.Point(1010, 20);
            this.btnUserTransactionsSearch.Name = "btnUserTransactionsSearch";
            this.btnUserTransactionsSearch.Size = new System.Drawing.Size(66, 30);
            this.btnUserTransactionsSearch.TabIndex = 63;
            this.btnUserTransactionsSearch.TabStop = false;
            this.btnUserTransactionsSearch.Text = "Sök";
            this.btnUserTransactionsSearch.Click += new System.EventHandler(this.btnUserTransactionsSearch_Click);
            // 
            // lueSectionsUT
            // 
            this.lueSectionsUT.Location = new System.Drawing.Point(120, 110);
            this.lueSectionsUT.Name = "lueSectionsUT";
            this.lueSectionsUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSectionsUT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueSectionsUT.Properties.DisplayMember = "description";
            this.lueSectionsUT.Properties.DropDownRows = 15;
            this.lueSectionsUT.Properties.NullText = "";
            this.lueSectionsUT.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueSectionsUT.Properties.ValueMember = "id";
            this.lueSectionsUT.Size = new System.Drawing.Size(248, 20);
            this.lueSectionsUT.TabIndex = 5;
            // 
            // lueActionsUT
            // 
            this.lueActionsUT.Location = new System.Drawing.Point(120, 80);
            this.lueActionsUT.Name = "lueActionsUT";
            this.lueActionsUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueActionsUT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueActionsUT.Properties.DisplayMember = "description";
            this.lueActionsUT.Properties.DropDownRows = 15;
            this.lueActionsUT.Properties.NullText = "";
            this.lueActionsUT.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueActionsUT.Properties.ValueMember = "id";
            this.lueActionsUT.Size = new System.Drawing.Size(248, 20);
            this.lueActionsUT.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Location = new System.Drawing.Point(20, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "Section";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Location = new System.Drawing.Point(20, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 59;
            this.labelControl4.Text = "Action";
            // 
            // lueLocationUT
            // 
            this.lueLocationUT.Location = new System.Drawing.Point(544, 80);
            this.lueLocationUT.Name = "lueLocationUT";
            this.lueLocationUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocationUT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocationUT.Properties.DisplayMember = "description";
            this.lueLocationUT.Properties.DropDownRows = 15;
            this.lueLocationUT.Properties.NullText = "";
            this.lueLocationUT.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocationUT.Properties.ValueMember = "id";
            this.lueLocationUT.Size = new System.Drawing.Size(248, 20);
            this.lueLocationUT.TabIndex = 7;
            this.lueLocationUT.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Location = new System.Drawing.Point(444, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(53, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "Anläggning";
            this.labelControl5.Visible = false;
            // 
            // lblDateTo6
            // 
            this.lblDateTo6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTo6.Location = new System.Drawing.Point(236, 53);
            this.lblDateTo6.Name = "lblDateTo6";
            this.lblDateTo6.Size = new System.Drawing.Size(10, 13);
            this.lblDateTo6.TabIndex = 56;
            this.lblDateTo6.Text = "to";
            // 
            // dateToUT
            // 
            this.dateToUT.EditValue = null;
            this.dateToUT.Location = new System.Drawing.Point(269, 50);
            this.dateToUT.Name = "dateToUT";
            this.dateToUT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateToUT.Properties.Appearance.Options.UseBackColor = true;
            this.dateToUT.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateToUT.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateToUT.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateToUT.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateToUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateToUT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateToUT.Size = new System.Drawing.Size(99, 20);
            this.dateToUT.TabIndex = 3;
            // 
            // lblDateFrom6
            // 
            this.lblDateFrom6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFrom6.Location = new System.Drawing.Point(20, 53);
            this.lblDateFrom6.Name = "lblDateFrom6";
            this.lblDateFrom6.Size = new System.Drawing.Size(48, 13);
            this.lblDateFrom6.TabIndex = 55;
            this.lblDateFrom6.Text = "Date from";
            // 
            // dateFromUT
            // 
            this.dateFromUT.EditValue = null;
            this.dateFromUT.Location = new System.Drawing.Point(120, 50);
            this.dateFromUT.Name = "dateFromUT";
            this.dateFromUT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateFromUT.Properties.Appearance.Options.UseBackColor = true;
            this.dateFromUT.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateFromUT.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateFromUT.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateFromUT.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateFromUT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFromUT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFromUT.Size = new System.Drawing.Size(99, 20);
            this.dateFromUT.TabIndex = 2;
            // 
            // tabKone
            // 
            this.tabKone.Controls.Add(this.comboStatusKone);
            this.tabKone.Controls.Add(this.comboActionKone);
            this.tabKone.Controls.Add(this.comboSourceKone);
            this.tabKone.Controls.Add(this.lblSourceKone);
            this.tabKone.Controls.Add(this.gridControlKone);
            this.tabKone.Controls.Add(this.btnClearKone);
            this.tabKone.Controls.Add(this.btnSearchKone);
            this.tabKone.Controls.Add(this.labelControl8);
            this.tabKone.Controls.Add(this.labelControl9);
            this.tabKone.Controls.Add(this.lueKoneFacilities);
            this.tabKone.Controls.Add(this.lblFacility2);
            this.tabKone.Controls.Add(this.lblTo5);
            this.tabKone.Controls.Add(this.dateToKone);
            this.tabKone.Controls.Add(this.lblDateFrom5);
            this.tabKone.Controls.Add(this.dateFromKone);
            this.tabKone.Name = "tabKone";
            this.tabKone.Size = new System.Drawing.Size(1089, 618);
            this.tabKone.Text = "QualatraVitit2KONE";
            // 
            // comboStatusKone
            // 
            this.comboStatusKone.EditValue = "All";
            this.comboStatusKone.EnterMoveNextControl = true;
            this.comboStatusKone.Location = new System.Drawing.Point(120, 110);
            this.comboStatusKone.Name = "comboStatusKone";
            this.comboStatusKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStatusKone.Properties.Items.AddRange(new object[] {
            "All",
            "Not handled",
            "Handled - Status OK",
            "Handled - Status NOT OK"});
            this.comboStatusKone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboStatusKone.Size = new System.Drawing.Size(248, 20);
            this.comboStatusKone.TabIndex = 114;
            // 
            // comboActionKone
            // 
            this.comboActionKone.EditValue = "All";
            this.comboActionKone.EnterMoveNextControl = true;
            this.comboActionKone.Location = new System.Drawing.Point(120, 80);
            this.comboActionKone.Name = "comboActionKone";
            this.comboActionKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboActionKone.Properties.Items.AddRange(new object[] {
            "All",
            "Create person",
            "Update person",
            "Delete person"});
            this.comboActionKone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboActionKone.Size = new System.Drawing.Size(248, 20);
            this.comboActionKone.TabIndex = 113;
            // 
            // comboSourceKone
            // 
            this.comboSourceKone.EditValue = "All";
            this.comboSourceKone.EnterMoveNextControl = true;
            this.comboSourceKone.Location = new System.Drawing.Point(480, 110);
            this.comboSourceKone.Name = "comboSourceKone";
            this.comboSourceKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSourceKone.Properties.Items.AddRange(new object[] {
            "All",
            "EvvoVo",
            "Rco2Kone windows service"});
            this.comboSourceKone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSourceKone.Size = new System.Drawing.Size(248, 20);
            this.comboSourceKone.TabIndex = 112;
            // 
            // lblSourceKone
            // 
            this.lblSourceKone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSourceKone.Location = new System.Drawing.Point(399, 113);
            this.lblSourceKone.Name = "lblSourceKone";
            this.lblSourceKone.Size = new System.Drawing.Size(22, 13);
            this.lblSourceKone.TabIndex = 111;
            this.lblSourceKone.Text = "Källa";
            // 
            // gridControlKone
            // 
            this.gridControlKone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlKone.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlKone.Location = new System.Drawing.Point(3, 145);
            this.gridControlKone.MainView = this.gridViewKone;
            this.gridControlKone.Name = "gridControlKone";
            this.gridControlKone.Size = new System.Drawing.Size(1078, 460);
            this.gridControlKone.TabIndex = 109;
            this.gridControlKone.TabStop = false;
            this.gridControlKone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKone});
            // 
            // gridViewKone
            // 
            this.gridViewKone.ColumnPanelRowHeight = 35;
            this.gridViewKone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumnDateCTC,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn22,
            this.gridColumnSource,
            this.gridColumnNotesCTC});
            this.gridViewKone.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewKone.GridControl = this.gridControlKone;
            this.gridViewKone.Name = "gridViewKone";
            this.gridViewKone.OptionsBehavior.Editable = false;
            this.gridViewKone.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewKone.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewKone.OptionsView.ShowFooter = true;
            this.gridViewKone.OptionsView.ShowIndicator = false;
            this.gridViewKone.RowHeight = 30;
            this.gridViewKone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewKone_MouseUp);
            this.gridViewKone.DoubleClick += new System.EventHandler(this.gridViewKone_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "ID";
            this.gridColumn14.FieldName = "id";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 85;
            // 
            // gridColumnDateCTC
            // 
            this.gridColumnDateCTC.Caption = "Date";
            this.gridColumnDateCTC.DisplayFormat.FormatString = "g";
            this.gridColumnDateCTC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateCTC.FieldName = "date_created";
            this.gridColumnDateCTC.Name = "gridColumnDateCTC";
            this.gridColumnDateCTC.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCTC.Visible = true;
            this.gridColumnDateCTC.VisibleIndex = 1;
            this.gridColumnDateCTC.Width = 120;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Action";
            this.gridColumn17.FieldName = "action_description";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 190;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Status";
            this.gridColumn18.FieldName = "status_description";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.FixedWidth = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 190;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Status";
            this.gridColumn22.FieldName = "status";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumnSource
            // 
            this.gridColumnSource.Caption = "Source";
            this.gridColumnSource.FieldName = "source_description";
            this.gridColumnSource.Name = "gridColumnSource";
            this.gridColumnSource.Visible = true;
            this.gridColumnSource.VisibleIndex = 4;
            this.gridColumnSource.Width = 80;
            // 
            // gridColumnNotesCTC
            // 
            this.gridColumnNotesCTC.Caption = "Notes";
            this.gridColumnNotesCTC.FieldName = "notes";
            this.gridColumnNotesCTC.Name = "gridColumnNotesCTC";
            this.gridColumnNotesCTC.Visible = true;
            this.gridColumnNotesCTC.VisibleIndex = 5;
            this.gridColumnNotesCTC.Width = 411;
            // 
            // btnClearKone
            // 
            this.btnClearKone.AllowFocus = false;
            this.btnClearKone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearKone.Location = new System.Drawing.Point(1010, 70);
            this.btnClearKone.Name = "btnClearKone";
            this.btnClearKone.Size = new System.Drawing.Size(66, 30);
            this.btnClearKone.TabIndex = 108;
            this.btnClearKone.TabStop = false;
            this.btnClearKone.Text = "Rensa";
            this.btnClearKone.Click += new System.EventHandler(this.btnClearKone_Click);
            // 
            // btnSearchKone
            // 
            this.btnSearchKone.AllowFocus = false;
            this.btnSearchKone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchKone.Location = new System.Drawing.Point(1010, 20);
            this.btnSearchKone.Name = "btnSearchKone";
            this.btnSearchKone.Size = new System.Drawing.Size(66, 30);
            this.btnSearchKone.TabIndex = 102;
            this.btnSearchKone.TabStop = false;
            this.btnSearchKone.Text = "Sök";
            this.btnSearchKone.Click += new System.EventHandler(this.btnSearchKone_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Location = new System.Drawing.Point(20, 113);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 107;
            this.labelControl8.Text = "Status";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl9.Location = new System.Drawing.Point(20, 83);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 13);
            this.labelControl9.TabIndex = 106;
            this.labelControl9.Text = "Action";
            // 
            // lueKoneFacilities
            // 
            this.lueKoneFacilities.Location = new System.Drawing.Point(120, 20);
            this.lueKoneFacilities.Name = "lueKoneFacilities";
            this.lueKoneFacilities.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneFacilities.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueKoneFacilities.Properties.DisplayMember = "description";
            this.lueKoneFacilities.Properties.DropDownRows = 15;
            this.lueKoneFacilities.Properties.NullText = "";
            this.lueKoneFacilities.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueKoneFacilities.Properties.ValueMember = "id";
            this.lueKoneFacilities.Size = new System.Drawing.Size(248, 20);
            this.lueKoneFacilities.TabIndex = 97;
            // 
            // lblFacility2
            // 
            this.lblFacility2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility2.Location = new System.Drawing.Point(20, 23);
            this.lblFacility2.Name = "lblFacility2";
            this.lblFacility2.Size = new System.Drawing.Size(53, 13);
            this.lblFacility2.TabIndex = 105;
            this.lblFacility2.Text = "Anläggning";
            // 
            // lblTo5
            // 
            this.lblTo5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo5.Location = new System.Drawing.Point(236, 53);
            this.lblTo5.Name = "lblTo5";
            this.lblTo5.Size = new System.Drawing.Size(10, 13);
            this.lblTo5.TabIndex = 104;
            this.lblTo5.Text = "to";
            // 
            // dateToKone
            // 
            this.dateToKone.EditValue = null;
            this.dateToKone.Location = new System.Drawing.Point(269, 50);
            this.dateToKone.Name = "dateToKone";
            this.dateToKone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateToKone.Properties.Appearance.Options.UseBackColor = true;
            this.dateToKone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateToKone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateToKone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateToKone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateToKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateToKone.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateToKone.Size = new System.Drawing.Size(99, 20);
            this.dateToKone.TabIndex = 99;
            // 
            // lblDateFrom5
            // 
            this.lblDateFrom5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFrom5.Location = new System.Drawing.Point(20, 53);
            this.lblDateFrom5.Name = "lblDateFrom5";
            this.lblDateFrom5.Size = new System.Drawing.Size(48, 13);
            this.lblDateFrom5.TabIndex = 103;
            this.lblDateFrom5.Text = "Date from";
            // 
            // dateFromKone
            // 
            this.dateFromKone.EditValue = null;
            this.dateFromKone.Location = new System.Drawing.Point(120, 50);
            this.dateFromKone.Name = "dateFromKone";
            this.dateFromKone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateFromKone.Properties.Appearance.Options.UseBackColor = true;
            this.dateFromKone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateFromKone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateFromKone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateFromKone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateFromKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFromKone.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFromKone.Size = new System.Drawing.Size(99, 20);
            this.dateFromKone.TabIndex = 98;
            // 
            // tabRco2Kone
            // 
            this.tabRco2Kone.Controls.Add(this.txtTimeTo);
            this.tabRco2Kone.Controls.Add(this.txtTimeFrom);
            this.tabRco2Kone.Controls.Add(this.gridControlRcoKone);
            this.tabRco2Kone.Controls.Add(this.btnClearRcoKone);
            this.tabRco2Kone.Controls.Add(this.btnSearchRcoKone);
            this.tabRco2Kone.Controls.Add(this.lueRcoKoneFacilities);
            this.tabRco2Kone.Controls.Add(this.lblFacility3);
            this.tabRco2Kone.Controls.Add(this.lblTo6);
            this.tabRco2Kone.Controls.Add(this.dateToRcoKone);
            this.tabRco2Kone.Controls.Add(this.lblDateFronRcoKone);
            this.tabRco2Kone.Controls.Add(this.dateFromRcoKone);
            this.tabRco2Kone.Name = "tabRco2Kone";
            this.tabRco2Kone.Size = new System.Drawing.Size(1089, 618);
            this.tabRco2Kone.Text = "RCO2KONE";
            // 
            // txtTimeTo
            // 
            this.txtTimeTo.EditValue = new System.DateTime(2015, 5, 14, 23, 59, 0, 0);
            this.txtTimeTo.Location = new System.Drawing.Point(437, 50);
            this.txtTimeTo.Name = "txtTimeTo";
            this.txtTimeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeTo.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeTo.Size = new System.Drawing.Size(56, 20);
            this.txtTimeTo.TabIndex = 107;
            // 
            // txtTimeFrom
            // 
            this.txtTimeFrom.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.txtTimeFrom.Location = new System.Drawing.Point(225, 50);
            this.txtTimeFrom.Name = "txtTimeFrom";
            this.txtTimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTimeFrom.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txtTimeFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTimeFrom.Properties.Mask.EditMask = "HH:mm";
            this.txtTimeFrom.Size = new System.Drawing.Size(56, 20);
            this.txtTimeFrom.TabIndex = 106;
            // 
            // gridControlRcoKone
            // 
            this.gridControlRcoKone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlRcoKone.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlRcoKone.Location = new System.Drawing.Point(3, 145);
            this.gridControlRcoKone.MainView = this.gridViewRcoKone;
            this.gridControlRcoKone.Name = "gridControlRcoKone";
            this.gridControlRcoKone.Size = new System.Drawing.Size(1078, 460);
            this.gridControlRcoKone.TabIndex = 105;
            this.gridControlRcoKone.TabStop = false;
            this.gridControlRcoKone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRcoKone});
            // 
            // gridViewRcoKone
            // 
            this.gridViewRcoKone.ColumnPanelRowHeight = 35;
            this.gridViewRcoKone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn19,
            this.gridColumnDateKone,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumnNotesKone,
            this.gridColumn27,
            this.gridColumn28});
            this.gridViewRcoKone.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRcoKone.GridControl = this.gridControlRcoKone;
            this.gridViewRcoKone.Name = "gridViewRcoKone";
            this.gridViewRcoKone.OptionsBehavior.Editable = false;
            this.gridViewRcoKone.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRcoKone.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewRcoKone.OptionsView.ShowFooter = true;
            this.gridViewRcoKone.OptionsView.ShowIndicator = false;
            this.gridViewRcoKone.RowHeight = 30;
            this.gridViewRcoKone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewRcoKone_MouseUp);
            this.gridViewRcoKone.DoubleClick += new System.EventHandler(this.gridViewRcoKone_DoubleClick);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "ID";
            this.gridColumn15.FieldName = "id";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.FixedWidth = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "UserId";
            this.gridColumn19.FieldName = "userid";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 128;
            // 
            // gridColumnDateKone
            // 
            this.gridColumnDateKone.Caption = "Date";
            this.gridColumnDateKone.DisplayFormat.FormatString = "g";
            this.gridColumnDateKone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateKone.FieldName = "date";
            this.gridColumnDateKone.Name = "gridColumnDateKone";
            this.gridColumnDateKone.OptionsColumn.FixedWidth = true;
            this.gridColumnDateKone.Visible = true;
            this.gridColumnDateKone.VisibleIndex = 1;
            this.gridColumnDateKone.Width = 120;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Action";
            this.gridColumn23.FieldName = "action_description";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.FixedWidth = true;
            this.gridColumn23.Width = 190;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Status";
            this.gridColumn24.FieldName = "status";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.FixedWidth = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn24.Width = 190;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Section";
            this.gridColumn25.FieldName = "section";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.FixedWidth = true;
            this.gridColumn25.Width = 190;
            // 
            // gridColumnNotesKone
            // 
            this.gridColumnNotesKone.Caption = "Notes";
            this.gridColumnNotesKone.FieldName = "description";
            this.gridColumnNotesKone.Name = "gridColumnNotesKone";
            this.gridColumnNotesKone.Visible = true;
            this.gridColumnNotesKone.VisibleIndex = 3;
            this.gridColumnNotesKone.Width = 206;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Referens Id";
            this.gridColumn27.FieldName = "ref_id";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Width = 132;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Status";
            this.gridColumn28.FieldName = "status";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // btnClearRcoKone
            // 
            this.btnClearRcoKone.AllowFocus = false;
            this.btnClearRcoKone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearRcoKone.Location = new System.Drawing.Point(1010, 70);
            this.btnClearRcoKone.Name = "btnClearRcoKone";
            this.btnClearRcoKone.Size = new System.Drawing.Size(66, 30);
            this.btnClearRcoKone.TabIndex = 104;
            this.btnClearRcoKone.TabStop = false;
            this.btnClearRcoKone.Text = "Rensa";
            this.btnClearRcoKone.Click += new System.EventHandler(this.btnClearRcoKone_Click);
            // 
            // btnSearchRcoKone
            // 
            this.btnSearchRcoKone.AllowFocus = false;
            this.btnSearchRcoKone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchRcoKone.Location = new System.Drawing.Point(1010, 20);
            this.btnSearchRcoKone.Name = "btnSearchRcoKone";
            this.btnSearchRcoKone.Size = new System.Drawing.Size(66, 30);
            this.btnSearchRcoKone.TabIndex = 100;
            this.btnSearchRcoKone.TabStop = false;
            this.btnSearchRcoKone.Text = "Sök";
            this.btnSearchRcoKone.Click += new System.EventHandler(this.btnSearchRcoKone_Click);
            // 
            // lueRcoKoneFacilities
            // 
            this.lueRcoKoneFacilities.Location = new System.Drawing.Point(120, 20);
            this.lueRcoKoneFacilities.Name = "lueRcoKoneFacilities";
            this.lueRcoKoneFacilities.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRcoKoneFacilities.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueRcoKoneFacilities.Properties.DisplayMember = "description";
            this.lueRcoKoneFacilities.Properties.DropDownRows = 15;
            this.lueRcoKoneFacilities.Properties.NullText = "";
            this.lueRcoKoneFacilities.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueRcoKoneFacilities.Properties.ValueMember = "id";
            this.lueRcoKoneFacilities.Size = new System.Drawing.Size(248, 20);
            this.lueRcoKoneFacilities.TabIndex = 97;
            // 
            // lblFacility3
            // 
            this.lblFacility3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility3.Location = new System.Drawing.Point(20, 23);
            this.lblFacility3.Name = "lblFacility3";
            this.lblFacility3.Size = new System.Drawing.Size(53, 13);
            this.lblFacility3.TabIndex = 103;
            this.lblFacility3.Text = "Anläggning";
            // 
            // lblTo6
            // 
            this.lblTo6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo6.Location = new System.Drawing.Point(298, 53);
            this.lblTo6.Name = "lblTo6";
            this.lblTo6.Size = new System.Drawing.Size(10, 13);
            this.lblTo6.TabIndex = 102;
            this.lblTo6.Text = "to";
            // 
            // dateToRcoKone
            // 
            this.dateToRcoKone.EditValue = null;
            this.dateToRcoKone.Location = new System.Drawing.Point(332, 50);
            this.dateToRcoKone.Name = "dateToRcoKone";
            this.dateToRcoKone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateToRcoKone.Properties.Appearance.Options.UseBackColor = true;
            this.dateToRcoKone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateToRcoKone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateToRcoKone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateToRcoKone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateToRcoKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateToRcoKone.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateToRcoKone.Size = new System.Drawing.Size(99, 20);
            this.dateToRcoKone.TabIndex = 99;
            // 
            // lblDateFronRcoKone
            // 
            this.lblDateFronRcoKone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFronRcoKone.Location = new System.Drawing.Point(20, 53);
            this.lblDateFronRcoKone.Name = "lblDateFronRcoKone";
            this.lblDateFronRcoKone.Size = new System.Drawing.Size(48, 13);
            this.lblDateFronRcoKone.TabIndex = 101;
            this.lblDateFronRcoKone.Text = "Date from";
            // 
            // dateFromRcoKone
            // 
            this.dateFromRcoKone.EditValue = null;
            this.dateFromRcoKone.Location = new System.Drawing.Point(120, 50);
            this.dateFromRcoKone.Name = "dateFromRcoKone";
            this.dateFromRcoKone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateFromRcoKone.Properties.Appearance.Options.UseBackColor = true;
            this.dateFromRcoKone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateFromRcoKone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateFromRcoKone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateFromRcoKone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateFromRcoKone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFromRcoKone.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFromRcoKone.Size = new System.Drawing.Size(99, 20);
            this.dateFromRcoKone.TabIndex = 98;
            // 
            // tabEvvoVoToCampTracLog
            // 
            this.tabEvvoVoToCampTracLog.Controls.Add(this.gridControlEvvovoCamptrac);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.comboActionEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.lblActionEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.timeToCCL);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.timeFromCCL);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.btnClearEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.btnSearchEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.lueFacilityEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.lblFacility4);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.lblTo7);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.dateToCCL);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.lblDateFromEvvovoCamptracLog);
            this.tabEvvoVoToCampTracLog.Controls.Add(this.dateFromCCL);
            this.tabEvvoVoToCampTracLog.Name = "tabEvvoVoToCampTracLog";
            this.tabEvvoVoToCampTracLog.Size = new System.Drawing.Size(1089, 618);
            this.tabEvvoVoToCampTracLog.Text = "EvvoVo2CampTrac Log";
            // 
            // gridControlEvvovoCamptrac
            // 
            this.gridControlEvvovoCamptrac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlEvvovoCamptrac.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEvvovoCamptrac.Location = new System.Drawing.Point(3, 145);
            this.gridControlEvvovoCamptrac.MainView = this.gridViewEvvovoCamptrac;
            this.gridControlEvvovoCamptrac.Name = "gridControlEvvovoCamptrac";
            this.gridControlEvvovoCamptrac.Size = new System.Drawing.Size(1078, 460);
            this.gridControlEvvovoCamptrac.TabIndex = 120;
            this.gridControlEvvovoCamptrac.TabStop = false;
            this.gridControlEvvovoCamptrac.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEvvovoCamptrac});
            // 
            // gridViewEvvovoCamptrac
            // 
            this.gridViewEvvovoCamptrac.ColumnPanelRowHeight = 35;
            this.gridViewEvvovoCamptrac.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumnDateCCL,
            this.gridColumn32,
            this.gridColumnReferenceIdCCL,
            this.gridColumn33,
            this.gridColumnNotesCCL});
            this.gridViewEvvovoCamptrac.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewEvvovoCamptrac.GridControl = this.gridControlEvvovoCamptrac;
            this.gridViewEvvovoCamptrac.Name = "gridViewEvvovoCamptrac";
            this.gridViewEvvovoCamptrac.OptionsBehavior.Editable = false;
            this.gridViewEvvovoCamptrac.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEvvovoCamptrac.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewEvvovoCamptrac.OptionsView.ShowFooter = true;
            this.gridViewEvvovoCamptrac.OptionsView.ShowIndicator = false;
            this.gridViewEvvovoCamptrac.RowHeight = 30;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "ID";
            this.gridColumn29.FieldName = "id";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            this.gridColumn29.Width = 60;
            // 
            // gridColumnDateCCL
            // 
            this.gridColumnDateCCL.Caption = "Date";
            this.gridColumnDateCCL.DisplayFormat.FormatString = "g";
            this.gridColumnDateCCL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateCCL.FieldName = "date";
            this.gridColumnDateCCL.Name = "gridColumnDateCCL";
            this.gridColumnDateCCL.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCCL.Visible = true;
            this.gridColumnDateCCL.VisibleIndex = 1;
            this.gridColumnDateCCL.Width = 120;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Action";
            this.gridColumn32.FieldName = "action_description";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.FixedWidth = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 190;
            // 
            // gridColumnReferenceIdCCL
            // 
            this.gridColumnReferenceIdCCL.Caption = "Referens Id";
            this.gridColumnReferenceIdCCL.FieldName = "ref_id";
            this.gridColumnReferenceIdCCL.Name = "gridColumnReferenceIdCCL";
            this.gridColumnReferenceIdCCL.Visible = true;
            this.gridColumnReferenceIdCCL.VisibleIndex = 3;
            this.gridColumnReferenceIdCCL.Width = 90;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Status";
            this.gridColumn33.FieldName = "status";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.FixedWidth = true;
            this.gridColumn33.Width = 190;
            // 
            // gridColumnNotesCCL
            // 
            this.gridColumnNotesCCL.Caption = "Notes";
            this.gridColumnNotesCCL.FieldName = "description";
            this.gridColumnNotesCCL.Name = "gridColumnNotesCCL";
            this.gridColumnNotesCCL.Visible = true;
            this.gridColumnNotesCCL.VisibleIndex = 4;
            this.gridColumnNotesCCL.Width = 806;
            // 
            // comboActionEvvovoCamptracLog
            // 
            this.comboActionEvvovoCamptracLog.EditValue = "All";
            this.comboActionEvvovoCamptracLog.EnterMoveNextControl = true;
            this.comboActionEvvovoCamptracLog.Location = new System.Drawing.Point(120, 80);
            this.comboActionEvvovoCamptracLog.Name = "comboActionEvvovoCamptracLog";
            this.comboActionEvvovoCamptracLog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboActionEvvovoCamptracLog.Properties.DropDownRows = 15;
            this.comboActionEvvovoCamptracLog.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboActionEvvovoCamptracLog.Size = new System.Drawing.Size(248, 20);
            this.comboActionEvvovoCamptracLog.TabIndex = 119;
            // 
            // lblActionEvvovoCamptracLog
            // 
            this.lblActionEvvovoCamptracLog.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblActionEvvovoCamptracLog.Location = new System.Drawing.Point(20, 83);
            this.lblActionEvvovoCamptracLog.Name = "lblActionEvvovoCamptracLog";
            this.lblActionEvvovoCamptracLog.Size = new System.Drawing.Size(30, 13);
            this.lblActionEvvovoCamptracLog.TabIndex = 118;
            this.lblActionEvvovoCamptracLog.Text = "Action";
            // 
            // timeToCCL
            // 
            this.timeToCCL.EditValue = new System.DateTime(2015, 5, 14, 23, 59, 0, 0);
            this.timeToCCL.Location = new System.Drawing.Point(437, 50);
            this.timeToCCL.Name = "timeToCCL";
            this.timeToCCL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeToCCL.Properties.Mask.EditMask = "HH:mm";
            this.timeToCCL.Size = new System.Drawing.Size(56, 20);
            this.timeToCCL.TabIndex = 117;
            // 
            // timeFromCCL
            // 
            this.timeFromCCL.EditValue = new System.DateTime(2015, 5, 14, 0, 0, 0, 0);
            this.timeFromCCL.Location = new System.Drawing.Point(225, 50);
            this.timeFromCCL.Name = "timeFromCCL";
            this.timeFromCCL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeFromCCL.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeFromCCL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeFromCCL.Properties.Mask.EditMask = "HH:mm";
            this.timeFromCCL.Size = new System.Drawing.Size(56, 20);
            this.timeFromCCL.TabIndex = 116;
            // 
            // btnClearEvvovoCamptracLog
            // 
            this.btnClearEvvovoCamptracLog.AllowFocus = false;
            this.btnClearEvvovoCamptracLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearEvvovoCamptracLog.Location = new System.Drawing.Point(1010, 70);
            this.btnClearEvvovoCamptracLog.Name = "btnClearEvvovoCamptracLog";
            this.btnClearEvvovoCamptracLog.Size = new System.Drawing.Size(66, 30);
            this.btnClearEvvovoCamptracLog.TabIndex = 115;
            this.btnClearEvvovoCamptracLog.TabStop = false;
            this.btnClearEvvovoCamptracLog.Text = "Rensa";
            this.btnClearEvvovoCamptracLog.Click += new System.EventHandler(this.btnClearEvvovoCamptracLog_Click);
            // 
            // btnSearchEvvovoCamptracLog
            // 
            this.btnSearchEvvovoCamptracLog.AllowFocus = false;
            this.btnSearchEvvovoCamptracLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchEvvovoCamptracLog.Location = new System.Drawing.Point(1010, 20);
            this.btnSearchEvvovoCamptracLog.Name = "btnSearchEvvovoCamptracLog";
            this.btnSearchEvvovoCamptracLog.Size = new System.Drawing.Size(66, 30);
            this.btnSearchEvvovoCamptracLog.TabIndex = 111;
            this.btnSearchEvvovoCamptracLog.TabStop = false;
            this.btnSearchEvvovoCamptracLog.Text = "Sök";
            this.btnSearchEvvovoCamptracLog.Click += new System.EventHandler(this.btnSearchEvvovoCamptracLog_Click);
            // 
            // lueFacilityEvvovoCamptracLog
            // 
            this.lueFacilityEvvovoCamptracLog.Location = new System.Drawing.Point(120, 20);
            this.lueFacilityEvvovoCamptracLog.Name = "lueFacilityEvvovoCamptracLog";
            this.lueFacilityEvvovoCamptracLog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFacilityEvvovoCamptracLog.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueFacilityEvvovoCamptracLog.Properties.DisplayMember = "description";
            this.lueFacilityEvvovoCamptracLog.Properties.DropDownRows = 15;
            this.lueFacilityEvvovoCamptracLog.Properties.NullText = "";
            this.lueFacilityEvvovoCamptracLog.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueFacilityEvvovoCamptracLog.Properties.ValueMember = "id";
            this.lueFacilityEvvovoCamptracLog.Size = new System.Drawing.Size(248, 20);
            this.lueFacilityEvvovoCamptracLog.TabIndex = 108;
            this.lueFacilityEvvovoCamptracLog.Visible = false;
            // 
            // lblFacility4
            // 
            this.lblFacility4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility4.Location = new System.Drawing.Point(20, 23);
            this.lblFacility4.Name = "lblFacility4";
            this.lblFacility4.Size = new System.Drawing.Size(53, 13);
            this.lblFacility4.TabIndex = 114;
            this.lblFacility4.Text = "Anläggning";
            this.lblFacility4.Visible = false;
            // 
            // lblTo7
            // 
            this.lblTo7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo7.Location = new System.Drawing.Point(298, 53);
            this.lblTo7.Name = "lblTo7";
            this.lblTo7.Size = new System.Drawing.Size(10, 13);
            this.lblTo7.TabIndex = 113;
            this.lblTo7.Text = "to";
            // 
            // dateToCCL
            // 
            this.dateToCCL.EditValue = null;
            this.dateToCCL.Location = new System.Drawing.Point(332, 50);
            this.dateToCCL.Name = "dateToCCL";
            this.dateToCCL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateToCCL.Properties.Appearance.Options.UseBackColor = true;
            this.dateToCCL.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateToCCL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateToCCL.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateToCCL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateToCCL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateToCCL.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateToCCL.Size = new System.Drawing.Size(99, 20);
            this.dateToCCL.TabIndex = 110;
            // 
            // lblDateFromEvvovoCamptracLog
            // 
            this.lblDateFromEvvovoCamptracLog.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFromEvvovoCamptracLog.Location = new System.Drawing.Point(20, 53);
            this.lblDateFromEvvovoCamptracLog.Name = "lblDateFromEvvovoCamptracLog";
            this.lblDateFromEvvovoCamptracLog.Size = new System.Drawing.Size(48, 13);
            this.lblDateFromEvvovoCamptracLog.TabIndex = 112;
            this.lblDateFromEvvovoCamptracLog.Text = "Date from";
            // 
            // dateFromCCL
            // 
            this.dateFromCCL.EditValue = null;
            this.dateFromCCL.Location = new System.Drawing.Point(120, 50);
            this.dateFromCCL.Name = "dateFromCCL";
            this.dateFromCCL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateFromCCL.Properties.Appearance.Options.UseBackColor = true;
            this.dateFromCCL.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateFromCCL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateFromCCL.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateFromCCL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateFromCCL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFromCCL.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFromCCL.Size = new System.Drawing.Size(99, 20);
            this.dateFromCCL.TabIndex = 109;
            // 
            // frmSupportTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 661);
            this.Controls.Add(this.xtraTabControl5);
            this.Name = "frmSupportTools";
            this.Text = "frmSupportTools";
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.tabPageHosts.ResumeLayout(false);
            this.tabPageHosts.PerformLayout();
            this.tabPageVisits.ResumeLayout(false);
            this.tabPageVisits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCarPlate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorMobile.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApiStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueApiActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            this.tabVersions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersions)).EndInit();
            this.tabPageUserActions.ResumeLayout(false);
            this.tabPageUserActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSectionsUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActionsUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocationUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToUT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromUT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromUT.Properties)).EndInit();
            this.tabKone.ResumeLayout(false);
            this.tabKone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatusKone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboActionKone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSourceKone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneFacilities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToKone.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToKone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromKone.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromKone.Properties)).EndInit();
            this.tabRco2Kone.ResumeLayout(false);
            this.tabRco2Kone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRcoKone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRcoKoneFacilities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToRcoKone.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToRcoKone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromRcoKone.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromRcoKone.Properties)).EndInit();
            this.tabEvvoVoToCampTracLog.ResumeLayout(false);
            this.tabEvvoVoToCampTracLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvvovoCamptrac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEvvovoCamptrac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboActionEvvovoCamptracLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeToCCL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeFromCCL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFacilityEvvovoCamptracLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToCCL.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateToCCL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromCCL.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFromCCL.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
