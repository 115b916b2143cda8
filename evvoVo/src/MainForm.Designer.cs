namespace evvoVo
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.btnOptions = new DevExpress.XtraBars.BarSubItem();
            this.btnShowStatusBar = new DevExpress.XtraBars.BarButtonItem();
            this.menuMainMaximizeWindows = new DevExpress.XtraBars.BarCheckItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.menuVisitors = new DevExpress.XtraBars.BarSubItem();
            this.btnVisitorSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisitorPreBook = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisitorsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportGroupFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnClientsCompanies = new DevExpress.XtraBars.BarSubItem();
            this.btnCompanies = new DevExpress.XtraBars.BarButtonItem();
            this.btnReports = new DevExpress.XtraBars.BarButtonItem();
            this.btnTools = new DevExpress.XtraBars.BarSubItem();
            this.btnSystemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatabase = new DevExpress.XtraBars.BarSubItem();
            this.btnBackup = new DevExpress.XtraBars.BarButtonItem();
            this.menuPrints = new DevExpress.XtraBars.BarSubItem();
            this.btnAnafores = new DevExpress.XtraBars.BarButtonItem();
            this.btnFormesPrints = new DevExpress.XtraBars.BarButtonItem();
            this.menuToolsUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicense = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomaticUpdater = new DevExpress.XtraBars.BarButtonItem();
            this.btnSupportTools = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.statusBar_Server = new DevExpress.XtraBars.BarStaticItem();
            this.statusBar_Company = new DevExpress.XtraBars.BarStaticItem();
            this.statusBar_Username = new DevExpress.XtraBars.BarStaticItem();
            this.statusBar_Internet = new DevExpress.XtraBars.BarStaticItem();
            this.barItemLanguage = new DevExpress.XtraBars.BarStaticItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnBigVisitorsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindHost = new DevExpress.XtraBars.BarButtonItem();
            this.btnBigCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnPhotoStationUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkins = new DevExpress.XtraBars.SkinBarSubItem();
            this.btnBigEvakuate = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicenseExpired = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.imageCollectionStatusBar = new DevExpress.Utils.ImageCollection(this.components);
            this.btnReportsPrints = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomerGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnFormesPrintsOLD = new DevExpress.XtraBars.BarButtonItem();
            this.btnFileSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnReception = new DevExpress.XtraBars.BarButtonItem();
            this.barReception = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barIdleTimer = new DevExpress.XtraBars.BarStaticItem();
            this.imageCollectionBig = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiWizard = new DevExpress.XtraBars.BarButtonItem();
            this.timerInternet = new System.Windows.Forms.Timer(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timerScanner = new System.Windows.Forms.Timer(this.components);
            this.automaticUpdater1 = new wyDay.Controls.AutomaticUpdater();
            this.alertControl2 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenu,
            this.barStatus,
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollectionStatusBar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusBar_Server,
            this.statusBar_Company,
            this.statusBar_Username,
            this.statusBar_Internet,
            this.btnOptions,
            this.btnShowStatusBar,
            this.btnExit,
            this.btnClientsCompanies,
            this.btnCompanies,
            this.btnTools,
            this.barSubItemHelp,
            this.btnContact,
            this.btnAbout,
            this.barItemLanguage,
            this.btnSystemSettings,
            this.btnBackup,
            this.btnReportsPrints,
            this.btnDatabase,
            this.btnCustomerGroups,
            this.menuPrints,
            this.btnAnafores,
            this.btnFormesPrintsOLD,
            this.btnFileSettings,
            this.menuToolsUpdate,
            this.btnBigCompany,
            this.btnReception,
            this.btnLicense,
            this.barReception,
            this.menuVisitors,
            this.btnVisitorSignIn,
            this.btnVisitorPreBook,
            this.btnVisitorsView,
            this.btnDashboard,
            this.menuMainMaximizeWindows,
            this.btnBigVisitorsView,
            this.btnBigEvakuate,
            this.btnReports,
            this.btnImportGroupFromFile,
            this.btnPhotoStationUsers,
            this.barStaticItem1,
            this.btnLicenseExpired,
            this.btnAutomaticUpdater,
            this.btnSearchPDF,
            this.btnFormesPrints,
            this.btnSupportTools,
            this.skinBarSubItem1,
            this.btnSkins,
            this.btnFindHost,
            this.barIdleTimer});
            this.barManager1.LargeImages = this.imageCollectionBig;
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.MaxItemId = 155;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnOptions, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuVisitors),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClientsCompanies),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // btnOptions
            // 
            this.btnOptions.Caption = "Alternativ";
            this.btnOptions.Id = 6;
            this.btnOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowStatusBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuMainMaximizeWindows, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
            this.btnOptions.Name = "btnOptions";
            // 
            // btnShowStatusBar
            // 
            this.btnShowStatusBar.Caption = "Visa/Dölj statusfältet";
            this.btnShowStatusBar.Id = 7;
            this.btnShowStatusBar.ImageIndex = 2;
            this.btnShowStatusBar.Name = "btnShowStatusBar";
            this.btnShowStatusBar.Tag = "ShowHideBar";
            this.btnShowStatusBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // menuMainMaximizeWindows
            // 
            this.menuMainMaximizeWindows.Caption = "Maximera alla fönster";
            this.menuMainMaximizeWindows.Glyph = ((System.Drawing.Image)(resources.GetObject("menuMainMaximizeWindows.Glyph")));
            this.menuMainMaximizeWindows.Id = 137;
            this.menuMainMaximizeWindows.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuMainMaximizeWindows.LargeGlyph")));
            this.menuMainMaximizeWindows.Name = "menuMainMaximizeWindows";
            this.menuMainMaximizeWindows.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.menuMainMaximizeWindows_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Stäng";
            this.btnExit.Glyph = global::evvoVo.Properties.Resources.exit;
            this.btnExit.Id = 9;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.Tag = "CLOSE";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // menuVisitors
            // 
            this.menuVisitors.Caption = "Besökare";
            this.menuVisitors.Glyph = global::evvoVo.Properties.Resources.visitors16;
            this.menuVisitors.Id = 131;
            this.menuVisitors.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorSignIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorPreBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorsView),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportGroupFromFile, true)});
            this.menuVisitors.Name = "menuVisitors";
            this.menuVisitors.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnVisitorSignIn
            // 
            this.btnVisitorSignIn.Caption = "Sign In";
            this.btnVisitorSignIn.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.btnVisitorSignIn.Id = 132;
            this.btnVisitorSignIn.Name = "btnVisitorSignIn";
            this.btnVisitorSignIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnVisitorSignIn.Tag = "frmSignIn";
            this.btnVisitorSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisitorSignIn_ItemClick);
            // 
            // btnVisitorPreBook
            // 
            this.btnVisitorPreBook.Caption = "Förboka besökare";
            this.btnVisitorPreBook.Glyph = global::evvoVo.Properties.Resources.prebook16;
            this.btnVisitorPreBook.Id = 133;
            this.btnVisitorPreBook.Name = "btnVisitorPreBook";
            this.btnVisitorPreBook.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnVisitorPreBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisitorPreBook_ItemClick);
            // 
            // btnVisitorsView
            // 
            this.btnVisitorsView.Caption = "Besökslista";
            this.btnVisitorsView.Glyph = global::evvoVo.Properties.Resources.roomplan16;
            this.btnVisitorsView.Id = 134;
            this.btnVisitorsView.Name = "btnVisitorsView";
            this.btnVisitorsView.Tag = "frmVisitors";
            this.btnVisitorsView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnImportGroupFromFile
            // 
            this.btnImportGroupFromFile.Caption = "Importera grupp från fil";
            this.btnImportGroupFromFile.Glyph = global::evvoVo.Properties.Resources.arrivals16;
            this.btnImportGroupFromFile.Id = 143;
            this.btnImportGroupFromFile.Name = "btnImportGroupFromFile";
            this.btnImportGroupFromFile.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImportGroupFromFile.Tag = "frmPrebookGroup";
            this.btnImportGroupFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnClientsCompanies
            // 
            this.btnClientsCompanies.Caption = "Företag";
            this.btnClientsCompanies.Glyph = global::evvoVo.Properties.Resources.customerDark16;
            this.btnClientsCompanies.Id = 18;
            this.btnClientsCompanies.LargeGlyph = global::evvoVo.Properties.Resources.customer32;
            this.btnClientsCompanies.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCompanies)});
            this.btnClientsCompanies.Name = "btnClientsCompanies";
            this.btnClientsCompanies.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnCompanies
            // 
            this.btnCompanies.Caption = "Företag";
            this.btnCompanies.Glyph = global::evvoVo.Properties.Resources.customerDark16;
            this.btnCompanies.Id = 19;
            this.btnCompanies.LargeGlyph = global::evvoVo.Properties.Resources.customer32;
            this.btnCompanies.Name = "btnCompanies";
            this.btnCompanies.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCompanies.Tag = "frmCustomersManagement";
            this.btnCompanies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnReports
            // 
            this.btnReports.Caption = "Rapporter";
            this.btnReports.Glyph = global::evvoVo.Properties.Resources.report16;
            this.btnReports.Id = 142;
            this.btnReports.Name = "btnReports";
            this.btnReports.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnReports.Tag = "frmReports";
            this.btnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsPrints_ItemClick);
            // 
            // btnTools
            // 
            this.btnTools.Caption = "Verktyg";
            this.btnTools.Glyph = global::evvoVo.Properties.Resources.settings;
            this.btnTools.Id = 22;
            this.btnTools.LargeGlyph = global::evvoVo.Properties.Resources.settings32;
            this.btnTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSystemSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDatabase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrints, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuToolsUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLicense),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAutomaticUpdater),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSupportTools)});
            this.btnTools.Name = "btnTools";
            this.btnTools.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnSystemSettings
            // 
            this.btnSystemSettings.Caption = "Systeminställningar";
            this.btnSystemSettings.Glyph = global::evvoVo.Properties.Resources.settings1;
            this.btnSystemSettings.Id = 51;
            this.btnSystemSettings.Name = "btnSystemSettings";
            this.btnSystemSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSystemSettings.Tag = "frmFileSettings";
            this.btnSystemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnDatabase
            // 
            this.btnDatabase.Caption = "Databas";
            this.btnDatabase.Glyph = global::evvoVo.Properties.Resources.database;
            this.btnDatabase.Id = 61;
            this.btnDatabase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackup)});
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDatabase.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnBackup
            // 
            this.btnBackup.Caption = "Backup";
            this.btnBackup.Glyph = global::evvoVo.Properties.Resources.database_save;
            this.btnBackup.Id = 52;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnBackup.Tag = "backup";
            this.btnBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackup_ItemClick);
            // 
            // menuPrints
            // 
            this.menuPrints.Caption = "Utskrifter";
            this.menuPrints.Glyph = global::evvoVo.Properties.Resources.printer;
            this.menuPrints.Id = 74;
            this.menuPrints.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAnafores),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFormesPrints)});
            this.menuPrints.Name = "menuPrints";
            this.menuPrints.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnAnafores
            // 
            this.btnAnafores.Caption = "Rapporter";
            this.btnAnafores.Glyph = global::evvoVo.Properties.Resources.files16;
            this.btnAnafores.Id = 75;
            this.btnAnafores.Name = "btnAnafores";
            this.btnAnafores.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAnafores.Tag = "QUALATRA.Print+frmReportDesigner";
            this.btnAnafores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnFormesPrints
            // 
            this.btnFormesPrints.Caption = "Utskriftsformulär";
            this.btnFormesPrints.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFormesPrints.Glyph")));
            this.btnFormesPrints.Id = 149;
            this.btnFormesPrints.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFormesPrints.LargeGlyph")));
            this.btnFormesPrints.Name = "btnFormesPrints";
            this.btnFormesPrints.Tag = "frmPrintFormsManagement";
            this.btnFormesPrints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // menuToolsUpdate
            // 
            this.menuToolsUpdate.Caption = "Sök efter uppdateringar";
            this.menuToolsUpdate.Glyph = global::evvoVo.Properties.Resources.update16;
            this.menuToolsUpdate.Id = 94;
            this.menuToolsUpdate.Name = "menuToolsUpdate";
            this.menuToolsUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuToolsUpdate_ItemClick);
            // 
            // btnLicense
            // 
            this.btnLicense.Caption = "Licens";
            this.btnLicense.Glyph = global::evvoVo.Properties.Resources.license16;
            this.btnLicense.Id = 109;
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Tag = "QUALATRA.Utilities+frmLicenses";
            this.btnLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnAutomaticUpdater
            // 
            this.btnAutomaticUpdater.Caption = "Check for updates";
            this.btnAutomaticUpdater.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAutomaticUpdater.Glyph")));
            this.btnAutomaticUpdater.Id = 147;
            this.btnAutomaticUpdater.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAutomaticUpdater.LargeGlyph")));
            this.btnAutomaticUpdater.Name = "btnAutomaticUpdater";
            this.btnAutomaticUpdater.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutomaticUpdater_ItemClick);
            // 
            // btnSupportTools
            // 
            this.btnSupportTools.Caption = "Support tools";
            this.btnSupportTools.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSupportTools.Glyph")));
            this.btnSupportTools.Id = 150;
            this.btnSupportTools.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSupportTools.LargeGlyph")));
            this.btnSupportTools.Name = "btnSupportTools";
            this.btnSupportTools.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSupportTools.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSupportTools_ItemClick);
            // 
            // barSubItemHelp
            // 
            this.barSubItemHelp.Caption = "Hjälp";
            this.barSubItemHelp.Glyph = global::evvoVo.Properties.Resources.help;
            this.barSubItemHelp.Id = 23;
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbout)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            this.barSubItemHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnContact
            // 
            this.btnContact.Caption = "Kontakt";
            this.btnContact.Glyph = global::evvoVo.Properties.Resources.contact;
            this.btnContact.Id = 25;
            this.btnContact.Name = "btnContact";
            this.btnContact.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnContact.Tag = "ABOUT_CONTACT";
            this.btnContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "Information om programmet";
            this.btnAbout.Glyph = global::evvoVo.Properties.Resources.info16;
            this.btnAbout.Id = 26;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAbout.Tag = "ABOUT_INFORMATION";
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBar_Server),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBar_Company),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBar_Username),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBar_Internet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemLanguage)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DisableCustomization = true;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // statusBar_Server
            // 
            this.statusBar_Server.Caption = "Server";
            this.statusBar_Server.Id = 0;
            this.statusBar_Server.Name = "statusBar_Server";
            this.statusBar_Server.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // statusBar_Company
            // 
            this.statusBar_Company.Caption = "Company";
            this.statusBar_Company.Id = 1;
            this.statusBar_Company.Name = "statusBar_Company";
            this.statusBar_Company.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // statusBar_Username
            // 
            this.statusBar_Username.Caption = "User";
            this.statusBar_Username.Id = 3;
            this.statusBar_Username.Name = "statusBar_Username";
            this.statusBar_Username.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // statusBar_Internet
            // 
            this.statusBar_Internet.Caption = "Internet";
            this.statusBar_Internet.Id = 4;
            this.statusBar_Internet.Name = "statusBar_Internet";
            this.statusBar_Internet.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barItemLanguage
            // 
            this.barItemLanguage.Caption = "English";
            this.barItemLanguage.Id = 40;
            this.barItemLanguage.ImageIndex = 0;
            this.barItemLanguage.Name = "barItemLanguage";
            this.barItemLanguage.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barItemLanguage.Tag = "language";
            this.barItemLanguage.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barItemLanguage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDashboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBigVisitorsView),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFindHost, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBigCompany, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPhotoStationUsers, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearchPDF, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkins),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBigEvakuate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLicenseExpired)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 4";
            // 
            // btnDashboard
            // 
            this.btnDashboard.Caption = "Dashboard";
            this.btnDashboard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDashboard.Glyph")));
            this.btnDashboard.Id = 136;
            this.btnDashboard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDashboard.LargeGlyph")));
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDashboard.Tag = "frmAdminDashboard";
            this.btnDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_ItemClick);
            // 
            // btnBigVisitorsView
            // 
            this.btnBigVisitorsView.Caption = "Besökslista";
            this.btnBigVisitorsView.Glyph = global::evvoVo.Properties.Resources.visitors32;
            this.btnBigVisitorsView.Id = 138;
            this.btnBigVisitorsView.LargeGlyph = global::evvoVo.Properties.Resources.visitors32;
            this.btnBigVisitorsView.Name = "btnBigVisitorsView";
            this.btnBigVisitorsView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnBigVisitorsView.Tag = "frmVisitors";
            this.btnBigVisitorsView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_ItemClick);
            // 
            // btnFindHost
            // 
            this.btnFindHost.Caption = "Hitta besöksmottagare";
            this.btnFindHost.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFindHost.Glyph")));
            this.btnFindHost.Id = 153;
            this.btnFindHost.Name = "btnFindHost";
            this.btnFindHost.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnFindHost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFindHost_ItemClick);
            // 
            // btnBigCompany
            // 
            this.btnBigCompany.Caption = "Företag";
            this.btnBigCompany.Glyph = global::evvoVo.Properties.Resources.customerDark32;
            this.btnBigCompany.Id = 99;
            this.btnBigCompany.LargeGlyph = global::evvoVo.Properties.Resources.customer32;
            this.btnBigCompany.Name = "btnBigCompany";
            this.btnBigCompany.Tag = "frmCustomersManagement";
            this.btnBigCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_ItemClick);
            // 
            // btnPhotoStationUsers
            // 
            this.btnPhotoStationUsers.Caption = "ID-ansökan";
            this.btnPhotoStationUsers.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPhotoStationUsers.Glyph")));
            this.btnPhotoStationUsers.Id = 144;
            this.btnPhotoStationUsers.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPhotoStationUsers.LargeGlyph")));
            this.btnPhotoStationUsers.Name = "btnPhotoStationUsers";
            this.btnPhotoStationUsers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPhotoStationUsers.Tag = "frmPhotoStationUsers";
            this.btnPhotoStationUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_ItemClick);
            // 
            // btnSearchPDF
            // 
            this.btnSearchPDF.Caption = "PDF sökning";
            this.btnSearchPDF.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSearchPDF.Glyph")));
            this.btnSearchPDF.Id = 148;
            this.btnSearchPDF.Name = "btnSearchPDF";
            this.btnSearchPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSearchPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchPDF_ItemClick);
            // 
            // btnSkins
            // 
            this.btnSkins.Caption = "Teman";
            this.btnSkins.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSkins.Glyph")));
            this.btnSkins.Id = 152;
            this.btnSkins.Name = "btnSkins";
            this.btnSkins.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnBigEvakuate
            // 
            this.btnBigEvakuate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnBigEvakuate.Caption = "Evakueringslista";
            this.btnBigEvakuate.Glyph = global::evvoVo.Properties.Resources.evacuate32_trans;
            this.btnBigEvakuate.Id = 140;
            this.btnBigEvakuate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBigEvakuate.LargeGlyph")));
            this.btnBigEvakuate.Name = "btnBigEvakuate";
            this.btnBigEvakuate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnBigEvakuate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBigEvakuate_ItemClick);
            // 
            // btnLicenseExpired
            // 
            this.btnLicenseExpired.Caption = "Olicensierad";
            this.btnLicenseExpired.Id = 146;
            this.btnLicenseExpired.ItemAppearance.Disabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLicenseExpired.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.btnLicenseExpired.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLicenseExpired.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.btnLicenseExpired.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLicenseExpired.ItemAppearance.Normal.Options.UseBackColor = true;
            this.btnLicenseExpired.ItemAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnLicenseExpired.ItemAppearance.Pressed.Options.UseBackColor = true;
            this.btnLicenseExpired.Name = "btnLicenseExpired";
            this.btnLicenseExpired.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "Skin";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1004, 125);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 614);
            this.barDockControlBottom.Size = new System.Drawing.Size(1004, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 125);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1004, 125);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // imageCollectionStatusBar
            // 
            this.imageCollectionStatusBar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatusBar.ImageStream")));
            this.imageCollectionStatusBar.Images.SetKeyName(1, "sweden_flag.png");
            // 
            // btnReportsPrints
            // 
            this.btnReportsPrints.Caption = "Αναφορές - Εκτυπώσεις";
            this.btnReportsPrints.Glyph = global::evvoVo.Properties.Resources.printer;
            this.btnReportsPrints.Id = 54;
            this.btnReportsPrints.Name = "btnReportsPrints";
            this.btnReportsPrints.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnReportsPrints.Tag = "frmReports";
            this.btnReportsPrints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsPrints_ItemClick);
            // 
            // btnCustomerGroups
            // 
            this.btnCustomerGroups.Caption = "Grupper";
            this.btnCustomerGroups.Glyph = global::evvoVo.Properties.Resources.groups;
            this.btnCustomerGroups.Id = 64;
            this.btnCustomerGroups.Name = "btnCustomerGroups";
            this.btnCustomerGroups.Tag = "frmCustomerGroups";
            this.btnCustomerGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnFormesPrintsOLD
            // 
            this.btnFormesPrintsOLD.Caption = "Utskriftsformulär";
            this.btnFormesPrintsOLD.Glyph = global::evvoVo.Properties.Resources.anafores;
            this.btnFormesPrintsOLD.Id = 76;
            this.btnFormesPrintsOLD.Name = "btnFormesPrintsOLD";
            this.btnFormesPrintsOLD.Tag = "QUALATRA.Print+frmForms";
            this.btnFormesPrintsOLD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnFileSettings
            // 
            this.btnFileSettings.Caption = "Systemparametrar";
            this.btnFileSettings.Id = 78;
            this.btnFileSettings.Name = "btnFileSettings";
            this.btnFileSettings.Tag = "frmFileSettings";
            this.btnFileSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemClick);
            // 
            // btnReception
            // 
            this.btnReception.Caption = "RECEPTION";
            this.btnReception.Glyph = global::evvoVo.Properties.Resources.reception16;
            this.btnReception.Id = 101;
            this.btnReception.LargeGlyph = global::evvoVo.Properties.Resources.reception32;
            this.btnReception.Name = "btnReception";
            this.btnReception.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnReception.Tag = "frmReception";
            this.btnReception.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_ItemClick);
            // 
            // barReception
            // 
            this.barReception.Caption = "Reception";
            this.barReception.Glyph = global::evvoVo.Properties.Resources.reception16;
            this.barReception.Id = 125;
            this.barReception.LargeGlyph = global::evvoVo.Properties.Resources.reception32;
            this.barReception.Name = "barReception";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Olisensierad";
            this.barStaticItem1.Id = 145;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "Teman";
            this.skinBarSubItem1.Id = 151;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barIdleTimer
            // 
            this.barIdleTimer.Caption = "idle_time";
            this.barIdleTimer.Id = 154;
            this.barIdleTimer.Name = "barIdleTimer";
            this.barIdleTimer.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // imageCollectionBig
            // 
            this.imageCollectionBig.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionBig.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionBig.ImageStream")));
            // 
            // bbiWizard
            // 
            this.bbiWizard.Id = -1;
            this.bbiWizard.Name = "bbiWizard";
            // 
            // timerInternet
            // 
            this.timerInternet.Enabled = true;
            this.timerInternet.Interval = 30000;
            this.timerInternet.Tick += new System.EventHandler(this.timerInternet_Tick);
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.Controller = this.barAndDockingController1;
            this.xtraTabbedMdiManager1.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xtraTabbedMdiManager1.MdiParent = null;
            this.xtraTabbedMdiManager1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            // 
            // timerScanner
            // 
            this.timerScanner.Enabled = true;
            this.timerScanner.Interval = 60000;
            this.timerScanner.Tick += new System.EventHandler(this.timerScanner_Tick);
            // 
            // automaticUpdater1
            // 
            this.automaticUpdater1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.automaticUpdater1.BackColor = System.Drawing.Color.Transparent;
            this.automaticUpdater1.ContainerForm = this;
            this.automaticUpdater1.DaysBetweenChecks = 1;
            this.automaticUpdater1.GUID = "aedb1886-36f3-4027-ace5-38f534199fde";
            this.automaticUpdater1.Location = new System.Drawing.Point(976, 619);
            this.automaticUpdater1.Name = "automaticUpdater1";
            this.automaticUpdater1.Size = new System.Drawing.Size(16, 16);
            this.automaticUpdater1.TabIndex = 5;
            this.automaticUpdater1.wyUpdateCommandline = null;
            this.automaticUpdater1.CheckingFailed += new wyDay.Controls.FailHandler(this.automaticUpdater1_CheckingFailed);
            this.automaticUpdater1.UpdateAvailable += new System.EventHandler(this.automaticUpdater1_UpdateAvailable);
            this.automaticUpdater1.UpdateSuccessful += new wyDay.Controls.SuccessHandler(this.automaticUpdater1_UpdateSuccessful);
            this.automaticUpdater1.UpToDate += new wyDay.Controls.SuccessHandler(this.automaticUpdater1_UpToDate);
            // 
            // alertControl2
            // 
            this.alertControl2.AllowHtmlText = true;
            this.alertControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.alertControl2.AppearanceCaption.Image = ((System.Drawing.Image)(resources.GetObject("alertControl2.AppearanceCaption.Image")));
            this.alertControl2.AppearanceCaption.Options.UseFont = true;
            this.alertControl2.AppearanceCaption.Options.UseImage = true;
            this.alertControl2.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.alertControl2.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControl2.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.alertControl2.AppearanceText.Options.UseFont = true;
            this.alertControl2.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl2_AlertClick);
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Center;
            this.BackgroundImageStore = global::evvoVo.Properties.Resources.evvoVo_background_482x95;
            this.ClientSize = new System.Drawing.Size(1004, 641);
            this.Controls.Add(this.automaticUpdater1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.ShowInTaskbar = true;
            this.Text = "evvoVo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Timer timerInternet;
        private DevExpress.XtraBars.BarStaticItem statusBar_Server;
        private DevExpress.XtraBars.BarStaticItem statusBar_Company;
        private DevExpress.XtraBars.BarStaticItem statusBar_Username;
        private DevExpress.XtraBars.BarStaticItem statusBar_Internet;
        private DevExpress.XtraBars.BarSubItem btnOptions;
        private DevExpress.XtraBars.BarButtonItem btnShowStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarSubItem btnClientsCompanies;
        private DevExpress.XtraBars.BarButtonItem btnCompanies;
        private DevExpress.XtraBars.BarSubItem btnTools;
        private DevExpress.XtraBars.BarSubItem barSubItemHelp;
        private DevExpress.XtraBars.BarButtonItem btnContact;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.BarStaticItem barItemLanguage;
        private DevExpress.Utils.ImageCollection imageCollectionStatusBar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.Utils.ImageCollection imageCollectionBig;
        private DevExpress.XtraBars.BarButtonItem btnSystemSettings;
        private DevExpress.XtraBars.BarButtonItem btnBackup;
        private DevExpress.XtraBars.BarButtonItem btnReportsPrints;
        private DevExpress.XtraBars.BarSubItem btnDatabase;
        private DevExpress.XtraBars.BarButtonItem bbiWizard;
        private DevExpress.XtraBars.BarButtonItem btnCustomerGroups;
        private DevExpress.XtraBars.BarSubItem menuPrints;
        private DevExpress.XtraBars.BarButtonItem btnAnafores;
        private DevExpress.XtraBars.BarButtonItem btnFormesPrintsOLD;
        private DevExpress.XtraBars.BarButtonItem btnFileSettings;
        private DevExpress.XtraBars.BarButtonItem menuToolsUpdate;
        private DevExpress.XtraBars.BarButtonItem btnBigCompany;
        private DevExpress.XtraBars.BarButtonItem btnReception;
        private DevExpress.XtraBars.BarButtonItem btnLicense;
        private DevExpress.XtraBars.BarSubItem barReception;
        private DevExpress.XtraBars.BarSubItem menuVisitors;
        private DevExpress.XtraBars.BarButtonItem btnVisitorSignIn;
        private DevExpress.XtraBars.BarButtonItem btnVisitorPreBook;
        private DevExpress.XtraBars.BarButtonItem btnVisitorsView;
        private DevExpress.XtraBars.BarButtonItem btnDashboard;
        private DevExpress.XtraBars.BarCheckItem menuMainMaximizeWindows;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btnBigVisitorsView;
        private DevExpress.XtraBars.BarButtonItem btnBigEvakuate;
        private DevExpress.XtraBars.BarButtonItem btnReports;
        private DevExpress.XtraBars.BarButtonItem btnImportGroupFromFile;
        public DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private System.Windows.Forms.Timer timerScanner;
        private DevExpress.XtraBars.BarButtonItem btnPhotoStationUsers;
        private DevExpress.XtraBars.BarButtonItem btnLicenseExpired;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem btnAutomaticUpdater;
        private wyDay.Controls.AutomaticUpdater automaticUpdater1;
        private DevExpress.XtraBars.BarButtonItem btnSearchPDF;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl2;
        private DevExpress.XtraBars.BarButtonItem btnFormesPrints;
        private DevExpress.XtraBars.BarButtonItem btnSupportTools;
        private DevExpress.XtraBars.SkinBarSubItem btnSkins;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnFindHost;
        private DevExpress.XtraBars.BarStaticItem barIdleTimer;
    }
}
