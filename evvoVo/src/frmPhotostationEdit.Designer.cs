namespace evvoVo
{
    partial class frmPhotostationEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhotostationEdit));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblClientName = new DevExpress.XtraEditors.LabelControl();
            this.lblEntrance = new DevExpress.XtraEditors.LabelControl();
            this.gcBackgroundSettings = new DevExpress.XtraEditors.GroupControl();
            this.colorVisitorScreenBackground = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbImageLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImageLayout = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseForFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtImagePath = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioBackground2 = new System.Windows.Forms.RadioButton();
            this.radioBackground1 = new System.Windows.Forms.RadioButton();
            this.gcTextSettings2 = new DevExpress.XtraEditors.GroupControl();
            this.colorVisitorScreenText = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblPositionFromTop = new DevExpress.XtraEditors.LabelControl();
            this.spinMainPositionTop = new DevExpress.XtraEditors.SpinEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.txtFontMainText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnChoose3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAllmanaSettings = new DevExpress.XtraTab.XtraTabPage();
            this.lblShowDeliveryPoints = new DevExpress.XtraEditors.LabelControl();
            this.chComboDeliveryPoints = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lueOrganizations = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrganizationsNumber = new DevExpress.XtraEditors.LabelControl();
            this.chIncludeHyphen = new System.Windows.Forms.CheckBox();
            this.comboPNType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPhotoStationPersonnumber = new System.Windows.Forms.CheckBox();
            this.checkPhotoStationAskForPincode = new System.Windows.Forms.CheckBox();
            this.lblPersonnummer2 = new DevExpress.XtraEditors.LabelControl();
            this.checkPhotoStationGetUnisonData = new System.Windows.Forms.CheckBox();
            this.checkPhotoKioskTitleToUpper = new System.Windows.Forms.CheckBox();
            this.lblSecondsPar = new DevExpress.XtraEditors.LabelControl();
            this.spinCleaner = new DevExpress.XtraEditors.SpinEdit();
            this.lblUpdateVisitorsView = new DevExpress.XtraEditors.LabelControl();
            this.checkEnableVirtualKeyboard = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnablePhoto = new DevExpress.XtraEditors.CheckEdit();
            this.lueNda = new DevExpress.XtraEditors.LookUpEdit();
            this.gcTerminalSettings = new DevExpress.XtraEditors.GroupControl();
            this.lblVisitorParkingBadgePrinter = new DevExpress.XtraEditors.LabelControl();
            this.cbPrinterParking = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGDPRDocument = new DevExpress.XtraEditors.LabelControl();
            this.lblWeekSchedule = new DevExpress.XtraEditors.LabelControl();
            this.lueGDPR = new DevExpress.XtraEditors.LookUpEdit();
            this.lueWeekSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.cbPrinterVisitor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEnableNDA = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageBackgroundColors = new DevExpress.XtraTab.XtraTabPage();
            this.gcTextSettings3 = new DevExpress.XtraEditors.GroupControl();
            this.colorTextReg = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblPositionFromTo3 = new DevExpress.XtraEditors.LabelControl();
            this.spinTextMarginTopReg = new DevExpress.XtraEditors.SpinEdit();
            this.lblColor6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFontTextReg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnChoose6 = new DevExpress.XtraEditors.SimpleButton();
            this.gcTitleSettings2 = new DevExpress.XtraEditors.GroupControl();
            this.colorHeaderReg = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblPositionFromTop2 = new DevExpress.XtraEditors.LabelControl();
            this.spinTitleMarginTopReg = new DevExpress.XtraEditors.SpinEdit();
            this.lblColor5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFontTitleReg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnChoose5 = new DevExpress.XtraEditors.SimpleButton();
            this.gcButtonSettings = new DevExpress.XtraEditors.GroupControl();
            this.lblInActivatedPar = new DevExpress.XtraEditors.LabelControl();
            this.lblActivatedPar = new DevExpress.XtraEditors.LabelControl();
            this.colorBtnSubmitDisabled = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBtnClear = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBtnBack = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorBtnSubmit = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorButtons = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblBtnClearBG = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnBackBG = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnSubmitBG = new DevExpress.XtraEditors.LabelControl();
            this.lblColor4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFontButtons = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnChoose4 = new DevExpress.XtraEditors.SimpleButton();
            this.gcFieldsSettings = new DevExpress.XtraEditors.GroupControl();
            this.colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblPositionFromTop1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.lblColor3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnChoose1 = new DevExpress.XtraEditors.SimpleButton();
            this.tabFlags = new DevExpress.XtraTab.XtraTabPage();
            this.lblShowLanguages = new DevExpress.XtraEditors.LabelControl();
            this.chComboLanguages = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.gcFlagSettings = new DevExpress.XtraEditors.GroupControl();
            this.spinFlagWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spinFlagHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinFlagSplitter = new DevExpress.XtraEditors.SpinEdit();
            this.lblFlagLeft = new DevExpress.XtraEditors.LabelControl();
            this.lblFlagTop = new DevExpress.XtraEditors.LabelControl();
            this.spinFlagTop = new DevExpress.XtraEditors.SpinEdit();
            this.spinFlagLeft = new DevExpress.XtraEditors.SpinEdit();
            this.lblFlagSplitter = new DevExpress.XtraEditors.LabelControl();
            this.lblFlagWidth = new DevExpress.XtraEditors.LabelControl();
            this.lblFlagHeight = new DevExpress.XtraEditors.LabelControl();
            this.tabSignPad = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.colorSignPadPen = new DevExpress.XtraEditors.ColorEdit();
            this.cbSignPadWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.colorSignPadBackground = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.checkEnableSignpad = new DevExpress.XtraEditors.CheckEdit();
            this.tabFields = new DevExpress.XtraTab.XtraTabPage();
            this.gcPSMandatoryFields = new DevExpress.XtraEditors.GroupControl();
            this.checkPSMandLocations = new System.Windows.Forms.CheckBox();
            this.checkPSMandName = new System.Windows.Forms.CheckBox();
            this.checkPSMandImage = new System.Windows.Forms.CheckBox();
            this.checkPSMandSurname = new System.Windows.Forms.CheckBox();
            this.checkPSMandEmail = new System.Windows.Forms.CheckBox();
            this.checkPSMandEmployeeNr = new System.Windows.Forms.CheckBox();
            this.checkPSMandCardnr = new System.Windows.Forms.CheckBox();
            this.checkPSMandPincode = new System.Windows.Forms.CheckBox();
            this.checkPSMandPersonnumber = new System.Windows.Forms.CheckBox();
            this.checkPSMandTelephone = new System.Windows.Forms.CheckBox();
            this.gcHideFields = new DevExpress.XtraEditors.GroupControl();
            this.checkPSHideLocations = new System.Windows.Forms.CheckBox();
            this.checkPSHideName = new System.Windows.Forms.CheckBox();
            this.checkPSHideImage = new System.Windows.Forms.CheckBox();
            this.checkPSHideSurname = new System.Windows.Forms.CheckBox();
            this.checkPSHideEmail = new System.Windows.Forms.CheckBox();
            this.checkPSHideEmployeeNr = new System.Windows.Forms.CheckBox();
            this.checkPSHideCardnr = new System.Windows.Forms.CheckBox();
            this.checkPSHidePincode = new System.Windows.Forms.CheckBox();
            this.checkPSHidePersonnumber = new System.Windows.Forms.CheckBox();
            this.checkPSHideTelephone = new System.Windows.Forms.CheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackgroundSettings)).BeginInit();
            this.gcBackgroundSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitorScreenBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImageLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextSettings2)).BeginInit();
            this.gcTextSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitorScreenText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMainPositionTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontMainText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageAllmanaSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboDeliveryPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrganizations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPNType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCleaner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableVirtualKeyboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnablePhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminalSettings)).BeginInit();
            this.gcTerminalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterParking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWeekSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNDA.Properties)).BeginInit();
            this.tabPageBackgroundColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextSettings3)).BeginInit();
            this.gcTextSettings3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTextReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTextMarginTopReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontTextReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTitleSettings2)).BeginInit();
            this.gcTitleSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorHeaderReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleMarginTopReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontTitleReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcButtonSettings)).BeginInit();
            this.gcButtonSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnSubmitDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnSubmit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorButtons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontButtons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFieldsSettings)).BeginInit();
            this.gcFieldsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            this.tabFlags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLanguages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFlagSettings)).BeginInit();
            this.gcFlagSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagSplitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagLeft.Properties)).BeginInit();
            this.tabSignPad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableSignpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSignPadPen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSignPadWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSignPadBackground.Properties)).BeginInit();
            this.tabFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPSMandatoryFields)).BeginInit();
            this.gcPSMandatoryFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHideFields)).BeginInit();
            this.gcHideFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndClose,
            this.btnSave,
            this.btnDelete,
            this.btnCancel});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara && Stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 0;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(936, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 832);
            this.barDockControlBottom.Size = new System.Drawing.Size(936, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 792);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(936, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 792);
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(15, 20);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 103;
            this.lblFacility.Text = "Anläggning";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(100, 17);
            this.lueLocation.MenuManager = this.barManager1;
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
            this.lueLocation.Size = new System.Drawing.Size(205, 20);
            this.lueLocation.TabIndex = 0;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(360, 35);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 100;
            this.lblAsterisk2.Text = "*";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(153, 62);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(205, 20);
            this.txtLocation.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(153, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(205, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblClientName
            // 
            this.lblClientName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblClientName.Location = new System.Drawing.Point(15, 35);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(27, 13);
            this.lblClientName.TabIndex = 98;
            this.lblClientName.Text = "Namn";
            // 
            // lblEntrance
            // 
            this.lblEntrance.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEntrance.Location = new System.Drawing.Point(15, 65);
            this.lblEntrance.Name = "lblEntrance";
            this.lblEntrance.Size = new System.Drawing.Size(26, 13);
            this.lblEntrance.TabIndex = 99;
            this.lblEntrance.Text = "Entre";
            // 
            // gcBackgroundSettings
            // 
            this.gcBackgroundSettings.Controls.Add(this.colorVisitorScreenBackground);
            this.gcBackgroundSettings.Controls.Add(this.cbImageLayout);
            this.gcBackgroundSettings.Controls.Add(this.lblImageLayout);
            this.gcBackgroundSettings.Controls.Add(this.btnBrowseForFile);
            this.gcBackgroundSettings.Controls.Add(this.txtImagePath);
            this.gcBackgroundSettings.Controls.Add(this.pictureBox1);
            this.gcBackgroundSettings.Controls.Add(this.radioBackground2);
            this.gcBackgroundSettings.Controls.Add(this.radioBackground1);
            this.gcBackgroundSettings.Location = new System.Drawing.Point(20, 20);
            this.gcBackgroundSettings.Name = "gcBackgroundSettings";
            this.gcBackgroundSettings.Size = new System.Drawing.Size(867, 231);
            this.gcBackgroundSettings.TabIndex = 3;
            this.gcBackgroundSettings.Text = "Bakgrundsinställningar";
            // 
            // colorVisitorScreenBackground
            // 
            this.colorVisitorScreenBackground.EditValue = System.Drawing.Color.Empty;
            this.colorVisitorScreenBackground.Location = new System.Drawing.Point(80, 39);
            this.colorVisitorScreenBackground.Name = "colorVisitorScreenBackground";
            this.colorVisitorScreenBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorVisitorScreenBackground.Size = new System.Drawing.Size(182, 20);
            this.colorVisitorScreenBackground.TabIndex = 0;
            // 
            // cbImageLayout
            // 
            this.cbImageLayout.EditValue = "StretchImage";
            this.cbImageLayout.EnterMoveNextControl = true;
            this.cbImageLayout.Location = new System.Drawing.Point(153, 98);
            this.cbImageLayout.Name = "cbImageLayout";
            this.cbImageLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImageLayout.Properties.Items.AddRange(new object[] {
            "Normal",
            "StretchImage",
            "AutoSize",
            "CenterImage",
            "Zoom"});
            this.cbImageLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbImageLayout.Size = new System.Drawing.Size(263, 20);
            this.cbImageLayout.TabIndex = 3;
            // 
            // lblImageLayout
            // 
            this.lblImageLayout.Location = new System.Drawing.Point(84, 101);
            this.lblImageLayout.Name = "lblImageLayout";
            this.lblImageLayout.Size = new System.Drawing.Size(49, 13);
            this.lblImageLayout.TabIndex = 9;
            this.lblImageLayout.Text = "Bild layout";
            // 
            // btnBrowseForFile
            // 
            this.btnBrowseForFile.Location = new System.Drawing.Point(430, 70);
            this.btnBrowseForFile.Name = "btnBrowseForFile";
            this.btnBrowseForFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseForFile.TabIndex = 2;
            this.btnBrowseForFile.Text = "Hitta";
            this.btnBrowseForFile.Click += new System.EventHandler(this.btnBrowseForFile_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.Location = new System.Drawing.Point(80, 72);
            this.txtImagePath.MenuManager = this.barManager1;
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(336, 20);
            this.txtImagePath.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(531, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 169);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // radioBackground2
            // 
            this.radioBackground2.AutoSize = true;
            this.radioBackground2.Location = new System.Drawing.Point(20, 73);
            this.radioBackground2.Name = "radioBackground2";
            this.radioBackground2.Size = new System.Drawing.Size(41, 17);
            this.radioBackground2.TabIndex = 4;
            this.radioBackground2.Tag = "rbImage";
            this.radioBackground2.Text = "Bild";
            this.radioBackground2.UseVisualStyleBackColor = true;
            // 
            // radioBackground1
            // 
            this.radioBackground1.AutoSize = true;
            this.radioBackground1.Checked = true;
            this.radioBackground1.Location = new System.Drawing.Point(20, 40);
            this.radioBackground1.Name = "radioBackground1";
            this.radioBackground1.Size = new System.Drawing.Size(47, 17);
            this.radioBackground1.TabIndex = 3;
            this.radioBackground1.TabStop = true;
            this.radioBackground1.Tag = "rbColor";
            this.radioBackground1.Text = "Färg";
            this.radioBackground1.UseVisualStyleBackColor = true;
            // 
            // gcTextSettings2
            // 
            this.gcTextSettings2.Controls.Add(this.colorVisitorScreenText);
            this.gcTextSettings2.Controls.Add(this.lblPositionFromTop);
            this.gcTextSettings2.Controls.Add(this.spinMainPositionTop);
            this.gcTextSettings2.Controls.Add(this.lblColor);
            this.gcTextSettings2.Controls.Add(this.txtFontMainText);
            this.gcTextSettings2.Controls.Add(this.labelControl8);
            this.gcTextSettings2.Controls.Add(this.btnChoose3);
            this.gcTextSettings2.Location = new System.Drawing.Point(20, 257);
            this.gcTextSettings2.Name = "gcTextSettings2";
            this.gcTextSettings2.Size = new System.Drawing.Size(325, 136);
            this.gcTextSettings2.TabIndex = 4;
            this.gcTextSettings2.Text = "Textinställningar";
            // 
            // colorVisitorScreenText
            // 
            this.colorVisitorScreenText.EditValue = System.Drawing.Color.Empty;
            this.colorVisitorScreenText.Location = new System.Drawing.Point(95, 39);
            this.colorVisitorScreenText.Name = "colorVisitorScreenText";
            this.colorVisitorScreenText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorVisitorScreenText.Size = new System.Drawing.Size(182, 20);
            this.colorVisitorScreenText.TabIndex = 0;
            // 
            // lblPositionFromTop
            // 
            this.lblPositionFromTop.Location = new System.Drawing.Point(20, 100);
            this.lblPositionFromTop.Name = "lblPositionFromTop";
            this.lblPositionFromTop.Size = new System.Drawing.Size(85, 13);
            this.lblPositionFromTop.TabIndex = 103;
            this.lblPositionFromTop.Text = "Position från topp";
            this.lblPositionFromTop.Visible = false;
            // 
            // spinMainPositionTop
            // 
            this.spinMainPositionTop.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMainPositionTop.Location = new System.Drawing.Point(167, 97);
            this.spinMainPositionTop.MenuManager = this.barManager1;
            this.spinMainPositionTop.Name = "spinMainPositionTop";
            this.spinMainPositionTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMainPositionTop.Properties.Mask.EditMask = "n0";
            this.spinMainPositionTop.Size = new System.Drawing.Size(62, 20);
            this.spinMainPositionTop.TabIndex = 3;
            this.spinMainPositionTop.Visible = false;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(20, 40);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(22, 13);
            this.lblColor.TabIndex = 0;
            this.lblColor.Text = "Färg";
            // 
            // txtFontMainText
            // 
            this.txtFontMainText.Location = new System.Drawing.Point(60, 67);
            this.txtFontMainText.Name = "txtFontMainText";
            this.txtFontMainText.Size = new System.Drawing.Size(169, 20);
            this.txtFontMainText.TabIndex = 1;
            this.txtFontMainText.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(22, 13);
            this.labelControl8.TabIndex = 44;
            this.labelControl8.Text = "Font";
            this.labelControl8.Visible = false;
            // 
            // btnChoose3
            // 
            this.btnChoose3.Location = new System.Drawing.Point(232, 65);
            this.btnChoose3.Name = "btnChoose3";
            this.btnChoose3.Size = new System.Drawing.Size(45, 23);
            this.btnChoose3.TabIndex = 2;
            this.btnChoose3.Text = "Välj";
            this.btnChoose3.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 109);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageAllmanaSettings;
            this.xtraTabControl1.Size = new System.Drawing.Size(914, 713);
            this.xtraTabControl1.TabIndex = 168;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAllmanaSettings,
            this.tabPageBackgroundColors,
            this.tabFlags,
            this.tabSignPad,
            this.tabFields});
            // 
            // tabPageAllmanaSettings
            // 
            this.tabPageAllmanaSettings.Controls.Add(this.lblShowDeliveryPoints);
            this.tabPageAllmanaSettings.Controls.Add(this.chComboDeliveryPoints);
            this.tabPageAllmanaSettings.Controls.Add(this.lueOrganizations);
            this.tabPageAllmanaSettings.Controls.Add(this.lblOrganizationsNumber);
            this.tabPageAllmanaSettings.Controls.Add(this.chIncludeHyphen);
            this.tabPageAllmanaSettings.Controls.Add(this.comboPNType);
            this.tabPageAllmanaSettings.Controls.Add(this.checkPhotoStationPersonnumber);
            this.tabPageAllmanaSettings.Controls.Add(this.checkPhotoStationAskForPincode);
            this.tabPageAllmanaSettings.Controls.Add(this.lblPersonnummer2);
            this.tabPageAllmanaSettings.Controls.Add(this.checkPhotoStationGetUnisonData);
            this.tabPageAllmanaSettings.Controls.Add(this.checkPhotoKioskTitleToUpper);
            this.tabPageAllmanaSettings.Controls.Add(this.lblSecondsPar);
            this.tabPageAllmanaSettings.Controls.Add(this.spinCleaner);
            this.tabPageAllmanaSettings.Controls.Add(this.lblUpdateVisitorsView);
            this.tabPageAllmanaSettings.Controls.Add(this.checkEnableVirtualKeyboard);
            this.tabPageAllmanaSettings.Controls.Add(this.checkEnablePhoto);
            this.tabPageAllmanaSettings.Controls.Add(this.lueNda);
            this.tabPageAllmanaSettings.Controls.Add(this.gcTerminalSettings);
            this.tabPageAllmanaSettings.Controls.Add(this.checkEnableNDA);
            this.tabPageAllmanaSettings.Name = "tabPageAllmanaSettings";
            this.tabPageAllmanaSettings.Size = new System.Drawing.Size(908, 685);
            this.tabPageAllmanaSettings.Text = "Allmäna inställningar";
            // 
            // lblShowDeliveryPoints
            // 
            this.lblShowDeliveryPoints.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblShowDeliveryPoints.Location = new System.Drawing.Point(20, 510);
            this.lblShowDeliveryPoints.Name = "lblShowDeliveryPoints";
            this.lblShowDeliveryPoints.Size = new System.Drawing.Size(104, 13);
            this.lblShowDeliveryPoints.TabIndex = 180;
            this.lblShowDeliveryPoints.Text = "Visa utlämningsställen";
            // 
            // chComboDeliveryPoints
            // 
            this.chComboDeliveryPoints.EditValue = "";
            this.chComboDeliveryPoints.Location = new System.Drawing.Point(142, 507);
            this.chComboDeliveryPoints.MenuManager = this.barManager1;
            this.chComboDeliveryPoints.Name = "chComboDeliveryPoints";
            this.chComboDeliveryPoints.Properties.AllowMultiSelect = true;
            this.chComboDeliveryPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboDeliveryPoints.Properties.DisplayMember = "description";
            this.chComboDeliveryPoints.Properties.DropDownRows = 10;
            this.chComboDeliveryPoints.Properties.ValueMember = "id";
            this.chComboDeliveryPoints.Size = new System.Drawing.Size(404, 20);
            this.chComboDeliveryPoints.TabIndex = 179;
            // 
            // lueOrganizations
            // 
            this.lueOrganizations.Location = new System.Drawing.Point(105, 537);
            this.lueOrganizations.Name = "lueOrganizations";
            this.lueOrganizations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOrganizations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("org_name", 300, "Organisation")});
            this.lueOrganizations.Properties.DisplayMember = "org_name";
            this.lueOrganizations.Properties.DropDownRows = 20;
            this.lueOrganizations.Properties.NullText = "";
            this.lueOrganizations.Properties.PopupWidth = 300;
            this.lueOrganizations.Properties.Tag = "";
            this.lueOrganizations.Properties.ValueMember = "orgs_id";
            this.lueOrganizations.Size = new System.Drawing.Size(253, 20);
            this.lueOrganizations.TabIndex = 177;
            // 
            // lblOrganizationsNumber
            // 
            this.lblOrganizationsNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOrganizationsNumber.Location = new System.Drawing.Point(20, 540);
            this.lblOrganizationsNumber.Name = "lblOrganizationsNumber";
            this.lblOrganizationsNumber.Size = new System.Drawing.Size(61, 13);
            this.lblOrganizationsNumber.TabIndex = 178;
            this.lblOrganizationsNumber.Text = "Organisation";
            // 
            // chIncludeHyphen
            // 
            this.chIncludeHyphen.AutoSize = true;
            this.chIncludeHyphen.Location = new System.Drawing.Point(296, 480);
            this.chIncludeHyphen.Name = "chIncludeHyphen";
            this.chIncludeHyphen.Size = new System.Drawing.Size(124, 17);
            this.chIncludeHyphen.TabIndex = 174;
            this.chIncludeHyphen.Text = "Inkludera bindestrek";
            this.chIncludeHyphen.UseVisualStyleBackColor = true;
            // 
            // comboPNType
            // 
            this.comboPNType.EditValue = "YYYYMMDD-XXXX";
            this.comboPNType.Location = new System.Drawing.Point(106, 477);
            this.comboPNType.MenuManager = this.barManager1;
            this.comboPNType.Name = "comboPNType";
            this.comboPNType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPNType.Properties.Items.AddRange(new object[] {
            "YYYYMMDD-XXXX",
            "YYMMDD-XXXX",
            "ALPHANUMERIC"});
            this.comboPNType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPNType.Size = new System.Drawing.Size(180, 20);
            this.comboPNType.TabIndex = 173;
            // 
            // checkPhotoStationPersonnumber
            // 
            this.checkPhotoStationPersonnumber.AutoSize = true;
            this.checkPhotoStationPersonnumber.Location = new System.Drawing.Point(500, 50);
            this.checkPhotoStationPersonnumber.Name = "checkPhotoStationPersonnumber";
            this.checkPhotoStationPersonnumber.Size = new System.Drawing.Size(278, 17);
            this.checkPhotoStationPersonnumber.TabIndex = 176;
            this.checkPhotoStationPersonnumber.Text = "Fortsätt inte om personnummer inte finns registrerat";
            this.checkPhotoStationPersonnumber.UseVisualStyleBackColor = true;
            // 
            // checkPhotoStationAskForPincode
            // 
            this.checkPhotoStationAskForPincode.AutoSize = true;
            this.checkPhotoStationAskForPincode.Location = new System.Drawing.Point(500, 110);
            this.checkPhotoStationAskForPincode.Name = "checkPhotoStationAskForPincode";
            this.checkPhotoStationAskForPincode.Size = new System.Drawing.Size(123, 17);
            this.checkPhotoStationAskForPincode.TabIndex = 174;
            this.checkPhotoStationAskForPincode.Text = "Verifiera med pinkod";
            this.checkPhotoStationAskForPincode.UseVisualStyleBackColor = true;
            // 
            // lblPersonnummer2
            // 
            this.lblPersonnummer2.Location = new System.Drawing.Point(20, 480);
            this.lblPersonnummer2.Name = "lblPersonnummer2";
            this.lblPersonnummer2.Size = new System.Drawing.Size(71, 13);
            this.lblPersonnummer2.TabIndex = 172;
            this.lblPersonnummer2.Text = "Personnummer";
            // 
            // checkPhotoStationGetUnisonData
            // 
            this.checkPhotoStationGetUnisonData.AutoSize = true;
            this.checkPhotoStationGetUnisonData.Location = new System.Drawing.Point(500, 80);
            this.checkPhotoStationGetUnisonData.Name = "checkPhotoStationGetUnisonData";
            this.checkPhotoStationGetUnisonData.Size = new System.Drawing.Size(293, 17);
            this.checkPhotoStationGetUnisonData.TabIndex = 173;
            this.checkPhotoStationGetUnisonData.Text = "Vid infyllning av personnummer, hämta data från unison";
            this.checkPhotoStationGetUnisonData.UseVisualStyleBackColor = true;
            // 
            // checkPhotoKioskTitleToUpper
            // 
            this.checkPhotoKioskTitleToUpper.AutoSize = true;
            this.checkPhotoKioskTitleToUpper.Location = new System.Drawing.Point(20, 305);
            this.checkPhotoKioskTitleToUpper.Name = "checkPhotoKioskTitleToUpper";
            this.checkPhotoKioskTitleToUpper.Size = new System.Drawing.Size(194, 17);
            this.checkPhotoKioskTitleToUpper.TabIndex = 171;
            this.checkPhotoKioskTitleToUpper.Text = "Omvandla första bokstaven till stor";
            this.checkPhotoKioskTitleToUpper.UseVisualStyleBackColor = true;
            // 
            // lblSecondsPar
            // 
            this.lblSecondsPar.Location = new System.Drawing.Point(703, 140);
            this.lblSecondsPar.Name = "lblSecondsPar";
            this.lblSecondsPar.Size = new System.Drawing.Size(52, 13);
            this.lblSecondsPar.TabIndex = 170;
            this.lblSecondsPar.Text = "(sekunder)";
            // 
            // spinCleaner
            // 
            this.spinCleaner.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCleaner.Location = new System.Drawing.Point(643, 137);
            this.spinCleaner.MenuManager = this.barManager1;
            this.spinCleaner.Name = "spinCleaner";
            this.spinCleaner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCleaner.Properties.Mask.EditMask = "n0";
            this.spinCleaner.Size = new System.Drawing.Size(54, 20);
            this.spinCleaner.TabIndex = 168;
            // 
            // lblUpdateVisitorsView
            // 
            this.lblUpdateVisitorsView.Location = new System.Drawing.Point(500, 140);
            this.lblUpdateVisitorsView.Name = "lblUpdateVisitorsView";
            this.lblUpdateVisitorsView.Size = new System.Drawing.Size(67, 13);
            this.lblUpdateVisitorsView.TabIndex = 169;
            this.lblUpdateVisitorsView.Text = "Töm fält varje";
            // 
            // checkEnableVirtualKeyboard
            // 
            this.checkEnableVirtualKeyboard.Location = new System.Drawing.Point(20, 410);
            this.checkEnableVirtualKeyboard.Name = "checkEnableVirtualKeyboard";
            this.checkEnableVirtualKeyboard.Properties.Caption = "Visa virtuellt tangentbord";
            this.checkEnableVirtualKeyboard.Size = new System.Drawing.Size(173, 19);
            this.checkEnableVirtualKeyboard.TabIndex = 166;
            // 
            // checkEnablePhoto
            // 
            this.checkEnablePhoto.Location = new System.Drawing.Point(20, 375);
            this.checkEnablePhoto.Name = "checkEnablePhoto";
            this.checkEnablePhoto.Properties.Caption = "Visa fotoläge";
            this.checkEnablePhoto.Size = new System.Drawing.Size(120, 19);
            this.checkEnablePhoto.TabIndex = 135;
            // 
            // lueNda
            // 
            this.lueNda.Location = new System.Drawing.Point(102, 340);
            this.lueNda.MenuManager = this.barManager1;
            this.lueNda.Name = "lueNda";
            this.lueNda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "Delete", null, true)});
            this.lueNda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueNda.Properties.DisplayMember = "description";
            this.lueNda.Properties.DropDownRows = 15;
            this.lueNda.Properties.NullText = "";
            this.lueNda.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueNda.Properties.ValueMember = "id";
            this.lueNda.Size = new System.Drawing.Size(184, 20);
            this.lueNda.TabIndex = 140;
            // 
            // gcTerminalSettings
            // 
            this.gcTerminalSettings.Controls.Add(this.lblVisitorParkingBadgePrinter);
            this.gcTerminalSettings.Controls.Add(this.cbPrinterParking);
            this.gcTerminalSettings.Controls.Add(this.lblGDPRDocument);
            this.gcTerminalSettings.Controls.Add(this.lblWeekSchedule);
            this.gcTerminalSettings.Controls.Add(this.lueGDPR);
            this.gcTerminalSettings.Controls.Add(this.lueWeekSchedule);
            this.gcTerminalSettings.Controls.Add(this.cbPrinterVisitor);
            this.gcTerminalSettings.Controls.Add(this.lblPrinter);
            this.gcTerminalSettings.Controls.Add(this.checkEnabled);
            this.gcTerminalSettings.Controls.Add(this.txtName);
            this.gcTerminalSettings.Controls.Add(this.lblEntrance);
            this.gcTerminalSettings.Controls.Add(this.lblClientName);
            this.gcTerminalSettings.Controls.Add(this.txtLocation);
            this.gcTerminalSettings.Controls.Add(this.lblAsterisk2);
            this.gcTerminalSettings.Location = new System.Drawing.Point(15, 21);
            this.gcTerminalSettings.Name = "gcTerminalSettings";
            this.gcTerminalSettings.Size = new System.Drawing.Size(416, 267);
            this.gcTerminalSettings.TabIndex = 0;
            this.gcTerminalSettings.Text = "Kioskuppgifter";
            // 
            // lblVisitorParkingBadgePrinter
            // 
            this.lblVisitorParkingBadgePrinter.Location = new System.Drawing.Point(15, 125);
            this.lblVisitorParkingBadgePrinter.Name = "lblVisitorParkingBadgePrinter";
            this.lblVisitorParkingBadgePrinter.Size = new System.Drawing.Size(120, 13);
            this.lblVisitorParkingBadgePrinter.TabIndex = 150;
            this.lblVisitorParkingBadgePrinter.Text = "Skrivare parkeringsbricka";
            // 
            // cbPrinterParking
            // 
            this.cbPrinterParking.Location = new System.Drawing.Point(153, 122);
            this.cbPrinterParking.MenuManager = this.barManager1;
            this.cbPrinterParking.Name = "cbPrinterParking";
            this.cbPrinterParking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterParking.Size = new System.Drawing.Size(223, 20);
            this.cbPrinterParking.TabIndex = 149;
            // 
            // lblGDPRDocument
            // 
            this.lblGDPRDocument.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGDPRDocument.Location = new System.Drawing.Point(15, 185);
            this.lblGDPRDocument.Name = "lblGDPRDocument";
            this.lblGDPRDocument.Size = new System.Drawing.Size(77, 13);
            this.lblGDPRDocument.TabIndex = 146;
            this.lblGDPRDocument.Text = "GDPR dokument";
            // 
            // lblWeekSchedule
            // 
            this.lblWeekSchedule.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblWeekSchedule.Location = new System.Drawing.Point(15, 155);
            this.lblWeekSchedule.Name = "lblWeekSchedule";
            this.lblWeekSchedule.Size = new System.Drawing.Size(64, 13);
            this.lblWeekSchedule.TabIndex = 93;
            this.lblWeekSchedule.Text = "Veckoschema";
            // 
            // lueGDPR
            // 
            this.lueGDPR.Location = new System.Drawing.Point(153, 182);
            this.lueGDPR.MenuManager = this.barManager1;
            this.lueGDPR.Name = "lueGDPR";
            this.lueGDPR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", "Delete", null, true)});
            this.lueGDPR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueGDPR.Properties.DisplayMember = "description";
            this.lueGDPR.Properties.DropDownRows = 15;
            this.lueGDPR.Properties.NullText = "";
            this.lueGDPR.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueGDPR.Properties.ValueMember = "id";
            this.lueGDPR.Size = new System.Drawing.Size(221, 20);
            this.lueGDPR.TabIndex = 145;
            // 
            // lueWeekSchedule
            // 
            this.lueWeekSchedule.Location = new System.Drawing.Point(153, 152);
            this.lueWeekSchedule.MenuManager = this.barManager1;
            this.lueWeekSchedule.Name = "lueWeekSchedule";
            this.lueWeekSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", "Dropdown", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", "Delete", null, true)});
            this.lueWeekSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueWeekSchedule.Properties.DisplayMember = "description";
            this.lueWeekSchedule.Properties.DropDownRows = 15;
            this.lueWeekSchedule.Properties.NullText = "";
            this.lueWeekSchedule.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueWeekSchedule.Properties.ValueMember = "id";
            this.lueWeekSchedule.Size = new System.Drawing.Size(223, 20);
            this.lueWeekSchedule.TabIndex = 92;
            // 
            // cbPrinterVisitor
            // 
            this.cbPrinterVisitor.Location = new System.Drawing.Point(153, 92);
            this.cbPrinterVisitor.MenuManager = this.barManager1;
            this.cbPrinterVisitor.Name = "cbPrinterVisitor";
            this.cbPrinterVisitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterVisitor.Size = new System.Drawing.Size(223, 20);
            this.cbPrinterVisitor.TabIndex = 90;
            // 
            // lblPrinter
            // 
            this.lblPrinter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinter.Location = new System.Drawing.Point(15, 95);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(39, 13);
            this.lblPrinter.TabIndex = 31;
            this.lblPrinter.Text = "Skrivare";
            // 
            // checkEnabled
            // 
            this.checkEnabled.Location = new System.Drawing.Point(15, 228);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Properties.Caption = "Aktiv";
            this.checkEnabled.Size = new System.Drawing.Size(74, 19);
            this.checkEnabled.TabIndex = 3;
            this.checkEnabled.Visible = false;
            // 
            // checkEnableNDA
            // 
            this.checkEnableNDA.Location = new System.Drawing.Point(20, 340);
            this.checkEnableNDA.Name = "checkEnableNDA";
            this.checkEnableNDA.Properties.Caption = "Visa NDA";
            this.checkEnableNDA.Size = new System.Drawing.Size(74, 19);
            this.checkEnableNDA.TabIndex = 94;
            // 
            // tabPageBackgroundColors
            // 
            this.tabPageBackgroundColors.Controls.Add(this.gcTextSettings3);
            this.tabPageBackgroundColors.Controls.Add(this.gcTextSettings2);
            this.tabPageBackgroundColors.Controls.Add(this.gcTitleSettings2);
            this.tabPageBackgroundColors.Controls.Add(this.gcBackgroundSettings);
            this.tabPageBackgroundColors.Controls.Add(this.gcButtonSettings);
            this.tabPageBackgroundColors.Controls.Add(this.gcFieldsSettings);
            this.tabPageBackgroundColors.Name = "tabPageBackgroundColors";
            this.tabPageBackgroundColors.Size = new System.Drawing.Size(908, 685);
            this.tabPageBackgroundColors.Text = "Färger och backgrund";
            // 
            // gcTextSettings3
            // 
            this.gcTextSettings3.Controls.Add(this.colorTextReg);
            this.gcTextSettings3.Controls.Add(this.lblPositionFromTo3);
            this.gcTextSettings3.Controls.Add(this.spinTextMarginTopReg);
            this.gcTextSettings3.Controls.Add(this.lblColor6);
            this.gcTextSettings3.Controls.Add(this.txtFontTextReg);
            this.gcTextSettings3.Controls.Add(this.labelControl10);
            this.gcTextSettings3.Controls.Add(this.btnChoose6);
            this.gcTextSettings3.Location = new System.Drawing.Point(370, 500);
            this.gcTextSettings3.Name = "gcTextSettings3";
            this.gcTextSettings3.Size = new System.Drawing.Size(325, 136);
            this.gcTextSettings3.TabIndex = 125;
            this.gcTextSettings3.Text = "Textinställningar";
            this.gcTextSettings3.Visible = false;
            // 
            // colorTextReg
            // 
            this.colorTextReg.EditValue = System.Drawing.Color.Empty;
            this.colorTextReg.Location = new System.Drawing.Point(60, 39);
            this.colorTextReg.Name = "colorTextReg";
            this.colorTextReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTextReg.Size = new System.Drawing.Size(182, 20);
            this.colorTextReg.TabIndex = 104;
            // 
            // lblPositionFromTo3
            // 
            this.lblPositionFromTo3.Location = new System.Drawing.Point(20, 100);
            this.lblPositionFromTo3.Name = "lblPositionFromTo3";
            this.lblPositionFromTo3.Size = new System.Drawing.Size(85, 13);
            this.lblPositionFromTo3.TabIndex = 103;
            this.lblPositionFromTo3.Text = "Position från topp";
            // 
            // spinTextMarginTopReg
            // 
            this.spinTextMarginTopReg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTextMarginTopReg.Location = new System.Drawing.Point(167, 97);
            this.spinTextMarginTopReg.MenuManager = this.barManager1;
            this.spinTextMarginTopReg.Name = "spinTextMarginTopReg";
            this.spinTextMarginTopReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTextMarginTopReg.Properties.Mask.EditMask = "n0";
            this.spinTextMarginTopReg.Size = new System.Drawing.Size(62, 20);
            this.spinTextMarginTopReg.TabIndex = 102;
            // 
            // lblColor6
            // 
            this.lblColor6.Location = new System.Drawing.Point(20, 40);
            this.lblColor6.Name = "lblColor6";
            this.lblColor6.Size = new System.Drawing.Size(22, 13);
            this.lblColor6.TabIndex = 0;
            this.lblColor6.Text = "Färg";
            // 
            // txtFontTextReg
            // 
            this.txtFontTextReg.Location = new System.Drawing.Point(60, 67);
            this.txtFontTextReg.Name = "txtFontTextReg";
            this.txtFontTextReg.Size = new System.Drawing.Size(169, 20);
            this.txtFontTextReg.TabIndex = 101;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "Font";
            // 
            // btnChoose6
            // 
            this.btnChoose6.Location = new System.Drawing.Point(232, 65);
            this.btnChoose6.Name = "btnChoose6";
            this.btnChoose6.Size = new System.Drawing.Size(45, 23);
            this.btnChoose6.TabIndex = 50;
            this.btnChoose6.Text = "Välj";
            // 
            // gcTitleSettings2
            // 
            this.gcTitleSettings2.Controls.Add(this.colorHeaderReg);
            this.gcTitleSettings2.Controls.Add(this.lblPositionFromTop2);
            this.gcTitleSettings2.Controls.Add(this.spinTitleMarginTopReg);
            this.gcTitleSettings2.Controls.Add(this.lblColor5);
            this.gcTitleSettings2.Controls.Add(this.txtFontTitleReg);
            this.gcTitleSettings2.Controls.Add(this.labelControl5);
            this.gcTitleSettings2.Controls.Add(this.btnChoose5);
            this.gcTitleSettings2.Location = new System.Drawing.Point(20, 401);
            this.gcTitleSettings2.Name = "gcTitleSettings2";
            this.gcTitleSettings2.Size = new System.Drawing.Size(325, 136);
            this.gcTitleSettings2.TabIndex = 124;
            this.gcTitleSettings2.Text = "Titelinställningar";
            this.gcTitleSettings2.Visible = false;
            // 
            // colorHeaderReg
            // 
            this.colorHeaderReg.EditValue = System.Drawing.Color.Empty;
            this.colorHeaderReg.Location = new System.Drawing.Point(60, 39);
            this.colorHeaderReg.Name = "colorHeaderReg";
            this.colorHeaderReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorHeaderReg.Size = new System.Drawing.Size(182, 20);
            this.colorHeaderReg.TabIndex = 104;
            // 
            // lblPositionFromTop2
            // 
            this.lblPositionFromTop2.Location = new System.Drawing.Point(20, 100);
            this.lblPositionFromTop2.Name = "lblPositionFromTop2";
            this.lblPositionFromTop2.Size = new System.Drawing.Size(85, 13);
            this.lblPositionFromTop2.TabIndex = 103;
            this.lblPositionFromTop2.Text = "Position från topp";
            // 
            // spinTitleMarginTopReg
            // 
            this.spinTitleMarginTopReg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTitleMarginTopReg.Location = new System.Drawing.Point(167, 97);
            this.spinTitleMarginTopReg.MenuManager = this.barManager1;
            this.spinTitleMarginTopReg.Name = "spinTitleMarginTopReg";
            this.spinTitleMarginTopReg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTitleMarginTopReg.Properties.Mask.EditMask = "n0";
            this.spinTitleMarginTopReg.Size = new System.Drawing.Size(62, 20);
            this.spinTitleMarginTopReg.TabIndex = 102;
            // 
            // lblColor5
            // 
            this.lblColor5.Location = new System.Drawing.Point(20, 40);
            this.lblColor5.Name = "lblColor5";
            this.lblColor5.Size = new System.Drawing.Size(22, 13);
            this.lblColor5.TabIndex = 0;
            this.lblColor5.Text = "Färg";
            // 
            // txtFontTitleReg
            // 
            this.txtFontTitleReg.Location = new System.Drawing.Point(60, 67);
            this.txtFontTitleReg.Name = "txtFontTitleReg";
            this.txtFontTitleReg.Size = new System.Drawing.Size(169, 20);
            this.txtFontTitleReg.TabIndex = 101;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 44;
            this.labelControl5.Text = "Font";
            // 
            // btnChoose5
            // 
            this.btnChoose5.Location = new System.Drawing.Point(232, 65);
            this.btnChoose5.Name = "btnChoose5";
            this.btnChoose5.Size = new System.Drawing.Size(45, 23);
            this.btnChoose5.TabIndex = 50;
            this.btnChoose5.Text = "Välj";
            // 
            // gcButtonSettings
            // 
            this.gcButtonSettings.Controls.Add(this.lblInActivatedPar);
            this.gcButtonSettings.Controls.Add(this.lblActivatedPar);
            this.gcButtonSettings.Controls.Add(this.colorBtnSubmitDisabled);
            this.gcButtonSettings.Controls.Add(this.colorBtnClear);
            this.gcButtonSettings.Controls.Add(this.colorBtnBack);
            this.gcButtonSettings.Controls.Add(this.colorBtnSubmit);
            this.gcButtonSettings.Controls.Add(this.colorButtons);
            this.gcButtonSettings.Controls.Add(this.lblBtnClearBG);
            this.gcButtonSettings.Controls.Add(this.lblBtnBackBG);
            this.gcButtonSettings.Controls.Add(this.lblBtnSubmitBG);
            this.gcButtonSettings.Controls.Add(this.lblColor4);
            this.gcButtonSettings.Controls.Add(this.txtFontButtons);
            this.gcButtonSettings.Controls.Add(this.labelControl11);
            this.gcButtonSettings.Controls.Add(this.btnChoose4);
            this.gcButtonSettings.Location = new System.Drawing.Point(370, 258);
            this.gcButtonSettings.Name = "gcButtonSettings";
            this.gcButtonSettings.Size = new System.Drawing.Size(517, 221);
            this.gcButtonSettings.TabIndex = 123;
            this.gcButtonSettings.Text = "Knappinställningar";
            this.gcButtonSettings.Visible = false;
            // 
            // lblInActivatedPar
            // 
            this.lblInActivatedPar.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblInActivatedPar.Location = new System.Drawing.Point(365, 130);
            this.lblInActivatedPar.Name = "lblInActivatedPar";
            this.lblInActivatedPar.Size = new System.Drawing.Size(63, 13);
            this.lblInActivatedPar.TabIndex = 115;
            this.lblInActivatedPar.Text = "(Inaktiverad)";
            // 
            // lblActivatedPar
            // 
            this.lblActivatedPar.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblActivatedPar.Location = new System.Drawing.Point(365, 100);
            this.lblActivatedPar.Name = "lblActivatedPar";
            this.lblActivatedPar.Size = new System.Drawing.Size(54, 13);
            this.lblActivatedPar.TabIndex = 114;
            this.lblActivatedPar.Text = "(Aktiverad)";
            // 
            // colorBtnSubmitDisabled
            // 
            this.colorBtnSubmitDisabled.EditValue = System.Drawing.Color.Empty;
            this.colorBtnSubmitDisabled.Location = new System.Drawing.Point(167, 127);
            this.colorBtnSubmitDisabled.Name = "colorBtnSubmitDisabled";
            this.colorBtnSubmitDisabled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorBtnSubmitDisabled.Size = new System.Drawing.Size(182, 20);
            this.colorBtnSubmitDisabled.TabIndex = 5;
            // 
            // colorBtnClear
            // 
            this.colorBtnClear.EditValue = System.Drawing.Color.Empty;
            this.colorBtnClear.Location = new System.Drawing.Point(167, 187);
            this.colorBtnClear.Name = "colorBtnClear";
            this.colorBtnClear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorBtnClear.Size = new System.Drawing.Size(182, 20);
            this.colorBtnClear.TabIndex = 7;
            // 
            // colorBtnBack
            // 
            this.colorBtnBack.EditValue = System.Drawing.Color.Empty;
            this.colorBtnBack.Location = new System.Drawing.Point(167, 157);
            this.colorBtnBack.Name = "colorBtnBack";
            this.colorBtnBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorBtnBack.Size = new System.Drawing.Size(182, 20);
            this.colorBtnBack.TabIndex = 6;
            // 
            // colorBtnSubmit
            // 
            this.colorBtnSubmit.EditValue = System.Drawing.Color.Empty;
            this.colorBtnSubmit.Location = new System.Drawing.Point(167, 97);
            this.colorBtnSubmit.Name = "colorBtnSubmit";
            this.colorBtnSubmit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorBtnSubmit.Size = new System.Drawing.Size(182, 20);
            this.colorBtnSubmit.TabIndex = 4;
            // 
            // colorButtons
            // 
            this.colorButtons.EditValue = System.Drawing.Color.Empty;
            this.colorButtons.Location = new System.Drawing.Point(60, 37);
            this.colorButtons.Name = "colorButtons";
            this.colorButtons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorButtons.Size = new System.Drawing.Size(182, 20);
            this.colorButtons.TabIndex = 1;
            // 
            // lblBtnClearBG
            // 
            this.lblBtnClearBG.Location = new System.Drawing.Point(20, 190);
            this.lblBtnClearBG.Name = "lblBtnClearBG";
            this.lblBtnClearBG.Size = new System.Drawing.Size(107, 13);
            this.lblBtnClearBG.TabIndex = 107;
            this.lblBtnClearBG.Text = "Bakgrund knapp rensa";
            // 
            // lblBtnBackBG
            // 
            this.lblBtnBackBG.Location = new System.Drawing.Point(20, 160);
            this.lblBtnBackBG.Name = "lblBtnBackBG";
            this.lblBtnBackBG.Size = new System.Drawing.Size(113, 13);
            this.lblBtnBackBG.TabIndex = 106;
            this.lblBtnBackBG.Text = "Bakgrund knapp tillbaka";
            // 
            // lblBtnSubmitBG
            // 
            this.lblBtnSubmitBG.Location = new System.Drawing.Point(20, 100);
            this.lblBtnSubmitBG.Name = "lblBtnSubmitBG";
            this.lblBtnSubmitBG.Size = new System.Drawing.Size(94, 13);
            this.lblBtnSubmitBG.TabIndex = 104;
            this.lblBtnSubmitBG.Text = "Bakgrund knapp OK";
            // 
            // lblColor4
            // 
            this.lblColor4.Location = new System.Drawing.Point(20, 40);
            this.lblColor4.Name = "lblColor4";
            this.lblColor4.Size = new System.Drawing.Size(22, 13);
            this.lblColor4.TabIndex = 0;
            this.lblColor4.Text = "Färg";
            // 
            // txtFontButtons
            // 
            this.txtFontButtons.Location = new System.Drawing.Point(60, 67);
            this.txtFontButtons.Name = "txtFontButtons";
            this.txtFontButtons.Size = new System.Drawing.Size(169, 20);
            this.txtFontButtons.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 13);
            this.labelControl11.TabIndex = 44;
            this.labelControl11.Text = "Font";
            // 
            // btnChoose4
            // 
            this.btnChoose4.Location = new System.Drawing.Point(232, 65);
            this.btnChoose4.Name = "btnChoose4";
            this.btnChoose4.Size = new System.Drawing.Size(45, 23);
            this.btnChoose4.TabIndex = 3;
            this.btnChoose4.Text = "Välj";
            // 
            // gcFieldsSettings
            // 
            this.gcFieldsSettings.Controls.Add(this.colorPickEdit1);
            this.gcFieldsSettings.Controls.Add(this.lblPositionFromTop1);
            this.gcFieldsSettings.Controls.Add(this.spinEdit1);
            this.gcFieldsSettings.Controls.Add(this.lblColor3);
            this.gcFieldsSettings.Controls.Add(this.textEdit3);
            this.gcFieldsSettings.Controls.Add(this.labelControl7);
            this.gcFieldsSettings.Controls.Add(this.btnChoose1);
            this.gcFieldsSettings.Location = new System.Drawing.Point(20, 542);
            this.gcFieldsSettings.Name = "gcFieldsSettings";
            this.gcFieldsSettings.Size = new System.Drawing.Size(325, 136);
            this.gcFieldsSettings.TabIndex = 122;
            this.gcFieldsSettings.Text = "Textinställningar";
            this.gcFieldsSettings.Visible = false;
            // 
            // colorPickEdit1
            // 
            this.colorPickEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit1.Location = new System.Drawing.Point(60, 39);
            this.colorPickEdit1.Name = "colorPickEdit1";
            this.colorPickEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit1.Size = new System.Drawing.Size(182, 20);
            this.colorPickEdit1.TabIndex = 104;
            // 
            // lblPositionFromTop1
            // 
            this.lblPositionFromTop1.Location = new System.Drawing.Point(20, 100);
            this.lblPositionFromTop1.Name = "lblPositionFromTop1";
            this.lblPositionFromTop1.Size = new System.Drawing.Size(85, 13);
            this.lblPositionFromTop1.TabIndex = 103;
            this.lblPositionFromTop1.Text = "Position från topp";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(167, 97);
            this.spinEdit1.MenuManager = this.barManager1;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Properties.Mask.EditMask = "n0";
            this.spinEdit1.Size = new System.Drawing.Size(62, 20);
            this.spinEdit1.TabIndex = 102;
            // 
            // lblColor3
            // 
            this.lblColor3.Location = new System.Drawing.Point(20, 40);
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.Size = new System.Drawing.Size(22, 13);
            this.lblColor3.TabIndex = 0;
            this.lblColor3.Text = "Färg";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(60, 67);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(169, 20);
            this.textEdit3.TabIndex = 101;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(22, 13);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "Font";
            // 
            // btnChoose1
            // 
            this.btnChoose1.Location = new System.Drawing.Point(232, 65);
            this.btnChoose1.Name = "btnChoose1";
            this.btnChoose1.Size = new System.Drawing.Size(45, 23);
            this.btnChoose1.TabIndex = 50;
            this.btnChoose1.Text = "Välj";
            // 
            // tabFlags
            // 
            this.tabFlags.Controls.Add(this.lblShowLanguages);
            this.tabFlags.Controls.Add(this.chComboLanguages);
            this.tabFlags.Controls.Add(this.gcFlagSettings);
            this.tabFlags.Name = "tabFlags";
            this.tabFlags.Size = new System.Drawing.Size(908, 685);
            this.tabFlags.Text = "Flaggor";
            // 
            // lblShowLanguages
            // 
            this.lblShowLanguages.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblShowLanguages.Location = new System.Drawing.Point(338, 31);
            this.lblShowLanguages.Name = "lblShowLanguages";
            this.lblShowLanguages.Size = new System.Drawing.Size(48, 13);
            this.lblShowLanguages.TabIndex = 120;
            this.lblShowLanguages.Text = "Visa språk";
            // 
            // chComboLanguages
            // 
            this.chComboLanguages.EditValue = "";
            this.chComboLanguages.Location = new System.Drawing.Point(448, 28);
            this.chComboLanguages.MenuManager = this.barManager1;
            this.chComboLanguages.Name = "chComboLanguages";
            this.chComboLanguages.Properties.AllowMultiSelect = true;
            this.chComboLanguages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chComboLanguages.Properties.DisplayMember = "description";
            this.chComboLanguages.Properties.DropDownRows = 10;
            this.chComboLanguages.Properties.ValueMember = "id";
            this.chComboLanguages.Size = new System.Drawing.Size(404, 20);
            this.chComboLanguages.TabIndex = 119;
            // 
            // gcFlagSettings
            // 
            this.gcFlagSettings.Controls.Add(this.spinFlagWidth);
            this.gcFlagSettings.Controls.Add(this.spinFlagHeight);
            this.gcFlagSettings.Controls.Add(this.spinFlagSplitter);
            this.gcFlagSettings.Controls.Add(this.lblFlagLeft);
            this.gcFlagSettings.Controls.Add(this.lblFlagTop);
            this.gcFlagSettings.Controls.Add(this.spinFlagTop);
            this.gcFlagSettings.Controls.Add(this.spinFlagLeft);
            this.gcFlagSettings.Controls.Add(this.lblFlagSplitter);
            this.gcFlagSettings.Controls.Add(this.lblFlagWidth);
            this.gcFlagSettings.Controls.Add(this.lblFlagHeight);
            this.gcFlagSettings.Location = new System.Drawing.Point(20, 20);
            this.gcFlagSettings.Name = "gcFlagSettings";
            this.gcFlagSettings.Size = new System.Drawing.Size(271, 258);
            this.gcFlagSettings.TabIndex = 118;
            this.gcFlagSettings.Text = "Flagginställningar";
            // 
            // spinFlagWidth
            // 
            this.spinFlagWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFlagWidth.Location = new System.Drawing.Point(170, 37);
            this.spinFlagWidth.MenuManager = this.barManager1;
            this.spinFlagWidth.Name = "spinFlagWidth";
            this.spinFlagWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFlagWidth.Properties.Mask.EditMask = "n0";
            this.spinFlagWidth.Size = new System.Drawing.Size(62, 20);
            this.spinFlagWidth.TabIndex = 86;
            // 
            // spinFlagHeight
            // 
            this.spinFlagHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFlagHeight.Location = new System.Drawing.Point(170, 67);
            this.spinFlagHeight.MenuManager = this.barManager1;
            this.spinFlagHeight.Name = "spinFlagHeight";
            this.spinFlagHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFlagHeight.Properties.Mask.EditMask = "n0";
            this.spinFlagHeight.Size = new System.Drawing.Size(62, 20);
            this.spinFlagHeight.TabIndex = 87;
            // 
            // spinFlagSplitter
            // 
            this.spinFlagSplitter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFlagSplitter.Location = new System.Drawing.Point(170, 97);
            this.spinFlagSplitter.MenuManager = this.barManager1;
            this.spinFlagSplitter.Name = "spinFlagSplitter";
            this.spinFlagSplitter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFlagSplitter.Properties.Mask.EditMask = "n0";
            this.spinFlagSplitter.Size = new System.Drawing.Size(62, 20);
            this.spinFlagSplitter.TabIndex = 88;
            // 
            // lblFlagLeft
            // 
            this.lblFlagLeft.Location = new System.Drawing.Point(20, 160);
            this.lblFlagLeft.Name = "lblFlagLeft";
            this.lblFlagLeft.Size = new System.Drawing.Size(115, 13);
            this.lblFlagLeft.TabIndex = 98;
            this.lblFlagLeft.Text = "Images start margin left";
            // 
            // lblFlagTop
            // 
            this.lblFlagTop.Location = new System.Drawing.Point(20, 130);
            this.lblFlagTop.Name = "lblFlagTop";
            this.lblFlagTop.Size = new System.Drawing.Size(115, 13);
            this.lblFlagTop.TabIndex = 97;
            this.lblFlagTop.Text = "Images start margin top";
            // 
            // spinFlagTop
            // 
            this.spinFlagTop.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFlagTop.Location = new System.Drawing.Point(170, 127);
            this.spinFlagTop.MenuManager = this.barManager1;
            this.spinFlagTop.Name = "spinFlagTop";
            this.spinFlagTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFlagTop.Properties.Mask.EditMask = "n0";
            this.spinFlagTop.Size = new System.Drawing.Size(62, 20);
            this.spinFlagTop.TabIndex = 90;
            // 
            // spinFlagLeft
            // 
            this.spinFlagLeft.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFlagLeft.Location = new System.Drawing.Point(170, 157);
            this.spinFlagLeft.MenuManager = this.barManager1;
            this.spinFlagLeft.Name = "spinFlagLeft";
            this.spinFlagLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFlagLeft.Properties.Mask.EditMask = "n0";
            this.spinFlagLeft.Size = new System.Drawing.Size(62, 20);
            this.spinFlagLeft.TabIndex = 91;
            // 
            // lblFlagSplitter
            // 
            this.lblFlagSplitter.Location = new System.Drawing.Point(20, 100);
            this.lblFlagSplitter.Name = "lblFlagSplitter";
            this.lblFlagSplitter.Size = new System.Drawing.Size(118, 13);
            this.lblFlagSplitter.TabIndex = 95;
            this.lblFlagSplitter.Text = "Mellanrum mellan flaggor";
            // 
            // lblFlagWidth
            // 
            this.lblFlagWidth.Location = new System.Drawing.Point(20, 40);
            this.lblFlagWidth.Name = "lblFlagWidth";
            this.lblFlagWidth.Size = new System.Drawing.Size(63, 13);
            this.lblFlagWidth.TabIndex = 93;
            this.lblFlagWidth.Text = "Flagga bredd";
            // 
            // lblFlagHeight
            // 
            this.lblFlagHeight.Location = new System.Drawing.Point(20, 70);
            this.lblFlagHeight.Name = "lblFlagHeight";
            this.lblFlagHeight.Size = new System.Drawing.Size(56, 13);
            this.lblFlagHeight.TabIndex = 94;
            this.lblFlagHeight.Text = "Flagga höjd";
            // 
            // tabSignPad
            // 
            this.tabSignPad.Controls.Add(this.checkEnableSignpad);
            this.tabSignPad.Controls.Add(this.labelControl16);
            this.tabSignPad.Controls.Add(this.colorSignPadPen);
            this.tabSignPad.Controls.Add(this.cbSignPadWidth);
            this.tabSignPad.Controls.Add(this.labelControl17);
            this.tabSignPad.Controls.Add(this.colorSignPadBackground);
            this.tabSignPad.Controls.Add(this.labelControl18);
            this.tabSignPad.Name = "tabSignPad";
            this.tabSignPad.Size = new System.Drawing.Size(908, 685);
            this.tabSignPad.Text = "Sign pad";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(20, 90);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "Pen color";
            // 
            // colorSignPadPen
            // 
            this.colorSignPadPen.EditValue = System.Drawing.Color.Empty;
            this.colorSignPadPen.Location = new System.Drawing.Point(120, 87);
            this.colorSignPadPen.Name = "colorSignPadPen";
            this.colorSignPadPen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorSignPadPen.Size = new System.Drawing.Size(70, 20);
            this.colorSignPadPen.TabIndex = 18;
            // 
            // cbSignPadWidth
            // 
            this.cbSignPadWidth.EditValue = "2";
            this.cbSignPadWidth.EnterMoveNextControl = true;
            this.cbSignPadWidth.Location = new System.Drawing.Point(120, 57);
            this.cbSignPadWidth.Name = "cbSignPadWidth";
            this.cbSignPadWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSignPadWidth.Properties.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbSignPadWidth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSignPadWidth.Size = new System.Drawing.Size(70, 20);
            this.cbSignPadWidth.TabIndex = 22;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(20, 120);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(56, 13);
            this.labelControl17.TabIndex = 21;
            this.labelControl17.Text = "Background";
            // 
            // colorSignPadBackground
            // 
            this.colorSignPadBackground.EditValue = System.Drawing.Color.Empty;
            this.colorSignPadBackground.Location = new System.Drawing.Point(120, 117);
            this.colorSignPadBackground.Name = "colorSignPadBackground";
            this.colorSignPadBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorSignPadBackground.Size = new System.Drawing.Size(70, 20);
            this.colorSignPadBackground.TabIndex = 20;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(20, 60);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(47, 13);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "Pen width";
            // 
            // checkEnableSignpad
            // 
            this.checkEnableSignpad.Location = new System.Drawing.Point(20, 20);
            this.checkEnableSignpad.Name = "checkEnableSignpad";
            this.checkEnableSignpad.Properties.Caption = "Visa signpad";
            this.checkEnableSignpad.Size = new System.Drawing.Size(89, 19);
            this.checkEnableSignpad.TabIndex = 135;
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.gcPSMandatoryFields);
            this.tabFields.Controls.Add(this.gcHideFields);
            this.tabFields.Name = "tabFields";
            this.tabFields.Size = new System.Drawing.Size(908, 685);
            this.tabFields.Text = "Fält";
            // 
            // gcPSMandatoryFields
            // 
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandLocations);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandName);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandImage);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandSurname);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandEmail);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandEmployeeNr);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandCardnr);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandPincode);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandPersonnumber);
            this.gcPSMandatoryFields.Controls.Add(this.checkPSMandTelephone);
            this.gcPSMandatoryFields.Location = new System.Drawing.Point(230, 27);
            this.gcPSMandatoryFields.Name = "gcPSMandatoryFields";
            this.gcPSMandatoryFields.Size = new System.Drawing.Size(179, 278);
            this.gcPSMandatoryFields.TabIndex = 121;
            this.gcPSMandatoryFields.Text = "Obligatoriska fält";
            // 
            // checkPSMandLocations
            // 
            this.checkPSMandLocations.AutoSize = true;
            this.checkPSMandLocations.Location = new System.Drawing.Point(15, 255);
            this.checkPSMandLocations.Name = "checkPSMandLocations";
            this.checkPSMandLocations.Size = new System.Drawing.Size(103, 17);
            this.checkPSMandLocations.TabIndex = 109;
            this.checkPSMandLocations.Text = "Utlämningsställe";
            this.checkPSMandLocations.UseVisualStyleBackColor = true;
            // 
            // checkPSMandName
            // 
            this.checkPSMandName.AutoSize = true;
            this.checkPSMandName.Location = new System.Drawing.Point(15, 30);
            this.checkPSMandName.Name = "checkPSMandName";
            this.checkPSMandName.Size = new System.Drawing.Size(53, 17);
            this.checkPSMandName.TabIndex = 98;
            this.checkPSMandName.Text = "Namn";
            this.checkPSMandName.UseVisualStyleBackColor = true;
            // 
            // checkPSMandImage
            // 
            this.checkPSMandImage.AutoSize = true;
            this.checkPSMandImage.Location = new System.Drawing.Point(15, 230);
            this.checkPSMandImage.Name = "checkPSMandImage";
            this.checkPSMandImage.Size = new System.Drawing.Size(42, 17);
            this.checkPSMandImage.TabIndex = 107;
            this.checkPSMandImage.Text = "Bild";
            this.checkPSMandImage.UseVisualStyleBackColor = true;
            // 
            // checkPSMandSurname
            // 
            this.checkPSMandSurname.AutoSize = true;
            this.checkPSMandSurname.Location = new System.Drawing.Point(15, 55);
            this.checkPSMandSurname.Name = "checkPSMandSurname";
            this.checkPSMandSurname.Size = new System.Drawing.Size(76, 17);
            this.checkPSMandSurname.TabIndex = 100;
            this.checkPSMandSurname.Text = "Efternamn";
            this.checkPSMandSurname.UseVisualStyleBackColor = true;
            // 
            // checkPSMandEmail
            // 
            this.checkPSMandEmail.AutoSize = true;
            this.checkPSMandEmail.Location = new System.Drawing.Point(15, 180);
            this.checkPSMandEmail.Name = "checkPSMandEmail";
            this.checkPSMandEmail.Size = new System.Drawing.Size(85, 17);
            this.checkPSMandEmail.TabIndex = 104;
            this.checkPSMandEmail.Text = "Epostadress";
            this.checkPSMandEmail.UseVisualStyleBackColor = true;
            // 
            // checkPSMandEmployeeNr
            // 
            this.checkPSMandEmployeeNr.AutoSize = true;
            this.checkPSMandEmployeeNr.Location = new System.Drawing.Point(15, 105);
            this.checkPSMandEmployeeNr.Name = "checkPSMandEmployeeNr";
            this.checkPSMandEmployeeNr.Size = new System.Drawing.Size(121, 17);
            this.checkPSMandEmployeeNr.TabIndex = 105;
            this.checkPSMandEmployeeNr.Text = "Anställningsnummer";
            this.checkPSMandEmployeeNr.UseVisualStyleBackColor = true;
            // 
            // checkPSMandCardnr
            // 
            this.checkPSMandCardnr.AutoSize = true;
            this.checkPSMandCardnr.Location = new System.Drawing.Point(15, 205);
            this.checkPSMandCardnr.Name = "checkPSMandCardnr";
            this.checkPSMandCardnr.Size = new System.Drawing.Size(84, 17);
            this.checkPSMandCardnr.TabIndex = 106;
            this.checkPSMandCardnr.Text = "Kortnummer";
            this.checkPSMandCardnr.UseVisualStyleBackColor = true;
            // 
            // checkPSMandPincode
            // 
            this.checkPSMandPincode.AutoSize = true;
            this.checkPSMandPincode.Location = new System.Drawing.Point(15, 130);
            this.checkPSMandPincode.Name = "checkPSMandPincode";
            this.checkPSMandPincode.Size = new System.Drawing.Size(108, 17);
            this.checkPSMandPincode.TabIndex = 102;
            this.checkPSMandPincode.Text = "Personlig kortkod";
            this.checkPSMandPincode.UseVisualStyleBackColor = true;
            // 
            // checkPSMandPersonnumber
            // 
            this.checkPSMandPersonnumber.AutoSize = true;
            this.checkPSMandPersonnumber.Location = new System.Drawing.Point(15, 80);
            this.checkPSMandPersonnumber.Name = "checkPSMandPersonnumber";
            this.checkPSMandPersonnumber.Size = new System.Drawing.Size(97, 17);
            this.checkPSMandPersonnumber.TabIndex = 101;
            this.checkPSMandPersonnumber.Text = "Personnummer";
            this.checkPSMandPersonnumber.UseVisualStyleBackColor = true;
            // 
            // checkPSMandTelephone
            // 
            this.checkPSMandTelephone.AutoSize = true;
            this.checkPSMandTelephone.Location = new System.Drawing.Point(15, 155);
            this.checkPSMandTelephone.Name = "checkPSMandTelephone";
            this.checkPSMandTelephone.Size = new System.Drawing.Size(100, 17);
            this.checkPSMandTelephone.TabIndex = 103;
            this.checkPSMandTelephone.Text = "Telefonnummer";
            this.checkPSMandTelephone.UseVisualStyleBackColor = true;
            // 
            // gcHideFields
            // 
            this.gcHideFields.Controls.Add(this.checkPSHideLocations);
            this.gcHideFields.Controls.Add(this.checkPSHideName);
            this.gcHideFields.Controls.Add(this.checkPSHideImage);
            this.gcHideFields.Controls.Add(this.checkPSHideSurname);
            this.gcHideFields.Controls.Add(this.checkPSHideEmail);
            this.gcHideFields.Controls.Add(this.checkPSHideEmployeeNr);
            this.gcHideFields.Controls.Add(this.checkPSHideCardnr);
            this.gcHideFields.Controls.Add(this.checkPSHidePincode);
            this.gcHideFields.Controls.Add(this.checkPSHidePersonnumber);
            this.gcHideFields.Controls.Add(this.checkPSHideTelephone);
            this.gcHideFields.Location = new System.Drawing.Point(23, 27);
            this.gcHideFields.Name = "gcHideFields";
            this.gcHideFields.Size = new System.Drawing.Size(179, 278);
            this.gcHideFields.TabIndex = 122;
            this.gcHideFields.Text = "Dölj fält";
            // 
            // checkPSHideLocations
            // 
            this.checkPSHideLocations.AutoSize = true;
            this.checkPSHideLocations.Location = new System.Drawing.Point(15, 255);
            this.checkPSHideLocations.Name = "checkPSHideLocations";
            this.checkPSHideLocations.Size = new System.Drawing.Size(103, 17);
            this.checkPSHideLocations.TabIndex = 108;
            this.checkPSHideLocations.Text = "Utlämningsställe";
            this.checkPSHideLocations.UseVisualStyleBackColor = true;
            // 
            // checkPSHideName
            // 
            this.checkPSHideName.AutoSize = true;
            this.checkPSHideName.Location = new System.Drawing.Point(15, 30);
            this.checkPSHideName.Name = "checkPSHideName";
            this.checkPSHideName.Size = new System.Drawing.Size(53, 17);
            this.checkPSHideName.TabIndex = 98;
            this.checkPSHideName.Text = "Namn";
            this.checkPSHideName.UseVisualStyleBackColor = true;
            // 
            // checkPSHideImage
            // 
            this.checkPSHideImage.AutoSize = true;
            this.checkPSHideImage.Location = new System.Drawing.Point(15, 230);
            this.checkPSHideImage.Name = "checkPSHideImage";
            this.checkPSHideImage.Size = new System.Drawing.Size(42, 17);
            this.checkPSHideImage.TabIndex = 107;
            this.checkPSHideImage.Text = "Bild";
            this.checkPSHideImage.UseVisualStyleBackColor = true;
            // 
            // checkPSHideSurname
            // 
            this.checkPSHideSurname.AutoSize = true;
            this.checkPSHideSurname.Location = new System.Drawing.Point(15, 55);
            this.checkPSHideSurname.Name = "checkPSHideSurname";
            this.checkPSHideSurname.Size = new System.Drawing.Size(76, 17);
            this.checkPSHideSurname.TabIndex = 100;
            this.checkPSHideSurname.Text = "Efternamn";
            this.checkPSHideSurname.UseVisualStyleBackColor = true;
            // 
            // checkPSHideEmail
            // 
            this.checkPSHideEmail.AutoSize = true;
            this.checkPSHideEmail.Location = new System.Drawing.Point(15, 180);
            this.checkPSHideEmail.Name = "checkPSHideEmail";
            this.checkPSHideEmail.Size = new System.Drawing.Size(85, 17);
            this.checkPSHideEmail.TabIndex = 104;
            this.checkPSHideEmail.Text = "Epostadress";
            this.checkPSHideEmail.UseVisualStyleBackColor = true;
            // 
            // checkPSHideEmployeeNr
            // 
            this.checkPSHideEmployeeNr.AutoSize = true;
            this.checkPSHideEmployeeNr.Location = new System.Drawing.Point(15, 105);
            this.checkPSHideEmployeeNr.Name = "checkPSHideEmployeeNr";
            this.checkPSHideEmployeeNr.Size = new System.Drawing.Size(121, 17);
            this.checkPSHideEmployeeNr.TabIndex = 105;
            this.checkPSHideEmployeeNr.Text = "Anställningsnummer";
            this.checkPSHideEmployeeNr.UseVisualStyleBackColor = true;
            // 
            // checkPSHideCardnr
            // 
            this.checkPSHideCardnr.AutoSize = true;
            this.checkPSHideCardnr.Location = new System.Drawing.Point(15, 205);
            this.checkPSHideCardnr.Name = "checkPSHideCardnr";
            this.checkPSHideCardnr.Size = new System.Drawing.Size(84, 17);
            this.checkPSHideCardnr.TabIndex = 106;
            this.checkPSHideCardnr.Text = "Kortnummer";
            this.checkPSHideCardnr.UseVisualStyleBackColor = true;
            // 
            // checkPSHidePincode
            // 
            this.checkPSHidePincode.AutoSize = true;
            this.checkPSHidePincode.Location = new System.Drawing.Point(15, 130);
            this.checkPSHidePincode.Name = "checkPSHidePincode";
            this.checkPSHidePincode.Size = new System.Drawing.Size(108, 17);
            this.checkPSHidePincode.TabIndex = 102;
            this.checkPSHidePincode.Text = "Personlig kortkod";
            this.checkPSHidePincode.UseVisualStyleBackColor = true;
            // 
            // checkPSHidePersonnumber
            // 
            this.checkPSHidePersonnumber.AutoSize = true;
            this.checkPSHidePersonnumber.Location = new System.Drawing.Point(15, 80);
            this.checkPSHidePersonnumber.Name = "checkPSHidePersonnumber";
            this.checkPSHidePersonnumber.Size = new System.Drawing.Size(97, 17);
            this.checkPSHidePersonnumber.TabIndex = 101;
            this.checkPSHidePersonnumber.Text = "Personnummer";
            this.checkPSHidePersonnumber.UseVisualStyleBackColor = true;
            // 
            // checkPSHideTelephone
            // 
            this.checkPSHideTelephone.AutoSize = true;
            this.checkPSHideTelephone.Location = new System.Drawing.Point(15, 155);
            this.checkPSHideTelephone.Name = "checkPSHideTelephone";
            this.checkPSHideTelephone.Size = new System.Drawing.Size(100, 17);
            this.checkPSHideTelephone.TabIndex = 103;
            this.checkPSHideTelephone.Text = "Telefonnummer";
            this.checkPSHideTelephone.UseVisualStyleBackColor = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.lblFacility);
            this.groupControl2.Controls.Add(this.lueLocation);
            this.groupControl2.Location = new System.Drawing.Point(8, 46);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(908, 54);
            this.groupControl2.TabIndex = 173;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl2.Location = new System.Drawing.Point(312, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "*";
            // 
            // frmPhotostationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 832);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPhotostationEdit";
            this.Text = "Fotostation";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClient_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBackgroundSettings)).EndInit();
            this.gcBackgroundSettings.ResumeLayout(false);
            this.gcBackgroundSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitorScreenBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImageLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextSettings2)).EndInit();
            this.gcTextSettings2.ResumeLayout(false);
            this.gcTextSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorVisitorScreenText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMainPositionTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontMainText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageAllmanaSettings.ResumeLayout(false);
            this.tabPageAllmanaSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboDeliveryPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOrganizations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPNType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCleaner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableVirtualKeyboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnablePhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminalSettings)).EndInit();
            this.gcTerminalSettings.ResumeLayout(false);
            this.gcTerminalSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterParking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWeekSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableNDA.Properties)).EndInit();
            this.tabPageBackgroundColors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTextSettings3)).EndInit();
            this.gcTextSettings3.ResumeLayout(false);
            this.gcTextSettings3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTextReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTextMarginTopReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontTextReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTitleSettings2)).EndInit();
            this.gcTitleSettings2.ResumeLayout(false);
            this.gcTitleSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorHeaderReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTitleMarginTopReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontTitleReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcButtonSettings)).EndInit();
            this.gcButtonSettings.ResumeLayout(false);
            this.gcButtonSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnSubmitDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorBtnSubmit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorButtons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontButtons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFieldsSettings)).EndInit();
            this.gcFieldsSettings.ResumeLayout(false);
            this.gcFieldsSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            this.tabFlags.ResumeLayout(false);
            this.tabFlags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chComboLanguages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFlagSettings)).EndInit();
            this.gcFlagSettings.ResumeLayout(false);
            this.gcFlagSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagSplitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFlagLeft.Properties)).EndInit();
            this.tabSignPad.ResumeLayout(false);
            this.tabSignPad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnableSignpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSignPadPen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSignPadWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSignPadBackground.Properties)).EndInit();
            this.tabFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPSMandatoryFields)).EndInit();
            this.gcPSMandatoryFields.ResumeLayout(false);
            this.gcPSMandatoryFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHideFields)).EndInit();
            this.gcHideFields.ResumeLayout(false);
            this.gcHideFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;        
        private DevExpress.XtraBars.BarButtonItem btnSaveAndClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblAsterisk2;
        private DevExpress.XtraEditors.TextEdit txtLocation;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblClientName;
        private DevExpress.XtraEditors.LabelControl lblEntrance;
        private DevExpress.XtraEditors.GroupControl gcBackgroundSettings;
        private DevExpress.XtraEditors.ComboBoxEdit cbImageLayout;
        private DevExpress.XtraEditors.LabelControl lblImageLayout;
        private DevExpress.XtraEditors.SimpleButton btnBrowseForFile;
        private DevExpress.XtraEditors.TextEdit txtImagePath;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioBackground2;
        private System.Windows.Forms.RadioButton radioBackground1;
        private DevExpress.XtraEditors.GroupControl gcTextSettings2;
        private DevExpress.XtraEditors.ColorPickEdit colorVisitorScreenText;
        private DevExpress.XtraEditors.LabelControl lblPositionFromTop;
        private DevExpress.XtraEditors.SpinEdit spinMainPositionTop;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.TextEdit txtFontMainText;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnChoose3;
        private DevExpress.XtraEditors.ColorPickEdit colorVisitorScreenBackground;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageAllmanaSettings;
        private DevExpress.XtraEditors.LabelControl lblSecondsPar;
        private DevExpress.XtraEditors.SpinEdit spinCleaner;
        private DevExpress.XtraEditors.LabelControl lblUpdateVisitorsView;
        private DevExpress.XtraEditors.CheckEdit checkEnableVirtualKeyboard;
        private DevExpress.XtraEditors.CheckEdit checkEnablePhoto;
        private DevExpress.XtraEditors.LookUpEdit lueNda;
        private DevExpress.XtraEditors.GroupControl gcTerminalSettings;
        private DevExpress.XtraEditors.LabelControl lblVisitorParkingBadgePrinter;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterParking;
        private DevExpress.XtraEditors.LabelControl lblGDPRDocument;
        private DevExpress.XtraEditors.LabelControl lblWeekSchedule;
        private DevExpress.XtraEditors.LookUpEdit lueGDPR;
        private DevExpress.XtraEditors.LookUpEdit lueWeekSchedule;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterVisitor;
        private DevExpress.XtraEditors.LabelControl lblPrinter;
        private DevExpress.XtraEditors.CheckEdit checkEnabled;
        private DevExpress.XtraEditors.CheckEdit checkEnableNDA;
        private DevExpress.XtraTab.XtraTabPage tabPageBackgroundColors;
        private DevExpress.XtraEditors.GroupControl gcTextSettings3;
        private DevExpress.XtraEditors.ColorPickEdit colorTextReg;
        private DevExpress.XtraEditors.LabelControl lblPositionFromTo3;
        private DevExpress.XtraEditors.SpinEdit spinTextMarginTopReg;
        private DevExpress.XtraEditors.LabelControl lblColor6;
        private DevExpress.XtraEditors.TextEdit txtFontTextReg;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnChoose6;
        private DevExpress.XtraEditors.GroupControl gcTitleSettings2;
        private DevExpress.XtraEditors.ColorPickEdit colorHeaderReg;
        private DevExpress.XtraEditors.LabelControl lblPositionFromTop2;
        private DevExpress.XtraEditors.SpinEdit spinTitleMarginTopReg;
        private DevExpress.XtraEditors.LabelControl lblColor5;
        private DevExpress.XtraEditors.TextEdit txtFontTitleReg;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnChoose5;
        private DevExpress.XtraEditors.GroupControl gcButtonSettings;
        private DevExpress.XtraEditors.LabelControl lblInActivatedPar;
        private DevExpress.XtraEditors.LabelControl lblActivatedPar;
        private DevExpress.XtraEditors.ColorPickEdit colorBtnSubmitDisabled;
        private DevExpress.XtraEditors.ColorPickEdit colorBtnClear;
        private DevExpress.XtraEditors.ColorPickEdit colorBtnBack;
        private DevExpress.XtraEditors.ColorPickEdit colorBtnSubmit;
        private DevExpress.XtraEditors.ColorPickEdit colorButtons;
        private DevExpress.XtraEditors.LabelControl lblBtnClearBG;
        private DevExpress.XtraEditors.LabelControl lblBtnBackBG;
        private DevExpress.XtraEditors.LabelControl lblBtnSubmitBG;
        private DevExpress.XtraEditors.LabelControl lblColor4;
        private DevExpress.XtraEditors.TextEdit txtFontButtons;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnChoose4;
        private DevExpress.XtraEditors.GroupControl gcFieldsSettings;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
        private DevExpress.XtraEditors.LabelControl lblPositionFromTop1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl lblColor3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnChoose1;
        private DevExpress.XtraTab.XtraTabPage tabFlags;
        private DevExpress.XtraEditors.GroupControl gcFlagSettings;
        private DevExpress.XtraEditors.SpinEdit spinFlagWidth;
        private DevExpress.XtraEditors.SpinEdit spinFlagHeight;
        private DevExpress.XtraEditors.SpinEdit spinFlagSplitter;
        private DevExpress.XtraEditors.LabelControl lblFlagLeft;
        private DevExpress.XtraEditors.LabelControl lblFlagTop;
        private DevExpress.XtraEditors.SpinEdit spinFlagTop;
        private DevExpress.XtraEditors.SpinEdit spinFlagLeft;
        private DevExpress.XtraEditors.LabelControl lblFlagSplitter;
        private DevExpress.XtraEditors.LabelControl lblFlagWidth;
        private DevExpress.XtraEditors.LabelControl lblFlagHeight;
        private DevExpress.XtraTab.XtraTabPage tabSignPad;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ColorEdit colorSignPadPen;
        private DevExpress.XtraEditors.ComboBoxEdit cbSignPadWidth;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ColorEdit colorSignPadBackground;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblShowLanguages;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chComboLanguages;
        private DevExpress.XtraEditors.CheckEdit checkEnableSignpad;
        private System.Windows.Forms.CheckBox checkPhotoKioskTitleToUpper;
        private System.Windows.Forms.CheckBox chIncludeHyphen;
        private DevExpress.XtraEditors.ComboBoxEdit comboPNType;
        private DevExpress.XtraEditors.LabelControl lblPersonnummer2;
        private System.Windows.Forms.CheckBox checkPhotoStationPersonnumber;
        private System.Windows.Forms.CheckBox checkPhotoStationAskForPincode;
        private System.Windows.Forms.CheckBox checkPhotoStationGetUnisonData;
        private DevExpress.XtraEditors.LookUpEdit lueOrganizations;
        private DevExpress.XtraEditors.LabelControl lblOrganizationsNumber;
        private DevExpress.XtraTab.XtraTabPage tabFields;
        private DevExpress.XtraEditors.GroupControl gcPSMandatoryFields;
        private System.Windows.Forms.CheckBox checkPSMandLocations;
        private System.Windows.Forms.CheckBox checkPSMandName;
        private System.Windows.Forms.CheckBox checkPSMandImage;
        private System.Windows.Forms.CheckBox checkPSMandSurname;
        private System.Windows.Forms.CheckBox checkPSMandEmail;
        private System.Windows.Forms.CheckBox checkPSMandEmployeeNr;
        private System.Windows.Forms.CheckBox checkPSMandCardnr;
        private System.Windows.Forms.CheckBox checkPSMandPincode;
        private System.Windows.Forms.CheckBox checkPSMandPersonnumber;
        private System.Windows.Forms.CheckBox checkPSMandTelephone;
        private DevExpress.XtraEditors.GroupControl gcHideFields;
        private System.Windows.Forms.CheckBox checkPSHideLocations;
        private System.Windows.Forms.CheckBox checkPSHideName;
        private System.Windows.Forms.CheckBox checkPSHideImage;
        private System.Windows.Forms.CheckBox checkPSHideSurname;
        private System.Windows.Forms.CheckBox checkPSHideEmail;
        private System.Windows.Forms.CheckBox checkPSHideEmployeeNr;
        private System.Windows.Forms.CheckBox checkPSHideCardnr;
        private System.Windows.Forms.CheckBox checkPSHidePincode;
        private System.Windows.Forms.CheckBox checkPSHidePersonnumber;
        private System.Windows.Forms.CheckBox checkPSHideTelephone;
        private DevExpress.XtraEditors.LabelControl lblShowDeliveryPoints;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chComboDeliveryPoints;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
