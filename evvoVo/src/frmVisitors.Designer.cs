namespace evvoVo
{
    partial class frmVisitors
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitors));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupLogIn = new DevExpress.XtraBars.BarButtonItem();
            this.popupLogout = new DevExpress.XtraBars.BarButtonItem();
            this.popupVisitInformation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.popupLogInGroup = new DevExpress.XtraBars.BarButtonItem();
            this.popupLogoutGroup = new DevExpress.XtraBars.BarButtonItem();
            this.popupPrintLabel = new DevExpress.XtraBars.BarButtonItem();
            this.popupPrintLabelGroup = new DevExpress.XtraBars.BarButtonItem();
            this.popupGroupInformation = new DevExpress.XtraBars.BarButtonItem();
            this.popupRTBF = new DevExpress.XtraBars.BarButtonItem();
            this.popupTemporaryCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.popupLogInGroupNoPrint = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnFindHost = new DevExpress.XtraEditors.SimpleButton();
            this.gcFacility = new DevExpress.XtraEditors.GroupControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.panelInformation = new DevExpress.XtraEditors.PanelControl();
            this.btnNewSignInGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPreBookGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPreBook = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.picInhouseInfo = new DevExpress.XtraEditors.PictureEdit();
            this.lblCurrentPreBooked = new DevExpress.XtraEditors.LabelControl();
            this.lblPrebookingsToday = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLoggedOut = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckedOutVisitorsToday = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentLoggedIn = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckedInVisitorsToday = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcSearchFilter = new DevExpress.XtraEditors.GroupControl();
            this.rgReservationType = new DevExpress.XtraEditors.RadioGroup();
            this.gcDate = new DevExpress.XtraEditors.GroupControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAll = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridVisitStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionInfo = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColFacilityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVisitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVisitorCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVisitorHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColHostCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDatePreBook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLUEstatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFacility)).BeginInit();
            this.gcFacility.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInformation)).BeginInit();
            this.panelInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInhouseInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearchFilter)).BeginInit();
            this.gcSearchFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgReservationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDate)).BeginInit();
            this.gcDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLUEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.InsertImage(global::evvoVo.Properties.Resources.prebook16, "prebook16", typeof(global::evvoVo.Properties.Resources), 0);
            this.imageCollection2.Images.SetKeyName(0, "prebook16");
            this.imageCollection2.InsertImage(global::evvoVo.Properties.Resources.sign_in16, "sign_in16", typeof(global::evvoVo.Properties.Resources), 1);
            this.imageCollection2.Images.SetKeyName(1, "sign_in16");
            this.imageCollection2.InsertImage(global::evvoVo.Properties.Resources.sign_out16, "sign_out16", typeof(global::evvoVo.Properties.Resources), 2);
            this.imageCollection2.Images.SetKeyName(2, "sign_out16");
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.popupLogIn,
            this.popupLogout,
            this.popupVisitInformation,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.popupLogInGroup,
            this.popupLogoutGroup,
            this.popupPrintLabel,
            this.popupPrintLabelGroup,
            this.popupGroupInformation,
            this.popupRTBF,
            this.popupTemporaryCheckOut,
            this.popupLogInGroupNoPrint});
            this.barManager1.MaxItemId = 22;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 802);
            this.barDockControlBottom.Size = new System.Drawing.Size(1004, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 802);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1004, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 802);
            // 
            // popupLogIn
            // 
            this.popupLogIn.Caption = "Checka in";
            this.popupLogIn.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.popupLogIn.Id = 0;
            this.popupLogIn.Name = "popupLogIn";
            this.popupLogIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupLogIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogIn_ItemClick);
            // 
            // popupLogout
            // 
            this.popupLogout.Caption = "Checka ut";
            this.popupLogout.Glyph = global::evvoVo.Properties.Resources.sign_out16;
            this.popupLogout.Id = 1;
            this.popupLogout.Name = "popupLogout";
            this.popupLogout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogout_ItemClick);
            // 
            // popupVisitInformation
            // 
            this.popupVisitInformation.Caption = "Besöksinformation";
            this.popupVisitInformation.Glyph = global::evvoVo.Properties.Resources.visitors16;
            this.popupVisitInformation.Id = 2;
            this.popupVisitInformation.Name = "popupVisitInformation";
            this.popupVisitInformation.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupVisitInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupVisit_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 13;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // popupLogInGroup
            // 
            this.popupLogInGroup.Caption = "Checka in grupp";
            this.popupLogInGroup.Glyph = global::evvoVo.Properties.Resources.sign_inGroup16;
            this.popupLogInGroup.Id = 14;
            this.popupLogInGroup.Name = "popupLogInGroup";
            this.popupLogInGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogInGroup_ItemClick);
            // 
            // popupLogoutGroup
            // 
            this.popupLogoutGroup.Caption = "Checka ut grupp";
            this.popupLogoutGroup.Id = 15;
            this.popupLogoutGroup.Name = "popupLogoutGroup";
            this.popupLogoutGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogoutGroup_ItemClick);
            // 
            // popupPrintLabel
            // 
            this.popupPrintLabel.Caption = "Skriv ut besöksbricka";
            this.popupPrintLabel.Glyph = ((System.Drawing.Image)(resources.GetObject("popupPrintLabel.Glyph")));
            this.popupPrintLabel.Id = 16;
            this.popupPrintLabel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("popupPrintLabel.LargeGlyph")));
            this.popupPrintLabel.Name = "popupPrintLabel";
            this.popupPrintLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupPrintLabel_ItemClick);
            // 
            // popupPrintLabelGroup
            // 
            this.popupPrintLabelGroup.Caption = "Skriv ut besöksbrickor för hela gruppen";
            this.popupPrintLabelGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("popupPrintLabelGroup.Glyph")));
            this.popupPrintLabelGroup.Id = 17;
            this.popupPrintLabelGroup.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("popupPrintLabelGroup.LargeGlyph")));
            this.popupPrintLabelGroup.Name = "popupPrintLabelGroup";
            this.popupPrintLabelGroup.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupPrintLabelGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupPrintLabelGroup_ItemClick);
            // 
            // popupGroupInformation
            // 
            this.popupGroupInformation.Caption = "Gruppinformation";
            this.popupGroupInformation.Glyph = ((System.Drawing.Image)(resources.GetObject("popupGroupInformation.Glyph")));
            this.popupGroupInformation.Id = 18;
            this.popupGroupInformation.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("popupGroupInformation.LargeGlyph")));
            this.popupGroupInformation.Name = "popupGroupInformation";
            this.popupGroupInformation.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupGroupInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupGroupInformation_ItemClick);
            // 
            // popupRTBF
            // 
            this.popupRTBF.Caption = "Right to be forgotten";
            this.popupRTBF.Glyph = global::evvoVo.Properties.Resources.gdpr_16;
            this.popupRTBF.Id = 19;
            this.popupRTBF.Name = "popupRTBF";
            this.popupRTBF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupRTBF_ItemClick);
            // 
            // popupTemporaryCheckOut
            // 
            this.popupTemporaryCheckOut.Caption = "Temporär utcheckning";
            this.popupTemporaryCheckOut.Id = 20;
            this.popupTemporaryCheckOut.Name = "popupTemporaryCheckOut";
            this.popupTemporaryCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupTemporaryCheckOut_ItemClick);
            // 
            // popupLogInGroupNoPrint
            // 
            this.popupLogInGroupNoPrint.Caption = "Checka in grupp. Utan utskrift.";
            this.popupLogInGroupNoPrint.Id = 21;
            this.popupLogInGroupNoPrint.Name = "popupLogInGroupNoPrint";
            this.popupLogInGroupNoPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogInGroupNoPrint_ItemClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.btnFindHost);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcFacility);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelInformation);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcSearchFilter);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcDate);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowCaption = true;
            this.splitContainerControl1.Size = new System.Drawing.Size(1004, 802);
            this.splitContainerControl1.SplitterPosition = 195;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnFindHost
            // 
            this.btnFindHost.AllowFocus = false;
            this.btnFindHost.Image = ((System.Drawing.Image)(resources.GetObject("btnFindHost.Image")));
            this.btnFindHost.Location = new System.Drawing.Point(7, 756);
            this.btnFindHost.Name = "btnFindHost";
            this.btnFindHost.Size = new System.Drawing.Size(181, 40);
            this.btnFindHost.TabIndex = 24;
            this.btnFindHost.Text = "Hitta Besöksmottagare";
            this.btnFindHost.Visible = false;
            this.btnFindHost.Click += new System.EventHandler(this.btnFindHost_Click);
            // 
            // gcFacility
            // 
            this.gcFacility.Controls.Add(this.lueLocation);
            this.gcFacility.Location = new System.Drawing.Point(0, 203);
            this.gcFacility.Name = "gcFacility";
            this.gcFacility.Size = new System.Drawing.Size(195, 53);
            this.gcFacility.TabIndex = 3;
            this.gcFacility.Text = "Anläggning";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(3, 26);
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
            this.lueLocation.Size = new System.Drawing.Size(188, 20);
            this.lueLocation.TabIndex = 37;
            this.lueLocation.EditValueChanged += new System.EventHandler(this.lueLocation_EditValueChanged);
            // 
            // panelInformation
            // 
            this.panelInformation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelInformation.Appearance.Options.UseBackColor = true;
            this.panelInformation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInformation.Controls.Add(this.btnNewSignInGroup);
            this.panelInformation.Controls.Add(this.btnNewPreBookGroup);
            this.panelInformation.Controls.Add(this.btnRefresh);
            this.panelInformation.Controls.Add(this.btnNewPreBook);
            this.panelInformation.Controls.Add(this.btnNewSignIn);
            this.panelInformation.Controls.Add(this.picInhouseInfo);
            this.panelInformation.Controls.Add(this.lblCurrentPreBooked);
            this.panelInformation.Controls.Add(this.lblPrebookingsToday);
            this.panelInformation.Controls.Add(this.lblCurrentLoggedOut);
            this.panelInformation.Controls.Add(this.lblCheckedOutVisitorsToday);
            this.panelInformation.Controls.Add(this.lblCurrentLoggedIn);
            this.panelInformation.Controls.Add(this.lblCheckedInVisitorsToday);
            this.panelInformation.Controls.Add(this.lblStatus);
            this.panelInformation.Location = new System.Drawing.Point(0, 379);
            this.panelInformation.Name = "panelInformation";
            this.panelInformation.Size = new System.Drawing.Size(195, 373);
            this.panelInformation.TabIndex = 8;
            // 
            // btnNewSignInGroup
            // 
            this.btnNewSignInGroup.AllowFocus = false;
            this.btnNewSignInGroup.Image = global::evvoVo.Properties.Resources.sign_inGroup32;
            this.btnNewSignInGroup.Location = new System.Drawing.Point(7, 221);
            this.btnNewSignInGroup.Name = "btnNewSignInGroup";
            this.btnNewSignInGroup.Size = new System.Drawing.Size(181, 40);
            this.btnNewSignInGroup.TabIndex = 28;
            this.btnNewSignInGroup.Text = "Checka in grupp";
            this.btnNewSignInGroup.Click += new System.EventHandler(this.btnNewSignInGroup_Click);
            // 
            // btnNewPreBookGroup
            // 
            this.btnNewPreBookGroup.AllowFocus = false;
            this.btnNewPreBookGroup.Image = global::evvoVo.Properties.Resources.prebookGroup32;
            this.btnNewPreBookGroup.Location = new System.Drawing.Point(7, 266);
            this.btnNewPreBookGroup.Name = "btnNewPreBookGroup";
            this.btnNewPreBookGroup.Size = new System.Drawing.Size(181, 40);
            this.btnNewPreBookGroup.TabIndex = 27;
            this.btnNewPreBookGroup.Text = "Förboka grupp";
            this.btnNewPreBookGroup.Click += new System.EventHandler(this.btnNewPreBookGroup_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AllowFocus = false;
            this.btnRefresh.Image = global::evvoVo.Properties.Resources.refresh32;
            this.btnRefresh.Location = new System.Drawing.Point(7, 327);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(181, 40);
            this.btnRefresh.TabIndex = 24;
            this.btnRefresh.Text = "Uppdatera";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNewPreBook
            // 
            this.btnNewPreBook.AllowFocus = false;
            this.btnNewPreBook.Image = global::evvoVo.Properties.Resources.prebook32;
            this.btnNewPreBook.Location = new System.Drawing.Point(7, 166);
            this.btnNewPreBook.Name = "btnNewPreBook";
            this.btnNewPreBook.Size = new System.Drawing.Size(181, 40);
            this.btnNewPreBook.TabIndex = 23;
            this.btnNewPreBook.Text = "Förboka ny besökare";
            this.btnNewPreBook.Click += new System.EventHandler(this.btnNewPreBook_Click);
            // 
            // btnNewSignIn
            // 
            this.btnNewSignIn.AllowFocus = false;
            this.btnNewSignIn.Image = global::evvoVo.Properties.Resources.sign_in32;
            this.btnNewSignIn.Location = new System.Drawing.Point(7, 121);
            this.btnNewSignIn.Name = "btnNewSignIn";
            this.btnNewSignIn.Size = new System.Drawing.Size(181, 40);
            this.btnNewSignIn.TabIndex = 22;
            this.btnNewSignIn.Text = "Checka in ny besökare";
            this.btnNewSignIn.Click += new System.EventHandler(this.btnNewSignIn_Click);
            // 
            // picInhouseInfo
            // 
            this.picInhouseInfo.EditValue = global::evvoVo.Properties.Resources.info16;
            this.picInhouseInfo.Location = new System.Drawing.Point(169, 87);
            this.picInhouseInfo.Name = "picInhouseInfo";
            this.picInhouseInfo.Properties.AllowFocused = false;
            this.picInhouseInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picInhouseInfo.Properties.Appearance.Options.UseBackColor = true;
            this.picInhouseInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picInhouseInfo.Size = new System.Drawing.Size(22, 22);
            this.picInhouseInfo.TabIndex = 7;
            this.picInhouseInfo.ToolTipController = this.toolTipController1;
            this.picInhouseInfo.Visible = false;
            // 
            // lblCurrentPreBooked
            // 
            this.lblCurrentPreBooked.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentPreBooked.Location = new System.Drawing.Point(154, 90);
            this.lblCurrentPreBooked.Name = "lblCurrentPreBooked";
            this.lblCurrentPreBooked.Size = new System.Drawing.Size(12, 13);
            this.lblCurrentPreBooked.TabIndex = 17;
            this.lblCurrentPreBooked.Text = "...";
            // 
            // lblPrebookingsToday
            // 
            this.lblPrebookingsToday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPrebookingsToday.Location = new System.Drawing.Point(12, 90);
            this.lblPrebookingsToday.Name = "lblPrebookingsToday";
            this.lblPrebookingsToday.Size = new System.Drawing.Size(107, 13);
            this.lblPrebookingsToday.TabIndex = 16;
            this.lblPrebookingsToday.Text = "Förbokningar för idag:";
            // 
            // lblCurrentLoggedOut
            // 
            this.lblCurrentLoggedOut.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentLoggedOut.Location = new System.Drawing.Point(154, 65);
            this.lblCurrentLoggedOut.Name = "lblCurrentLoggedOut";
            this.lblCurrentLoggedOut.Size = new System.Drawing.Size(12, 13);
            this.lblCurrentLoggedOut.TabIndex = 15;
            this.lblCurrentLoggedOut.Text = "...";
            // 
            // lblCheckedOutVisitorsToday
            // 
            this.lblCheckedOutVisitorsToday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckedOutVisitorsToday.Location = new System.Drawing.Point(12, 65);
            this.lblCheckedOutVisitorsToday.Name = "lblCheckedOutVisitorsToday";
            this.lblCheckedOutVisitorsToday.Size = new System.Drawing.Size(130, 13);
            this.lblCheckedOutVisitorsToday.TabIndex = 14;
            this.lblCheckedOutVisitorsToday.Text = "Utcheckade besökare idag:";
            // 
            // lblCurrentLoggedIn
            // 
            this.lblCurrentLoggedIn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentLoggedIn.Location = new System.Drawing.Point(154, 40);
            this.lblCurrentLoggedIn.Name = "lblCurrentLoggedIn";
            this.lblCurrentLoggedIn.Size = new System.Drawing.Size(12, 13);
            this.lblCurrentLoggedIn.TabIndex = 13;
            this.lblCurrentLoggedIn.Text = "...";
            // 
            // lblCheckedInVisitorsToday
            // 
            this.lblCheckedInVisitorsToday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckedInVisitorsToday.Location = new System.Drawing.Point(12, 40);
            this.lblCheckedInVisitorsToday.Name = "lblCheckedInVisitorsToday";
            this.lblCheckedInVisitorsToday.Size = new System.Drawing.Size(129, 13);
            this.lblCheckedInVisitorsToday.TabIndex = 12;
            this.lblCheckedInVisitorsToday.Text = "Incheckade besökare idag:";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblStatus.Location = new System.Drawing.Point(71, 7);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 19);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = "Status";
            // 
            // gcSearchFilter
            // 
            this.gcSearchFilter.Controls.Add(this.rgReservationType);
            this.gcSearchFilter.Location = new System.Drawing.Point(0, 262);
            this.gcSearchFilter.Name = "gcSearchFilter";
            this.gcSearchFilter.Size = new System.Drawing.Size(195, 109);
            this.gcSearchFilter.TabIndex = 2;
            this.gcSearchFilter.Text = "Filter";
            // 
            // rgReservationType
            // 
            this.rgReservationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgReservationType.EditValue = 0;
            this.rgReservationType.Location = new System.Drawing.Point(2, 21);
            this.rgReservationType.Margin = new System.Windows.Forms.Padding(0);
            this.rgReservationType.Name = "rgReservationType";
            this.rgReservationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Alla", true, "rbAll"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Förbokade", true, "rbPrebooked"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Incheckade", true, "rbCI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Utcheckade", true, "rbCO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Temp. utchekade", true, "rbTCO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Besöksansökanden", true, "rbVA"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Avslagna", true, "rbRV")});
            this.rgReservationType.Size = new System.Drawing.Size(191, 86);
            this.rgReservationType.TabIndex = 2;
            this.rgReservationType.SelectedIndexChanged += new System.EventHandler(this.rgReservationType_SelectedIndexChanged);
            // 
            // gcDate
            // 
            this.gcDate.CaptionImage = global::evvoVo.Properties.Resources.calendar;
            this.gcDate.Controls.Add(this.dateNavigator1);
            this.gcDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcDate.Location = new System.Drawing.Point(0, 0);
            this.gcDate.Name = "gcDate";
            this.gcDate.Size = new System.Drawing.Size(195, 197);
            this.gcDate.TabIndex = 7;
            this.gcDate.Text = "Datum:";
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.BoldAppointmentDates = false;
            this.dateNavigator1.DateTime = new System.DateTime(2015, 5, 20, 9, 50, 52, 0);
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Location = new System.Drawing.Point(2, 24);
            this.dateNavigator1.Multiselect = false;
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.Size = new System.Drawing.Size(191, 171);
            this.dateNavigator1.TabIndex = 6;
            this.dateNavigator1.EditDateModified += new System.EventHandler(this.dateNavigator1_EditDateModified);
            this.dateNavigator1.Click += new System.EventHandler(this.dateNavigator1_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageAll;
            this.xtraTabControl1.Size = new System.Drawing.Size(801, 799);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageAll});
            // 
            // tabPageAll
            // 
            this.tabPageAll.Controls.Add(this.gridControl1);
            this.tabPageAll.Image = global::evvoVo.Properties.Resources.visitors16;
            this.tabPageAll.Name = "tabPageAll";
            this.tabPageAll.Size = new System.Drawing.Size(795, 768);
            this.tabPageAll.Text = "Alla";
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemLUEstatus,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox2});
            this.gridControl1.Size = new System.Drawing.Size(795, 768);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridVisitStatus,
            this.gridColumnInfo,
            this.gridColFacilityName,
            this.gridColumnVisitorName,
            this.gridColumnVisitorCompany,
            this.gridColGroupName,
            this.gridColumnVisitorHost,
            this.gridColHostCompany,
            this.gridColumnDateCheckIn,
            this.gridColumnDateCheckOut,
            this.gridColumnDatePreBook,
            this.gcNotes,
            this.gridColumnEnabled,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "ID";
            this.gridColumnId.FieldName = "id";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.OptionsColumn.FixedWidth = true;
            // 
            // gridVisitStatus
            // 
            this.gridVisitStatus.Caption = " ";
            this.gridVisitStatus.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridVisitStatus.FieldName = "status";
            this.gridVisitStatus.Name = "gridVisitStatus";
            this.gridVisitStatus.OptionsColumn.FixedWidth = true;
            this.gridVisitStatus.OptionsColumn.ReadOnly = true;
            this.gridVisitStatus.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridVisitStatus.Width = 25;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Prebook", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Signed in", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Signed out", 2, 2)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection2;
            // 
            // gridColumnInfo
            // 
            this.gridColumnInfo.Caption = " ";
            this.gridColumnInfo.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumnInfo.FieldName = "info";
            this.gridColumnInfo.Name = "gridColumnInfo";
            this.gridColumnInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnInfo.OptionsColumn.FixedWidth = true;
            this.gridColumnInfo.OptionsColumn.ReadOnly = true;
            this.gridColumnInfo.Width = 30;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("info", "0", 0)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageCollectionInfo;
            // 
            // imageCollectionInfo
            // 
            this.imageCollectionInfo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionInfo.ImageStream")));
            this.imageCollectionInfo.InsertGalleryImage("info", "images/support/info_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/info_16x16.png"), 0);
            this.imageCollectionInfo.Images.SetKeyName(0, "info");
            // 
            // gridColFacilityName
            // 
            this.gridColFacilityName.Caption = "Anläggning";
            this.gridColFacilityName.FieldName = "facility_name";
            this.gridColFacilityName.Name = "gridColFacilityName";
            this.gridColFacilityName.OptionsColumn.AllowEdit = false;
            this.gridColFacilityName.OptionsColumn.FixedWidth = true;
            this.gridColFacilityName.OptionsColumn.ReadOnly = true;
            this.gridColFacilityName.Visible = true;
            this.gridColFacilityName.VisibleIndex = 1;
            this.gridColFacilityName.Width = 125;
            // 
            // gridColumnVisitorName
            // 
            this.gridColumnVisitorName.Caption = "Besökare";
            this.gridColumnVisitorName.FieldName = "visitor_name";
            this.gridColumnVisitorName.Name = "gridColumnVisitorName";
            this.gridColumnVisitorName.OptionsColumn.AllowEdit = false;
            this.gridColumnVisitorName.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorName.OptionsColumn.ReadOnly = true;
            this.gridColumnVisitorName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "visitor_name", "{0}")});
            this.gridColumnVisitorName.Visible = true;
            this.gridColumnVisitorName.VisibleIndex = 2;
            this.gridColumnVisitorName.Width = 150;
            // 
            // gridColumnVisitorCompany
            // 
            this.gridColumnVisitorCompany.Caption = "Besökarens företag";
            this.gridColumnVisitorCompany.FieldName = "visitor_company";
            this.gridColumnVisitorCompany.Name = "gridColumnVisitorCompany";
            this.gridColumnVisitorCompany.OptionsColumn.AllowEdit = false;
            this.gridColumnVisitorCompany.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorCompany.OptionsColumn.ReadOnly = true;
            this.gridColumnVisitorCompany.Visible = true;
            this.gridColumnVisitorCompany.VisibleIndex = 3;
            this.gridColumnVisitorCompany.Width = 150;
            // 
            // gridColGroupName
            // 
            this.gridColGroupName.Caption = "Gruppnamn";
            this.gridColGroupName.FieldName = "groupname";
            this.gridColGroupName.Name = "gridColGroupName";
            this.gridColGroupName.OptionsColumn.AllowEdit = false;
            this.gridColGroupName.OptionsColumn.FixedWidth = true;
            this.gridColGroupName.OptionsColumn.ReadOnly = true;
            this.gridColGroupName.Visible = true;
            this.gridColGroupName.VisibleIndex = 4;
            this.gridColGroupName.Width = 140;
            // 
            // gridColumnVisitorHost
            // 
            this.gridColumnVisitorHost.Caption = "Besöksmottagare";
            this.gridColumnVisitorHost.FieldName = "visitor_host";
            this.gridColumnVisitorHost.Name = "gridColumnVisitorHost";
            this.gridColumnVisitorHost.OptionsColumn.AllowEdit = false;
            this.gridColumnVisitorHost.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorHost.OptionsColumn.ReadOnly = true;
            this.gridColumnVisitorHost.Visible = true;
            this.gridColumnVisitorHost.VisibleIndex = 5;
            this.gridColumnVisitorHost.Width = 150;
            // 
            // gridColHostCompany
            // 
            this.gridColHostCompany.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColHostCompany.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColHostCompany.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColHostCompany.Caption = "Besöksmottagares Företag";
            this.gridColHostCompany.FieldName = "visitor_host_company";
            this.gridColHostCompany.Name = "gridColHostCompany";
            this.gridColHostCompany.OptionsColumn.AllowEdit = false;
            this.gridColHostCompany.OptionsColumn.FixedWidth = true;
            this.gridColHostCompany.OptionsColumn.ReadOnly = true;
            this.gridColHostCompany.Visible = true;
            this.gridColHostCompany.VisibleIndex = 6;
            this.gridColHostCompany.Width = 150;
            // 
            // gridColumnDateCheckIn
            // 
            this.gridColumnDateCheckIn.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDateCheckIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDateCheckIn.Caption = "Incheckningstid";
            this.gridColumnDateCheckIn.DisplayFormat.FormatString = "g";
            this.gridColumnDateCheckIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateCheckIn.FieldName = "date_sign_in";
            this.gridColumnDateCheckIn.Name = "gridColumnDateCheckIn";
            this.gridColumnDateCheckIn.OptionsColumn.AllowEdit = false;
            this.gridColumnDateCheckIn.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCheckIn.OptionsColumn.ReadOnly = true;
            this.gridColumnDateCheckIn.Visible = true;
            this.gridColumnDateCheckIn.VisibleIndex = 7;
            this.gridColumnDateCheckIn.Width = 110;
            // 
            // gridColumnDateCheckOut
            // 
            this.gridColumnDateCheckOut.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDateCheckOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDateCheckOut.Caption = "Utcheckningstid";
            this.gridColumnDateCheckOut.DisplayFormat.FormatString = "g";
            this.gridColumnDateCheckOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateCheckOut.FieldName = "date_sign_out";
            this.gridColumnDateCheckOut.Name = "gridColumnDateCheckOut";
            this.gridColumnDateCheckOut.OptionsColumn.AllowEdit = false;
            this.gridColumnDateCheckOut.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCheckOut.OptionsColumn.ReadOnly = true;
            this.gridColumnDateCheckOut.Visible = true;
            this.gridColumnDateCheckOut.VisibleIndex = 8;
            this.gridColumnDateCheckOut.Width = 110;
            // 
            // gridColumnDatePreBook
            // 
            this.gridColumnDatePreBook.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDatePreBook.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDatePreBook.Caption = "Förbokat besök";
            this.gridColumnDatePreBook.DisplayFormat.FormatString = "g";
            this.gridColumnDatePreBook.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDatePreBook.FieldName = "date_visit";
            this.gridColumnDatePreBook.Name = "gridColumnDatePreBook";
            this.gridColumnDatePreBook.OptionsColumn.AllowEdit = false;
            this.gridColumnDatePreBook.OptionsColumn.FixedWidth = true;
            this.gridColumnDatePreBook.OptionsColumn.ReadOnly = true;
            this.gridColumnDatePreBook.Visible = true;
            this.gridColumnDatePreBook.VisibleIndex = 9;
            this.gridColumnDatePreBook.Width = 110;
            // 
            // gcNotes
            // 
            this.gcNotes.Caption = "Anmärkningar";
            this.gcNotes.FieldName = "notes";
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.OptionsColumn.AllowEdit = false;
            this.gcNotes.OptionsColumn.ReadOnly = true;
            this.gcNotes.Visible = true;
            this.gcNotes.VisibleIndex = 10;
            this.gcNotes.Width = 20;
            // 
            // gridColumnEnabled
            // 
            this.gridColumnEnabled.Caption = " ";
            this.gridColumnEnabled.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnEnabled.FieldName = "enabled";
            this.gridColumnEnabled.Name = "gridColumnEnabled";
            this.gridColumnEnabled.OptionsColumn.FixedWidth = true;
            this.gridColumnEnabled.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "transactionid";
            this.gridColumn1.FieldName = "transactionid";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repositoryItemLUEstatus
            // 
            this.repositoryItemLUEstatus.AutoHeight = false;
            this.repositoryItemLUEstatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLUEstatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code", "code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", "description")});
            this.repositoryItemLUEstatus.Name = "repositoryItemLUEstatus";
            this.repositoryItemLUEstatus.NullText = "";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupTemporaryCheckOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogInGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogInGroupNoPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogoutGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupVisitInformation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupGroupInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupPrintLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupPrintLabelGroup),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.popupRTBF, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::evvoVo.Properties.Resources.prebook16, "prebook16", typeof(global::evvoVo.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "prebook16");
            this.imageCollection1.InsertImage(global::evvoVo.Properties.Resources.sign_in16, "sign_in16", typeof(global::evvoVo.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "sign_in16");
            this.imageCollection1.InsertImage(global::evvoVo.Properties.Resources.sign_out16, "sign_out16", typeof(global::evvoVo.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "sign_out16");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmVisitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 802);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmVisitors";
            this.Text = "frmVisitors";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmVisitors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFacility)).EndInit();
            this.gcFacility.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInformation)).EndInit();
            this.panelInformation.ResumeLayout(false);
            this.panelInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInhouseInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearchFilter)).EndInit();
            this.gcSearchFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgReservationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDate)).EndInit();
            this.gcDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLUEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelInformation;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.GroupControl gcSearchFilter;
        private DevExpress.XtraEditors.RadioGroup rgReservationType;
        private DevExpress.XtraEditors.GroupControl gcDate;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.BarButtonItem popupLogIn;
        private DevExpress.XtraBars.BarButtonItem popupLogout;
        private DevExpress.XtraBars.BarButtonItem popupVisitInformation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.LabelControl lblCurrentPreBooked;
        private DevExpress.XtraEditors.LabelControl lblPrebookingsToday;
        private DevExpress.XtraEditors.LabelControl lblCurrentLoggedOut;
        private DevExpress.XtraEditors.LabelControl lblCheckedOutVisitorsToday;
        private DevExpress.XtraEditors.LabelControl lblCurrentLoggedIn;
        private DevExpress.XtraEditors.LabelControl lblCheckedInVisitorsToday;
        private DevExpress.XtraEditors.SimpleButton btnNewSignIn;
        private DevExpress.XtraEditors.PictureEdit picInhouseInfo;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraTab.XtraTabPage tabPageAll;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridVisitStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorHost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLUEstatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.SimpleButton btnNewPreBook;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDatePreBook;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarButtonItem popupLogInGroup;
        private DevExpress.XtraBars.BarButtonItem popupLogoutGroup;
        private DevExpress.XtraBars.BarButtonItem popupPrintLabel;
        private DevExpress.XtraBars.BarButtonItem popupPrintLabelGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColGroupName;
        private DevExpress.XtraEditors.SimpleButton btnNewPreBookGroup;
        private DevExpress.XtraEditors.SimpleButton btnNewSignInGroup;
        private DevExpress.XtraBars.BarButtonItem popupGroupInformation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColHostCompany;
        private DevExpress.XtraBars.BarButtonItem popupRTBF;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColFacilityName;
        private DevExpress.XtraEditors.GroupControl gcFacility;
        private DevExpress.XtraBars.BarButtonItem popupTemporaryCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.Utils.ImageCollection imageCollectionInfo;
        private DevExpress.XtraBars.BarButtonItem popupLogInGroupNoPrint;
        private DevExpress.XtraEditors.SimpleButton btnFindHost;
    }
}
