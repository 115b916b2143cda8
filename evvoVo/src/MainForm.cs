/*
 * Main MDI window of the visitor application. It decides which menu and toolbar items the current
 * user sees, starts the background pollers, and turns barcode or QR scans from a serial port into
 * visit check-ins and check-outs. The constructor runs InitializeComponent, then Init (title,
 * license branding, timers, saved layout, culture, application alerts, auto log-out), then
 * LoadRights, and after that overrides item visibility by edition and user type, so later
 * assignments win. Bar items route clicks by their Tag: either a built-in command constant or a
 * module+form key passed to Controls.ShowForm. Scanner bytes collect in minkod until a frame
 * completes; DataReceviedHandler then finds the visit and calls DoCheckInActionsAll or
 * DoCheckOutActionsAll, each of which writes the visit and its notifications inside one SQL
 * transaction.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using QUALATRA;
using QUALATRA.Utilities;
using QUALATRA.Print;

using System.Net.NetworkInformation;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraBars.Alerter;
using System.Text;
using System.IO;

using System.IO.Ports;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.Serialization;
using QUALATRA.Core;
using System.Deployment.Application;

namespace evvoVo
{
    public partial class MainForm : _PrototypeForm
    {
        #region Private Variables

        /// <summary>
        /// Polls for new visit applications. Init replaces this instance with a new 3 s timer when
        /// at least one of the user's locations has application alerts enabled. Otherwise Init only
        /// disables this instance, which was never started.
        /// </summary>
        private Timer applicationTimmer = new Timer();
        /// <summary>
        /// Highest visit id already announced. Each applicationTimmer_Tick asks only for rows above
        /// it and moves it forward as alerts are shown, so an application is announced once per
        /// session.
        /// </summary>
        int MAX_APPLICATION_ID;

        /// <summary>
        /// Gives applicationTimmer_Tick the caption image the designer assigned to alertControl2,
        /// loaded again from the form's resources for each alert.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resources =
                         new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

        /// <summary>
        /// Culture current at startup. Init compares its name with en-US and sv-SE to decide how
        /// the language item in the status bar starts.
        /// </summary>
        System.Globalization.CultureInfo culture;
        /// <summary>
        /// Flipped by Ctrl+Alt+W; true means the window is borderless and maximized.
        /// </summary>
        bool IsFullScreen;
        /// <summary>
        /// Flipped by Ctrl+Alt+M before it is applied. It starts true while the menu is visible, so
        /// the first press sets it to false and leaves barMainMenu visible; only the second press
        /// hides the menu.
        /// </summary>
        bool HideMenuBars = true;

        private string menuLayoutPath = VariablesCore.GlobalVariables.PathExecute + "\\" + "mm.xml";

        // System Timers
        System.Windows.Forms.Timer sessionTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// CheckConnections creates a new worker on every call; the worker only writes
        /// InternetConnectionExists.
        /// </summary>
        private BackgroundWorker bw_online;
        /// <summary>
        /// Static flag written on the worker thread in bw_online_DoWork and read on the UI thread
        /// in bw_online_RunWorkerCompleted, after the worker has finished.
        /// </summary>
        private static bool InternetConnectionExists = false;

        /// <summary>
        /// Holds only the most recent viewer opened by btnReportsPrints_ItemClick; earlier viewers
        /// stay open but are no longer referenced here.
        /// </summary>
        frmReportViewer reportView;

        //Options
        const string SHOW_HIDE_STATUSBAR = "ShowHideBar";

        //Help
        const string ABOUT_CONTACT = "ABOUT_CONTACT";
        /// <summary>
        /// Tag strings compared in ItemClick. They must match the Tag values the designer assigns
        /// to btnShowStatusBar, btnContact and btnAbout, or those clicks fall through and are
        /// treated as form keys.
        /// </summary>
        const string ABOUT_INFORMATION = "ABOUT_INFORMATION";


        /// <summary>
        /// Tag of btnExit. ItemClick matches it before it treats any tag as a form key, so "CLOSE"
        /// never reaches ShowForm.
        /// </summary>
        const string CLOSE_APPLICATION = "CLOSE";

        //Serial Port
        private SerialPort mySerialPort = new SerialPort();

        /// <summary>
        /// ASCII STX and ETX control characters that frame a scanner message. A buffer that starts
        /// with STX and ends with ETX counts as one complete code.
        /// </summary>
        private char STX = (char)0x02;
        private char ETX = (char)0x03;

        /// <summary>
        /// Collects text across DataReceived events until a complete frame is present.
        /// DataReceviedHandler clears it only after it has handled that frame.
        /// </summary>
        private string minkod = "";
        StringBuilder strb = new StringBuilder();

       
        #endregion

        public MainForm()
        {
            InitializeComponent();

            // btnExit and btnDatabase stay hidden for every user and every edition, whatever the
            // designer set.
            btnExit.Visibility = BarItemVisibility.Never;
            btnDatabase.Visibility = BarItemVisibility.Never;

            // Outside the cloud edition an update check is forced at startup. In the cloud edition
            // the updater control is hidden further down, and no check runs.
            if (!QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                CheckForUpdate();
            }
            
            // Init runs before LoadRights, so the permission-based visibilities in LoadRights
            // replace anything Init set. The edition and user-type checks below replace both.
            Init();
            LoadRights();
            // The queue panel is embedded only for users whose ShowQueList flag is set.
            if (QUALATRA.Core.Users.CurrentUser.ShowQueList)
            {
                InitQue();
            }
            
            // btnSupportTools stays visible only for UserType 100. The designer leaves it visible,
            // so this is the only place it gets hidden.
            if(QUALATRA.Core.Users.CurrentUser.UserType != 100)
            {
                btnSupportTools.Visibility = BarItemVisibility.Never;
            }
            
            // btnLicense is forced visible here. The cloud branches below hide it again.
            btnLicense.Visibility = BarItemVisibility.Always;
            barReception.Visibility = BarItemVisibility.Never;
            // This replaces the SHOW_COMPANY permission that LoadRights applied to
            // btnClientsCompanies. btnBigCompany keeps its permission-based value, so company
            // access stays on the toolbar.
            btnClientsCompanies.Visibility = BarItemVisibility.Never;

            // PDF search is offered only when the location is set to create PDFs on checkout.
            if (!QUALATRA.Core.SystemVariables.Location.CREATE_PDF_ON_CHECKOUT)
            {
                btnSearchPDF.Visibility = BarItemVisibility.Never;
            }

            if (QUALATRA.Core.SystemVariables.Application.SHOW_DASHBOARD)
            {
                btnDashboard.Visibility = BarItemVisibility.Always;
            }else
            {
                btnDashboard.Visibility = BarItemVisibility.Never;
            }
            // This assignment runs after the SHOW_DASHBOARD branch, so it is the value that takes
            // effect.
            btnDashboard.Visibility = BarItemVisibility.Always;

            // btnLicenseExpired is hidden in the designer, where it is painted in a red-tinted
            // back colour; a demo license makes it visible on the toolbar.
            if (QUALATRA.Utilities.License.lic.IsDemo)
            {
                btnLicenseExpired.Visibility = BarItemVisibility.Always;
            }

            // Cloud edition: the license and help menus disappear, and the report designer item
            // (btnAnafores) is kept only for UserType 100.
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                btnLicense.Visibility = BarItemVisibility.Never;
                barSubItemHelp.Visibility = BarItemVisibility.Never;
                if (QUALATRA.Core.Users.CurrentUser.UserType != 100)
                {
                    btnAnafores.Visibility = BarItemVisibility.Never;
                }
                
            }

            // Second edition check. In the cloud edition the update items and the updater icon are
            // hidden, and users other than type 100 also lose the prints menu. menuToolsUpdate
            // ends up hidden in both branches, whatever LoadRights gave it.
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                menuToolsUpdate.Visibility = BarItemVisibility.Never;
                btnAutomaticUpdater.Visibility = BarItemVisibility.Never;
                automaticUpdater1.Visible = false;
                if (QUALATRA.Core.Users.CurrentUser.UserType != 100)
                {
                    menuPrints.Visibility = BarItemVisibility.Never;
                    btnLicense.Visibility = BarItemVisibility.Never;
                    menuToolsUpdate.Visibility = BarItemVisibility.Never;
                    btnAutomaticUpdater.Visibility = BarItemVisibility.Never;
                }
                
            }
            else
            {
                menuToolsUpdate.Visibility = BarItemVisibility.Never;

                // Recomputed here so the updater icon and its menu item agree: the icon is visible
                // exactly when the UPDATE_SYSTEM permission yields Always.
                btnAutomaticUpdater.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("UPDATE_SYSTEM");
                if (btnAutomaticUpdater.Visibility == BarItemVisibility.Always)
                {
                    automaticUpdater1.Visible = true;
                }else
                {
                    automaticUpdater1.Visible = false;
                }
            }
            

            // Every scanner read goes to DataReceviedHandler. The port itself is configured and
            // opened later by CheckScanner, which Init calls.
            mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceviedHandler);
            // Mono's SerialPort never raises DataReceived: there a timer hands the waiting bytes to the same handler.
            Timer scannerPoll = new Timer(components) { Interval = 100, Enabled = Type.GetType("Mono.Runtime") != null };
            // The poll passes null event args, which DataReceviedHandler never reads. The timer is
            // created with the designer's components container, so it is disposed together with
            // the form.
            scannerPoll.Tick += delegate { if (mySerialPort.IsOpen && mySerialPort.BytesToRead > 0) DataReceviedHandler(mySerialPort, null); };

            
        }
        /// <summary>
        /// Embeds the queue view as a non-top-level child control docked to the right edge, not as
        /// an MDI child, so it stays beside the MDI area instead of becoming a tab or window.
        /// </summary>
        private void InitQue()
        {
            frmQueView qu = new frmQueView();

            //add as a child of this form.
            qu.TopLevel = false;
            this.Controls.Add(qu);
            // Dock the form of right portion
            qu.Dock = DockStyle.Right;
            // Show the form
            qu.Visible = true;
        }
        /// <summary>
        /// Called at startup outside the cloud edition and by menuToolsUpdate.
        /// btnAutomaticUpdater_ItemClick calls ForceCheckForUpdate itself after it sets the dialog
        /// language.
        /// </summary>
        private void CheckForUpdate()
        {
            Wait.HideWait();
            automaticUpdater1.ForceCheckForUpdate();
        }
        /// <summary>
        /// Each item's visibility comes from a named permission through Get_AsBarItemVisibility.
        /// The constructor later overrides btnClientsCompanies and menuToolsUpdate, and by edition
        /// also btnAutomaticUpdater and menuPrints, so changing a right here alone may not show.
        /// </summary>
        private void LoadRights()
        {
            btnSystemSettings.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SYSTEM_SETTINGS");
            btnReports.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SYSTEM_REPORTS");
            menuPrints.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SYSTEM_PRINT");
            btnBigCompany.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SHOW_COMPANY");
            btnClientsCompanies.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SHOW_COMPANY");

            menuToolsUpdate.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("UPDATE_SYSTEM");
            btnAutomaticUpdater.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("UPDATE_SYSTEM");

            btnSkins.Visibility = UserUtils.Permissions.Get_AsBarItemVisibility("SKIN_THEMES");
        }

        // Check license (e.g. for monitoring)
        private void CheckLicense()
        {
            // Runs after Init has set the EvvoVo title, so a licensed Unison_Integration module replaces
            // the title and background.
            ArrayList al = QUALATRA.metrixHotel.Vars.License.ModulesEnabled;

            // The two module checks are independent: one license can switch the title and
            // background and also show the ID application button.
            if (al.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Unison_Integration))
            {
                this.Text = "UnisonVisit -  v." + System.Windows.Forms.Application.ProductVersion;
                this.BackgroundImage = global::evvoVo.Properties.Resources.unisonvisit_background_482x95;
                
            }

            // btnPhotoStationUsers is shown only when this module is licensed and hidden
            // otherwise, whatever the designer default.
            if (al.Contains(QUALATRA.metrixHotel.Vars.License.Modules.Photostation))
            {
                btnPhotoStationUsers.Visibility = BarItemVisibility.Always;
            }else
            {
                btnPhotoStationUsers.Visibility = BarItemVisibility.Never;
            }
        }

        //Set default values to all modules and databases
        private void Init()
        {
            
            // Default title with the product version, for example "EvvoVo -  v.1.2.3.4".
            // CheckLicense, called next, may replace it.
            this.Text = "EvvoVo -  v." + System.Windows.Forms.Application.ProductVersion;

            CheckLicense();

            // The designer interval is 30 s; Init shortens it to 5 s and also runs one check now,
            // so the status icon is set without waiting for the first tick.
            timerInternet.Interval = 5000;
            timerInternet.Start();
            CheckConnections();

            // Check Scanner
            timerScanner.Interval = 60000;
            // Scanner settings are reapplied every 60 s. CheckScanner also runs once now, so the
            // port opens at startup.
            timerScanner.Start();
            CheckScanner();

            // Restores the user's saved bar layout before access rights and visibility overrides
            // are applied.
            menuLoadLayout();
            SetAccessRights();

            culture = System.Globalization.CultureInfo.CurrentCulture;

            // Only en-US and sv-SE change the language item. Any other culture keeps the
            // designer's English caption and the plain "language" tag. For sv-SE the tag becomes
            // language_se, which barStatusItemClick and setUpdaterText both read.
            if ((culture.ToString() == "en-US") || (culture.ToString() == "sv-SE"))
            {
                AdjustCulture();

                if (culture.ToString() == "sv-SE")
                {
                    barItemLanguage.ImageIndex = 1;
                    barItemLanguage.Tag = "language_se";
                    barItemLanguage.Caption = "Svenska";
                }

            }

            try
            {
                // A missing or unconvertible registry value throws and is ignored, which leaves
                // tabbed MDI off. The value is the one menuMainMaximizeWindows_CheckedChanged
                // writes.
                if (Convert.ToBoolean(QUALATRA.Core.Registry.Read("settings", "maximize_windows")))
                {
                    //Enable tab maximization
                    this.xtraTabbedMdiManager1.MdiParent = this;
                    // Checking the item here raises its CheckedChanged handler, which sets
                    // MdiParent again and writes the same value back to the registry.
                    menuMainMaximizeWindows.Checked = true;
                }

            }
            catch
            {

            }

            // ACTIVATE APPLICATION POLLER!!
            int test = 0;
            try
            {
                // Counts the user's enabled locations that have application alerts on. The poller
                // starts only if the count is above 0; any query or conversion error leaves the
                // count at 0 and the poller off.
                object tt = Functions.ExecuteScalar("select count(id) from locations where enabled=1 and enable_application_alerts=1 and id in (" +
                    LocationsFunctions.getUserLocationsInCommaSeparatedString()+")");
                if (tt != null)
                {
                    test = Convert.ToInt32(tt);
                }
            }
            catch
            {

            }
            if (test > 0)
            {
                try
                {
                    // Seeds MAX_APPLICATION_ID with the newest matching application, so only
                    // applications that arrive after startup raise alerts. With no such row the
                    // result is null or DBNull, and the field ends at 0 either way, in which case
                    // the first tick announces every matching application.
                    object maxapplicationid = Functions.ExecuteScalar(string.Format("select max(id) from visitors where status=4 and facility in ({0}) and isnull(appl_receiver,0)=0",
                        LocationsFunctions.getUserLocationsInCommaSeparatedString()));
                    MAX_APPLICATION_ID = Convert.ToInt32(maxapplicationid);
                }
                catch
                {

                }
                
                // A fresh timer with a 3 s interval. Its tick handler stops it and restarts it
                // around each poll.
                applicationTimmer = new Timer();
                applicationTimmer.Enabled = true;
                applicationTimmer.Interval = 3000;
                applicationTimmer.Tick += applicationTimmer_Tick;
                applicationTimmer.Start();
                
            }
            else
            {
                applicationTimmer.Enabled = false;
            }

            // The server caption is shown only for local installations outside the cloud edition;
            // either condition alone hides it.
            if (QUALATRA.Core.SystemVariables.ApplicationType.CLOUD_VERSION)
            {
                statusBar_Server.Visibility = BarItemVisibility.Never;
            }

            if (!QUALATRA.Core.SystemVariables.InstallationType.LOCAL_INSTALLATION)
            {
                statusBar_Server.Visibility = BarItemVisibility.Never;
            }

            // Auto log-out is a setting of the user's home location. A failed query or a value
            // that does not convert leaves it off.
            string sqlAutoSignOut = string.Format("select auto_log_out from locations where id={0}", QUALATRA.Core.Users.CurrentUser.HomeLocation);
            bool autoLogOut = false;
            try
            {
                
                autoLogOut = Convert.ToBoolean(QUALATRA.Data.Functions.ExecuteScalar(sqlAutoSignOut));
            }
            catch
            {

            }
            if (autoLogOut)
            {
                // Inactivity is measured from UserInactivity.StartTime. sessionTimer checks it
                // every second through CloseBasedOntime. The handler is attached only here, and
                // Init runs once from the constructor.
                QUALATRA.Core.UserInactivity.StartTime = DateTime.Now;
                sessionTimer.Tick += new EventHandler(sessionTimer_Tick);
                sessionTimer.Enabled = true;
                sessionTimer.Interval = 1000;
                sessionTimer.Start();
            }
            

        }

        void applicationTimmer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps ticks from piling up while the query runs and alerts are
                // shown. The finally block restarts the timer even when the query throws.
                applicationTimmer.Stop();

                // Same filter as the seed query in Init, plus id above MAX_APPLICATION_ID.
                // Example: with the field at 120 and new rows 121 and 123, both raise alerts and
                // the field moves on.
                DataTable res = Functions.GetDataTableV2(string.Format("select id,visitor_name,visitor_company from visitors where id>{0} and status=4 and facility in ({1}) and isnull(appl_receiver,0)=0",
                     MAX_APPLICATION_ID, LocationsFunctions.getUserLocationsInCommaSeparatedString()));

                if (res.Rows.Count > 0)
                {
                    // Alert title and text are looked up once per tick, and only when at least one
                    // new row exists.
                    string arrivedTitle = QUALATRA.Core.Resources.GetString("newVisitor").ToString();
                    string arrivedText = QUALATRA.Core.Resources.GetString("newArrivedPerson").ToString();

                    foreach (DataRow dr in res.Rows)
                    {
                        int id = Convert.ToInt32(dr["id"]);
                        // MAX_APPLICATION_ID takes each row's id in the order the rows come back,
                        // so after the loop it holds the id of the last row returned.
                        MAX_APPLICATION_ID = id;

                        System.Drawing.Image appl = ((System.Drawing.Image)(resources.GetObject("alertControl2.AppearanceCaption.Image")));

                        // The visit id travels as the alert's tag; alertControl2_AlertClick reads
                        // it back to open sign-in for that visit. Name and company are joined with
                        // HTML line breaks, which alertControl2 renders because AllowHtmlText is
                        // set in the designer.
                        alertControl2.Show(this, arrivedTitle, "<br>" + dr["visitor_name"].ToString() + "<br>" + dr["visitor_company"].ToString(),
                            "<br>"+dr["visitor_name"].ToString()+"<br>"+dr["visitor_company"].ToString(),
                            appl, dr["id"]);

                        // An SMS is sent for each new application only when the user opted into
                        // SMS alerts and has a mobile number, the location has an SMS provider,
                        // and a receptionist template is set. A zero SMS_HOST_TYPE_7 setting maps
                        // to host type 0, any other value to 1.
                        if (QUALATRA.Core.Users.CurrentUser.Sms_Alerts && QUALATRA.Core.Users.CurrentUser.MobilePhone.Length > 0)
                        {
                            if (QUALATRA.Core.SystemVariables.Location.SMS_PROVIDER > 0)
                            {
                                if (QUALATRA.Core.SystemVariables.Location.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION > 0)
                                {
                                    int hostType = QUALATRA.Core.SystemVariables.Location.SMS_HOST_TYPE_7_VISIT_APPLICATION == 0 ? 0 : 1;
                                    SmsFunctions.SendSMS(id, 2, QUALATRA.Core.SystemVariables.Location.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION, hostType, QUALATRA.Core.SystemVariables.Location.ID);
                                }
                            }
                        }
                    }

                }
            }
            finally
            {
                applicationTimmer.Start();
            }
        }


        private void AdjustCulture()
        {

        }

        /// <summary>
        /// Fills the status bar from the logged-in user and company once the form loads, then
        /// removes the wait indicator.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            UpdateStatusBar();
            Wait.HideWait();
            
        }
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (QUALATRA.Core.SystemVariables.Location.ON_START_OPPEN_VIEW)
            {
                // Each start-up view is activated if it is already open and created otherwise, so
                // neither opens twice. The keys use the same module+form shape as bar item tags.
                string formKey = "evvoVo" + "+" + "frmVisitors";
                if (!QUALATRA.Core.Controls.ActivateFormIfExists(formKey))
                {
                    QUALATRA.Core.Controls.ShowForm(formKey);
                }
            }

            if (QUALATRA.Core.SystemVariables.Application.EVVOVO_ON_START_OPPEN_DASHBOARD)
            {
                string formKey = "evvoVo" + "+" + "frmDashboard";
                if (!QUALATRA.Core.Controls.ActivateFormIfExists(formKey))
                {
                    QUALATRA.Core.Controls.ShowForm(formKey);
                }
            }
            Wait.HideWait();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Another handler may already have cancelled the close. Then nothing here runs, and
            // the connection and port stay open.
            if (e.Cancel)
            {
                return;
            }

            // Only a close started by the user asks for confirmation. Other close reasons, such as
            // a system shutdown or Application.Exit, go straight to cleanup.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                string exitApplication = QUALATRA.Core.Resources.GetString("msgExitApplication").ToString();

                // Any answer other than Yes cancels the close, and the return below keeps the
                // shared connection and the scanner port open.
                if (Errors.ShowQuestionMessage(QUALATRA.Core.Resources.GetString("msgExitApplicationCaption").ToString(), exitApplication) !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                }


                if (e.Cancel)
                {
                    return;
                }
            }

            // Closes the shared QUALATRA.Data.Database connection and clears it.
            if (QUALATRA.Data.Database.dConnection != null)
            {
                QUALATRA.Data.Database.dConnection.Close();
                QUALATRA.Data.Database.dConnection = null;
            }

            try
            {
                // Closing the port stops scanner events before the form goes away. Any error while
                // closing is ignored, so the close still completes.
                if (mySerialPort != null)
                {
                    if (mySerialPort.IsOpen)
                    {
                        mySerialPort.Close();
                    }
                }
            }
            catch
            {

            }
            
        }
        #region KeyDown events

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+Alt+W toggles a borderless full-screen window. The window passes through Normal
            // before Maximized so that maximizing is applied again with the new border style, and
            // Activate brings the form back to the front.
            if ((e.KeyCode == Keys.W) && (e.Modifiers == (Keys.Control | Keys.Alt)))
            {
                e.Handled = true;

                IsFullScreen = !IsFullScreen;
                if (!IsFullScreen)
                {
                    //if full screen then go back to normal
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                    FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Maximized;
                }

                Activate();

                return;
            }

            // Ctrl+Alt+M toggles the main menu bar. Because HideMenuBars starts true while the
            // menu is shown, the first press changes nothing visible.
            if ((e.KeyCode == Keys.M) && (e.Modifiers == (Keys.Control | Keys.Alt)))
            {
                e.Handled = true;

                HideMenuBars = !HideMenuBars;
                barMainMenu.Visible = !HideMenuBars;

                return;
            }
        }
        #endregion

        //Update main form status bar
        private void UpdateStatusBar()
        {
            // Company and server captions are set unconditionally. The server item may already be
            // hidden by Init for cloud or non-local installations.
            statusBar_Company.Caption = QUALATRA.Core.VariablesCore.COMPANY_TITLE;
            statusBar_Server.Caption = QUALATRA.Data.ExtensionMethods.Unsecure(QUALATRA.Core.VariablesCore.GlobalVariables.SqlServerAddressSecure);

            try
            {
                // If USER throws, the caption keeps its designer text "User".
                statusBar_Username.Caption = QUALATRA.Core.Users.USER("fullname");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shared click handler. Tags matching the constants run built-in actions; any other tag is
        /// a form key for QUALATRA.Core.Controls.ShowForm.
        /// </summary>
        private void ItemClick(object sender, ItemClickEventArgs e)
        {
            // Items without a Tag do nothing here.
            if (e.Item.Tag == null)
            {
                return;
            }

            // Toggles barStatus and sets the item's caption to the localized opposite action, so
            // the caption names what the next click will do.
            if (e.Item.Tag.ToString().Equals(SHOW_HIDE_STATUSBAR))
            {
                if (barStatus.Visible)
                {
                    barStatus.Visible = false;
                    string msgShowStatusBar = QUALATRA.Core.Resources.GetString("msgShowStatusBar").ToString();
                    e.Item.Caption = msgShowStatusBar;
                    return;
                }
                else
                {
                    barStatus.Visible = true;
                    string msgHideStatusBar = QUALATRA.Core.Resources.GetString("msgHideStatusBar").ToString();
                    e.Item.Caption = msgHideStatusBar;
                    return;
                }
            }

            if (e.Item.Tag.ToString().Equals(CLOSE_APPLICATION))
            {
                // Close raises FormClosing, so the exit confirmation in MainForm_FormClosing still
                // applies to this menu item.
                this.Close();
                return;
            }

            if (e.Item.Tag.ToString().Equals(ABOUT_CONTACT))
            {
                About About = new About();
                // Contact and About share the About helper; each click creates a new instance.
                About.ShowContact();
                return;
            }

            if (e.Item.Tag.ToString().Equals(ABOUT_INFORMATION))
            {
                About About = new About();
                About.ShowAbout();
                return;
            }
            string formKeyCmdx = "";
            try
            {
                // The tag is read again through e.Link.Item. If that throws, the key stays empty
                // and nothing opens.
                formKeyCmdx = e.Link.Item.Tag.ToString().Trim();
            }
            catch
            {

            }
            if (formKeyCmdx != "")
            {
                // Keys without a module prefix get "evvoVo+": "frmVisitors" becomes
                // "evvoVo+frmVisitors", while "QUALATRA.Print+frmReportDesigner" is used as is.
                if(formKeyCmdx.IndexOf('+') < 0)
                {
                    formKeyCmdx = ( "evvoVo" + "+" + formKeyCmdx);
                }

                // Unlike barLargeButton_ItemClick, this calls ShowForm without first trying
                // ActivateFormIfExists.
                QUALATRA.Core.Controls.ShowForm(formKeyCmdx);
            }
        }

        private void barStatusItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null)
            {
                return;
            }

            // The tag records the current language. The designer's "language" and "language_en"
            // both count as not Swedish, so a click switches to sv-SE, while "language_se"
            // switches back to en-US. Example: tag "language" gives Swedish and tag language_se;
            // the next click gives English and tag language_en.
            if (e.Item.Tag.ToString().StartsWith("language"))
            {
                string language = e.Item.Tag.ToString().Replace("language_", "");

                if (language != "se")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("sv");
                    e.Item.ImageIndex = 1;
                    e.Item.Tag = "language_se";

                    e.Item.Caption = "Svenska";

                    // Both culture names are written under Settings in the registry, as well as
                    // being applied to the current thread.
                    QUALATRA.Core.Registry.Write("Settings", "Culture", "sv-SE");
                    QUALATRA.Core.Registry.Write("Settings", "UICulture", "sv");
                }
                else
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                    e.Item.ImageIndex = 0;
                    e.Item.Tag = "language_en";

                    e.Item.Caption = "English";

                    QUALATRA.Core.Registry.Write("Settings", "Culture", "en-US");
                    QUALATRA.Core.Registry.Write("Settings", "UICulture", "en");
                }

                // Date patterns come from the user's default location when set; otherwise fixed
                // fallbacks apply. They replace the patterns of the culture just assigned to this
                // thread.
                if (QUALATRA.Core.Users.CurrentUser.UserDefaultLocationDateTimeShortFormat.Length > 0)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = QUALATRA.Core.Users.CurrentUser.UserDefaultLocationDateTimeShortFormat;
                }
                else
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "d/M/yyyy";
                }

                if (QUALATRA.Core.Users.CurrentUser.UserDefaultLocationDateTimeLongFormat.Length > 0)
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongDatePattern = QUALATRA.Core.Users.CurrentUser.UserDefaultLocationDateTimeLongFormat;
                }
                else
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongDatePattern = "dddd, dd MMMM, yyyy";
                }

                // Decimal comma and dot grouping are forced in both languages, so 1234.5 formatted
                // with N1 shows as 1.234,5 even after switching to en-US.
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";

                // Relabels this form, then every MDI child. Each child must be a _PrototypeForm
                // because the foreach casts to that type. A child's title comes from
                // localizeString keyed by its Name, and a failure there keeps the old title.
                SetLabels();

                foreach (_PrototypeForm Form in base.MdiChildren)
                {
                    try
                    {
                        Form.Text = QUALATRA.Core.Resources.localizeString(Form.Name, Form.Name);
                    }
                    catch
                    {

                    }

                    Form.SetLabels();
                }

            }
        }

        private void FillActiveChildFormToClient()
        {
            // Sizes the active MDI child to the MdiClient's client rectangle. There must be an
            // active child. When no MdiClient is among the controls, the rectangle stays empty and
            // the child gets empty bounds.
            Form ActiveChild = this.ActiveMdiChild;
            Rectangle cltRect = Rectangle.Empty;
            foreach (Control control in this.Controls)
            {
                if (control is MdiClient) cltRect = control.ClientRectangle;
            }

            ActiveChild.Bounds = cltRect;
        }

        private void barLargeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null)
            {
                return;
            }

            try
            {
                string formKeyx = "";
                try
                {
                    formKeyx = e.Link.Item.Tag.ToString().Trim();
                }
                catch
                {

                }
                // Toolbar buttons bring an open form to the front before opening another: ShowForm
                // runs only when ActivateFormIfExists returns false. Example: btnBigVisitorsView's
                // tag "frmVisitors" becomes "evvoVo+frmVisitors", the same key btnVisitorsView
                // reaches through ItemClick. Any exception from either call is swallowed.
                if (formKeyx != "")
                {
                    if (formKeyx.IndexOf('+') < 0)
                    {
                        formKeyx = ("evvoVo" + "+" + formKeyx);
                    }

                    if (!QUALATRA.Core.Controls.ActivateFormIfExists(formKeyx))
                    {
                        QUALATRA.Core.Controls.ShowForm(formKeyx);
                    }
                }
            }
            catch
            {
            }
        }

        private void UserGroupRights()
        {
        }

        private void SetAccessRights()
        {
            int userGroup = Convert.ToInt32(QUALATRA.Core.Users.USER("usergroup"));
            UserGroupRights();
        }

        private void barManager1_EndCustomization(object sender, EventArgs e)
        {
            // Serializes the current bar layout and stores the bytes in the shortcuts column of
            // the current user's row; menuLoadLayout reads that column back at startup. If the
            // user row is missing, Rows[0] throws and the error is shown. The finally block
            // disposes the table and the stream whatever happens.
            MemoryStream memoryStream = new MemoryStream();
            QUALATRA.Data.dataTable dataTable = new QUALATRA.Data.dataTable();
            try
            {
                barManager1.SaveLayoutToStream(memoryStream);
                string SQLQueryString = "select id,shortcuts from users " +
                    " where id='" + QUALATRA.Core.Users.USER("id") + "'";
                dataTable = new QUALATRA.Data.dataTable(SQLQueryString);
                dataTable.Rows[0]["shortcuts"] = memoryStream.ToArray();
                dataTable.Save();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                dataTable.Dispose();
                dataTable = null;
                memoryStream.Dispose();
                memoryStream = null;
            }
        }

        private void menuLoadLayout()
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(memoryStream);
            try
            {
                string SQLQueryString = "select shortcuts from users " +
                    " where id='" + QUALATRA.Core.Users.USER("id") + "'";
                // With no saved layout the scalar is not a byte array, so s as byte[] gives null,
                // Write throws, and the catch keeps the designer layout.
                object s = Functions.ExecuteScalar(SQLQueryString);

                bw.Write(s as byte[]);
                // Writing left the position at the end of the stream; it must go back to 0, or
                // RestoreLayoutFromStream would read nothing.
                memoryStream.Position = 0;

                barManager1.RestoreLayoutFromStream(memoryStream);
            }
            catch
            {

            }
            finally
            {
                bw.Close();
                bw = null;
                memoryStream.Dispose();
                memoryStream = null;
            }
        }

        //Create separate thread to check for internet
        //Used to update form footer
        private void CheckConnections()
        {
            // Each call starts a new worker. RunWorkerCompleted updates the status icon after
            // DoWork returns, on the thread that started the worker.
            bw_online = new BackgroundWorker();
            bw_online.RunWorkerCompleted += bw_online_RunWorkerCompleted;
            bw_online.DoWork += bw_online_DoWork;
            bw_online.RunWorkerAsync();
        }

        private void bw_online_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (InternetConnectionExists)
            {
                // Indices refer to imageCollectionStatusBar, the image list of barManager1: 17 is
                // used after a successful ping and 16 otherwise.
                statusBar_Internet.ImageIndex = 17;
            }
            else
            {
                statusBar_Internet.ImageIndex = 16;
            }
        }

        private void bw_online_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so only the static flag is written here and not the
            // status bar. A Ping result above 0 counts as online; 10 * 1000, that is 10000, is
            // passed as its second argument.
            InternetConnectionExists = QUALATRA.Core.Network.Ping("www.google.com", 10 * 1000) > 0;
        }

        private void menuToolsUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckForUpdate();
        }

        /// <summary>
        /// ClickOnce update flow from System.Deployment, which does nothing unless the application
        /// was network deployed. Each known failure of CheckForDetailedUpdate shows a message and
        /// returns. An optional update asks OK/Cancel, while a required one only informs before
        /// Update and Restart run.
        /// </summary>
        private void InstallUpdateSyncWithInfo()
        {
            UpdateCheckInfo info = null;

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

                try
                {
                    info = ad.CheckForDetailedUpdate();

                }
                catch (DeploymentDownloadException dde)
                {
                    MessageBox.Show("The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message);
                    return;
                }
                catch (InvalidDeploymentException ide)
                {
                    MessageBox.Show("Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message);
                    return;
                }

                // info is set at this point, because every caught exception above returns.
                if (info.UpdateAvailable)
                {
                    Boolean doUpdate = true;

                    if (!info.IsUpdateRequired)
                    {
                        DialogResult dr = MessageBox.Show("An update is available. Would you like to update the application now?", "Update Available", MessageBoxButtons.OKCancel);
                        if (!(DialogResult.OK == dr))
                        {
                            doUpdate = false;
                        }
                    }
                    else
                    {
                        // Display a message that the app MUST reboot. Display the minimum required version.
                        MessageBox.Show("This application has detected a mandatory update from your current " +
                            "version to version " + info.MinimumRequiredVersion.ToString() +
                            ". The application will now install the update and restart.",
                            "Update Available", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    if (doUpdate)
                    {
                        try
                        {
                            // A download failure during Update shows the error and the application
                            // keeps running without restarting.
                            ad.Update();
                            MessageBox.Show("The application has been upgraded, and will now restart.");
                            System.Windows.Forms.Application.Restart();
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                        }
                    }
                }
            }
        }

        private void btnBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the backup dialog modally. Its item sits under btnDatabase, which the
            // constructor hides.
            frmBackup frmDataBaseBackup = new frmBackup();
            frmDataBaseBackup.ShowDialog();
        }

        private void timerInternet_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stop and Start in try/finally keep the timer running even if CheckConnections
                // throws. CheckConnections only starts a worker and returns, so the ping does not
                // hold up the UI thread.
                timerInternet.Stop();
                CheckConnections();
            }
            finally
            {
                timerInternet.Start();
            }
        }

        private void sessionTimer_Tick(object sender, EventArgs e)
        {
            CloseBasedOntime();
        }

        private void btnReportsPrints_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click creates another viewer as an MDI child. Both btnReports and
            // btnReportsPrints are wired to this handler in the designer.
            reportView = new frmReportViewer();
            reportView.MdiParent = this;
            reportView.Show();
        }

        private void menuMainMaximizeWindows_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Assigning MdiParent attaches the tabbed MDI manager so child windows appear as
                // tabs. Unchecking clears the manager's pages, if there are any, before setting
                // MdiParent to null.
                if (this.menuMainMaximizeWindows.Checked)
                {
                    //Enable tab maximization
                    this.xtraTabbedMdiManager1.MdiParent = this;

                }
                else
                {
                    //Disable tab maximization
                    if (this.xtraTabbedMdiManager1.Pages.Count > 0)
                    {
                        xtraTabbedMdiManager1.Pages.Clear();
                    }

                    this.xtraTabbedMdiManager1.MdiParent = null;
                }
            }
            catch
            {

            }
            finally
            {
                // The finally block stores the check state even when switching failed, so Init
                // applies the same setting on the next start.
                QUALATRA.Core.Registry.Write("settings", "maximize_windows", menuMainMaximizeWindows.Checked);
            }
        }

        private void btnBigEvakuate_ItemClick(object sender, ItemClickEventArgs e)
        {
            string msgProceedEvacuate = QUALATRA.Core.Resources.GetString("msgProceedEvacuate").ToString();
            string caption = QUALATRA.Core.Resources.GetString("captionProceedEvacuate").ToString();

            // The caption resource marks line breaks as #br#, which become Environment.NewLine
            // before display. Any answer other than Yes returns before frmEvacuate opens.
            caption = caption.Replace("#br#", Environment.NewLine);
            if (Errors.ShowQuestionMessage(msgProceedEvacuate, caption) != DialogResult.Yes)
            {
                return;
            }

            frmEvacuate espa = new frmEvacuate();
            espa.ShowDialog();
        }

        private void CheckScanner()
        {
            // Every call closes the port and reapplies the client's scanner settings, so a changed
            // setting takes effect within one 60 s tick. A settings error is logged with all
            // values and shown, and the port stays closed until the next tick. An Open failure is
            // ignored and is retried on the next tick as well.
            if (QUALATRA.Core.SystemVariables.Client.SCANNER_ENABLED)
            {
                try
                {
                    if (mySerialPort != null)
                    {
                        if (mySerialPort.IsOpen)
                        {
                            mySerialPort.Close();
                        }
                    }

                    mySerialPort.PortName = QUALATRA.Core.SystemVariables.Client.SCANNER_PORT;
                    mySerialPort.BaudRate = QUALATRA.Core.SystemVariables.Client.SCANNER_BAUD_RATE;
                    // Parity, stop bits and handshake are stored as codes and converted by
                    // ScannerFunctions; port name, baud rate and data bits are used as stored.
                    mySerialPort.Parity = ScannerFunctions.getParity(QUALATRA.Core.SystemVariables.Client.SCANNER_PARITY);
                    mySerialPort.StopBits = ScannerFunctions.getStopBits(QUALATRA.Core.SystemVariables.Client.SCANNER_STOPPBITES);
                    mySerialPort.DataBits = QUALATRA.Core.SystemVariables.Client.SCANNER_DATABITES;
                    mySerialPort.Handshake = ScannerFunctions.getHandshake(QUALATRA.Core.SystemVariables.Client.SCANNER_HANDSHAKE);
                }
                catch (Exception ex)
                {
                    // The log line lists the raw stored settings, for example P:COM3,BR:9600
                    // followed by the parity, stop bits, data bits and handshake codes.
                    string sss = string.Format("P:{0},BR:{1},SP:{2},SS:{3},SD:{4},SH:{5}", QUALATRA.Core.SystemVariables.Client.SCANNER_PORT,
                        QUALATRA.Core.SystemVariables.Client.SCANNER_BAUD_RATE, QUALATRA.Core.SystemVariables.Client.SCANNER_PARITY,
                        QUALATRA.Core.SystemVariables.Client.SCANNER_STOPPBITES, QUALATRA.Core.SystemVariables.Client.SCANNER_DATABITES, QUALATRA.Core.SystemVariables.Client.SCANNER_HANDSHAKE);

                    string messageToLog = string.Format("MainForm | CheckScanner | Client: {0} | {1} | Error: {2}", QUALATRA.Core.SystemVariables.Client.ID,
                        sss, ex.Message);

                    LogFunctions.addToLog(2, messageToLog);

                    MessageBox.Show(ex.Message);
                    return;
                }

                try
                {
                    mySerialPort.Open();
                }
                catch
                {
                }
            }
            else
            {
                // With the scanner disabled the port is closed, and any error from Close is
                // ignored.
                try
                {
                    mySerialPort.Close();
                }
                catch
                {
                }
            }


        }

        private int GetCheckOutStatus(DateTime now, DateTime visitToDate)
        {
            //if visitor checks out in group or checks out now, what status should be assigned
            int status = 2;

            // DateTime.Compare is negative when now is earlier. Example: now 14:00 with
            // date_valid_to 18:00 the same day gives 7; now 18:00 or 19:00 gives 2. Callers use
            // this only when the location allows temporary checkout and date_valid_to converts;
            // otherwise they keep 2.
            int result = DateTime.Compare(now, visitToDate);
            if (result < 0)
            {
                status = 7;
                //"now is earlier than date_valid_to";
            }
            else if (result == 0)
            {
                status = 2;
                //"now is the same as date_valid_to";
            }
            else
            {
                status = 2;
                //"now is later than date_valid_to";
            }


            return status;
        }

        /// <summary>
        /// This function handles events for reading a card (Scanner)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataReceviedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            //Read String value..
            string sValueReceived = ((SerialPort)sender).ReadExisting();

            // Reads can arrive in pieces, so each chunk is appended and the buffer is then tested
            // for a complete frame. Example: reads "STX 12" and then "345 ETX" leave a buffer that
            // starts with STX and ends with ETX, so the second read completes it. An incomplete
            // buffer waits for the next read.
            minkod += sValueReceived;
            
            // && binds tighter than ||, so a buffer ending in CR LF counts as complete whether or
            // not it starts with STX.
            if (minkod.StartsWith(STX.ToString()) && minkod.EndsWith(ETX.ToString()) || minkod.EndsWith("\r\n"))
            {
                string sQR = "";
                try
                {
                    if (minkod.EndsWith("\r\n"))
                    {
                        // CR LF becomes a space and is trimmed away. For framed data, STX and ETX
                        // become spaces and are trimmed, so STX 12345 ETX yields "12345".
                        sQR = minkod.Replace("\r\n", " ").Trim();
                    }else
                    {
                        sQR = minkod.Replace(STX, ' ').Trim().Replace(ETX, ' ').Trim();
                    }
                    
                }
                catch
                {

                }
               
                // Local time is only a fallback. Each visitor query returns the database server's
                // getdate() as now, which replaces this value when a row is found.
                DateTime now = DateTime.Now;
                
                int cardNr = 0;
                bool idField = false;

                // A code that is empty after stripping skips every lookup and plays the error
                // sound.
                if (sQR.Trim().Length > 0)
                {
                    // GetQRField names the visitors column the code is matched against. An empty
                    // name, or EVVOVO_QR_CODE_FIELD = 1, means the code is the visit id itself.
                    string fieldToCard = EvvoVoFunctions.GetQRField();

                    if (QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD == 1 || fieldToCard.Equals(""))
                    {
                        idField = true;
                        try
                        {
                            // With id matching, a code that is not an integer leaves cardNr at 0,
                            // and the query then looks for id 0.
                            cardNr = Convert.ToInt32(sQR);
                        }
                        catch
                        {

                        }
                    }

                    string sql = "";
                    string userLocations = string.Join(",", QUALATRA.Core.Users.CurrentUser.Locations);
                    // An empty location list becomes "0", so the IN clause stays valid SQL.
                    if (userLocations.Trim().Length == 0)
                    {
                        userLocations = "0";
                    }
                    
                    //get status value i visitors in belonging to specified field
                    if (idField)
                    {
                        // First lookup: a visit dated today, at one of the user's locations, with
                        // status other than 6. The row also carries its location's
                        // temporary_check_out flag and the server time.
                        sql = "select id,status,facility,date_valid_to " +
                                ",(select temporary_check_out from locations l where l.id=facility) 'temporary_check_out',getdate() 'now' from visitors " +
                             string.Format("where id={0} and datediff(day,date_visit,getdate())=0 and facility in ({1}) and status!=6", cardNr, userLocations);
                    }
                    else
                    {
                        // For other fields the scanned text is bound as the @code parameter
                        // through GetVisitorsByCode; only the column name from GetQRField is
                        // placed into the SQL text.
                        sql = "select id,status,facility,date_valid_to " +
                                ",(select temporary_check_out from locations l where l.id=facility) 'temporary_check_out',getdate() 'now' from visitors " +
                                "where " + fieldToCard + "=@code and datediff(day,date_visit,getdate())=0 and facility in (" + userLocations + ") and status!=6";
                    }

                    DataTable dt1 = idField ? Functions.GetDataTableV2(sql) : GetVisitorsByCode(sql, sQR);
                    bool checkInflag = false;
                    if (dt1.Rows.Count > 0)
                    {

                        // When several visits match, only the first row returned is used.
                        DataRow dr = (DataRow)dt1.Rows[0];
                        int currentStatus = Convert.ToInt32(dr["status"]);
                        int currentLocationId = 0;

                        try
                        {
                            currentLocationId = Convert.ToInt32(dr["facility"]);
                        }
                        catch
                        {

                        }
                        int currentId = 0;
                        try
                        {
                            currentId = Convert.ToInt32(dr["id"]);
                        }
                        catch
                        {

                        }
                        // From here cardNr holds the visit's id, so a code matched on another
                        // column still reaches the check-in and check-out methods as an id.
                        cardNr = currentId;

                        bool useCheckout = false;
                        try
                        {
                            useCheckout = Convert.ToBoolean(dr["temporary_check_out"]);
                        }
                        catch
                        {

                        }

                        try
                        {
                            now = Convert.ToDateTime(dr["now"]);
                        }
                        catch
                        {

                        }

                        DateTime visitDate_To = new DateTime();
                        bool dateCanBeConvertedValid_To = true;
                        int checkOutStatusToSet = 2;

                        try
                        {
                            visitDate_To = Convert.ToDateTime(dr["date_valid_to"]);
                        }
                        catch
                        {
                            dateCanBeConvertedValid_To = false;
                        }


                        // checkOutStatusToSet stays 2 unless the location allows temporary
                        // checkout and date_valid_to converts to a date; then GetCheckOutStatus
                        // may pick 7 before the visit's end.
                        if (dateCanBeConvertedValid_To && useCheckout)
                        {
                            checkOutStatusToSet = GetCheckOutStatus(now, visitDate_To);
                        }



                        // SCANNER_ACTION 0 only checks in, 1 only checks out, 2 chooses by the
                        // current status. Check-in accepts status 0 or 7 and requests a badge only
                        // from 0; check-out needs status 1. A false result plays no sound; only an
                        // exception from the method plays the error sound. Example with action 2:
                        // a status 7 visit checks in without a badge.
                        switch (QUALATRA.Core.SystemVariables.Client.SCANNER_ACTION)
                        {
                            case 0:
                                if (currentStatus == 0 || currentStatus == 7)
                                {
                                    if (currentStatus == 0)
                                    {
                                        checkInflag = true;
                                    }
                                    try
                                    {
                                        if (DoCheckInActionsAll(cardNr, checkInflag))
                                        {
                                            Functions.Sounds.PlayCheckIn(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    catch
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                }
                                else
                                {
                                    Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                }
                                break;
                            case 1:
                                if (currentStatus != 1)
                                {
                                    Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    break;
                                }

                                try
                                {
                                    if (DoCheckOutActionsAll(cardNr, checkOutStatusToSet))
                                    {
                                        Functions.Sounds.PlayCheckOut(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                }
                                catch
                                {
                                    Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                }

                                break;
                            case 2:
                                if (currentStatus == 0 || currentStatus == 7)
                                {
                                    if (currentStatus == 0)
                                    {
                                        checkInflag = true;
                                    }
                                    try
                                    {
                                        if (DoCheckInActionsAll(cardNr, checkInflag))
                                        {
                                            Functions.Sounds.PlayCheckIn(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    catch
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                }
                                else if (currentStatus == 1)
                                {
                                    try
                                    {
                                        if (DoCheckOutActionsAll(cardNr, checkOutStatusToSet))
                                        {
                                            Functions.Sounds.PlayCheckOut(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    catch
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                }
                                else
                                {
                                    Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Fallback when no visit for today matched: look on any date at the
                        // client's own LOCATION for status 7 or 1. Status 0 is not selected here,
                        // so such a visit cannot be checked in through this path.
                        if (idField)
                        {
                            sql = "select id,status,facility,date_valid_to " +
                                    ",(select temporary_check_out from locations l where l.id=facility) 'temporary_check_out',getdate() 'now' from visitors " +
                                 string.Format("where id={0} and (status={1} or status={2}) and facility={3}", cardNr, 7, 1, QUALATRA.Core.SystemVariables.Client.LOCATION);
                        }
                        else
                        {
                            sql = "select id,status,facility,date_valid_to " +
                                    ",(select temporary_check_out from locations l where l.id=facility) 'temporary_check_out',getdate() 'now' from visitors " +
                                 string.Format("where {0}=@code and (status={1} or status={2}) and facility={3}", fieldToCard, 7, 1, QUALATRA.Core.SystemVariables.Client.LOCATION);
                        }

                        dt1 = idField ? Functions.GetDataTableV2(sql) : GetVisitorsByCode(sql, sQR);

                        if (dt1.Rows.Count > 0)
                        {
                            DataRow dr = (DataRow)dt1.Rows[0];
                            int currentStatus = Convert.ToInt32(dr["status"]);
                            int currentLocationId = 0;

                            try
                            {
                                currentLocationId = Convert.ToInt32(dr["facility"]);
                            }
                            catch
                            {

                            }
                            int currentId = 0;
                            try
                            {
                                currentId = Convert.ToInt32(dr["id"]);
                            }
                            catch
                            {

                            }
                            cardNr = currentId;

                            bool useCheckout = false;
                            try
                            {
                                useCheckout = Convert.ToBoolean(dr["temporary_check_out"]);
                            }
                            catch
                            {

                            }

                            try
                            {
                                now = Convert.ToDateTime(dr["now"]);
                            }
                            catch
                            {

                            }

                            DateTime visitDate_To = new DateTime();
                            bool dateCanBeConvertedValid_To = true;
                            int checkOutStatusToSet = 2;

                            try
                            {
                                visitDate_To = Convert.ToDateTime(dr["date_valid_to"]);
                            }
                            catch
                            {
                                dateCanBeConvertedValid_To = false;
                            }


                            if (dateCanBeConvertedValid_To && useCheckout)
                            {
                                checkOutStatusToSet = GetCheckOutStatus(now, visitDate_To);
                            }

                            switch (QUALATRA.Core.SystemVariables.Client.SCANNER_ACTION)
                            {
                                case 0:
                                    // In the fallback only status 7 can check in, and no badge is
                                    // printed because printBadge is false.
                                    if (currentStatus == 7)
                                    {
                                        try
                                        {
                                            if (DoCheckInActionsAll(cardNr, false))
                                            {
                                                Functions.Sounds.PlayCheckIn(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                            }
                                        }
                                        catch
                                        {
                                            Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    else
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                    break;
                                case 1:
                                    if (currentStatus != 1)
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        break;
                                    }

                                    try
                                    {
                                        if (DoCheckOutActionsAll(cardNr, checkOutStatusToSet))
                                        {
                                            Functions.Sounds.PlayCheckOut(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    catch
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }

                                    break;
                                case 2:
                                    if (currentStatus == 7)
                                    {

                                        try
                                        {
                                            if (DoCheckInActionsAll(cardNr, false))
                                            {
                                                Functions.Sounds.PlayCheckIn(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                            }
                                        }
                                        catch
                                        {
                                            Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    else if (currentStatus == 1)
                                    {
                                        try
                                        {
                                            if (DoCheckOutActionsAll(cardNr, checkOutStatusToSet))
                                            {
                                                Functions.Sounds.PlayCheckOut(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                            }
                                        }
                                        catch
                                        {
                                            Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                        }
                                    }
                                    else
                                    {
                                        Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Neither lookup found a visit, so only the error sound plays.
                            Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                        }
                    }
                    
                }
                else
                {
                    Functions.Sounds.PlayError(QUALATRA.Core.SystemVariables.Client.SCANNER_SOUND);
                }

                // The buffer is cleared only here, after a complete frame has been handled,
                // whatever the outcome.
                minkod = "";
                
            }
        }
        
        private DataTable GetVisitorsByCode(string sql, string code)
        {
            DataTable dt = new DataTable();
            // Runs the given SQL on a new connection with @code bound as VarChar; the connection
            // and command are disposed afterwards. Exceptions from Open or Fill are not caught
            // here and reach the caller.
            using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.Add("code", SqlDbType.VarChar).Value = code;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Checks in visit currentId and runs its location's notifications and integrations in one
        /// transaction. Returns true only if that transaction commits. The select also brings the
        /// host company's add_ar_checkin flag as 'ar', and for badges the full visitor row, cardnr
        /// included.
        /// </summary>
        private bool DoCheckInActionsAll(int currentId, bool printBadge)
        {
            bool success = false;

            //retrieve visitor locationID
            string sql = "select *, (select add_ar_checkin from customers c where c.id = (select customer_id from employees e where e.id = visitor_host_id)) 'ar' " +
                string.Format("from visitors where id={0}", currentId);
            DataTable dt = new DataTable();

            using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                // A failing select is swallowed and leaves dt empty, so the method returns false
                // without changing anything.
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, con));
                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch
                {

                }
            }

            if (dt.Rows.Count > 0)
            {
                DataRow dr = (DataRow)dt.Rows[0];

                bool addar = false;
                try
                {
                    addar = Convert.ToBoolean(dr["ar"]);
                }
                catch
                {

                }

                int idLocation = 0;
                try
                {
                    idLocation = Convert.ToInt32(dr["facility"]);
                }
                catch
                {

                }

                // Settings are loaded for the visit's own facility, not the client's location, so
                // that facility decides which e-mails, SMS, integrations and badge rules apply.
                CurrentLocation currentLocation = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref currentLocation, idLocation);

                using (SqlConnection del_con = new SqlConnection(QUALATRA.Data.Database.connectionString))
                {
                    del_con.Open();
                    using (SqlTransaction del_tran = del_con.BeginTransaction())
                    {


                        try
                        {
                            SqlCommand cmd = new SqlCommand();

                            // Status 1 and date_visit are written first. Every later call gets the
                            // same connection and transaction, so an exception anywhere rolls all
                            // of them back, the status change included.
                            sql = "update visitors set status=@status, date_visit=getdate() where id=@id";
                            cmd = new SqlCommand(sql, del_con, del_tran);
                            cmd.Parameters.Add("status", SqlDbType.Int).Value = 1;
                            cmd.Parameters.Add("id", SqlDbType.Int).Value = currentId;
                            cmd.ExecuteNonQuery();

                            // The visit log records status 1 and the client's PLACE inside the
                            // same transaction.
                            EvvoVoFunctions.Logs.AddVisitLog(currentId, 1, QUALATRA.Core.SystemVariables.Client.PLACE, in del_con, in del_tran);

                            if (currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                            {
                                EvvoVoFunctions.Email.SendEmailDBTR(currentId, currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN, 0, idLocation, 0, 6, in del_con, in del_tran);
                            }
                            if (currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                            {
                                EvvoVoFunctions.Email.SendEmailDBTR(currentId, currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN, 1, idLocation, 0, 6, in del_con, in del_tran);
                            }

                            if (currentLocation.SMS_PROVIDER > 0)
                            {
                                if (currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                                {
                                    // A zero SMS_HOST_TYPE_1_CHECK_IN maps to host type 0, any
                                    // other value to 1. The second argument is 0 for host and 1
                                    // for visitor, matching the e-mail calls above.
                                    int hostType = currentLocation.SMS_HOST_TYPE_1_CHECK_IN == 0 ? 0 : 1;

                                    SmsFunctions.SendSmsDBTR(currentId, 0, currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN, hostType, idLocation, 6, in del_con, in del_tran);
                                }
                                if (currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                                {
                                    SmsFunctions.SendSmsDBTR(currentId, 1, currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN, 0, idLocation, 6, in del_con, in del_tran);
                                }
                            }

                            if (currentLocation.RCO_ENABLED)
                            {
                                EvvoVoFunctions.UpdateRCODBTR(idLocation, in del_con, in del_tran);
                            }

                            if (currentLocation.PACOM_ENABLED)
                            {
                                UnisonVisitFunctions.CreatePacomValuesDBTR(currentId, idLocation, in del_con, in del_tran);
                            }

                            if (currentLocation.KONE_ENABLED)
                            {
                                KoneFunctions.CreatePersonDBTR(currentId, idLocation, 6, "", "", in del_con, in del_tran);
                            }

                            if (currentLocation.LIME_ENABLED)
                            {
                                EvvoVoFunctions.AddLimeActionDBTR(currentId, idLocation, 20, "", in del_con, in del_tran);
                            }

                            if (currentLocation.CAMPTRAC_ENABLED)
                            {
                                // Access rights are added only when the host's company has
                                // add_ar_checkin set, read earlier as 'ar'.
                                if (addar)
                                {
                                    CampTrac.AddAccessRightsToAccountDBTR(currentId, idLocation, in del_con, in del_tran);
                                }
                            }

                            del_tran.Commit();
                            success = true;

                        }
                        catch (Exception)
                        {
                            // Rollback undoes the status update and every queued notification, and
                            // success stays false so the caller plays no check-in sound.
                            del_tran.Rollback();
                            success = false;
                        }
                    }
                }

                // Badge printing happens outside the transaction, after it has either committed or
                // rolled back, and never changes the return value; print errors are swallowed.
                if (!QUALATRA.Core.SystemVariables.Client.SCANNER_DISABLE_PRINTOUTS)
                {
                    try
                    {

                        // A badge prints when requested and enabled. With
                        // PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS set, only visitors whose cardnr
                        // is blank get one.
                        if (printBadge && currentLocation.PRINT_PRINT_BADGE_ENABLED)
                        {
                            if (currentLocation.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS)
                            {
                                if (dr["cardnr"].ToString().Trim().Equals(""))
                                {
                                    EvvoVoFunctions.PrintBadge(dr, false);
                                }
                            }
                            else
                            {
                                EvvoVoFunctions.PrintBadge(dr, false);
                            }


                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                return success;
            }

            return success;
        }

        /// <summary>
        /// Checks out visit currentId with status checkOutStatusToSet and date_sign_out, logs that
        /// status, and runs check-out notifications and integration removals in one transaction.
        /// Returns true only when it commits; an empty or failing select returns false.
        /// </summary>
        private bool DoCheckOutActionsAll(int currentId, int checkOutStatusToSet)
        {
            bool success = false;

            // The subquery brings the location's delete-on-checkout flag along with the visitor
            // row, so the later decision needs no extra query.
            string sql = "select id,mobile,email,status,facility,visitor_host_id,camptrac_id " +
                ",(select cisco_delete_on_checkout from locations l where l.id=v.facility) 'cisco_delete_on_checkout' " +
                string.Format("from visitors v where id={0}", currentId);

            DataTable dt = new DataTable();

            using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, con));
                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch
                {

                }
            }

            if (dt.Rows.Count > 0)
            {
                DataRow dr = (DataRow)dt.Rows[0];

                int currentLocationId = 0;
                int currentLocationStatus = 0;
                int acc_id = 0;

                try
                {
                    currentLocationId = Convert.ToInt32(dr["facility"]);
                }
                catch
                {

                }

                try
                {
                    // This is the status read before the update below, not checkOutStatusToSet.
                    // The Pacom and CampTrac conditions test checkOutStatusToSet instead.
                    currentLocationStatus = Convert.ToInt32(dr["status"]);
                }
                catch
                {

                }

                try
                {
                    // A NULL or non-numeric account id leaves acc_id at 0, which skips the account
                    // removal further down.
                    acc_id = Convert.ToInt32(dr["camptrac_id"]);
                }
                catch
                {

                }

                CurrentLocation currentLocation = new CurrentLocation();
                // Settings come from the visit's own facility, as in DoCheckInActionsAll.
                CurrentLocationFunctions.updateValues(ref currentLocation, currentLocationId);

                using (SqlConnection del_con = new SqlConnection(QUALATRA.Data.Database.connectionString))
                {
                    del_con.Open();
                    using (SqlTransaction del_tran = del_con.BeginTransaction())
                    {


                        try
                        {
                            SqlCommand cmd = new SqlCommand();

                            sql = "update visitors set status=@status, date_sign_out=getdate() where id=@id";
                            cmd = new SqlCommand(sql, del_con, del_tran);
                            // The status written is the one chosen by the caller, 2 or 7, and the
                            // visit log below records the same value.
                            cmd.Parameters.Add("status", SqlDbType.Int).Value = checkOutStatusToSet;
                            cmd.Parameters.Add("id", SqlDbType.Int).Value = currentId;
                            cmd.ExecuteNonQuery();

                            EvvoVoFunctions.Logs.AddVisitLog(currentId, checkOutStatusToSet, QUALATRA.Core.SystemVariables.Client.PLACE, in del_con, in del_tran);

                            if (currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                            {
                                EvvoVoFunctions.Email.SendEmailDBTR(currentId, currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT, 0, currentLocationId, 0, 6, in del_con, in del_tran);

                            }
                            if (currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                            {
                                EvvoVoFunctions.Email.SendEmailDBTR(currentId, currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT, 1, currentLocationId, 0, 6, in del_con, in del_tran);

                            }

                            if (currentLocation.SMS_PROVIDER > 0)
                            {
                                if (currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                                {
                                    int hostType = currentLocation.SMS_HOST_TYPE_2_CHECK_OUT == 0 ? 0 : 1;

                                    SmsFunctions.SendSmsDBTR(currentId, 0, currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_OUT, hostType, currentLocationId, 6, in del_con, in del_tran);

                                }
                                if (currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                                {
                                    SmsFunctions.SendSmsDBTR(currentId, 1, currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT, 0, currentLocationId, 6, in del_con, in del_tran);

                                }
                            }

                            if (currentLocation.RCO_ENABLED)
                            {
                                EvvoVoFunctions.UpdateRCODBTR(currentLocationId, in del_con, in del_tran);
                            }

                            if (currentLocation.PACOM_ENABLED)
                            {
                                // Removal here needs checkOutStatusToSet to be 2 or 7, so both
                                // results of GetCheckOutStatus trigger it.
                                if (checkOutStatusToSet == 2 || checkOutStatusToSet == 7)
                                {
                                    UnisonVisitFunctions.RemovePacomValuesDBTR(currentId, currentLocationId, in del_con, in del_tran);
                                }
                            }

                            if (currentLocation.KONE_ENABLED)
                            {
                                KoneFunctions.DeletePersonDBTR(currentId, currentLocationId, 6, "", "", in del_con, in del_tran);
                            }

                            // The account is removed only for status 2 with a known account id; a
                            // checkout with status 7 keeps it.
                            if (currentLocation.CAMPTRAC_ENABLED && checkOutStatusToSet == 2 && acc_id > 0)
                            {
                                CampTrac.RemoveAccountDBTR(acc_id, currentLocationId, in del_con, in del_tran);
                            }

                            if (currentLocation.WIFI_CISCO_ENABLED)
                            {
                                bool cisco_delete_on_checkout = false;
                                try
                                {
                                    cisco_delete_on_checkout = Convert.ToBoolean(dr["cisco_delete_on_checkout"]);
                                }
                                catch
                                {

                                }

                                // The command is queued as a row with handled=0 and action 3
                                // inside the same transaction, so it exists only if the checkout
                                // commits.
                                if (cisco_delete_on_checkout)
                                {
                                    sql = "insert into cisco_commands (visit_id,handled,facility,date_created,action) values (@visit_id,0,@facility,getdate(),3)";
                                    cmd = new SqlCommand(sql, del_con, del_tran);
                                    cmd.Parameters.Add("visit_id", SqlDbType.Int).Value = currentId;
                                    cmd.Parameters.Add("facility", SqlDbType.Int).Value = currentLocationId;
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            del_tran.Commit();
                            success = true;

                        }
                        catch (Exception)
                        {
                            del_tran.Rollback();
                            success = false;
                        }
                    }
                }
                
                return success;
            }

            return success;
        }
        
        /// <summary>
        /// Variant on a plain connection without a transaction. It does not change the visit's
        /// status: it only sends the check-in notifications and runs the integrations, and an
        /// exception stops the remaining calls without undoing earlier ones. Badge rules match
        /// DoCheckInActionsAll, but print errors are not caught here.
        /// </summary>
        private void DoCheckInActions(int currentId, bool printBadge)
        {
            //retrieve visitor locationID
            string sql = "select *, (select add_ar_checkin from customers c where c.id = (select customer_id from employees e where e.id = visitor_host_id)) 'ar' " +
                string.Format("from visitors where id={0}", currentId);

            DataTable dt = new DataTable();

            using (SqlConnection con = new SqlConnection(QUALATRA.Data.Database.connectionString))
            {
                con.Open();
                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, con));
                    dt = new DataTable();
                    da.Fill(dt);
                }
                catch
                {

                }
            }

            if (dt.Rows.Count > 0)
            {
                DataRow dr = (DataRow)dt.Rows[0];

                bool addar = false;
                try
                {
                    addar = Convert.ToBoolean(dr["ar"]);
                }catch
                {

                }

                int idLocation = 0;
                try
                {
                    idLocation = Convert.ToInt32(dr["facility"]);
                }
                catch
                {

                }

                CurrentLocation currentLocation = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref currentLocation, idLocation);

                using (SqlConnection del_con = new SqlConnection(QUALATRA.Data.Database.connectionString))
                {
                    del_con.Open();
                    // An exception ends the sequence at that call; notifications already sent stay
                    // sent, and the method then continues with badge printing.
                    try
                    {
                        if (currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                        {
                            EvvoVoFunctions.Email.SendEmailDB(currentId, currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN, 0, idLocation, 0, 6, in del_con);
                        }
                        if (currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                        {
                            EvvoVoFunctions.Email.SendEmailDB(currentId, currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN, 1, idLocation, 0, 6, in del_con);
                        }

                        if (currentLocation.SMS_PROVIDER > 0)
                        {
                            if (currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                            {
                                int hostType = currentLocation.SMS_HOST_TYPE_1_CHECK_IN == 0 ? 0 : 1;

                                SmsFunctions.SendSmsDB(currentId, 0, currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN, hostType, idLocation, 6, in del_con);
                            }
                            if (currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                            {
                                SmsFunctions.SendSmsDB(currentId, 1, currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN, 0, idLocation, 6, in del_con);
                            }
                        }

                        if (currentLocation.RCO_ENABLED)
                        {
                            EvvoVoFunctions.UpdateRCODB(idLocation, in del_con);
                        }

                        if (currentLocation.PACOM_ENABLED)
                        {
                            UnisonVisitFunctions.CreatePacomValuesDB(currentId, idLocation, in del_con);
                        }

                        if (currentLocation.KONE_ENABLED)
                        {
                            KoneFunctions.CreatePersonDB(currentId, idLocation, 6, "", "", in del_con);
                        }

                        if (currentLocation.LIME_ENABLED)
                        {
                            EvvoVoFunctions.AddLimeActionDB(currentId, idLocation, 20, "", in del_con);
                        }

                        if (currentLocation.CAMPTRAC_ENABLED)
                        {
                            if (addar)
                            {
                                CampTrac.AddAccessRightsToAccountDB(currentId, idLocation, in del_con);
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }

                if (!QUALATRA.Core.SystemVariables.Client.SCANNER_DISABLE_PRINTOUTS)
                {
                    if (printBadge && currentLocation.PRINT_PRINT_BADGE_ENABLED)
                    {
                        if (currentLocation.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS)
                        {
                            if (dr["cardnr"].ToString().Trim().Equals(""))
                            {
                                EvvoVoFunctions.PrintBadge(dr, false);
                            }
                        }
                        else
                        {
                            EvvoVoFunctions.PrintBadge(dr, false);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Check-out variant that changes no status and uses the helpers without a connection
        /// argument. Its decisions use the status already stored on the visit, whereas
        /// DoCheckOutActionsAll uses the status it is about to write.
        /// </summary>
        private void DoCheckOutActions(int currentId)
        {
            //retrieve visitor locationID, host id
            string sql = "select id,mobile,email,status,facility,visitor_host_id,camptrac_id " +
                ",(select cisco_delete_on_checkout from locations l where l.id=v.facility) 'cisco_delete_on_checkout' " +
                string.Format("from visitors v where id={0}", currentId);

            QUALATRA.Data.dataTable dt = new QUALATRA.Data.dataTable(sql);

            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = (DataRow)dt.Rows[0];

                int currentLocationId = 0;
                int currentLocationStatus = 0;
                int acc_id = 0;

                try
                {
                    currentLocationId = Convert.ToInt32(dr["facility"]);
                }
                catch
                {

                }

                try
                {
                    currentLocationStatus = Convert.ToInt32(dr["status"]);
                }
                catch
                {

                }

                try
                {
                    acc_id = Convert.ToInt32(dr["camptrac_id"]);
                }
                catch
                {

                }

                CurrentLocation currentLocation = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref currentLocation, currentLocationId);


                // Visitor messages are sent before host messages here, the reverse of
                // DoCheckOutActionsAll. Each call stands alone, so an exception leaves earlier
                // sends in place and propagates to the caller.
                if (currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(currentId, currentLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT, 1, currentLocation.ID);
                }
                if (currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(currentId, currentLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT, 0, currentLocation.ID);
                }

                if (currentLocation.SMS_PROVIDER > 0)
                {
                    if (currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                    {
                        SmsFunctions.SendSMS(currentId, 1, currentLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT, 0, currentLocation.ID);
                    }
                    if (currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                    {
                        int hostType = currentLocation.SMS_HOST_TYPE_2_CHECK_OUT == 0 ? 0 : 1;
                        SmsFunctions.SendSMS(currentId, 0, currentLocation.SMS_TO_HOST_ON_VISITOR_CHECK_OUT, hostType, currentLocation.ID);
                    }

                }

                if (currentLocation.CAMPTRAC_ENABLED)
                {
                    // Removal needs the stored status to be 2 and a known account id.
                    if (currentLocationStatus == 2 && acc_id > 0)
                    {
                        CampTrac.RemoveAccount(acc_id, currentLocationId);
                    }
                }

                if (currentLocation.RCO_ENABLED)
                {
                    EvvoVoFunctions.updateRCO(currentLocationId);
                }

                if (currentLocation.PACOM_ENABLED)
                {
                    if (currentLocationStatus == 2 || currentLocationStatus == 7)
                    {
                        UnisonVisitFunctions.RemovePacomValues(currentId, currentLocationId);
                    }
                }

                if (currentLocation.KONE_ENABLED)
                {
                    KoneFunctions.DeletePerson(currentId, currentLocation.ID);
                }

                if (currentLocation.WIFI_CISCO_ENABLED)
                {
                    bool cisco_delete_on_checkout = false;
                    try
                    {
                        cisco_delete_on_checkout = Convert.ToBoolean(dr["cisco_delete_on_checkout"]);
                    }
                    catch
                    {

                    }

                    if (cisco_delete_on_checkout)
                    {
                        // Here the ids are formatted into the SQL text and run as a separate
                        // statement without a transaction.
                        Functions.ExecuteNonQuery(string.Format("insert into cisco_commands (visit_id,handled,facility,date_created,action) values ({0},0,{1},getdate(),3)",
                            currentId, currentLocationId));
                    }
                }
            }
        }

        private void timerScanner_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping during CheckScanner keeps ticks from re-entering while a slow reconnect
                // or its message box is open. The finally block restarts the timer even when
                // CheckScanner throws.
                timerScanner.Stop();
                CheckScanner();
            }
            finally
            {
                timerScanner.Start();
            }
        }

        //Change updater dialog language
        private void setUpdaterText()
        {

            // Swedish texts are chosen only when barItemLanguage's tag is language_se. The
            // designer's initial "language" and "language_en" both give the English set, so the
            // dialog text follows the last language chosen in the status bar.
            if (barItemLanguage.Tag.ToString().Equals("language_se"))
            {

                automaticUpdater1.Translation.Checking = "Söker efter uppdateringar";
                automaticUpdater1.Translation.ErrorTitle = "Fel";
                automaticUpdater1.Translation.AlreadyUpToDate = "Senaste versionen är redan installerad";
                automaticUpdater1.Translation.CancelCheckingMenu = "&Avbryt sökning av uppdateringar";
                automaticUpdater1.Translation.ChangesInVersion = "Ändringar i version %version%";
                automaticUpdater1.Translation.CheckForUpdatesMenu = "&Söker efter uppdateringar";
                automaticUpdater1.Translation.CloseButton = "Stäng";
                automaticUpdater1.Translation.Downloading = "Laddar ner uppdatering";
                automaticUpdater1.Translation.DownloadUpdateMenu = "&Hämta och uppdatera nu";
                automaticUpdater1.Translation.Extracting = "Extracting update";


                automaticUpdater1.Translation.FailedToCheck = "Sökning efter uppdateringar misslyckades.";
                automaticUpdater1.Translation.FailedToDownload = "Hämtning av uppdatering misslyckades.";
                automaticUpdater1.Translation.FailedToExtract = "Failed to extract the update.";
                automaticUpdater1.Translation.HideMenu = "Dölj";
                automaticUpdater1.Translation.InstallOnNextStart = "Uppdateringen kommer installeras vid nästa start.";
                automaticUpdater1.Translation.SuccessfullyUpdated = "Successfully updated to %version%";
                automaticUpdater1.Translation.TryAgainLater = "Försök senare";
                automaticUpdater1.Translation.TryAgainNow = "Försök igen";
                automaticUpdater1.Translation.UpdateAvailable = "Uppdateringen är redo att installeras.";
                automaticUpdater1.Translation.ViewError = "Visa felinformation";

            }
            else
            {
                automaticUpdater1.Translation.Checking = "Check for updates";
                automaticUpdater1.Translation.ErrorTitle = "Error";
                automaticUpdater1.Translation.AlreadyUpToDate = "You already have the latest version";
                automaticUpdater1.Translation.CancelCheckingMenu = "&Cancel update checking";
                automaticUpdater1.Translation.ChangesInVersion = "Changes in version %version%";
                automaticUpdater1.Translation.CheckForUpdatesMenu = "&Check for updates";
                automaticUpdater1.Translation.CloseButton = "Close";
                automaticUpdater1.Translation.Downloading = "Downloading update";
                automaticUpdater1.Translation.DownloadUpdateMenu = "&Download and Update now";
                automaticUpdater1.Translation.Extracting = "Extracting update";


                automaticUpdater1.Translation.FailedToCheck = "Failed to check for updates.";
                automaticUpdater1.Translation.FailedToDownload = "Failed to download the update.";
                automaticUpdater1.Translation.FailedToExtract = "Failed to extract the update.";
                automaticUpdater1.Translation.HideMenu = "Hide";
                automaticUpdater1.Translation.InstallOnNextStart = "Update will be installed on next start.";
                automaticUpdater1.Translation.SuccessfullyUpdated = "Successfully updated to %version%";
                automaticUpdater1.Translation.TryAgainLater = "Try again later";
                automaticUpdater1.Translation.TryAgainNow = "Try again now";
                automaticUpdater1.Translation.UpdateAvailable = "Update is ready to be installed.";
                automaticUpdater1.Translation.ViewError = "View error details";

            }



        }

        private void btnAutomaticUpdater_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Set updated language text
            setUpdaterText();

            //Check for updates
            automaticUpdater1.ForceCheckForUpdate();
        }

        private void automaticUpdater1_UpdateAvailable(object sender, EventArgs e)
        {
        }

        private void automaticUpdater1_CheckingFailed(object sender, wyDay.Controls.FailArgs e)
        {
        }

        private void automaticUpdater1_UpToDate(object sender, wyDay.Controls.SuccessArgs e)
        {
        }

        private void automaticUpdater1_UpdateSuccessful(object sender, wyDay.Controls.SuccessArgs e)
        {
        }

        private void btnSearchPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PDF search opens as a modal dialog; its item is hidden unless CREATE_PDF_ON_CHECKOUT
            // is set.
            frmPdfSearch ei = new frmPdfSearch();
            ei.ShowDialog();
        }

        private void alertControl2_AlertClick(object sender, AlertClickEventArgs e)
        {
            int visit_id = 0;

            try
            {
                // The tag is the visit id set in applicationTimmer_Tick. A missing or non-numeric
                // tag gives 0, and sign-in still opens with "0".
                visit_id = Convert.ToInt32(e.Info.Tag.ToString());
            }
            catch
            {

            }
            // The sign-in form is shown modally and is disposed by the using block once it closes.
            using (frmSignIn f = new frmSignIn(visit_id.ToString(), true))
            {
                f.ShowDialog();
            }
        }

        private void btnSupportTools_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSupportTools f = new frmSupportTools();
            f.ShowDialog();
        }

        private void btnVisitorSignIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens sign-in for the user's home location as a non-modal MDI child of
            // Controls.ParentMdiForm, so several can be open at once. btnVisitorPreBook uses the
            // constructor that takes true first.
            frmSignIn f = new frmSignIn(QUALATRA.Core.Users.CurrentUser.HomeLocation);
            f.MdiParent = QUALATRA.Core.Controls.ParentMdiForm;
            f.Show();
        }

        private void btnVisitorPreBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSignIn f = new frmSignIn(true, QUALATRA.Core.Users.CurrentUser.HomeLocation);
            f.MdiParent = QUALATRA.Core.Controls.ParentMdiForm;
            f.Show();
        }

        private void btnFindHost_ItemClick(object sender, ItemClickEventArgs e)
        {

            // host_id is read before the finder is disposed. 0 means nothing was selected, and
            // nothing more happens.
            int host_id = 0;
            using (frmFindHost f_1 = new frmFindHost())
            {
                f_1.ShowDialog();

                host_id = f_1.SelectedEmployee;
            }

            if (host_id > 0)
            {
                // A selected host opens frmSignIn modally, with that host and the location
                // GetHostDefaultLocation returns for it.
                int location_id = EmployeeFunctions.GetHostDefaultLocation(host_id, true);

                using (frmSignIn f_1 = new frmSignIn(true, location_id, host_id))
                {
                    f_1.ShowDialog();

                    var ii = ((System.Windows.Forms.Form)f_1).DialogResult;
                }
            }
        }


        private void MainForm_Deactivate(object sender, EventArgs e)
        {
        }

        private void CloseBasedOntime()
        {
            // Called every second by sessionTimer. Example: with StartTime at 09:00:00, a tick at
            // 09:10:01 gives 601 s, above 600, so the popup shows; at exactly 09:10:00 the value
            // is 600, which is not above the limit.
            TimeSpan _time = DateTime.Now - QUALATRA.Core.UserInactivity.StartTime;
            double _timeSpan = _time.TotalSeconds;

            if (_timeSpan > 600)
            {
                // The timer is stopped while the modal popup is open, so further ticks cannot open
                // a second popup.
                sessionTimer.Stop();

                frmPopupExit i_frmPopupOperator = new frmPopupExit();

                i_frmPopupOperator.ShowDialog();

                i_frmPopupOperator.Dispose();

                // After the popup closes, the inactivity clock restarts from now, and the timer
                // starts again below.
                QUALATRA.Core.UserInactivity.StartTime = DateTime.Now;

                this.Text = QUALATRA.Core.UserInactivity.StartTime.ToString();

                sessionTimer.Start();

            }
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
        }


    }
}
