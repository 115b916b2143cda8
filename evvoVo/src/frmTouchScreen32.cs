/*
 * Runs a kiosk-style visitor touch-screen form. On construction it installs a system-wide
 * low-level keyboard hook that swallows Windows-key, Alt+Tab, Alt+Esc, plain Esc and Alt+F4
 * presses, sizes the layout from terminal settings, calls Init and hides the optional visitor
 * fields. When TIMER_CLEANER is positive, a one-second timer counts ticks in seconds; once the
 * limit is reached it resets the entry fields, calls SelectFacility and focuses the name box.
 * LoadLanguages reads the terminal's enabled languages into dtLanguages (and per-facility matches
 * into dtLanguagesAll), draws one clickable flag per row and picks a starting language through
 * SetLanguage.
 */
using QUALATRA.Core;
using QUALATRA.Core.Models;
using QUALATRA.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace evvoVo
{
    public partial class frmTouchScreen32 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handle returned by SetWindowsHookEx in the constructor; captureKey passes it to
        /// CallNextHookEx to hand unswallowed keys on down the hook chain.
        /// </summary>
        private IntPtr ptrHook;

        /// <summary>
        /// Keeps the hook delegate referenced for the form's lifetime; native code holds only a
        /// function pointer, so a delegate left unreferenced could be garbage-collected while the
        /// hook is still installed.
        /// </summary>
        private frmVisitorScreen.LowLevelKeyboardProc objKeyboardProcess;

        //TOUCHSCREEN KIO
        public const int WM_USER = 0x400;

        /// <summary>
        /// Custom message ids offset from WM_USER, e.g. 0x400 + 192 = 1216 for WM_CSKEYBOARD.
        /// </summary>
        public const int WM_CSKEYBOARD = WM_USER + 192;
        public const int WM_CSKEYBOARDMOVE = WM_USER + 193;
        public const int WM_CSKEYBOARDRESIZE = WM_USER + 197;

        /// <summary>
        /// Number of timer ticks since the last reset; TimerEvent compares it with TIMER_CLEANER.
        /// </summary>
        private int seconds = 0;

        private bool PRINT_BADGE = false;
        private bool PRINT_CARPLATE_BADGE = false;

        /// <summary>
        /// Facility, behavior, host, visit and language selections all start as Constants.ID_NONE
        /// until set.
        /// </summary>
        private int CURRENT_FACILITY_GDPR = Constants.ID_NONE;
        private int CURRENT_FACILITY = Constants.ID_NONE;
        private int LATEST_FACILITY = Constants.ID_NONE;
        private int CURRENT_FACILITY_SETTING = Constants.ID_NONE;
        private int CURRENT_BEHAVIOR = Constants.ID_NONE;
        private int APPLICATION_RECEIVER = Constants.ID_NONE;
        private int HOST_TYPE = Constants.ID_NONE;
        private int VISIT_TYPE = Constants.ID_NONE;
        private int CURRENT_LANGUAGE = Constants.ID_NONE;

        private DevExpress.XtraEditors.ButtonEdit currentButtonEdit;

        /// <summary>
        /// Win32 imports for installing, chaining and removing the keyboard hook; SetLastError lets
        /// Marshal.GetLastWin32Error report why a call failed.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int id, frmVisitorScreen.LowLevelKeyboardProc callback, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hook);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CallNextHookEx(IntPtr hook, int nCode, IntPtr wp, IntPtr lp);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetModuleHandle(string name);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern short GetAsyncKeyState(Keys key);

        [DllImport("user32.dll")]
        private static extern int FindWindow(string _ClassName, string _WindowName);

        [DllImport("User32.DLL")]
        public static extern bool PostMessage(int hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Low-level keyboard callback: returning a nonzero value swallows the key so no other
        /// window sees it, and any other result comes from CallNextHookEx.
        /// </summary>
        private IntPtr captureKey(int nCode, IntPtr wp, IntPtr lp)
        {
            // A negative nCode must be passed straight to the next hook without reading lp, as the
            // Win32 hook contract requires.
            if (nCode >= 0)
            {
                frmVisitorScreen.KBDLLHOOKSTRUCT kBDLLHO =
                    (frmVisitorScreen.KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lp, typeof(frmVisitorScreen.KBDLLHOOKSTRUCT));

                // Both Windows keys are swallowed on key-down and key-up, so the Start menu cannot
                // open.
                if (kBDLLHO.key == Keys.RWin || kBDLLHO.key == Keys.LWin)
                {
                    return (IntPtr)1;
                }

                // Flags value 32 is the LLKHF_ALTDOWN bit alone, so this blocks Alt+Tab task
                // switching.
                if (kBDLLHO.key == Keys.Tab && kBDLLHO.flags == 32)
                {
                    return (IntPtr)1;
                }

                // Alt+Esc, which cycles between windows.
                if (kBDLLHO.key == Keys.Escape && kBDLLHO.flags == 32)
                {
                    return (IntPtr)1;
                }

                // Flags 0 matches only a plain key-down of Esc; the key-up carries the 0x80
                // transition bit and passes through.
                if (kBDLLHO.key == Keys.Escape && kBDLLHO.flags == 0)
                {
                    return (IntPtr)1;
                }

                if (kBDLLHO.key == Keys.Delete && kBDLLHO.flags == 32 && kBDLLHO.flags == 0)
                {
                    return (IntPtr)1;
                }

                // Alt+F4, which would otherwise close the kiosk form.
                if (kBDLLHO.key == Keys.F4 && kBDLLHO.flags == 32)
                    return (IntPtr)1;
            }
            return frmTouchScreen32.CallNextHookEx(ptrHook, nCode, wp, lp);
        }

        private Timer timer = new System.Windows.Forms.Timer();
        private string MESSAGE_GO_TO_RECEPTION = "";
        private string MESSAGE_TITLE = "";
        private string MESSAGE_TEXT = "";
        private string TOUCH_SCREEN_TITLE = "";
        private string TOUCH_SCREEN_TEXT = "";

        private DataTable dtLanguages = new DataTable();
        private DataTable dtLanguagesAll = new DataTable();
        /// <summary>
        /// One-character string made from the U+0001 control character.
        /// </summary>
        private string ena = '\u0001'.ToString();

        public frmTouchScreen32()
        {
            ProcessModule procModule = Process.GetCurrentProcess().MainModule;

            objKeyboardProcess = new frmVisitorScreen.LowLevelKeyboardProc(captureKey);
            // Hook id 13 is WH_KEYBOARD_LL; thread id 0 makes it global, so keys are filtered even
            // when another window has focus. It is installed before InitializeComponent.
            ptrHook = frmTouchScreen32.SetWindowsHookEx(13, objKeyboardProcess, GetModuleHandle(procModule.ModuleName), 0);
            this.InitializeComponent();

            // Setting min and max heights to the same value pins these three layout items to
            // BUTTON_HEIGHT; a value of 0 or less keeps the designer sizes.
            if (SystemVariables.Terminal.BUTTON_HEIGHT > 0)
            {
                this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                this.layoutControlItem6.ControlMaxSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
                this.layoutControlItem6.ControlMinSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
                this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                this.layoutControlItem2.ControlMaxSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
                this.layoutControlItem2.ControlMinSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
                this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                this.layoutControlItem3.ControlMaxSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
                this.layoutControlItem3.ControlMinSize = new Size(0, SystemVariables.Terminal.BUTTON_HEIGHT);
            }

            // Pins layoutControl1 to FIELDS_WIDTH by setting width, min and max width together,
            // while keeping the existing min and max heights.
            if (SystemVariables.Terminal.FIELDS_WIDTH > 0)
            {
                ((System.Windows.Forms.Control)this.layoutControl1).Width = SystemVariables.Terminal.FIELDS_WIDTH;
                ((System.Windows.Forms.Control)this.layoutControl1).MinimumSize = new Size(SystemVariables.Terminal.FIELDS_WIDTH, ((System.Windows.Forms.Control)this.layoutControl1).MinimumSize.Height);
                ((System.Windows.Forms.Control)this.layoutControl1).MaximumSize = new Size(SystemVariables.Terminal.FIELDS_WIDTH, ((System.Windows.Forms.Control)this.layoutControl1).MaximumSize.Height);
            }

            // Init runs after the size overrides above and before the back button styling and
            // field hiding below.
            this.Init();

            //QUALATRA COLORS ON BUTTONS
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.UseDefaultLookAndFeel = false;
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.TouchUI = true;
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.SkinName = "DevExpress Style";
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            ((DevExpress.XtraEditors.BaseControl)this.btnBack).LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Orange;

            ((System.Windows.Forms.Control)this.lueHostsNew).Visible = false;
            ((System.Windows.Forms.Control)this.comboEmployees).Visible = false;
            ((System.Windows.Forms.Control)this.txtCarplateNew).Visible = false;

            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItemEmail).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblEmail).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem2).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItemLueHosts).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItemCustomLookUp).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItemComboHosts).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ((System.Windows.Forms.Control)this.txtXtra1).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra2).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF2).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra3).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF3).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra4).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF4).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra5).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF5).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra6).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF6).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ((System.Windows.Forms.Control)this.txtXtra7).Visible = false;

            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF7).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra8).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF8).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra9).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF9).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)this.txtXtra10).Visible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lblXtraF10).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ((System.Windows.Forms.Control)this.checkSameCompanyNew).Visible = false;
            ((System.Windows.Forms.Control)this.checkSameHostNew).Visible = false;
            ((System.Windows.Forms.Control)this.checkWifi).Visible = false;

            // Started last, so the reset countdown begins only after the form is fully set up.
            SetTimer();
        }

        /// <summary>
        /// With TIMER_CLEANER at 0 or less, no timer is started and the form never resets itself.
        /// </summary>
        private void SetTimer()
        {
            if (SystemVariables.Terminal.TIMER_CLEANER > 0)
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 1000;
                timer.Enabled = true;
                timer.Tick += new System.EventHandler(this.TimerEvent);
                timer.Start();
            }
        }

        /// <summary>
        /// The timer is stopped on entry and restarted on both branches, so the next one-second
        /// interval counts from the end of this handler. Example: with TIMER_CLEANER = 60, the
        /// reset runs on the 60th tick and counting restarts from 0.
        /// </summary>
        private void TimerEvent(System.Object sender, EventArgs args)
        {
            timer.Stop();
            seconds++;

            if (seconds >= SystemVariables.Terminal.TIMER_CLEANER)
            {
                Clear();

                ((System.Windows.Forms.Control)this.txtVisitorCompanyNew).Text = "";
                lueHostsNew.EditValue = null;
                myLookUpEdit1.EditValue = null;
                // Any exception from clearing the employee combo selection is ignored so the rest
                // of the reset still runs.
                try
                {
                    comboEmployees.SelectedIndex = -1;
                }
                catch (Exception)
                {
                }

                checkSameCompanyNew.Checked = false;
                checkSameHostNew.Checked = false;
                checkWifi.Checked = false;

                cleanCustom(true);

                layoutControl1.Select();
                txtVisitorNameNew.Select();
                txtVisitorNameNew.Focus();

                // seconds is zeroed before SelectFacility, so the next countdown starts from this
                // reset.
                seconds = 0;
                SelectFacility();

                ((System.Windows.Forms.Control)txtVisitorNameNew).Focus();

                // The timer is restarted only after the reset, so no tick is counted while it
                // runs.
                timer.Start();
            }
            else
            {
                timer.Start();
            }
        }

        /// <summary>
        /// Keeps only comma-separated entries that parse as int, trimmed and rejoined. Example: "1,
        /// 2,x,3" gives "1,2,3"; null or empty input gives "".
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return "";
            }

            int number;
            // number is only the out target TryParse needs; the original trimmed text is what gets
            // kept.
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => int.TryParse(s, out number)));
        }

        private void LoadLanguages()
        {
            // Only integer ids reach the IN list, since the result is spliced straight into the
            // SQL text.
            var languageIds = ToIdList(SystemVariables.Terminal.LANGUAGES_STR);
            var sql = string.Format("select * from languages where enabled=1 and id in({0}) order by show_order", languageIds);
            string strSql = "";



            // In per-facility mode, the terminal's facility ids are joined into a comma list for
            // the second query.
            if (SystemVariables.Terminal.SHOW_LANGUAGE_PER_FACILITY)
            {
                foreach (TerminalFacilityItem fac in SystemVariables.Terminal.FACILITY_LIST)
                {
                    if (strSql.Length == 0)
                    {
                        strSql = fac.Facility.ToString();
                    }
                    else
                    {
                        strSql = strSql + "," + fac.Facility.ToString();
                    }
                }
            }

            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(Database.connectionString))
                {
                    connection.Open();

                    try
                    {
                        var command = new System.Data.SqlClient.SqlCommand(sql, connection);
                        var da = new System.Data.SqlClient.SqlDataAdapter(command);

                        dtLanguages = new DataTable();
                        da.Fill(dtLanguages);

                        if (SystemVariables.Terminal.SHOW_LANGUAGE_PER_FACILITY)
                        {
                            // Selects the enabled rows whose lan_code matches one of the
                            // terminal's languages and whose facility is one of the terminal's
                            // facilities, ordered by facility and then show_order.
                            sql = "select * from languages where enabled=1 and lan_code in (select lan_code from languages where enabled=1 and id in(" + languageIds + ")) and facility in (" + ToIdList(strSql) + ") order by facility,show_order";

                            command = new System.Data.SqlClient.SqlCommand(sql, connection);
                            da = new System.Data.SqlClient.SqlDataAdapter(command);

                            dtLanguagesAll = new DataTable();
                            da.Fill(dtLanguagesAll);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }

            // order gives each flag its tab index, and point is the top-left corner of the next
            // flag.
            int order = 0;

            var found_default = false;
            var point = new Point(SystemVariables.Terminal.FLAG_LEFT, SystemVariables.Terminal.FLAG_TOP);

            foreach (DataRow row in dtLanguages.Rows)
            {
                var stream = new MemoryStream();
                
                try
                {
                    // A row whose image cannot be cast to a byte array (for example DBNull) is
                    // skipped entirely. It gets no flag, no tab index, and its default_lang mark
                    // is never checked.
                    stream = new MemoryStream((Byte[])row["image"]);
                }
                catch
                {
                    continue;
                }

                var picture = new DevExpress.XtraEditors.PictureEdit();
                picture.Click += picLan_Click;
                picture.Name = picture + row["id"].ToString();
                picture.BackColor = System.Drawing.Color.Transparent;
                picture.Properties.Appearance.Options.UseBackColor = true;
                picture.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                picture.Size = new System.Drawing.Size(SystemVariables.Terminal.FLAG_WIDTH, SystemVariables.Terminal.FLAG_HEIGHT);
                picture.TabIndex = order;
                picture.Location = point;
                // The language id is kept in Tag, and each flag shares the picLan_Click handler.
                picture.Tag = row["id"];
                picture.Properties.ShowMenu = false;

                // A byte array that is not a readable image still produces a flag, just without a
                // picture.
                try
                {
                    var stre = new MemoryStream((Byte[])row["image"]);
                    picture.Image = Image.FromStream(stre);
                }
                catch
                {
                }

                this.Controls.Add(picture);

                var x = point.X;
                var y = point.Y;

                // Flags are laid out left to right on one row. Example: FLAG_LEFT 10, FLAG_WIDTH
                // 64 and FLAG_SPLITTER 8 place flags at x = 10, 82, 154.
                point = new Point(x + SystemVariables.Terminal.FLAG_WIDTH + SystemVariables.Terminal.FLAG_SPLITTER, y);

                order++;

                try
                {

                    // Every row marked default_lang "1" calls SetLanguage, in the order of the
                    // rows.
                    if (row["default_lang"].ToString().Trim().Equals("1"))
                    {
                        SetLanguage(row["id"].ToString());
                        found_default = true;
                    }
                }
                catch
                {
                }
            }

            // Without a marked default, the first row in dtLanguages is used, even if it had no
            // flag. With no rows, the indexing throws, the exception is swallowed, and SetLanguage
            // is not called.
            try
            {
                if (!found_default)
                {
                    SetLanguage(dtLanguages.Rows[0]["id"].ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Color.FromArgb(int) reads the setting as 32-bit ARGB, so a value with a zero top byte
        /// (e.g. 0x00FF0000) produces a fully transparent color.
        /// </summary>
        private void ApplyStyleTo(DevExpress.XtraLayout.SimpleLabelItem label)
        {
            label.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(SystemVariables.Terminal.TEXT_COLOR);
            label.AppearanceItemCaption.Font = SystemVariables.Terminal.MAIN_TEXT_FONT;
        }

        /// <summary>
        /// Applies the terminal's field font and text color to a button-edit field, using the same
        /// ARGB reading of the color setting.
        /// </summary>
        private void ApplyStyleToField(DevExpress.XtraEditors.ButtonEdit field)
        {
            field.Font = SystemVariables.Terminal.FIELDS_FONT;
            field.ForeColor = System.Drawing.Color.FromArgb(SystemVariables.Terminal.FIELDS_TEXT_COLOR);
        }

        /// <summary>
        /// Check boxes take their own color and font settings, separate from those for labels and
        /// fields.
        /// </summary>
        private void ApplyCheckboxStyleTo(DevExpress.XtraEditors.CheckEdit check)
        {
            check.ForeColor = System.Drawing.Color.FromArgb(SystemVariables.Terminal.XCHECKBOX_COLOR_ENTERPRISE);
            check.Font = SystemVariables.Terminal.XCHECKBOX_FONT_ENTERPRISE;
        }
    }
}
