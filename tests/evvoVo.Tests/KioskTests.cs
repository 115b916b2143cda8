/*
 * Builds kiosk terminals and their kiosk users through the admin screens, then starts the
 * program's own Main with the kiosk user's -USER/-PASS arguments and drives the kiosk screen from
 * Windows Forms timers on the UI thread. WhenShown arms a one-shot timer that acts on the next
 * visible form of a type and records the messages that action raises in messages. RunKiosk answers
 * any other new modal form, runs the test's action once the kiosk is up and closes the kiosk
 * later. Everything a test creates carries the instance's unique name, which Dispose uses to
 * delete visits, the user, the terminal, the kiosk setting and the NDA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The kiosks end to end (issue 26): the admin makes the terminal in frmTerminal (from the
    /// settings' terminal lists) and its kiosk user in frmUserEdit, then the kiosk user's start runs
    /// the kiosk screen, where a visitor registers.
    /// </summary>
    public partial class KioskTests : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// "h26" plus eight hex characters of a new GUID, new for each test; it names the terminal,
        /// user, setting and NDA and prefixes every visitor name.
        /// </summary>
        private readonly string name = "h26" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Form types handed to WhenShown; RunKiosk's driver leaves these to their own timers
        /// instead of answering them as unexpected.
        /// </summary>
        private readonly HashSet<Type> watched = new HashSet<Type>();

        public KioskTests()
        {
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // The extra info rows go before their visits and the facility settings before their
            // terminals, each selected through the unique name.
            Db.Scalar("delete from visitors_additional_info where visit_id in (select id from visitors where visitor_name like @p0)", name + "%");
            Db.Scalar("delete from visitors where visitor_name like @p0", name + "%");
            Db.Scalar("delete from users where username=@p0", name);
            Db.Scalar("delete from terminal_facilitiy_settings where terminal_id in (select id from terminals where description=@p0)", name);
            Db.Scalar("delete from terminals where description=@p0", name);
            Db.Scalar("delete from locations_terminals_settings where description=@p0", name);
            Db.Scalar("delete from nda where description=@p0", name);
            QUALATRA.Core.Controls.ParentMdiForm = null;
        }

        [Fact]
        public void SelfRegistrationKiosk_VisitorAcceptsTheNda_VisitIsSavedUnderTheTerminalsFacility()
        {
            int nda, terminal;
            using (Form main = Main())
            {
                // The NDA is created in the company panel's NDA list by adding a grid row and
                // saving, then read back by its unique description.
                ManagementForm ndas = FromSettings<ManagementForm>(main, "ucFileSettingsCompany", "frmNdaManagement");
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(ndas, "gridControl").DataSource;
                DataRow row = rows.NewRow();
                row["description"] = name;
                row["text"] = "Confidential: " + name;
                rows.Rows.Add(row);
                Click(ndas, "btnSave");
                nda = Convert.ToInt32(Db.Scalar("select id from nda where description=@p0", name));

                // The terminal shows an NDA and uses the one just created.
                terminal = Terminal(main, "frmTerminalManagement", f =>
                {
                    Field<CheckEdit>(f, "chkShowNda").Checked = true;
                    Field<LookUpEdit>(f, "lueNda").EditValue = nda;
                });
                KioskUser(main, QUALATRA.metrixHotel.Vars.Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER, terminal);
            }

            List<string> seen = RunKiosk<frmVisitorScreen>(kiosk =>
            {
                Field<TextEdit>(kiosk, "txtVisitorNameNew").Text = name + " Visitor";
                Field<TextEdit>(kiosk, "txtVisitorCompanyNew").Text = "Acme";
                LookUpEdit hosts = Field<LookUpEdit>(kiosk, "lueHostsNew");
                // Picks the first host the kiosk lists, whichever it is.
                hosts.EditValue = ((DataTable)hosts.Properties.DataSource).Rows[0]["id"];
                Field<CheckEdit>(kiosk, "checkGDPR").Checked = true;
                SimpleButton checkIn = Field<SimpleButton>(kiosk, "btnVisitorCheckIn");
                // With name, company, host and GDPR consent given, check-in must be enabled before
                // it is clicked.
                Assert.True(checkIn.Enabled);
                // Armed before the click so that the NDA dialog the check-in opens is agreed to.
                WhenShown<frmShowNDA>(f => Field<SimpleButton>(f, "btnNdaYesIAgree").PerformClick());
                checkIn.PerformClick();
            });

            Assert.Empty(seen);
            DataTable visit = Visits();
            Assert.Single(visit.Rows);
            // The visit's facility must equal the one saved on the terminal, read back from the
            // terminals table.
            Assert.Equal(Convert.ToInt32(Db.Scalar("select facility from terminals where id=@p0", terminal)), Convert.ToInt32(visit.Rows[0]["facility"]));
            Assert.Equal(nda, Convert.ToInt32(visit.Rows[0]["nda_id"]));
        }

        [Fact]
        public void SelfRegistrationKiosk_WithoutAName_KeepsCheckInDisabled()
        {
            int terminal;
            using (Form main = Main())
            {
                terminal = Terminal(main, "frmTerminalManagement", f => { });
                KioskUser(main, QUALATRA.metrixHotel.Vars.Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER, terminal);
            }

            // Starts true so that the assertion only passes if the action ran and read a disabled
            // button.
            bool enabled = true;
            RunKiosk<frmVisitorScreen>(kiosk =>
            {
                Field<TextEdit>(kiosk, "txtVisitorCompanyNew").Text = "Acme";
                LookUpEdit hosts = Field<LookUpEdit>(kiosk, "lueHostsNew");
                hosts.EditValue = ((DataTable)hosts.Properties.DataSource).Rows[0]["id"];
                Field<CheckEdit>(kiosk, "checkGDPR").Checked = true;
                enabled = Field<SimpleButton>(kiosk, "btnVisitorCheckIn").Enabled;
            });

            Assert.False(enabled);
        }

        /// <summary>With first letters uppercase, a name and an extra field typed key by key at the caret are title-cased.</summary>
        [Fact]
        public void SelfRegistrationKiosk_WithFirstLettersUppercase_TypesANameOfTwoWords()
        {
            // The extra field differs by kiosk: txtXtra10 on the self-registration screen,
            // txtXtra1 on the touch screen.
            TypeANameOfTwoWords<frmVisitorScreen>("frmTerminalManagement", f => { },
                QUALATRA.metrixHotel.Vars.Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER, "txtXtra10");
        }

        [Fact]
        public void TouchScreenKiosk_WithFirstLettersUppercase_TypesANameOfTwoWords()
        {
            TypeANameOfTwoWords<frmTouchScreen32>("frmTerminalTouchScreenManagement", f => Field<CheckedComboBoxEdit>(f, "chkFacilitiesHandled").SetEditValue("1"),
                QUALATRA.metrixHotel.Vars.Variables.UserTypes.TOUTCHSCREEN, "txtXtra1");
        }

        [Fact]
        public void TouchScreenKiosk_OffersTheTerminalsFacility_AndShowsGuestWifiWhenItsSettingSaysSo()
        {
            TouchScreenKioskWithSetting(setting => Field<CheckBox>(setting, "checkShowWifiCodeCheckbox").Checked = true);

            object[] offered = null;
            bool wifi = false;
            WhenShown<frmSelectFacility>(f =>
            {
                // Collects the facility column of every row the facility choice offers before
                // accepting it.
                offered = ((DataTable)Field<LookUpEdit>(f, "lueFacility").Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["facility"]).ToArray();
                f.DialogResult = DialogResult.OK;
            });
            List<string> seen = RunKiosk<frmTouchScreen32>(kiosk => wifi = Field<CheckEdit>(kiosk, "checkWifi").Visible);

            Assert.Empty(seen);
            Assert.Equal(new object[] { 1 }, offered);
            Assert.True(wifi);
        }

        [Fact]
        public void TouchScreenKiosk_WithSameHostTicked_KeepsTheHostForTheNextVisitor_AndARefusedVisitorsEntries()
        {
            TouchScreenKioskWithSetting(setting => Field<ComboBoxEdit>(setting, "cbSelectHostType").SelectedIndex = 2);

            object host = null, kept = null;
            string typed = null;
            string[] errors = null;
            WhenShown<frmSelectFacility>(f => f.DialogResult = DialogResult.OK);
            List<string> seen = RunKiosk<frmTouchScreen32>(kiosk =>
            {
                LookUpEdit hosts = Field<LookUpEdit>(kiosk, "lueHostsNew");
                // The chained assignment both selects the first host and remembers it for the
                // comparison after check-in.
                host = hosts.EditValue = ((DataTable)hosts.Properties.DataSource).Rows[0]["id"];
                Field<CheckEdit>(kiosk, "checkSameHostNew").Checked = true;
                Field<TextEdit>(kiosk, "txtVisitorNameNew").Text = name + " One";
                Field<TextEdit>(kiosk, "txtMobileNumber").Text = "0701234567";
                Field<CheckEdit>(kiosk, "checkGDPR").Checked = true;
                WhenShown<frmSelectFacility>(f => f.DialogResult = DialogResult.OK);
                Field<SimpleButton>(kiosk, "btnVisitorCheckInNew").PerformClick();
                // Read after the check-in: with checkSameHostNew ticked the host must still be
                // selected for the next visitor.
                kept = hosts.EditValue;
                // When the database refuses the next visitor, its error shows and the form keeps what they typed.
                Db.Scalar("alter table visitors add constraint " + name + " check (visitor_name <> '" + name + " Two')");
                Field<TextEdit>(kiosk, "txtVisitorNameNew").Text = name + " Two";
                Field<TextEdit>(kiosk, "txtMobileNumber").Text = "0701234567";
                Field<CheckEdit>(kiosk, "checkGDPR").Checked = true;
                using (Dialogs dialogs = new Dialogs())
                {
                    try { Field<SimpleButton>(kiosk, "btnVisitorCheckInNew").PerformClick(); }
                    finally { Db.Scalar("alter table visitors drop constraint " + name); }
                    errors = dialogs.Seen.ToArray();
                }
                typed = Field<TextEdit>(kiosk, "txtVisitorNameNew").Text;
            });

            Assert.Empty(seen);
            // Only the first visitor was saved; the refused one left no row.
            Assert.Single(Visits().Rows);
            Assert.Equal(host, kept);
            Assert.Contains(name, Assert.Single(errors));
            Assert.Equal(name + " Two", typed);
        }

        [Fact]
        public void TerminalEditor_WithoutAName_RefusesWithTheMandatoryFieldMessage()
        {
            bool open = false;
            using (Form main = Main())
            {
                ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsCompany", "frmTerminalManagement");
                // OK is clicked on an empty terminal; if the form is still visible with no
                // DialogResult, the save was refused.
                WhenShown<frmTerminal>(f =>
                {
                    Field<SimpleButton>(f, "btnOK").PerformClick();
                    open = f.Visible && f.DialogResult == DialogResult.None;
                });
                Click(list, "btnNew");
            }
            // The expected text is built from three resources as "{msgField} [{msgName}]
            // {msgIsMandatory}!", so it follows the active language.
            string expected = string.Format("{0} [{1}] {2}!", Resources.GetString("msgField"), Resources.GetString("msgName"), Resources.GetString("msgIsMandatory"));
            Assert.True(open);
            Assert.Contains(messages, m => m.Contains(expected));
        }

        /// <summary>
        /// A touch-screen kiosk user on a terminal for facility 1 with a kiosk setting of that facility, saved as
        /// frmLocation's terminal settings dialog saves it once set has filled it in.
        /// </summary>
        private void TouchScreenKioskWithSetting(Action<frmFacilityTerminalSetting> set)
        {
            // A kiosk setting for facility 1 is saved under the unique name with whatever set
            // ticked, and messages from its OK are collected by Dialogs. A touch-screen terminal
            // that handles facility 1 with that setting follows, and then its kiosk user.
            using (frmFacilityTerminalSetting setting = new frmFacilityTerminalSetting(1, 0))
            using (new Dialogs())
            {
                setting.Show();
                Field<TextEdit>(setting, "txtName").Text = name;
                set(setting);
                Field<SimpleButton>(setting, "btnOK").PerformClick();
            }
            int settingId = Convert.ToInt32(Db.Scalar("select id from locations_terminals_settings where description=@p0", name));
            using (Form main = Main())
            {
                int terminal = Terminal(main, "frmTerminalTouchScreenManagement", f =>
                {
                    Field<CheckedComboBoxEdit>(f, "chkFacilitiesHandled").SetEditValue("1");
                    Field<CheckedComboBoxEdit>(f, "chkFacilitySettings").SetEditValue(settingId.ToString());
                });
                KioskUser(main, QUALATRA.metrixHotel.Vars.Variables.UserTypes.TOUTCHSCREEN, terminal);
            }
        }

        /// <summary>A kiosk T on a new terminal with first letters uppercase: "anna smith" typed key by key into the name and extraField.</summary>
        private void TypeANameOfTwoWords<T>(string link, Action<frmTerminal> set, QUALATRA.metrixHotel.Vars.Variables.UserTypes type, string extraField) where T : Form
        {
            int terminal;
            using (Form main = Main())
            {
                terminal = Terminal(main, link, set);
                KioskUser(main, type, terminal);
            }
            // The uppercase option is switched on directly in the terminals table after the
            // terminal was saved.
            Db.Scalar("update terminals set enable_flu=1 where id=@p0", terminal);

            string typed = null, extra = null;
            // The touch-screen kiosk asks for the facility first.
            if (typeof(T) == typeof(frmTouchScreen32)) WhenShown<frmSelectFacility>(f => f.DialogResult = DialogResult.OK);
            try
            {
                RunKiosk<T>(kiosk =>
                {
                    TextEdit visitorName = Field<TextEdit>(kiosk, "txtVisitorNameNew");
                    ButtonEdit xtra = Field<ButtonEdit>(kiosk, extraField);
                    // Setting SelectedText inserts at the caret like a key press, so the edit's
                    // per-key handling runs on each character; the two fields are typed in turn.
                    foreach (char c in "anna smith") { visitorName.MaskBox.SelectedText = c.ToString(); xtra.MaskBox.SelectedText = c.ToString(); }
                    typed = visitorName.Text;
                    extra = xtra.Text;
                });
            }
            finally
            {
                // SystemVariables.Terminal is static, so the flag the kiosk run may have set would
                // otherwise carry into later tests in the same process.
                QUALATRA.Core.SystemVariables.Terminal.FIRST_LETTER_UPPERCASE = false;
            }

            Assert.Equal(new[] { "Anna Smith", "Anna Smith" }, new[] { typed, extra });
        }

        /// <summary>A new terminal from the settings' terminal list: its name, the admin's facility, and what set adds.</summary>
        private int Terminal(Form main, string link, Action<frmTerminal> set)
        {
            // The list is either a ManagementForm with a btnNew bar item or a form whose
            // new-terminal command is the btnNewTerminal_ItemClick handler, as the branch below
            // shows.
            Form list = FromSettings<Form>(main, "ucFileSettingsCompany", link);
            WhenShown<frmTerminal>(f =>
            {
                Field<TextEdit>(f, "txtDescription").Text = name;
                set(f);
                Field<SimpleButton>(f, "btnOK").PerformClick();
            });
            if (list is ManagementForm) Click(list, "btnNew");
            else Call(list, "btnNewTerminal_ItemClick", null, null);
            // The terminal is found by its unique description to return its id.
            return Convert.ToInt32(Db.Scalar("select id from terminals where description=@p0", name));
        }

        /// <summary>The kiosk user of terminal, made in the users list as a user of the given type (password "secret").</summary>
        private void KioskUser(Form main, QUALATRA.metrixHotel.Vars.Variables.UserTypes type, int terminal)
        {
            ManagementForm list = FromSettings<ManagementForm>(main, "ucFileSettingsRights", "frmUsersManagement");
            WhenShown<frmChooseUserType>(f =>
            {
                // The combo's index is taken from the enum's value, so this relies on the combo
                // listing the user types in enum order.
                Field<ComboBoxEdit>(f, "cbUserType").SelectedIndex = (int)type;
                Field<SimpleButton>(f, "btnOK").PerformClick();
            });
            WhenShown<frmUserEdit>(f =>
            {
                Field<TextEdit>(f, "txtUsername").Text = name;
                Field<TextEdit>(f, "txtName").Text = name;
                Field<TextEdit>(f, "txtPassword").Text = "secret";
                Field<TextEdit>(f, "txtConfirmPassword").Text = "secret";
                Field<LookUpEdit>(f, "lueLocation").EditValue = 1;
                Field<LookUpEdit>(f, "lueTerminals").EditValue = terminal;
                // Saves through the handler and then closes the editor itself.
                Call(f, "btnSave_ItemClick", null, null);
                f.Close();
            });
            Click(list, "btnNew");
            // Proves the user was saved and bound to the terminal before the kiosk run starts.
            Assert.Equal(terminal, Convert.ToInt32(Db.Scalar("select terminal_id from users where username=@p0", name)));
        }

        /// <summary>
        /// Starts the program as the kiosk user (its -USER/-PASS start), runs act on the kiosk screen
        /// once it shows with no dialog over it and closes it after the messages act brought have gone; returns the other
        /// dialogs seen and the exceptions thrown on the message loop.
        /// </summary>
        private List<string> RunKiosk<T>(Action<T> act) where T : Form
        {
            // seen gathers unexpected dialogs and loop exceptions. before holds the forms already
            // open, which the driver never answers.
            List<string> seen = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // With this handler attached, an exception thrown inside an event handler on the loop
            // becomes an entry in seen instead of ending the program.
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => seen.Add(e.Exception.ToString());
            Application.ThreadException += thrown;
            int ticks = 0, done = -1;
            // A Windows Forms timer ticks on the UI thread while the program's Main runs its
            // message loop, every 300 ms.
            Timer driver = new Timer { Interval = 300 };
            driver.Tick += delegate
            {
                // After 100 ticks, about 30 seconds, the loop is ended so Main returns even if the
                // kiosk never closed.
                if (++ticks > 100) Application.ExitThread();
                // Only new, visible modal forms not handled by WhenShown are answered; their title
                // and string fields are recorded.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !before.Contains(f) && !watched.Contains(f.GetType())).ToList())
                {
                    // The licence's expiry note is answered OK, as the program's user would; any other message is a fault.
                    string text = f.Text + "|" + string.Join("|", f.GetType().GetFields(Members).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                    if (!text.Contains("Licensen löpte ut")) seen.Add(f.GetType().Name + ": " + text);
                    // Setting DialogResult closes the modal form so the kiosk can carry on.
                    f.DialogResult = DialogResult.OK;
                }
                T kiosk = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (kiosk == null) return;
                // done stays -1 until the action has run, then holds the tick at which it ran.
                if (done < 0)
                {
                    // A dialog the kiosk opens as it starts (the touch screen's facility choice) is answered first.
                    if (Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && f != kiosk)) return;
                    done = ticks;
                    act(kiosk);
                }
                else if (ticks > done + 20) kiosk.Close();   // the closing message (4 s) has gone
            };
            driver.Start();
            try
            {
                // The program's non-public static Main is invoked on this thread and returns only
                // once its message loop ends.
                MethodInfo start = typeof(MainForm).Assembly.GetType("evvoVo.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                start.Invoke(null, new object[] { new[] { "-USER", name, "-PASS", "secret" } });
            }
            finally
            {
                driver.Stop();
                Application.ThreadException -= thrown;
            }
            // done is only set when the kiosk showed with no other modal form over it, so this
            // proves the action ran.
            Assert.True(done >= 0, typeof(T).Name + " did not show; " + string.Join(" / ", seen));
            return seen;
        }

        /// <summary>
        /// The command is given the program's current transaction, since SqlCommand refuses to run
        /// on a connection with a pending local transaction unless it is enlisted in it.
        /// </summary>
        private DataTable Visits()
        {
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select * from visitors where visitor_name like @p0", QUALATRA.Data.Database.dConnection, QUALATRA.Data.Database.dTransaction))
            {
                cmd.Parameters.AddWithValue("p0", name + "%");
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private static Form Main()
        {
            Form main = new Form { IsMdiContainer = true };
            QUALATRA.Core.Controls.ParentMdiForm = main;
            main.Show();
            return main;
        }

        /// <summary>Tools > System settings, the panel's navigation item, then the panel's link.</summary>
        private static T FromSettings<T>(Form main, string panel, string link) where T : Form
        {
            QUALATRA.Core.Controls.ShowForm("evvoVo+frmFileSettings");
            frmFileSettings settings = main.MdiChildren.OfType<frmFileSettings>().Single();
            Call(settings, "SetUC", "", panel);
            Control page = Field<Control>(settings, "tabPageSystemParametersCaption");
            HyperLinkEdit hyperLink = All(page).OfType<HyperLinkEdit>().Single(h => (string)h.Tag == link);
            hyperLink.ShowBrowser();
            T opened = main.MdiChildren.OfType<T>().Single(f => f.Name == link);
            settings.Close();
            return opened;
        }

        private static void Click(object form, string item)
        {
            // Toolbar buttons are BarItems, clicked through PerformClick as a user would.
            Field<BarItem>(form, item).PerformClick();
        }

        /// <summary>Runs act on the modal form once it shows (the messages it brings are closed), then closes it.</summary>
        private void WhenShown<T>(Action<T> act) where T : Form
        {
            // One-shot: the timer stops at the first visible T, so a form shown again needs
            // another call. The type stays in watched, so RunKiosk's driver never answers it.
            // Messages raised while act runs go to messages. If act left the form open with no
            // result, it is closed.
            watched.Add(typeof(T));
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try
                {
                    using (Dialogs dialogs = new Dialogs())
                    {
                        act(form);
                        messages.AddRange(dialogs.Seen);
                    }
                }
                finally
                {
                    if (!form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None) form.Close();
                }
            };
            timer.Start();
        }

    }
}
