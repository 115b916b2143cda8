namespace QUALATRA.FormDesigner
{
    partial class frmDesigner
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
            this.designArea_RH = new System.Windows.Forms.PictureBox();
            this.group_RH = new DevExpress.XtraEditors.GroupControl();
            this.group_PH = new DevExpress.XtraEditors.GroupControl();
            this.designArea_PH = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.group_RF = new DevExpress.XtraEditors.GroupControl();
            this.designArea_RF = new System.Windows.Forms.PictureBox();
            this.group_PF = new DevExpress.XtraEditors.GroupControl();
            this.designArea_PF = new System.Windows.Forms.PictureBox();
            this.group_DT = new DevExpress.XtraEditors.GroupControl();
            this.designArea_DT = new System.Windows.Forms.PictureBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFormRecordsPerPage = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFormWidth = new DevExpress.XtraEditors.SpinEdit();
            this.cbPrinterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.editLength = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.editText = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.FontTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.FontTabPageLaser = new DevExpress.XtraTab.XtraTabPage();
            this.checkFontUnderline = new DevExpress.XtraEditors.CheckButton();
            this.checkFontItalic = new DevExpress.XtraEditors.CheckButton();
            this.checkFontBold = new DevExpress.XtraEditors.CheckButton();
            this.cbFontName = new DevExpress.XtraEditors.FontEdit();
            this.cbFontColor = new DevExpress.XtraEditors.ColorEdit();
            this.cbFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FontTabPageDotMatrix = new DevExpress.XtraTab.XtraTabPage();
            this.chechFontDotDoubleHeight = new DevExpress.XtraEditors.CheckEdit();
            this.chechFontDotDoubleWidth = new DevExpress.XtraEditors.CheckEdit();
            this.chechFontDotCondensed = new DevExpress.XtraEditors.CheckEdit();
            this.chechFontDotBold = new DevExpress.XtraEditors.CheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.designArea_RH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_RH)).BeginInit();
            this.group_RH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_PH)).BeginInit();
            this.group_PH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designArea_PH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_RF)).BeginInit();
            this.group_RF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designArea_RF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_PF)).BeginInit();
            this.group_PF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designArea_PF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_DT)).BeginInit();
            this.group_DT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designArea_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormRecordsPerPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FontTabControl1)).BeginInit();
            this.FontTabControl1.SuspendLayout();
            this.FontTabPageLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontSize.Properties)).BeginInit();
            this.FontTabPageDotMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotDoubleHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotDoubleWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotCondensed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotBold.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // designArea_RH
            // 
            this.designArea_RH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.designArea_RH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designArea_RH.Location = new System.Drawing.Point(2, 20);
            this.designArea_RH.Name = "designArea_RH";
            this.designArea_RH.Size = new System.Drawing.Size(860, 74);
            this.designArea_RH.TabIndex = 5;
            this.designArea_RH.TabStop = false;
            this.designArea_RH.Tag = "rh";
            // 
            // group_RH
            // 
            this.group_RH.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.group_RH.Appearance.Options.UseBackColor = true;
            this.group_RH.Controls.Add(this.designArea_RH);
            this.group_RH.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_RH.Location = new System.Drawing.Point(2, 2);
            this.group_RH.Name = "group_RH";
            this.group_RH.Size = new System.Drawing.Size(864, 96);
            this.group_RH.TabIndex = 6;
            this.group_RH.Text = "Report Header";
            // 
            // group_PH
            // 
            this.group_PH.Controls.Add(this.designArea_PH);
            this.group_PH.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_PH.Location = new System.Drawing.Point(2, 98);
            this.group_PH.Name = "group_PH";
            this.group_PH.Size = new System.Drawing.Size(864, 86);
            this.group_PH.TabIndex = 7;
            this.group_PH.Text = "Page Header";
            // 
            // designArea_PH
            // 
            this.designArea_PH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.designArea_PH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designArea_PH.Location = new System.Drawing.Point(2, 20);
            this.designArea_PH.Name = "designArea_PH";
            this.designArea_PH.Size = new System.Drawing.Size(860, 64);
            this.designArea_PH.TabIndex = 5;
            this.designArea_PH.TabStop = false;
            this.designArea_PH.Tag = "ph";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.group_RF);
            this.panelControl1.Controls.Add(this.group_PF);
            this.panelControl1.Controls.Add(this.group_DT);
            this.panelControl1.Controls.Add(this.group_PH);
            this.panelControl1.Controls.Add(this.group_RH);
            this.panelControl1.Location = new System.Drawing.Point(12, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 1000);
            this.panelControl1.TabIndex = 8;
            // 
            // group_RF
            // 
            this.group_RF.Controls.Add(this.designArea_RF);
            this.group_RF.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_RF.Location = new System.Drawing.Point(2, 445);
            this.group_RF.Name = "group_RF";
            this.group_RF.Size = new System.Drawing.Size(864, 130);
            this.group_RF.TabIndex = 10;
            this.group_RF.Text = "Report Footer";
            // 
            // designArea_RF
            // 
            this.designArea_RF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.designArea_RF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designArea_RF.Location = new System.Drawing.Point(2, 20);
            this.designArea_RF.Name = "designArea_RF";
            this.designArea_RF.Size = new System.Drawing.Size(860, 108);
            this.designArea_RF.TabIndex = 5;
            this.designArea_RF.TabStop = false;
            this.designArea_RF.Tag = "rf";
            // 
            // group_PF
            // 
            this.group_PF.Controls.Add(this.designArea_PF);
            this.group_PF.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_PF.Location = new System.Drawing.Point(2, 314);
            this.group_PF.Name = "group_PF";
            this.group_PF.Size = new System.Drawing.Size(864, 131);
            this.group_PF.TabIndex = 9;
            this.group_PF.Text = "Page Footer";
            // 
            // designArea_PF
            // 
            this.designArea_PF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.designArea_PF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designArea_PF.Location = new System.Drawing.Point(2, 20);
            this.designArea_PF.Name = "designArea_PF";
            this.designArea_PF.Size = new System.Drawing.Size(860, 109);
            this.designArea_PF.TabIndex = 5;
            this.designArea_PF.TabStop = false;
            this.designArea_PF.Tag = "pf";
            // 
            // group_DT
            // 
            this.group_DT.Controls.Add(this.designArea_DT);
            this.group_DT.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_DT.Location = new System.Drawing.Point(2, 184);
            this.group_DT.Name = "group_DT";
            this.group_DT.Size = new System.Drawing.Size(864, 130);
            this.group_DT.TabIndex = 8;
            this.group_DT.Text = "Details";
            // 
            // designArea_DT
            // 
            this.designArea_DT.BackColor = System.Drawing.Color.White;
            this.designArea_DT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designArea_DT.Location = new System.Drawing.Point(2, 20);
            this.designArea_DT.Name = "designArea_DT";
            this.designArea_DT.Size = new System.Drawing.Size(860, 108);
            this.designArea_DT.TabIndex = 5;
            this.designArea_DT.TabStop = false;
            this.designArea_DT.Tag = "dt";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(926, 97);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "groupControl1";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.label7);
            this.groupControl4.Controls.Add(this.txtFormRecordsPerPage);
            this.groupControl4.Controls.Add(this.label6);
            this.groupControl4.Controls.Add(this.txtFormWidth);
            this.groupControl4.Controls.Add(this.cbPrinterType);
            this.groupControl4.Controls.Add(this.label3);
            this.groupControl4.Location = new System.Drawing.Point(5, 6);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(291, 85);
            this.groupControl4.TabIndex = 13;
            this.groupControl4.Text = "groupControl4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "ÅããñáöÝò áíÜ óåëßäá";
            // 
            // txtFormRecordsPerPage
            // 
            this.txtFormRecordsPerPage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormRecordsPerPage.Location = new System.Drawing.Point(138, 54);
            this.txtFormRecordsPerPage.Name = "txtFormRecordsPerPage";
            this.txtFormRecordsPerPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFormRecordsPerPage.Properties.Mask.EditMask = "n0";
            this.txtFormRecordsPerPage.Size = new System.Drawing.Size(55, 20);
            this.txtFormRecordsPerPage.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "×áñáêôÞñåò áíÜ ãñáììÞ";
            // 
            // txtFormWidth
            // 
            this.txtFormWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormWidth.Location = new System.Drawing.Point(138, 31);
            this.txtFormWidth.Name = "txtFormWidth";
            this.txtFormWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFormWidth.Properties.Mask.EditMask = "n0";
            this.txtFormWidth.Size = new System.Drawing.Size(55, 20);
            this.txtFormWidth.TabIndex = 3;
            this.txtFormWidth.EditValueChanged += new System.EventHandler(this.txtFormWidth_EditValueChanged);
            // 
            // cbPrinterType
            // 
            this.cbPrinterType.Location = new System.Drawing.Point(100, 5);
            this.cbPrinterType.Name = "cbPrinterType";
            this.cbPrinterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinterType.Properties.DropDownRows = 10;
            this.cbPrinterType.Properties.Items.AddRange(new object[] {
            "Laser / Inkjet",
            "EPSON",
            "IBM",
            "OKI"});
            this.cbPrinterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbPrinterType.Size = new System.Drawing.Size(163, 20);
            this.cbPrinterType.TabIndex = 2;
            this.cbPrinterType.SelectedIndexChanged += new System.EventHandler(this.cbPrinterType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Τύπος åêôõðùôÞ";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.editLength);
            this.groupControl2.Controls.Add(this.label4);
            this.groupControl2.Controls.Add(this.label5);
            this.groupControl2.Controls.Add(this.radioGroup1);
            this.groupControl2.Controls.Add(this.popupContainerEdit1);
            this.groupControl2.Controls.Add(this.editText);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Location = new System.Drawing.Point(302, 6);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(342, 85);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "groupControl2";
            // 
            // editLength
            // 
            this.editLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editLength.Location = new System.Drawing.Point(290, 5);
            this.editLength.Name = "editLength";
            this.editLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editLength.Properties.Mask.EditMask = "n0";
            this.editLength.Size = new System.Drawing.Size(46, 20);
            this.editLength.TabIndex = 12;
            this.editLength.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ÓΤοß÷éóç";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Ðåäßï";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "0";
            this.radioGroup1.Location = new System.Drawing.Point(54, 57);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "ÁñéóôåñÜ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "ÊÝíôñï"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "ÄåîéÜ")});
            this.radioGroup1.Size = new System.Drawing.Size(226, 25);
            this.radioGroup1.TabIndex = 7;
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(54, 31);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(((object)("clear")), DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.popupContainerEdit1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.popupContainerEdit1_Properties_ButtonClick);
            this.popupContainerEdit1.Size = new System.Drawing.Size(230, 20);
            this.popupContainerEdit1.TabIndex = 10;
            this.popupContainerEdit1.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // editText
            // 
            this.editText.Location = new System.Drawing.Point(54, 5);
            this.editText.Name = "editText";
            this.editText.Size = new System.Drawing.Size(230, 20);
            this.editText.TabIndex = 0;
            this.editText.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Êåßìåíï";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.FontTabControl1);
            this.groupControl3.Location = new System.Drawing.Point(650, 6);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(271, 85);
            this.groupControl3.TabIndex = 12;
            this.groupControl3.Text = "ÃñáììáΤοóåéñÜ";
            // 
            // FontTabControl1
            // 
            this.FontTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FontTabControl1.Location = new System.Drawing.Point(2, 20);
            this.FontTabControl1.Name = "FontTabControl1";
            this.FontTabControl1.SelectedTabPage = this.FontTabPageLaser;
            this.FontTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.FontTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.FontTabControl1.Size = new System.Drawing.Size(267, 63);
            this.FontTabControl1.TabIndex = 6;
            this.FontTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FontTabPageLaser,
            this.FontTabPageDotMatrix});
            this.FontTabControl1.Text = "ÃñáììáΤοóåéñÜ";
            // 
            // FontTabPageLaser
            // 
            this.FontTabPageLaser.Controls.Add(this.checkFontUnderline);
            this.FontTabPageLaser.Controls.Add(this.checkFontItalic);
            this.FontTabPageLaser.Controls.Add(this.checkFontBold);
            this.FontTabPageLaser.Controls.Add(this.cbFontName);
            this.FontTabPageLaser.Controls.Add(this.cbFontColor);
            this.FontTabPageLaser.Controls.Add(this.cbFontSize);
            this.FontTabPageLaser.Name = "FontTabPageLaser";
            this.FontTabPageLaser.Size = new System.Drawing.Size(258, 54);
            this.FontTabPageLaser.Text = "xtraTabPage1";
            // 
            // checkFontUnderline
            // 
            this.checkFontUnderline.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                            | System.Drawing.FontStyle.Underline))));
            this.checkFontUnderline.Appearance.Options.UseFont = true;
            this.checkFontUnderline.Location = new System.Drawing.Point(74, 26);
            this.checkFontUnderline.Name = "checkFontUnderline";
            this.checkFontUnderline.Size = new System.Drawing.Size(25, 23);
            this.checkFontUnderline.TabIndex = 10;
            this.checkFontUnderline.Text = "U";
            this.checkFontUnderline.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // checkFontItalic
            // 
            this.checkFontItalic.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.checkFontItalic.Appearance.Options.UseFont = true;
            this.checkFontItalic.Location = new System.Drawing.Point(43, 26);
            this.checkFontItalic.Name = "checkFontItalic";
            this.checkFontItalic.Size = new System.Drawing.Size(25, 23);
            this.checkFontItalic.TabIndex = 9;
            this.checkFontItalic.Text = "I";
            this.checkFontItalic.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // checkFontBold
            // 
            this.checkFontBold.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkFontBold.Appearance.Options.UseFont = true;
            this.checkFontBold.Location = new System.Drawing.Point(12, 26);
            this.checkFontBold.Name = "checkFontBold";
            this.checkFontBold.Size = new System.Drawing.Size(25, 23);
            this.checkFontBold.TabIndex = 8;
            this.checkFontBold.Text = "B";
            this.checkFontBold.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // cbFontName
            // 
            this.cbFontName.Location = new System.Drawing.Point(12, 4);
            this.cbFontName.Name = "cbFontName";
            this.cbFontName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFontName.Size = new System.Drawing.Size(187, 20);
            this.cbFontName.TabIndex = 3;
            this.cbFontName.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // cbFontColor
            // 
            this.cbFontColor.EditValue = System.Drawing.Color.Empty;
            this.cbFontColor.Location = new System.Drawing.Point(206, 29);
            this.cbFontColor.Name = "cbFontColor";
            this.cbFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFontColor.Properties.StoreColorAsInteger = true;
            this.cbFontColor.Size = new System.Drawing.Size(47, 20);
            this.cbFontColor.TabIndex = 2;
            this.cbFontColor.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // cbFontSize
            // 
            this.cbFontSize.Location = new System.Drawing.Point(205, 4);
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFontSize.Properties.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.cbFontSize.Size = new System.Drawing.Size(48, 20);
            this.cbFontSize.TabIndex = 4;
            this.cbFontSize.EditValueChanged += new System.EventHandler(this.ApplySettings);
            // 
            // FontTabPageDotMatrix
            // 
            this.FontTabPageDotMatrix.Controls.Add(this.chechFontDotDoubleHeight);
            this.FontTabPageDotMatrix.Controls.Add(this.chechFontDotDoubleWidth);
            this.FontTabPageDotMatrix.Controls.Add(this.chechFontDotCondensed);
            this.FontTabPageDotMatrix.Controls.Add(this.chechFontDotBold);
            this.FontTabPageDotMatrix.Name = "FontTabPageDotMatrix";
            this.FontTabPageDotMatrix.Size = new System.Drawing.Size(258, 54);
            this.FontTabPageDotMatrix.Text = "xtraTabPage2";
            // 
            // chechFontDotDoubleHeight
            // 
            this.chechFontDotDoubleHeight.Location = new System.Drawing.Point(125, 28);
            this.chechFontDotDoubleHeight.Name = "chechFontDotDoubleHeight";
            this.chechFontDotDoubleHeight.Properties.Caption = "Äéðëü ýøïò";
            this.chechFontDotDoubleHeight.Size = new System.Drawing.Size(83, 19);
            this.chechFontDotDoubleHeight.TabIndex = 3;
            this.chechFontDotDoubleHeight.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // chechFontDotDoubleWidth
            // 
            this.chechFontDotDoubleWidth.Location = new System.Drawing.Point(12, 28);
            this.chechFontDotDoubleWidth.Name = "chechFontDotDoubleWidth";
            this.chechFontDotDoubleWidth.Properties.Caption = "Äéðëü ðëÜΤοò";
            this.chechFontDotDoubleWidth.Size = new System.Drawing.Size(93, 19);
            this.chechFontDotDoubleWidth.TabIndex = 2;
            this.chechFontDotDoubleWidth.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // chechFontDotCondensed
            // 
            this.chechFontDotCondensed.Location = new System.Drawing.Point(125, 5);
            this.chechFontDotCondensed.Name = "chechFontDotCondensed";
            this.chechFontDotCondensed.Properties.Caption = "Condensed";
            this.chechFontDotCondensed.Size = new System.Drawing.Size(83, 19);
            this.chechFontDotCondensed.TabIndex = 1;
            this.chechFontDotCondensed.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // chechFontDotBold
            // 
            this.chechFontDotBold.Location = new System.Drawing.Point(12, 5);
            this.chechFontDotBold.Name = "chechFontDotBold";
            this.chechFontDotBold.Properties.Caption = "¸íΤοíá";
            this.chechFontDotBold.Size = new System.Drawing.Size(75, 19);
            this.chechFontDotBold.TabIndex = 0;
            this.chechFontDotBold.CheckedChanged += new System.EventHandler(this.ApplySettings);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 566);
            this.panel1.TabIndex = 11;
            // 
            // frmDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(926, 663);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmDesigner";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDesigner_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.designArea_RH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_RH)).EndInit();
            this.group_RH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_PH)).EndInit();
            this.group_PH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designArea_PH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_RF)).EndInit();
            this.group_RF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designArea_RF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_PF)).EndInit();
            this.group_PF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designArea_PF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_DT)).EndInit();
            this.group_DT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designArea_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormRecordsPerPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FontTabControl1)).EndInit();
            this.FontTabControl1.ResumeLayout(false);
            this.FontTabPageLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFontName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontSize.Properties)).EndInit();
            this.FontTabPageDotMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotDoubleHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotDoubleWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotCondensed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chechFontDotBold.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox designArea_RH;
        private DevExpress.XtraEditors.GroupControl group_RH;
        private DevExpress.XtraEditors.GroupControl group_PH;
        private System.Windows.Forms.PictureBox designArea_PH;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl group_RF;
        private System.Windows.Forms.PictureBox designArea_RF;
        private DevExpress.XtraEditors.GroupControl group_PF;
        private System.Windows.Forms.PictureBox designArea_PF;
        private DevExpress.XtraEditors.GroupControl group_DT;
        private System.Windows.Forms.PictureBox designArea_DT;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit editText;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cbFontSize;
        private DevExpress.XtraEditors.FontEdit cbFontName;
        private DevExpress.XtraEditors.ColorEdit cbFontColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit txtFormWidth;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit txtFormRecordsPerPage;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SpinEdit editLength;
        private DevExpress.XtraTab.XtraTabControl FontTabControl1;
        private DevExpress.XtraTab.XtraTabPage FontTabPageLaser;
        private DevExpress.XtraTab.XtraTabPage FontTabPageDotMatrix;
        private DevExpress.XtraEditors.CheckEdit chechFontDotDoubleHeight;
        private DevExpress.XtraEditors.CheckEdit chechFontDotDoubleWidth;
        private DevExpress.XtraEditors.CheckEdit chechFontDotCondensed;
        private DevExpress.XtraEditors.CheckEdit chechFontDotBold;
        private DevExpress.XtraEditors.CheckButton checkFontBold;
        private DevExpress.XtraEditors.CheckButton checkFontUnderline;
        private DevExpress.XtraEditors.CheckButton checkFontItalic;
    }
}
