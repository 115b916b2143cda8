/*
 * Runs a full-screen visitor check-in form that keeps visitors inside the application and resets
 * itself when left idle. Each constructor installs a low-level keyboard hook before building the
 * form, and captureKey swallows the Windows keys and several Alt/Escape combinations. The host
 * lookup is filled from active employees linked to the terminal's facilities. LoadLanguages builds
 * a row of clickable flag images and picks the starting language. An optional one-second timer
 * counts idle seconds and, at the configured limit, either disposes the form or clears the entry
 * fields. Settings come from SystemVariables.Terminal unless CURRENT_TRANSFER_TERMINAL is above
 * zero, in which case host loading and label and checkbox styling read the tt instance instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Data;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using static QUALATRA.Core.Messages;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace evvoVo
{
    public partial class frmVisitorScreen : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Installs a hook procedure and returns its handle; the constructors store that handle in
        /// ptrHook, which captureKey later passes to CallNextHookEx.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
        SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int id,
        LowLevelKeyboardProc callback, IntPtr hMod, uint dwThreadId);

        // Remove a previously installed keyboard hook.
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
        SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hook);

        // Pass the hook information to the next hook procedure in chain.
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
        SetLastError = true)]
        private static extern IntPtr CallNextHookEx(IntPtr hook,
        int nCode, IntPtr wp, IntPtr lp);

        // Return a module handle for the specified module name.
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto,
        SetLastError = true)]
        private static extern IntPtr GetModuleHandle(string name);

        // Determine whether a particular virtual-key code is up or down.
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern short GetAsyncKeyState(Keys key);

        /// <summary>
        /// Handle returned when the hook is installed; captureKey needs it to forward keys it does
        /// not block.
        /// </summary>
        private IntPtr ptrHook;
        /// <summary>
        /// Keeps a reference to the callback delegate for the form's lifetime so the garbage
        /// collector cannot reclaim it while native code still holds a pointer to it.
        /// </summary>
        private frmVisitorScreen.LowLevelKeyboardProc objKeyboardProcess;
        

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int FindWindow(string _ClassName, string _WindowName);

        [System.Runtime.InteropServices.DllImport("User32.DLL")]
        public static extern bool PostMessage(int hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Window message ids in the private range that starts at WM_USER, used with PostMessage
        /// and FindWindow.
        /// </summary>
        public const int WM_USER = 0x400;
        public const int WM_CSKEYBOARD = WM_USER + 192;
        public const int WM_CSKEYBOARDMOVE = WM_USER + 193;
        public const int WM_CSKEYBOARDRESIZE = WM_USER + 197;
        /// <summary>
        /// Idle counter in whole seconds; TimerEvent adds one per tick and sets it back to zero
        /// after each reset of the form.
        /// </summary>
        private int seconds = 0;
        /// <summary>
        /// Hook callback that sees every key event in the session. Returning 1 stops the key from
        /// reaching any window, and every other path hands the event on unchanged.
        /// </summary>
        private IntPtr captureKey(int nCode, IntPtr wp, IntPtr lp)
        {

            // A negative nCode means the event must go straight to the next hook without being
            // inspected.
            if (nCode >= 0)
            {
                // Copies the native keyboard structure that lp points to into a managed value so
                // its key and flags can be read.
                KBDLLHOOKSTRUCT objKeyInfo = (KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lp, typeof(KBDLLHOOKSTRUCT));
                // System key handler
                if (objKeyInfo.key == Keys.RWin || objKeyInfo.key == Keys.LWin) // Disable Windows key
                    return (IntPtr)1;
                // The flags must equal 32 exactly, so a key event that has any other flag bit set
                // alongside it is not matched and passes through.
                if (objKeyInfo.key == Keys.Tab && objKeyInfo.flags == 32) // Alt+Tab
                    return (IntPtr)1;
                if (objKeyInfo.key == Keys.Escape && objKeyInfo.flags == 32) // Alt+Esc
                    return (IntPtr)1;
                // This test does not check whether Ctrl is held, so any Escape press whose flags
                // are zero is swallowed.
                if (objKeyInfo.key == Keys.Escape && objKeyInfo.flags == 0) // Ctrl+Esc
                    return (IntPtr)1;
                if (objKeyInfo.key == Keys.Delete && objKeyInfo.flags == 32 && objKeyInfo.flags == 0)
                    return (IntPtr)1;
                if (objKeyInfo.key == Keys.F4 && objKeyInfo.flags == 32) // Alt+F4
                    return (IntPtr)1;
            }
            // Unblocked and uninspected events continue down the hook chain, so other
            // applications' hooks still receive them.
            return CallNextHookEx(ptrHook, nCode, wp, lp);
        }

        #region Instances
        /// <summary>
        /// Replaced by a new instance in SetTimer when idle cleaning is enabled.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private dataTable hostsDt = new dataTable();
        #endregion

        /// <summary>
        /// When true, the idle timeout disposes the form instead of clearing it for the next
        /// visitor.
        /// </summary>
        bool CLOSE_AFTER_SIGN_IN = false;
        internal int CURRENT_FACILITY = 0;
        private string MESSAGE_GO_TO_RECEPTION = "";
        DataTable dtLanguages = new dataTable();
        TerminalInstance tt = new TerminalInstance();
        /// <summary>
        /// A value above zero switches host loading and styling from SystemVariables.Terminal to
        /// the settings held in tt.
        /// </summary>
        int CURRENT_TRANSFER_TERMINAL = 0;
        /// <summary>
        /// The virtual keyboard is hidden on timeout only when both this flag and the next one are
        /// true.
        /// </summary>
        bool HIDE_VIRTUAL_KEYBOARD_ON_RETURN = false;
        bool HIDE_VIRTUAL_KEYBOARD_ON_EXIT = false;
        int CURRENT_LANGUAGE = 0;
        string MESSAGE_TITLE = "";
        string MESSAGE_TEXT = "";
        Random random = new Random();

        #region Controls
        private DevExpress.XtraEditors.ComboBoxEdit comboEmployees;
        private DevExpress.XtraEditors.PictureEdit picClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit txtCarplateNew;
        private DevExpress.XtraEditors.ButtonEdit txtVisitorCompanyNew;
        private DevExpress.XtraEditors.ButtonEdit txtVisitorNameNew;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.SimpleLabelItem lblVisitorNameNew;
        private DevExpress.XtraLayout.SimpleLabelItem lblVisitorCompanyNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompany;
        private DevExpress.XtraLayout.SimpleLabelItem lblHostNew;
        private DevExpress.XtraLayout.SimpleLabelItem lblCarplateNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCarplate;
        public DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnVisitorCheckIn;
        private DevExpress.XtraEditors.ButtonEdit txtXtra10;
        private DevExpress.XtraEditors.ButtonEdit txtXtra9;
        private DevExpress.XtraEditors.ButtonEdit txtXtra8;
        private DevExpress.XtraEditors.ButtonEdit txtXtra7;
        private DevExpress.XtraEditors.ButtonEdit txtXtra6;
        private DevExpress.XtraEditors.ButtonEdit txtXtra5;
        private DevExpress.XtraEditors.ButtonEdit txtXtra4;
        private DevExpress.XtraEditors.ButtonEdit txtXtra1;
        private DevExpress.XtraEditors.ButtonEdit txtXtra3;
        private DevExpress.XtraEditors.CheckEdit checkSameHostNew;
        private DevExpress.XtraEditors.ButtonEdit txtXtra2;
        private DevExpress.XtraEditors.CheckEdit checkSameCompanyNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemComboHosts;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF3;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF4;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF5;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF6;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF7;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF8;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF9;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckFromSameCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckSameHost;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF2;
        private DevExpress.XtraLayout.SimpleLabelItem lblXtraF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemF10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnCheckIN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnQRCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit lueHostsNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLueHosts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
        private DevExpress.XtraEditors.ButtonEdit txtMobileNumber;
        private DevExpress.XtraLayout.SimpleLabelItem lblMobileNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMobile;
        private DevExpress.XtraLayout.SimpleLabelItem lblEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmail;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit checkGDPR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.HyperLinkEdit hlGDPRMore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCB15;
        private MyLookUpEdit myLookUpEdit1;
        private RepositoryItemMyLookUpEdit repositoryItemMyLookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomLookUp;
        private DevExpress.XtraEditors.CheckEdit checkWifi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWifi;
        #endregion

        /// <summary>
        /// Uses the terminal id from SystemVariables for Init. The hook is installed before
        /// InitializeComponent, and SetTimer runs last, after Init.
        /// </summary>
        public frmVisitorScreen()
        {
            ProcessModule objCurrentModule = Process.GetCurrentProcess().MainModule; //Get Current Module

            // The delegate is stored in a field before it is handed to native code.
            objKeyboardProcess = new LowLevelKeyboardProc(captureKey); //Assign callback

            // Registers captureKey as a low-level keyboard hook. The module handle of the running
            // executable serves as hMod, and thread id 0 makes the hook cover every thread on the
            // desktop.
            ptrHook = SetWindowsHookEx(13, objKeyboardProcess, GetModuleHandle(objCurrentModule.ModuleName), 0); //Setting Hook of Keyboard Event

            InitializeComponent();
            Init(SystemVariables.Terminal.ID);
            SetTimer();
        }

        /// <summary>
        /// Same order of steps as the parameterless constructor, but Init receives the given
        /// terminal id.
        /// </summary>
        public frmVisitorScreen(int terminal)
        {
            ProcessModule objCurrentModule = Process.GetCurrentProcess().MainModule; //Get Current Module

            objKeyboardProcess = new LowLevelKeyboardProc(captureKey); //Assign callback

            ptrHook = SetWindowsHookEx(13, objKeyboardProcess, GetModuleHandle(objCurrentModule.ModuleName), 0); //Setting Hook of Keyboard Event

            InitializeComponent();
            Init(terminal);
            SetTimer();
        }


        /// <summary>
        /// Starts the idle timer only when TIMER_CLEANER is positive; with zero or a negative
        /// value, no tick handler is attached and the form never resets itself.
        /// </summary>
        private void SetTimer()
        {
            if (SystemVariables.Terminal.TIMER_CLEANER > 0)
            {
                // A fresh Timer replaces the field instance, so exactly one Tick handler is
                // attached to the timer that runs.
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 1000; // 1 second
                timer.Enabled = true;
                timer.Tick += new EventHandler(TimerEvent);
                timer.Start();
            }
        }
        /// <summary>
        /// Runs once per second. The timer is stopped on entry and restarted on every path except
        /// disposal, so a slow reset can never overlap the next tick. With TIMER_CLEANER = 30, the
        /// thirtieth tick triggers the timeout branch.
        /// </summary>
        private void TimerEvent(Object sender, EventArgs args)
        {
            timer.Stop();

            seconds++;

            // The comparison uses >=, so a limit lowered while the form is running still triggers
            // on the next tick.
            if (seconds >= SystemVariables.Terminal.TIMER_CLEANER)
            {
                // TIME OUT
                if (CLOSE_AFTER_SIGN_IN)
                {
                    // Hides the keyboard only when both hide flags are set; with only one of them
                    // set, it is left as it is.
                    if ((HIDE_VIRTUAL_KEYBOARD_ON_EXIT) && (HIDE_VIRTUAL_KEYBOARD_ON_RETURN))
                    {
                        HideVirtualKeyboard();
                    }
                    // The timer is not restarted on this path, so no further ticks run for a
                    // disposed form.
                    this.Dispose();
                }
                else
                {
                    // Clears the visitor entry for the next person: the fields, the host selection
                    // and the "same company" and "same host" checks are emptied, the custom fields
                    // are reset, the hosts are reloaded, and focus returns to the name box.
                    Clear();
                    txtVisitorCompanyNew.Text = "";
                    lueHostsNew.EditValue = null;

                    // Any exception from clearing the employee combo selection is ignored so the
                    // rest of the reset still runs.
                    try
                    {
                        comboEmployees.SelectedIndex = -1;
                    }
                    catch { }

                    checkSameCompanyNew.Checked = false;
                    checkSameHostNew.Checked = false;
                    cleanCustom(true);
                    ReloadHosts();
                    layoutControl1.Select();
                    txtVisitorNameNew.Select();
                    txtVisitorNameNew.Focus();
                    // The counter restarts from zero before the timer resumes, so a full
                    // TIMER_CLEANER period must pass before the next reset.
                    seconds = 0;
                    timer.Start();
                }

                
            }
            else
            {
                // The limit has not been reached yet, so counting continues.
                timer.Start();
            }
        }

        /// <summary>
        /// Turns a comma-separated id string into a list holding only the parts that parse as
        /// integers, for use inside a SQL "in (...)" clause. Example: " 3, 7,x,,12" gives "3,7,12".
        /// Null or empty input, or input with no valid numbers, gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                int id;
                // Each part is trimmed and parsed, then written back from the parsed int, so only
                // digit text with an optional sign reaches the query.
                if (int.TryParse(part.Trim(), out id))
                {
                    parts.Add(id.ToString());
                }
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// Rebinds the host lookup for the active configuration. The terminal's own facilities are
        /// used unless a transfer terminal is set, in which case tt's facilities are used.
        /// </summary>
        private void ReloadHosts()
        {
            string facilities = SystemVariables.Terminal.HANDLED_FACILITIES_STR;
            // When no handled facilities are configured, the terminal's single location id is used
            // instead.
            if (facilities.Length == 0)
            {
                facilities = SystemVariables.Terminal.LOCATION.ToString();
            }

            // A transfer terminal overrides the earlier choice completely, applying the same
            // fallback to tt.LOCATION.
            if (this.CURRENT_TRANSFER_TERMINAL > 0)
            {
                facilities = tt.HANDLED_FACILITIES_STR;
                if (facilities.Length == 0)
                {
                    facilities = tt.LOCATION.ToString();
                }
            }

            // Selects active employees linked to any of the chosen facilities. Each row gives the
            // trimmed first name and surname joined by a space as host, the name of the related
            // customer as company, and the department, sorted by host.
            string sqlHosts = $"select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', (select fullname from customers c where c.id=customer_id) 'company', department from employees where active=1 and id in (select employee from employee_locations where location in({ToIdList(facilities)})) order by host";

            if (this.CURRENT_TRANSFER_TERMINAL > 0)
            {
                // Hosts are loaded only when tt.SHOW_HOSTS_AFTER is zero or less; otherwise the
                // lookup keeps whatever data source it had before.
                if (tt.SHOW_HOSTS_AFTER <= 0)
                {
                    DataTable dt = new DataTable();
                    // Opening the connection happens outside the try, so a connection failure
                    // propagates to the caller, while a failing query only leaves the table empty.
                    using (SqlConnection cn = new SqlConnection(Database.connectionString))
                    {
                        cn.Open();
                        // Any error while filling is ignored, and the lookup is then bound to an
                        // empty table.
                        try
                        {
                            SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(sqlHosts, cn));
                            dt = new DataTable();
                            adp.Fill(dt);
                        }
                        catch (Exception)
                        { }
                    }

                    // Binding replaces the lookup's previous data source, including one set by
                    // LoadHosts.
                    this.lueHostsNew.Properties.DataSource = dt;
                }
            }
            else
            {

                // Same rule as the transfer branch, but it reads the terminal's own
                // SHOW_HOSTS_AFTER.
                if (SystemVariables.Terminal.SHOW_HOSTS_AFTER <= 0)
                {
                    DataTable dt = new DataTable();
                    using (SqlConnection cn = new SqlConnection(Database.connectionString))
                    {
                        cn.Open();
                        try
                        {
                            SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(sqlHosts, cn));
                            dt = new DataTable();
                            adp.Fill(dt);
                        }
                        catch (Exception)
                        { }
                    }


                    this.lueHostsNew.Properties.DataSource = dt;
                }
            }
        }
        
        /// <summary>
        /// Fills the host controls once, from the terminal's configuration only. Free-text mode
        /// fills the employee combo; otherwise the host lookup is bound, as in ReloadHosts.
        /// </summary>
        private void LoadHosts()
        {
           // In free-text mode, the combo lists every active employee with no facility filter, and
           // its items are appended to whatever the combo already holds.
           if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                // The names are trimmed and joined with a space into fullname, and rows come back
                // sorted by that value.
                dataTable dtHosts = new dataTable("select rtrim(name) + ' '+rtrim(surname) as 'fullname' from employees where active=1 order by fullname");
                foreach (DataRow dr in dtHosts.Rows)
                {
                    comboEmployees.Properties.Items.Add(dr["fullname"]);
                }
            }
            else
            {
                // When SHOW_HOSTS_AFTER is above zero, nothing is bound here and the lookup keeps
                // its previous data source.
                if (SystemVariables.Terminal.SHOW_HOSTS_AFTER <= 0)
                {
                    string sqlHosts = "";

                    string facilities = SystemVariables.Terminal.HANDLED_FACILITIES_STR;
                    if (facilities.Length == 0)
                        facilities = SystemVariables.Terminal.LOCATION.ToString();

                    // Builds the same host query as ReloadHosts, joined from strings; the facility
                    // ids pass through ToIdList first.
                    sqlHosts = "select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', (select fullname from customers where id=customer_id) 'company', department from employees where active=1 and id in (select employee from employee_locations where location in(" + ToIdList(facilities) + ")) order by host";

                    DataTable dt = new DataTable();
                    using (SqlConnection cn = new SqlConnection(Database.connectionString))
                    {
                        cn.Open();
                        try
                        {
                            SqlDataAdapter adp = new SqlDataAdapter(new SqlCommand(sqlHosts, cn));
                            dt = new DataTable();
                            adp.Fill(dt);
                        }
                        catch (Exception)
                        { }
                    }


                    this.lueHostsNew.Properties.DataSource = dt;
                }
            }

           
        }

        /// <summary>
        /// Creates one clickable flag per enabled language listed for the terminal, laid out left
        /// to right, and selects the starting language through SetLanguage.
        /// </summary>
        private void LoadLanguages()
        {
            // Languages are filtered to the terminal's parsed id list and ordered by show_order,
            // which sets the left-to-right order of the flags.
            string sqlLangs = "select * from languages where enabled=1 and id in(" + ToIdList(SystemVariables.Terminal.LANGUAGES_STR) + ") order by show_order";
            dtLanguages = QUALATRA.Data.Functions.GetDataTableV2(sqlLangs);

            int li = 0;
            bool langSpecified = false;
            // The first flag is placed at FLAG_LEFT, FLAG_TOP; each following flag shares the same
            // Y position.
            Point p = new Point(SystemVariables.Terminal.FLAG_LEFT, SystemVariables.Terminal.FLAG_TOP);
            foreach (DataRow row in dtLanguages.Rows)
            {
                // Casts the image column to a byte array first; a row whose image is not a byte
                // array is skipped and gets no flag.
                try
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])row["image"]);
                }
                catch { continue; }

                PictureEdit pic = new PictureEdit();
                // Clicks go to picLan_Click, which can read the language id from the Tag set
                // below.
                pic.Click += new System.EventHandler(this.picLan_Click);
                pic.Name = pic + row["id"].ToString();
                pic.BackColor = System.Drawing.Color.Transparent;
                pic.Properties.Appearance.Options.UseBackColor = true;
                pic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pic.Size = new System.Drawing.Size(SystemVariables.Terminal.FLAG_WIDTH, SystemVariables.Terminal.FLAG_HEIGHT);
                pic.TabIndex = li;
                pic.Location = p;
                // The language id is stored on the control so the click handler can tell the flags
                // apart.
                pic.Tag = row["id"];
                pic.Properties.ShowMenu = false;
                // If the bytes do not decode into an image, the flag is still added, but without a
                // picture.
                try
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])row["image"]);
                    pic.Image = Image.FromStream(ms);
                }
                catch { }

                this.Controls.Add(pic);

                // Moves the next flag right by one flag width plus the gap. Example: left 10,
                // width 64, gap 8 places the flags at x = 10, 82, 154.
                p = new Point(p.X + SystemVariables.Terminal.FLAG_WIDTH + SystemVariables.Terminal.FLAG_SPLITTER, p.Y);
                li++;

                try
                {
                    // Each row whose default_lang is "1" calls SetLanguage, in show_order, and
                    // marks a language as chosen.
                    if (row["default_lang"].ToString().Trim().Equals("1"))
                    {
                        SetLanguage(row["id"].ToString());
                        langSpecified = true;
                    }
                }
                catch { }

                
            }

            //always set flag if configuration was mistaken
            try
            {
                // With no default marked, the first row by show_order is used, even if that row
                // got no flag. When the table has no rows, the exception is ignored and no
                // language is set.
                if (!langSpecified)
                {
                    SetLanguage(dtLanguages.Rows[0]["id"].ToString());
                }
            }
            catch 
            {
               
            }
        }

        /// <summary>
        /// Sets the caption colour and font of a layout label from the transfer terminal's settings
        /// when one is active, otherwise from the current terminal.
        /// </summary>
        private void ApplyStyleTo(SimpleLabelItem label)
        {
            if (CURRENT_TRANSFER_TERMINAL > 0)
            {
                // Color.FromArgb reads the stored integer as a 32-bit ARGB value, so its top byte
                // is used as the alpha channel.
                label.AppearanceItemCaption.ForeColor = Color.FromArgb(tt.TEXT_COLOR);
                label.AppearanceItemCaption.Font = tt.MAIN_TEXT_FONT;
            }
            else
            {
                label.AppearanceItemCaption.ForeColor = Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);
                label.AppearanceItemCaption.Font = SystemVariables.Terminal.MAIN_TEXT_FONT;
            }
        }
        /// <summary>
        /// Same choice of settings source as ApplyStyleTo, but it applies the extra-checkbox colour
        /// and font to a check editor.
        /// </summary>
        private void ApplyCheckboxStyleTo(CheckEdit check)
        {
            if (CURRENT_TRANSFER_TERMINAL > 0)
            {
                check.ForeColor = Color.FromArgb(tt.XCHECKBOX_COLOR);
                check.Font = tt.XCHECKBOX_FONT;
            }
            else
            {
                check.ForeColor = Color.FromArgb(SystemVariables.Terminal.XCHECKBOX_COLOR);
                check.Font = SystemVariables.Terminal.XCHECKBOX_FONT;
            }

        }
    }
}
