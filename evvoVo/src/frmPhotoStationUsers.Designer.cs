namespace evvoVo
{
    partial class frmPhotoStationUsers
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhotoStationUsers));
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControlPhotoStation = new DevExpress.XtraGrid.GridControl();
            this.gridPhotoStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColFacilityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPersonnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEmployeeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColPincode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColUtlamning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColChipnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.lblDateFromApplications = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusApplications = new DevExpress.XtraEditors.LabelControl();
            this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.bntClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.cbDatesPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.checkWithoutDates = new System.Windows.Forms.CheckBox();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnGodkannAnsokan = new DevExpress.XtraBars.BarButtonItem();
            this.btnGodkannAnsokanden = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPhotoStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhotoStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatesPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPhotoStation
            // 
            this.gridControlPhotoStation.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPhotoStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPhotoStation.Location = new System.Drawing.Point(0, 75);
            this.gridControlPhotoStation.MainView = this.gridPhotoStation;
            this.gridControlPhotoStation.Name = "gridControlPhotoStation";
            this.gridControlPhotoStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditStatus,
            this.repositoryItemPictureEdit1});
            this.gridControlPhotoStation.Size = new System.Drawing.Size(1064, 637);
            this.gridControlPhotoStation.TabIndex = 7;
            this.gridControlPhotoStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPhotoStation});
            // 
            // gridPhotoStation
            // 
            this.gridPhotoStation.ColumnPanelRowHeight = 35;
            this.gridPhotoStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColFacilityName,
            this.gridColumn5,
            this.gridColName,
            this.gridColSurname,
            this.gridColPersonnummer,
            this.gridColEmployeeNumber,
            this.gridColPincode,
            this.gridColTelephone,
            this.gridColEmail,
            this.gridColUtlamning,
            this.gridColChipnumber,
            this.gridColImage,
            this.gridColApplyDate,
            this.gridColumn14});
            this.gridPhotoStation.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridPhotoStation.GridControl = this.gridControlPhotoStation;
            this.gridPhotoStation.Name = "gridPhotoStation";
            this.gridPhotoStation.OptionsBehavior.Editable = false;
            this.gridPhotoStation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridPhotoStation.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridPhotoStation.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridPhotoStation.OptionsSelection.MultiSelect = true;
            this.gridPhotoStation.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridPhotoStation.OptionsView.RowAutoHeight = true;
            this.gridPhotoStation.OptionsView.ShowAutoFilterRow = true;
            this.gridPhotoStation.OptionsView.ShowFooter = true;
            this.gridPhotoStation.OptionsView.ShowGroupPanel = false;
            this.gridPhotoStation.RowHeight = 30;
            this.gridPhotoStation.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridPhotoStation_CustomDrawCell);
            this.gridPhotoStation.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridPhotoStation_PopupMenuShowing);
            this.gridPhotoStation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridPhotoStation_MouseUp);
            this.gridPhotoStation.DoubleClick += new System.EventHandler(this.gridPhotoStation_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Width = 35;
            // 
            // gridColFacilityName
            // 
            this.gridColFacilityName.Caption = "Anläggning";
            this.gridColFacilityName.FieldName = "facility_name";
            this.gridColFacilityName.Name = "gridColFacilityName";
            this.gridColFacilityName.OptionsColumn.FixedWidth = true;
            this.gridColFacilityName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColFacilityName.Visible = true;
            this.gridColFacilityName.VisibleIndex = 1;
            this.gridColFacilityName.Width = 125;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.ColumnEdit = this.repositoryItemLookUpEditStatus;
            this.gridColumn5.FieldName = "status";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 180;
            // 
            // repositoryItemLookUpEditStatus
            // 
            this.repositoryItemLookUpEditStatus.AutoHeight = false;
            this.repositoryItemLookUpEditStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditStatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", "Status")});
            this.repositoryItemLookUpEditStatus.DisplayMember = "description";
            this.repositoryItemLookUpEditStatus.Name = "repositoryItemLookUpEditStatus";
            this.repositoryItemLookUpEditStatus.NullText = "";
            this.repositoryItemLookUpEditStatus.ValueMember = "id";
            // 
            // gridColName
            // 
            this.gridColName.Caption = "Namn";
            this.gridColName.FieldName = "name";
            this.gridColName.Name = "gridColName";
            this.gridColName.OptionsColumn.FixedWidth = true;
            this.gridColName.Visible = true;
            this.gridColName.VisibleIndex = 4;
            this.gridColName.Width = 120;
            // 
            // gridColSurname
            // 
            this.gridColSurname.Caption = "Efternamn";
            this.gridColSurname.FieldName = "surname";
            this.gridColSurname.Name = "gridColSurname";
            this.gridColSurname.OptionsColumn.FixedWidth = true;
            this.gridColSurname.Visible = true;
            this.gridColSurname.VisibleIndex = 5;
            this.gridColSurname.Width = 138;
            // 
            // gridColPersonnummer
            // 
            this.gridColPersonnummer.Caption = "Personnummer";
            this.gridColPersonnummer.FieldName = "personnumber";
            this.gridColPersonnummer.Name = "gridColPersonnummer";
            this.gridColPersonnummer.OptionsColumn.FixedWidth = true;
            this.gridColPersonnummer.Visible = true;
            this.gridColPersonnummer.VisibleIndex = 6;
            this.gridColPersonnummer.Width = 90;
            // 
            // gridColEmployeeNumber
            // 
            this.gridColEmployeeNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColEmployeeNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColEmployeeNumber.Caption = "Anställnings nummer";
            this.gridColEmployeeNumber.FieldName = "employeenumber";
            this.gridColEmployeeNumber.Name = "gridColEmployeeNumber";
            this.gridColEmployeeNumber.OptionsColumn.FixedWidth = true;
            this.gridColEmployeeNumber.Visible = true;
            this.gridColEmployeeNumber.VisibleIndex = 7;
            this.gridColEmployeeNumber.Width = 80;
            // 
            // gridColPincode
            // 
            this.gridColPincode.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColPincode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColPincode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColPincode.Caption = "PIN-kod";
            this.gridColPincode.FieldName = "pincode";
            this.gridColPincode.Name = "gridColPincode";
            this.gridColPincode.OptionsColumn.FixedWidth = true;
            this.gridColPincode.Visible = true;
            this.gridColPincode.VisibleIndex = 8;
            this.gridColPincode.Width = 70;
            // 
            // gridColTelephone
            // 
            this.gridColTelephone.Caption = "Telefonnummer";
            this.gridColTelephone.FieldName = "telephone";
            this.gridColTelephone.Name = "gridColTelephone";
            this.gridColTelephone.OptionsColumn.FixedWidth = true;
            this.gridColTelephone.Visible = true;
            this.gridColTelephone.VisibleIndex = 9;
            this.gridColTelephone.Width = 88;
            // 
            // gridColEmail
            // 
            this.gridColEmail.Caption = "E-postadress";
            this.gridColEmail.FieldName = "email";
            this.gridColEmail.Name = "gridColEmail";
            this.gridColEmail.Visible = true;
            this.gridColEmail.VisibleIndex = 10;
            this.gridColEmail.Width = 20;
            // 
            // gridColUtlamning
            // 
            this.gridColUtlamning.Caption = "Uthämtning";
            this.gridColUtlamning.FieldName = "delivery_location";
            this.gridColUtlamning.Name = "gridColUtlamning";
            this.gridColUtlamning.Visible = true;
            this.gridColUtlamning.VisibleIndex = 11;
            this.gridColUtlamning.Width = 20;
            // 
            // gridColChipnumber
            // 
            this.gridColChipnumber.Caption = "Kortnummer";
            this.gridColChipnumber.FieldName = "cardnumber";
            this.gridColChipnumber.Name = "gridColChipnumber";
            this.gridColChipnumber.Visible = true;
            this.gridColChipnumber.VisibleIndex = 12;
            this.gridColChipnumber.Width = 20;
            // 
            // gridColImage
            // 
            this.gridColImage.Caption = "Bild";
            this.gridColImage.FieldName = "picture";
            this.gridColImage.Name = "gridColImage";
            this.gridColImage.Visible = true;
            this.gridColImage.VisibleIndex = 13;
            this.gridColImage.Width = 20;
            // 
            // gridColApplyDate
            // 
            this.gridColApplyDate.Caption = "Ansökningsdatum";
            this.gridColApplyDate.DisplayFormat.FormatString = "g";
            this.gridColApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColApplyDate.FieldName = "date_registered";
            this.gridColApplyDate.Name = "gridColApplyDate";
            this.gridColApplyDate.OptionsColumn.FixedWidth = true;
            this.gridColApplyDate.Visible = true;
            this.gridColApplyDate.VisibleIndex = 2;
            this.gridColApplyDate.Width = 110;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn14.FieldName = "picture";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // lblDateFromApplications
            // 
            this.lblDateFromApplications.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFromApplications.Location = new System.Drawing.Point(30, 20);
            this.lblDateFromApplications.Name = "lblDateFromApplications";
            this.lblDateFromApplications.Size = new System.Drawing.Size(54, 13);
            this.lblDateFromApplications.TabIndex = 8;
            this.lblDateFromApplications.Text = "Datum från";
            // 
            // lblTo
            // 
            this.lblTo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(211, 20);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(10, 13);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "till";
            // 
            // lblStatusApplications
            // 
            this.lblStatusApplications.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusApplications.Location = new System.Drawing.Point(30, 50);
            this.lblStatusApplications.Name = "lblStatusApplications";
            this.lblStatusApplications.Size = new System.Drawing.Size(31, 13);
            this.lblStatusApplications.TabIndex = 10;
            this.lblStatusApplications.Text = "Status";
            // 
            // comboStatus
            // 
            this.comboStatus.EditValue = "Alla";
            this.comboStatus.Location = new System.Drawing.Point(110, 47);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStatus.Properties.Items.AddRange(new object[] {
            "Alla",
            "Obehandlad",
            "Redo för utskrift",
            "Utskriven"});
            this.comboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboStatus.Size = new System.Drawing.Size(124, 20);
            this.comboStatus.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(609, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "Sök";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // bntClearFilter
            // 
            this.bntClearFilter.Location = new System.Drawing.Point(726, 19);
            this.bntClearFilter.Name = "bntClearFilter";
            this.bntClearFilter.Size = new System.Drawing.Size(75, 23);
            this.bntClearFilter.TabIndex = 13;
            this.bntClearFilter.Text = "Rensa filter";
            this.bntClearFilter.Click += new System.EventHandler(this.bntClearFilter_Click);
            // 
            // cbDatesPeriod
            // 
            this.cbDatesPeriod.EnterMoveNextControl = true;
            this.cbDatesPeriod.Location = new System.Drawing.Point(338, 16);
            this.cbDatesPeriod.Name = "cbDatesPeriod";
            this.cbDatesPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cbDatesPeriod.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, "", null, null, true)});
            this.cbDatesPeriod.Properties.DropDownRows = 12;
            this.cbDatesPeriod.Properties.Items.AddRange(new object[] {
            "ÓÞìåñá",
            "×èåò",
            "ÔñÝ÷ïõóá åâäïìÜäá",
            "Ðñïçãïýìåíç åâäïìÜäá",
            "ÔñÝ÷ùí ìÞíáò",
            "Ðñïçãïýìåíïò ìÞíáò",
            "ÔñÝ÷ïí ÝΤοò",
            "Áñ÷Þ ÝΤοõò ìÝ÷ñé ðñïçãïýìåíï ìÞíá",
            "Áñ÷Þ ÝΤοõò ìÝ÷ñé óÞìåñá",
            "Προηγούμενο ÝΤοò"});
            this.cbDatesPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDatesPeriod.Size = new System.Drawing.Size(26, 22);
            this.cbDatesPeriod.TabIndex = 48;
            this.cbDatesPeriod.TabStop = false;
            this.cbDatesPeriod.Tag = "";
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(235, 17);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Properties.MaxValue = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTo.Size = new System.Drawing.Size(87, 20);
            this.dateTo.TabIndex = 47;
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(110, 17);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Properties.MinValue = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.dateFrom.Size = new System.Drawing.Size(87, 20);
            this.dateFrom.TabIndex = 46;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFacility);
            this.panelControl1.Controls.Add(this.lueLocation);
            this.panelControl1.Controls.Add(this.checkWithoutDates);
            this.panelControl1.Controls.Add(this.dateFrom);
            this.panelControl1.Controls.Add(this.cbDatesPeriod);
            this.panelControl1.Controls.Add(this.lblDateFromApplications);
            this.panelControl1.Controls.Add(this.dateTo);
            this.panelControl1.Controls.Add(this.lblTo);
            this.panelControl1.Controls.Add(this.lblStatusApplications);
            this.panelControl1.Controls.Add(this.bntClearFilter);
            this.panelControl1.Controls.Add(this.comboStatus);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 75);
            this.panelControl1.TabIndex = 49;
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(259, 53);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 65;
            this.lblFacility.Text = "Anläggning";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(338, 50);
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
            this.lueLocation.Size = new System.Drawing.Size(212, 20);
            this.lueLocation.TabIndex = 64;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // checkWithoutDates
            // 
            this.checkWithoutDates.AutoSize = true;
            this.checkWithoutDates.Location = new System.Drawing.Point(382, 20);
            this.checkWithoutDates.Name = "checkWithoutDates";
            this.checkWithoutDates.Size = new System.Drawing.Size(82, 17);
            this.checkWithoutDates.TabIndex = 49;
            this.checkWithoutDates.Text = "Utan datum";
            this.checkWithoutDates.UseVisualStyleBackColor = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGodkannAnsokan),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGodkannAnsokanden)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnGodkannAnsokan
            // 
            this.btnGodkannAnsokan.Caption = "Godkänn ansökan";
            this.btnGodkannAnsokan.Id = 0;
            this.btnGodkannAnsokan.Name = "btnGodkannAnsokan";
            this.btnGodkannAnsokan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGodkannAnsokan_ItemClick);
            // 
            // btnGodkannAnsokanden
            // 
            this.btnGodkannAnsokanden.Caption = "Godkänn ansökanden";
            this.btnGodkannAnsokanden.Id = 1;
            this.btnGodkannAnsokanden.Name = "btnGodkannAnsokanden";
            this.btnGodkannAnsokanden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGodkannAnsokanden_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnGodkannAnsokan,
            this.btnGodkannAnsokanden});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1064, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 712);
            this.barDockControlBottom.Size = new System.Drawing.Size(1064, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 712);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1064, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 712);
            // 
            // frmPhotoStationUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 712);
            this.Controls.Add(this.gridControlPhotoStation);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPhotoStationUsers";
            this.Text = "ID-Ansökningar";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPhotoStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhotoStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatesPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
