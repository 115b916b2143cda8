namespace evvoVo
{
    partial class frmEmailTemplate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailTemplate));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnShowSpecialTextes2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblMessage3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.lblSubject1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAttachment = new DevExpress.XtraEditors.LabelControl();
            this.lueVisitorEmailAttachment = new DevExpress.XtraEditors.LookUpEdit();
            this.chIncludeICS = new System.Windows.Forms.CheckBox();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblFilename = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblMessageTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVisitorEmailAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCaption.Properties)).BeginInit();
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
            this.btnCancel,
            this.btnImportSettings});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportSettings, true)});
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
            // btnImportSettings
            // 
            this.btnImportSettings.Caption = "Importera inställningar";
            this.btnImportSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.Glyph")));
            this.btnImportSettings.Id = 5;
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImportSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSettings_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(921, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 636);
            this.barDockControlBottom.Size = new System.Drawing.Size(921, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(921, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl2.Location = new System.Drawing.Point(505, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 120;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.labelControl1.Location = new System.Drawing.Point(333, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 119;
            this.labelControl1.Text = "*";
            // 
            // btnShowSpecialTextes2
            // 
            this.btnShowSpecialTextes2.AllowFocus = false;
            this.btnShowSpecialTextes2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowSpecialTextes2.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSpecialTextes2.Image")));
            this.btnShowSpecialTextes2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnShowSpecialTextes2.Location = new System.Drawing.Point(754, 222);
            this.btnShowSpecialTextes2.Name = "btnShowSpecialTextes2";
            this.btnShowSpecialTextes2.Size = new System.Drawing.Size(155, 23);
            this.btnShowSpecialTextes2.TabIndex = 6;
            this.btnShowSpecialTextes2.Text = "Visa specialtexter";
            this.btnShowSpecialTextes2.Click += new System.EventHandler(this.btnShowSpecialTextes2_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.Location = new System.Drawing.Point(125, 297);
            this.txtMessage.MenuManager = this.barManager1;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(605, 327);
            this.txtMessage.TabIndex = 5;
            this.txtMessage.UseOptimizedRendering = true;
            // 
            // lblMessage3
            // 
            this.lblMessage3.Location = new System.Drawing.Point(20, 300);
            this.lblMessage3.Name = "lblMessage3";
            this.lblMessage3.Size = new System.Drawing.Size(58, 13);
            this.lblMessage3.TabIndex = 118;
            this.lblMessage3.Text = "Meddelande";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(20, 90);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(54, 13);
            this.lblDescription.TabIndex = 115;
            this.lblDescription.Text = "Beskrivning";
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(20, 60);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(53, 13);
            this.lblFacility.TabIndex = 116;
            this.lblFacility.Text = "Anläggning";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(125, 87);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new System.Drawing.Size(377, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(125, 57);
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
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(125, 117);
            this.txtSubject.MenuManager = this.barManager1;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.MaxLength = 100;
            this.txtSubject.Size = new System.Drawing.Size(259, 20);
            this.txtSubject.TabIndex = 2;
            // 
            // lblSubject1
            // 
            this.lblSubject1.Location = new System.Drawing.Point(20, 120);
            this.lblSubject1.Name = "lblSubject1";
            this.lblSubject1.Size = new System.Drawing.Size(27, 13);
            this.lblSubject1.TabIndex = 126;
            this.lblSubject1.Text = "Ämne";
            // 
            // lblAttachment
            // 
            this.lblAttachment.Location = new System.Drawing.Point(20, 150);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(56, 13);
            this.lblAttachment.TabIndex = 131;
            this.lblAttachment.Text = "Attachment";
            // 
            // lueVisitorEmailAttachment
            // 
            this.lueVisitorEmailAttachment.Location = new System.Drawing.Point(125, 147);
            this.lueVisitorEmailAttachment.Name = "lueVisitorEmailAttachment";
            this.lueVisitorEmailAttachment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVisitorEmailAttachment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueVisitorEmailAttachment.Properties.DisplayMember = "description";
            this.lueVisitorEmailAttachment.Properties.DropDownRows = 20;
            this.lueVisitorEmailAttachment.Properties.NullText = "";
            this.lueVisitorEmailAttachment.Properties.PopupWidth = 300;
            this.lueVisitorEmailAttachment.Properties.Tag = "usergroup";
            this.lueVisitorEmailAttachment.Properties.ValueMember = "code";
            this.lueVisitorEmailAttachment.Size = new System.Drawing.Size(259, 20);
            this.lueVisitorEmailAttachment.TabIndex = 3;
            // 
            // chIncludeICS
            // 
            this.chIncludeICS.AutoSize = true;
            this.chIncludeICS.Location = new System.Drawing.Point(125, 207);
            this.chIncludeICS.Name = "chIncludeICS";
            this.chIncludeICS.Size = new System.Drawing.Size(102, 17);
            this.chIncludeICS.TabIndex = 4;
            this.chIncludeICS.Text = "Inkludera ICS fil";
            this.chIncludeICS.UseVisualStyleBackColor = true;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(125, 177);
            this.txtFileName.MenuManager = this.barManager1;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.MaxLength = 40;
            this.txtFileName.Size = new System.Drawing.Size(259, 20);
            this.txtFileName.TabIndex = 136;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(20, 180);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(36, 13);
            this.lblFilename.TabIndex = 137;
            this.lblFilename.Text = "Filnamn";
            // 
            // txtMessageCaption
            // 
            this.txtMessageCaption.Location = new System.Drawing.Point(125, 262);
            this.txtMessageCaption.MenuManager = this.barManager1;
            this.txtMessageCaption.Name = "txtMessageCaption";
            this.txtMessageCaption.Properties.MaxLength = 100;
            this.txtMessageCaption.Size = new System.Drawing.Size(605, 20);
            this.txtMessageCaption.TabIndex = 138;
            // 
            // lblMessageTitle
            // 
            this.lblMessageTitle.Location = new System.Drawing.Point(20, 265);
            this.lblMessageTitle.Name = "lblMessageTitle";
            this.lblMessageTitle.Size = new System.Drawing.Size(86, 13);
            this.lblMessageTitle.TabIndex = 139;
            this.lblMessageTitle.Text = "Titel i meddelande";
            // 
            // frmEmailTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 636);
            this.Controls.Add(this.txtMessageCaption);
            this.Controls.Add(this.lblMessageTitle);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFilename);
            this.Controls.Add(this.chIncludeICS);
            this.Controls.Add(this.lblAttachment);
            this.Controls.Add(this.lueVisitorEmailAttachment);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblSubject1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnShowSpecialTextes2);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblMessage3);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblFacility);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lueLocation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmEmailTemplate";
            this.Text = "E-post mall";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmailTemplate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVisitorEmailAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageCaption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnShowSpecialTextes2;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraEditors.LabelControl lblMessage3;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.LabelControl lblSubject1;
        private DevExpress.XtraEditors.LabelControl lblAttachment;
        private DevExpress.XtraEditors.LookUpEdit lueVisitorEmailAttachment;
        private System.Windows.Forms.CheckBox chIncludeICS;
        private DevExpress.XtraEditors.TextEdit txtMessageCaption;
        private DevExpress.XtraEditors.LabelControl lblMessageTitle;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl lblFilename;
        private DevExpress.XtraBars.BarButtonItem btnImportSettings;
    }
}
