using DevExpress.XtraCharts;
using DevExpress.XtraTab;

namespace evvoVo
{
    partial class frmDashboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageWeekVisits = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageVisitorsToday = new DevExpress.XtraTab.XtraTabPage();
            this.gcTodayVisitors = new DevExpress.XtraEditors.GroupControl();
            this.gridControlVisitors = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisitors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridVisitStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnVisitorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVisitorCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVisitorHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDateCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDatePreBook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLUEstatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefreshAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewMedlem = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewVisitor = new DevExpress.XtraEditors.SimpleButton();
            this.gcVisitorsToday = new DevExpress.XtraEditors.GroupControl();
            this.lblVisitorsToday = new DevExpress.XtraEditors.LabelControl();
            this.gcChekedInVisitors = new DevExpress.XtraEditors.GroupControl();
            this.lblVisitorsCheckedIn = new DevExpress.XtraEditors.LabelControl();
            this.gcPrebookingsToday = new DevExpress.XtraEditors.GroupControl();
            this.lblRoomsBookingsToday = new DevExpress.XtraEditors.LabelControl();
            this.gcVisitsMonth = new DevExpress.XtraEditors.GroupControl();
            this.lblRoomsBookingsThisMonth = new DevExpress.XtraEditors.LabelControl();
            this.gcCompaniesTotal = new DevExpress.XtraEditors.GroupControl();
            this.lblCompanyCounter = new DevExpress.XtraEditors.LabelControl();
            this.gcNrOfHosts = new DevExpress.XtraEditors.GroupControl();
            this.lblEmployeesCounter = new DevExpress.XtraEditors.LabelControl();
            this.gcTodo2 = new DevExpress.XtraEditors.GroupControl();
            this.gcTodo = new DevExpress.XtraEditors.GroupControl();
            this.gridControlTodo = new DevExpress.XtraGrid.GridControl();
            this.gridTodo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionImportance = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.standaloneBarDockControl4 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnVisitorsSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisitorsPrebook = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckInGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreBookGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnVisitorsUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barTodo = new DevExpress.XtraBars.Bar();
            this.btnTodoNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnTodoRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnTodoRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnBookingsAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnBookingsPreeBook = new DevExpress.XtraBars.BarButtonItem();
            this.btnBookingsRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnDebitsAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDebitsRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.popupLogIn = new DevExpress.XtraBars.BarButtonItem();
            this.popupLogout = new DevExpress.XtraBars.BarButtonItem();
            this.popupVisitInformation = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.popupRTBF = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageWeekVisits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabPageVisitorsToday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTodayVisitors)).BeginInit();
            this.gcTodayVisitors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLUEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitorsToday)).BeginInit();
            this.gcVisitorsToday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChekedInVisitors)).BeginInit();
            this.gcChekedInVisitors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrebookingsToday)).BeginInit();
            this.gcPrebookingsToday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitsMonth)).BeginInit();
            this.gcVisitsMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompaniesTotal)).BeginInit();
            this.gcCompaniesTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNrOfHosts)).BeginInit();
            this.gcNrOfHosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTodo2)).BeginInit();
            this.gcTodo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTodo)).BeginInit();
            this.gcTodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.AppearancePage.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(374, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageWeekVisits;
            this.xtraTabControl1.Size = new System.Drawing.Size(635, 220);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageWeekVisits});
            // 
            // tabPageWeekVisits
            // 
            this.tabPageWeekVisits.Controls.Add(this.chartControl2);
            this.tabPageWeekVisits.Name = "tabPageWeekVisits";
            this.tabPageWeekVisits.Size = new System.Drawing.Size(629, 192);
            this.tabPageWeekVisits.Text = "Veckobesök";
            // 
            // chartControl2
            // 
            this.chartControl2.AppearanceNameSerializable = "Chameleon";
            this.chartControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Location = new System.Drawing.Point(0, 0);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl2.Size = new System.Drawing.Size(629, 192);
            this.chartControl2.TabIndex = 1;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.AppearancePage.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl2.Location = new System.Drawing.Point(374, 230);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.tabPageVisitorsToday;
            this.xtraTabControl2.Size = new System.Drawing.Size(635, 370);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageVisitorsToday});
            // 
            // tabPageVisitorsToday
            // 
            this.tabPageVisitorsToday.Controls.Add(this.gcTodayVisitors);
            this.tabPageVisitorsToday.Name = "tabPageVisitorsToday";
            this.tabPageVisitorsToday.Size = new System.Drawing.Size(629, 342);
            this.tabPageVisitorsToday.Text = "Besökare idag";
            // 
            // gcTodayVisitors
            // 
            this.gcTodayVisitors.Controls.Add(this.gridControlVisitors);
            this.gcTodayVisitors.Controls.Add(this.standaloneBarDockControl3);
            this.gcTodayVisitors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTodayVisitors.Location = new System.Drawing.Point(0, 0);
            this.gcTodayVisitors.Name = "gcTodayVisitors";
            this.gcTodayVisitors.ShowCaption = false;
            this.gcTodayVisitors.Size = new System.Drawing.Size(629, 342);
            this.gcTodayVisitors.TabIndex = 3;
            this.gcTodayVisitors.Text = "TodayVisitors";
            // 
            // gridControlVisitors
            // 
            this.gridControlVisitors.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlVisitors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVisitors.Location = new System.Drawing.Point(2, 2);
            this.gridControlVisitors.MainView = this.gridViewVisitors;
            this.gridControlVisitors.Name = "gridControlVisitors";
            this.gridControlVisitors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemLUEstatus,
            this.repositoryItemImageComboBox1});
            this.gridControlVisitors.Size = new System.Drawing.Size(625, 315);
            this.gridControlVisitors.TabIndex = 2;
            this.gridControlVisitors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisitors});
            // 
            // gridViewVisitors
            // 
            this.gridViewVisitors.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewVisitors.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewVisitors.ColumnPanelRowHeight = 40;
            this.gridViewVisitors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridVisitStatus,
            this.gridColumnVisitorName,
            this.gridColumnVisitorCompany,
            this.gridColGroupName,
            this.gridColumnVisitorHost,
            this.gridColumnDateCheckIn,
            this.gridColumnDateCheckOut,
            this.gridColumnDatePreBook,
            this.gcNotes});
            this.gridViewVisitors.GridControl = this.gridControlVisitors;
            this.gridViewVisitors.Name = "gridViewVisitors";
            this.gridViewVisitors.OptionsBehavior.Editable = false;
            this.gridViewVisitors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVisitors.OptionsView.ShowAutoFilterRow = true;
            this.gridViewVisitors.OptionsView.ShowFooter = true;
            this.gridViewVisitors.OptionsView.ShowGroupPanel = false;
            this.gridViewVisitors.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewVisitors_CustomDrawCell);
            this.gridViewVisitors.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewVisitors_PopupMenuShowing);
            this.gridViewVisitors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewVisitors_MouseUp);
            this.gridViewVisitors.DoubleClick += new System.EventHandler(this.gridViewVisitors_DoubleClick);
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
            this.gridVisitStatus.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridVisitStatus.Width = 27;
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
            // gridColumnVisitorName
            // 
            this.gridColumnVisitorName.Caption = "Besökare";
            this.gridColumnVisitorName.FieldName = "visitor_name";
            this.gridColumnVisitorName.Name = "gridColumnVisitorName";
            this.gridColumnVisitorName.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorName.Visible = true;
            this.gridColumnVisitorName.VisibleIndex = 0;
            this.gridColumnVisitorName.Width = 120;
            // 
            // gridColumnVisitorCompany
            // 
            this.gridColumnVisitorCompany.Caption = "Besökarens företag";
            this.gridColumnVisitorCompany.FieldName = "visitor_company";
            this.gridColumnVisitorCompany.Name = "gridColumnVisitorCompany";
            this.gridColumnVisitorCompany.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorCompany.Visible = true;
            this.gridColumnVisitorCompany.VisibleIndex = 1;
            this.gridColumnVisitorCompany.Width = 117;
            // 
            // gridColGroupName
            // 
            this.gridColGroupName.Caption = "Gruppnamn";
            this.gridColGroupName.FieldName = "groupname";
            this.gridColGroupName.Name = "gridColGroupName";
            this.gridColGroupName.OptionsColumn.AllowEdit = false;
            this.gridColGroupName.OptionsColumn.FixedWidth = true;
            this.gridColGroupName.Visible = true;
            this.gridColGroupName.VisibleIndex = 2;
            this.gridColGroupName.Width = 140;
            // 
            // gridColumnVisitorHost
            // 
            this.gridColumnVisitorHost.Caption = "Besöksmottagare";
            this.gridColumnVisitorHost.FieldName = "visitor_host";
            this.gridColumnVisitorHost.Name = "gridColumnVisitorHost";
            this.gridColumnVisitorHost.OptionsColumn.FixedWidth = true;
            this.gridColumnVisitorHost.Visible = true;
            this.gridColumnVisitorHost.VisibleIndex = 3;
            this.gridColumnVisitorHost.Width = 107;
            // 
            // gridColumnDateCheckIn
            // 
            this.gridColumnDateCheckIn.Caption = "Incheckningstid";
            this.gridColumnDateCheckIn.DisplayFormat.FormatString = "g";
            this.gridColumnDateCheckIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDateCheckIn.FieldName = "date_sign_in";
            this.gridColumnDateCheckIn.Name = "gridColumnDateCheckIn";
            this.gridColumnDateCheckIn.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCheckIn.Visible = true;
            this.gridColumnDateCheckIn.VisibleIndex = 4;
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
            this.gridColumnDateCheckOut.OptionsColumn.FixedWidth = true;
            this.gridColumnDateCheckOut.Visible = true;
            this.gridColumnDateCheckOut.VisibleIndex = 5;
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
            this.gridColumnDatePreBook.OptionsColumn.FixedWidth = true;
            this.gridColumnDatePreBook.Visible = true;
            this.gridColumnDatePreBook.VisibleIndex = 6;
            this.gridColumnDatePreBook.Width = 110;
            // 
            // gcNotes
            // 
            this.gcNotes.Caption = "Anmärkningar";
            this.gcNotes.FieldName = "notes";
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.Visible = true;
            this.gcNotes.VisibleIndex = 7;
            this.gcNotes.Width = 20;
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
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.standaloneBarDockControl3.Location = new System.Drawing.Point(2, 317);
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(625, 23);
            this.standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefreshAll);
            this.panelControl1.Controls.Add(this.btnNewCustomer);
            this.panelControl1.Controls.Add(this.btnNewMedlem);
            this.panelControl1.Controls.Add(this.btnNewVisitor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 604);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1016, 73);
            this.panelControl1.TabIndex = 2;
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshAll.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnRefreshAll.Appearance.Options.UseFont = true;
            this.btnRefreshAll.Image = global::evvoVo.Properties.Resources.refresh32;
            this.btnRefreshAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefreshAll.Location = new System.Drawing.Point(941, 14);
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.Size = new System.Drawing.Size(64, 47);
            this.btnRefreshAll.TabIndex = 7;
            this.btnRefreshAll.Click += new System.EventHandler(this.btnRefreshAll_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNewCustomer.Appearance.Options.UseFont = true;
            this.btnNewCustomer.Image = global::evvoVo.Properties.Resources.addCustomerDark24;
            this.btnNewCustomer.Location = new System.Drawing.Point(220, 14);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(190, 47);
            this.btnNewCustomer.TabIndex = 5;
            this.btnNewCustomer.Text = "Nytt företag";
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // btnNewMedlem
            // 
            this.btnNewMedlem.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNewMedlem.Appearance.Options.UseFont = true;
            this.btnNewMedlem.Location = new System.Drawing.Point(424, 14);
            this.btnNewMedlem.Name = "btnNewMedlem";
            this.btnNewMedlem.Size = new System.Drawing.Size(211, 47);
            this.btnNewMedlem.TabIndex = 4;
            this.btnNewMedlem.Text = "Ny besöksmottagare";
            this.btnNewMedlem.Visible = false;
            // 
            // btnNewVisitor
            // 
            this.btnNewVisitor.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnNewVisitor.Appearance.Options.UseFont = true;
            this.btnNewVisitor.Image = global::evvoVo.Properties.Resources.addVisitor24;
            this.btnNewVisitor.Location = new System.Drawing.Point(12, 14);
            this.btnNewVisitor.Name = "btnNewVisitor";
            this.btnNewVisitor.Size = new System.Drawing.Size(190, 47);
            this.btnNewVisitor.TabIndex = 2;
            this.btnNewVisitor.Text = "Ny besökare";
            this.btnNewVisitor.Click += new System.EventHandler(this.btnNewVisitor_Click);
            // 
            // gcVisitorsToday
            // 
            this.gcVisitorsToday.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcVisitorsToday.AppearanceCaption.Options.UseFont = true;
            this.gcVisitorsToday.CaptionImage = global::evvoVo.Properties.Resources.visitors16;
            this.gcVisitorsToday.Controls.Add(this.lblVisitorsToday);
            this.gcVisitorsToday.Location = new System.Drawing.Point(10, 10);
            this.gcVisitorsToday.Name = "gcVisitorsToday";
            this.gcVisitorsToday.Size = new System.Drawing.Size(168, 100);
            this.gcVisitorsToday.TabIndex = 9;
            this.gcVisitorsToday.Text = "Besökare idag";
            // 
            // lblVisitorsToday
            // 
            this.lblVisitorsToday.Appearance.BackColor = System.Drawing.Color.White;
            this.lblVisitorsToday.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblVisitorsToday.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVisitorsToday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVisitorsToday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVisitorsToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorsToday.Location = new System.Drawing.Point(2, 24);
            this.lblVisitorsToday.Name = "lblVisitorsToday";
            this.lblVisitorsToday.Size = new System.Drawing.Size(164, 74);
            this.lblVisitorsToday.TabIndex = 2;
            this.lblVisitorsToday.Text = "...";
            // 
            // gcChekedInVisitors
            // 
            this.gcChekedInVisitors.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcChekedInVisitors.AppearanceCaption.Options.UseFont = true;
            this.gcChekedInVisitors.CaptionImage = global::evvoVo.Properties.Resources.sign_in16;
            this.gcChekedInVisitors.Controls.Add(this.lblVisitorsCheckedIn);
            this.gcChekedInVisitors.Location = new System.Drawing.Point(186, 10);
            this.gcChekedInVisitors.Name = "gcChekedInVisitors";
            this.gcChekedInVisitors.Size = new System.Drawing.Size(180, 100);
            this.gcChekedInVisitors.TabIndex = 10;
            this.gcChekedInVisitors.Text = "Incheckade besökare";
            // 
            // lblVisitorsCheckedIn
            // 
            this.lblVisitorsCheckedIn.Appearance.BackColor = System.Drawing.Color.White;
            this.lblVisitorsCheckedIn.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblVisitorsCheckedIn.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVisitorsCheckedIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVisitorsCheckedIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVisitorsCheckedIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorsCheckedIn.Location = new System.Drawing.Point(2, 24);
            this.lblVisitorsCheckedIn.Name = "lblVisitorsCheckedIn";
            this.lblVisitorsCheckedIn.Size = new System.Drawing.Size(176, 74);
            this.lblVisitorsCheckedIn.TabIndex = 2;
            this.lblVisitorsCheckedIn.Text = "...";
            // 
            // gcPrebookingsToday
            // 
            this.gcPrebookingsToday.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcPrebookingsToday.AppearanceCaption.Options.UseFont = true;
            this.gcPrebookingsToday.CaptionImage = global::evvoVo.Properties.Resources.timetable16;
            this.gcPrebookingsToday.Controls.Add(this.lblRoomsBookingsToday);
            this.gcPrebookingsToday.Location = new System.Drawing.Point(10, 120);
            this.gcPrebookingsToday.Name = "gcPrebookingsToday";
            this.gcPrebookingsToday.Size = new System.Drawing.Size(168, 100);
            this.gcPrebookingsToday.TabIndex = 10;
            this.gcPrebookingsToday.Text = "Förbokningar idag";
            // 
            // lblRoomsBookingsToday
            // 
            this.lblRoomsBookingsToday.Appearance.BackColor = System.Drawing.Color.White;
            this.lblRoomsBookingsToday.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblRoomsBookingsToday.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRoomsBookingsToday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRoomsBookingsToday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRoomsBookingsToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRoomsBookingsToday.Location = new System.Drawing.Point(2, 24);
            this.lblRoomsBookingsToday.Name = "lblRoomsBookingsToday";
            this.lblRoomsBookingsToday.Size = new System.Drawing.Size(164, 74);
            this.lblRoomsBookingsToday.TabIndex = 2;
            this.lblRoomsBookingsToday.Text = "...";
            // 
            // gcVisitsMonth
            // 
            this.gcVisitsMonth.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcVisitsMonth.AppearanceCaption.Options.UseFont = true;
            this.gcVisitsMonth.CaptionImage = global::evvoVo.Properties.Resources.timetable16;
            this.gcVisitsMonth.Controls.Add(this.lblRoomsBookingsThisMonth);
            this.gcVisitsMonth.Location = new System.Drawing.Point(186, 120);
            this.gcVisitsMonth.Name = "gcVisitsMonth";
            this.gcVisitsMonth.Size = new System.Drawing.Size(180, 100);
            this.gcVisitsMonth.TabIndex = 11;
            this.gcVisitsMonth.Text = "Besökare/månad";
            // 
            // lblRoomsBookingsThisMonth
            // 
            this.lblRoomsBookingsThisMonth.Appearance.BackColor = System.Drawing.Color.White;
            this.lblRoomsBookingsThisMonth.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblRoomsBookingsThisMonth.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRoomsBookingsThisMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRoomsBookingsThisMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRoomsBookingsThisMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRoomsBookingsThisMonth.Location = new System.Drawing.Point(2, 24);
            this.lblRoomsBookingsThisMonth.Name = "lblRoomsBookingsThisMonth";
            this.lblRoomsBookingsThisMonth.Size = new System.Drawing.Size(176, 74);
            this.lblRoomsBookingsThisMonth.TabIndex = 2;
            this.lblRoomsBookingsThisMonth.Text = "...";
            // 
            // gcCompaniesTotal
            // 
            this.gcCompaniesTotal.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcCompaniesTotal.AppearanceCaption.Options.UseFont = true;
            this.gcCompaniesTotal.CaptionImage = global::evvoVo.Properties.Resources.customerDark16;
            this.gcCompaniesTotal.CaptionImageLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.gcCompaniesTotal.Controls.Add(this.lblCompanyCounter);
            this.gcCompaniesTotal.Location = new System.Drawing.Point(10, 230);
            this.gcCompaniesTotal.Name = "gcCompaniesTotal";
            this.gcCompaniesTotal.Size = new System.Drawing.Size(168, 100);
            this.gcCompaniesTotal.TabIndex = 11;
            this.gcCompaniesTotal.Text = "Antal företag";
            // 
            // lblCompanyCounter
            // 
            this.lblCompanyCounter.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCompanyCounter.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCompanyCounter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCompanyCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCompanyCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyCounter.Location = new System.Drawing.Point(2, 24);
            this.lblCompanyCounter.Name = "lblCompanyCounter";
            this.lblCompanyCounter.Size = new System.Drawing.Size(164, 74);
            this.lblCompanyCounter.TabIndex = 2;
            this.lblCompanyCounter.Text = "...";
            // 
            // gcNrOfHosts
            // 
            this.gcNrOfHosts.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcNrOfHosts.AppearanceCaption.Options.UseFont = true;
            this.gcNrOfHosts.CaptionImage = global::evvoVo.Properties.Resources.groups;
            this.gcNrOfHosts.Controls.Add(this.lblEmployeesCounter);
            this.gcNrOfHosts.Location = new System.Drawing.Point(186, 230);
            this.gcNrOfHosts.Name = "gcNrOfHosts";
            this.gcNrOfHosts.Size = new System.Drawing.Size(180, 100);
            this.gcNrOfHosts.TabIndex = 12;
            this.gcNrOfHosts.Text = "Antal besöksmottagare";
            // 
            // lblEmployeesCounter
            // 
            this.lblEmployeesCounter.Appearance.BackColor = System.Drawing.Color.White;
            this.lblEmployeesCounter.Appearance.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblEmployeesCounter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEmployeesCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEmployeesCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEmployeesCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeesCounter.Location = new System.Drawing.Point(2, 24);
            this.lblEmployeesCounter.Name = "lblEmployeesCounter";
            this.lblEmployeesCounter.Size = new System.Drawing.Size(176, 74);
            this.lblEmployeesCounter.TabIndex = 2;
            this.lblEmployeesCounter.Text = "...";
            // 
            // gcTodo2
            // 
            this.gcTodo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcTodo2.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gcTodo2.AppearanceCaption.Options.UseFont = true;
            this.gcTodo2.Controls.Add(this.gcTodo);
            this.gcTodo2.Location = new System.Drawing.Point(10, 342);
            this.gcTodo2.Name = "gcTodo2";
            this.gcTodo2.Size = new System.Drawing.Size(356, 254);
            this.gcTodo2.TabIndex = 13;
            this.gcTodo2.Text = "Att göra-lista";
            // 
            // gcTodo
            // 
            this.gcTodo.Controls.Add(this.gridControlTodo);
            this.gcTodo.Controls.Add(this.standaloneBarDockControl4);
            this.gcTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTodo.Location = new System.Drawing.Point(2, 21);
            this.gcTodo.Name = "gcTodo";
            this.gcTodo.ShowCaption = false;
            this.gcTodo.Size = new System.Drawing.Size(352, 231);
            this.gcTodo.TabIndex = 2;
            this.gcTodo.Text = "To do";
            // 
            // gridControlTodo
            // 
            this.gridControlTodo.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTodo.Location = new System.Drawing.Point(2, 2);
            this.gridControlTodo.MainView = this.gridTodo;
            this.gridControlTodo.Name = "gridControlTodo";
            this.gridControlTodo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.gridControlTodo.Size = new System.Drawing.Size(348, 204);
            this.gridControlTodo.TabIndex = 1;
            this.gridControlTodo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTodo});
            // 
            // gridTodo
            // 
            this.gridTodo.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTodo.Appearance.FocusedCell.BackColor2 = System.Drawing.SystemColors.GradientActiveCaption;
            this.gridTodo.Appearance.FocusedCell.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTodo.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridTodo.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridTodo.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTodo.Appearance.FocusedRow.BackColor2 = System.Drawing.SystemColors.GradientActiveCaption;
            this.gridTodo.Appearance.FocusedRow.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTodo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridTodo.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridTodo.ColumnPanelRowHeight = 40;
            this.gridTodo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumnDescription,
            this.gridColumnDate,
            this.gridColumn15});
            this.gridTodo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridTodo.GridControl = this.gridControlTodo;
            this.gridTodo.Name = "gridTodo";
            this.gridTodo.OptionsBehavior.Editable = false;
            this.gridTodo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridTodo.OptionsView.EnableAppearanceOddRow = true;
            this.gridTodo.OptionsView.ShowGroupPanel = false;
            this.gridTodo.DoubleClick += new System.EventHandler(this.gridTodo_DoubleClick);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "!";
            this.gridColumn12.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn12.FieldName = "priority";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 22;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageCollectionImportance;
            // 
            // imageCollectionImportance
            // 
            this.imageCollectionImportance.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionImportance.ImageStream")));
            this.imageCollectionImportance.Images.SetKeyName(0, "alert_yellow_16.png");
            this.imageCollectionImportance.Images.SetKeyName(1, "alert_red_16.png");
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Beskrivning";
            this.gridColumnDescription.FieldName = "description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 1;
            this.gridColumnDescription.Width = 150;
            // 
            // gridColumnDate
            // 
            this.gridColumnDate.Caption = "Datum";
            this.gridColumnDate.FieldName = "date_due";
            this.gridColumnDate.Name = "gridColumnDate";
            this.gridColumnDate.OptionsColumn.FixedWidth = true;
            this.gridColumnDate.Visible = true;
            this.gridColumnDate.VisibleIndex = 2;
            this.gridColumnDate.Width = 85;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "id";
            this.gridColumn15.FieldName = "id";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // standaloneBarDockControl4
            // 
            this.standaloneBarDockControl4.CausesValidation = false;
            this.standaloneBarDockControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.standaloneBarDockControl4.Location = new System.Drawing.Point(2, 206);
            this.standaloneBarDockControl4.Name = "standaloneBarDockControl4";
            this.standaloneBarDockControl4.Size = new System.Drawing.Size(348, 23);
            this.standaloneBarDockControl4.Text = "standaloneBarDockControl4";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.barTodo});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnBookingsAdd,
            this.btnBookingsPreeBook,
            this.btnBookingsRefresh,
            this.btnDebitsAdd,
            this.btnDebitsRefresh,
            this.btnVisitorsSignIn,
            this.btnVisitorsPrebook,
            this.btnVisitorsUpdate,
            this.btnTodoNew,
            this.btnTodoRemove,
            this.btnTodoRefresh,
            this.barEditItem2,
            this.popupLogIn,
            this.popupLogout,
            this.popupVisitInformation,
            this.barCheckItem1,
            this.barEditItem1,
            this.btnCheckInGroup,
            this.btnPreBookGroup,
            this.popupRTBF});
            this.barManager1.MaxItemId = 22;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit2});
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(458, 439);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorsSignIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorsPrebook),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckInGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreBookGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVisitorsUpdate)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar2.Text = "Custom 4";
            // 
            // btnVisitorsSignIn
            // 
            this.btnVisitorsSignIn.Caption = "Check in ny besökare";
            this.btnVisitorsSignIn.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.btnVisitorsSignIn.Id = 5;
            this.btnVisitorsSignIn.Name = "btnVisitorsSignIn";
            this.btnVisitorsSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisitorsSignIn_ItemClick);
            // 
            // btnVisitorsPrebook
            // 
            this.btnVisitorsPrebook.Caption = "Förboka besökare";
            this.btnVisitorsPrebook.Glyph = global::evvoVo.Properties.Resources.prebook16;
            this.btnVisitorsPrebook.Id = 6;
            this.btnVisitorsPrebook.Name = "btnVisitorsPrebook";
            this.btnVisitorsPrebook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisitorsPrebook_ItemClick);
            // 
            // btnCheckInGroup
            // 
            this.btnCheckInGroup.Caption = "Check in ny grupp";
            this.btnCheckInGroup.Glyph = global::evvoVo.Properties.Resources.sign_inGroup16;
            this.btnCheckInGroup.Id = 19;
            this.btnCheckInGroup.Name = "btnCheckInGroup";
            this.btnCheckInGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckInGroup_ItemClick);
            // 
            // btnPreBookGroup
            // 
            this.btnPreBookGroup.Caption = "Förboka grupp";
            this.btnPreBookGroup.Glyph = global::evvoVo.Properties.Resources.prebookGroup16;
            this.btnPreBookGroup.Id = 20;
            this.btnPreBookGroup.Name = "btnPreBookGroup";
            this.btnPreBookGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreBookGroup_ItemClick);
            // 
            // btnVisitorsUpdate
            // 
            this.btnVisitorsUpdate.Caption = "Uppdatera";
            this.btnVisitorsUpdate.Glyph = global::evvoVo.Properties.Resources.refresh16;
            this.btnVisitorsUpdate.Id = 7;
            this.btnVisitorsUpdate.Name = "btnVisitorsUpdate";
            this.btnVisitorsUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisitorsUpdate_ItemClick);
            // 
            // barTodo
            // 
            this.barTodo.BarName = "Custom 5";
            this.barTodo.DockCol = 0;
            this.barTodo.DockRow = 0;
            this.barTodo.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barTodo.FloatLocation = new System.Drawing.Point(199, 468);
            this.barTodo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTodoNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTodoRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTodoRefresh, true)});
            this.barTodo.OptionsBar.DrawBorder = false;
            this.barTodo.OptionsBar.DrawDragBorder = false;
            this.barTodo.OptionsBar.MultiLine = true;
            this.barTodo.OptionsBar.UseWholeRow = true;
            this.barTodo.StandaloneBarDockControl = this.standaloneBarDockControl4;
            this.barTodo.Text = "Custom 5";
            // 
            // btnTodoNew
            // 
            this.btnTodoNew.Caption = "Ny";
            this.btnTodoNew.Glyph = global::evvoVo.Properties.Resources.add;
            this.btnTodoNew.Id = 8;
            this.btnTodoNew.Name = "btnTodoNew";
            this.btnTodoNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTodoNew_ItemClick);
            // 
            // btnTodoRemove
            // 
            this.btnTodoRemove.Caption = "Radera";
            this.btnTodoRemove.Glyph = global::evvoVo.Properties.Resources.delete1;
            this.btnTodoRemove.Id = 9;
            this.btnTodoRemove.Name = "btnTodoRemove";
            this.btnTodoRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTodoRemove_ItemClick);
            // 
            // btnTodoRefresh
            // 
            this.btnTodoRefresh.Caption = "Uppdatera";
            this.btnTodoRefresh.Glyph = global::evvoVo.Properties.Resources.refresh16;
            this.btnTodoRefresh.Id = 10;
            this.btnTodoRefresh.Name = "btnTodoRefresh";
            this.btnTodoRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTodoRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1016, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(1016, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 677);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1016, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 677);
            // 
            // btnBookingsAdd
            // 
            this.btnBookingsAdd.Caption = "Ny rumsbokning";
            this.btnBookingsAdd.Glyph = global::evvoVo.Properties.Resources.add;
            this.btnBookingsAdd.Id = 0;
            this.btnBookingsAdd.Name = "btnBookingsAdd";
            this.btnBookingsAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // btnBookingsPreeBook
            // 
            this.btnBookingsPreeBook.Caption = "Förboka besökare";
            this.btnBookingsPreeBook.Glyph = global::evvoVo.Properties.Resources.prebook16;
            this.btnBookingsPreeBook.Id = 1;
            this.btnBookingsPreeBook.Name = "btnBookingsPreeBook";
            // 
            // btnBookingsRefresh
            // 
            this.btnBookingsRefresh.Caption = "Uppdatera";
            this.btnBookingsRefresh.Glyph = global::evvoVo.Properties.Resources.refresh16;
            this.btnBookingsRefresh.Id = 2;
            this.btnBookingsRefresh.Name = "btnBookingsRefresh";
            // 
            // btnDebitsAdd
            // 
            this.btnDebitsAdd.Caption = "Ny debitering";
            this.btnDebitsAdd.Glyph = global::evvoVo.Properties.Resources.add;
            this.btnDebitsAdd.Id = 3;
            this.btnDebitsAdd.Name = "btnDebitsAdd";
            // 
            // btnDebitsRefresh
            // 
            this.btnDebitsRefresh.Caption = "Uppdatera";
            this.btnDebitsRefresh.Glyph = global::evvoVo.Properties.Resources.refresh16;
            this.btnDebitsRefresh.Id = 4;
            this.btnDebitsRefresh.Name = "btnDebitsRefresh";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem2.Id = 12;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 175;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 3;
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // popupLogIn
            // 
            this.popupLogIn.Caption = "Checka in";
            this.popupLogIn.Glyph = global::evvoVo.Properties.Resources.sign_in16;
            this.popupLogIn.Id = 13;
            this.popupLogIn.Name = "popupLogIn";
            this.popupLogIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupLogIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogIn_ItemClick);
            // 
            // popupLogout
            // 
            this.popupLogout.Caption = "Checka ut";
            this.popupLogout.Glyph = global::evvoVo.Properties.Resources.sign_out16;
            this.popupLogout.Id = 14;
            this.popupLogout.Name = "popupLogout";
            this.popupLogout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupLogout_ItemClick);
            // 
            // popupVisitInformation
            // 
            this.popupVisitInformation.Caption = "Besöksinformation";
            this.popupVisitInformation.Glyph = global::evvoVo.Properties.Resources.visitors16;
            this.popupVisitInformation.Id = 15;
            this.popupVisitInformation.Name = "popupVisitInformation";
            this.popupVisitInformation.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.popupVisitInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupVisitInformation_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Visa endast att";
            this.barCheckItem1.Id = 16;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Visa avklarade";
            this.barEditItem1.Description = "Visa avklarade";
            this.barEditItem1.Edit = this.repositoryItemCheckEdit2;
            this.barEditItem1.Id = 18;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // popupRTBF
            // 
            this.popupRTBF.Caption = "Right to be forgotten";
            this.popupRTBF.Id = 21;
            this.popupRTBF.Name = "popupRTBF";
            this.popupRTBF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popupRTBF_ItemClick);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupVisitInformation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.popupRTBF)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDashboard
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 677);
            this.Controls.Add(this.gcTodo2);
            this.Controls.Add(this.gcNrOfHosts);
            this.Controls.Add(this.gcCompaniesTotal);
            this.Controls.Add(this.gcVisitsMonth);
            this.Controls.Add(this.gcPrebookingsToday);
            this.Controls.Add(this.gcChekedInVisitors);
            this.Controls.Add(this.gcVisitorsToday);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmDashboard";
            this.Text = "frmDashboard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageWeekVisits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.tabPageVisitorsToday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTodayVisitors)).EndInit();
            this.gcTodayVisitors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisitors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisitors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLUEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitorsToday)).EndInit();
            this.gcVisitorsToday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChekedInVisitors)).EndInit();
            this.gcChekedInVisitors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPrebookingsToday)).EndInit();
            this.gcPrebookingsToday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitsMonth)).EndInit();
            this.gcVisitsMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCompaniesTotal)).EndInit();
            this.gcCompaniesTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNrOfHosts)).EndInit();
            this.gcNrOfHosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTodo2)).EndInit();
            this.gcTodo2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTodo)).EndInit();
            this.gcTodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private XtraTabControl xtraTabControl1;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage tabPageVisitorsToday;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewCustomer;
        private DevExpress.XtraEditors.SimpleButton btnNewMedlem;
        private DevExpress.XtraEditors.SimpleButton btnNewVisitor;
        private DevExpress.XtraEditors.GroupControl gcVisitorsToday;
        private DevExpress.XtraEditors.LabelControl lblVisitorsToday;
        private DevExpress.XtraEditors.GroupControl gcChekedInVisitors;
        private DevExpress.XtraEditors.LabelControl lblVisitorsCheckedIn;
        private DevExpress.XtraEditors.GroupControl gcPrebookingsToday;
        private DevExpress.XtraEditors.LabelControl lblRoomsBookingsToday;
        private DevExpress.XtraEditors.GroupControl gcVisitsMonth;
        private DevExpress.XtraEditors.LabelControl lblRoomsBookingsThisMonth;
        private DevExpress.XtraEditors.GroupControl gcCompaniesTotal;
        private DevExpress.XtraEditors.LabelControl lblCompanyCounter;
        private DevExpress.XtraEditors.GroupControl gcNrOfHosts;
        private DevExpress.XtraEditors.LabelControl lblEmployeesCounter;
        private DevExpress.XtraEditors.GroupControl gcTodo2;
        private DevExpress.XtraGrid.GridControl gridControlTodo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTodo;
        public DevExpress.XtraGrid.GridControl gridControlVisitors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisitors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridVisitStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVisitorHost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDateCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDatePreBook;
        private DevExpress.XtraGrid.Columns.GridColumn gcNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLUEstatus;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnBookingsAdd;
        private DevExpress.XtraBars.BarButtonItem btnBookingsPreeBook;
        private DevExpress.XtraBars.BarButtonItem btnBookingsRefresh;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl gcTodayVisitors;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraBars.BarButtonItem btnDebitsAdd;
        private DevExpress.XtraBars.BarButtonItem btnDebitsRefresh;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnVisitorsSignIn;
        private DevExpress.XtraBars.BarButtonItem btnVisitorsPrebook;
        private DevExpress.XtraBars.BarButtonItem btnVisitorsUpdate;
        private DevExpress.XtraEditors.GroupControl gcTodo;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl4;
        private DevExpress.XtraBars.Bar barTodo;
        private DevExpress.XtraBars.BarButtonItem btnTodoNew;
        private DevExpress.XtraBars.BarButtonItem btnTodoRemove;
        private DevExpress.XtraBars.BarButtonItem btnTodoRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.Utils.ImageCollection imageCollectionImportance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem popupLogIn;
        private DevExpress.XtraBars.BarButtonItem popupLogout;
        private DevExpress.XtraBars.BarButtonItem popupVisitInformation;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage tabPageWeekVisits;
        private DevExpress.XtraEditors.SimpleButton btnRefreshAll;
        private ChartControl chartControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColGroupName;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnCheckInGroup;
        private DevExpress.XtraBars.BarButtonItem btnPreBookGroup;
        private DevExpress.XtraBars.BarButtonItem popupRTBF;
    }
}
