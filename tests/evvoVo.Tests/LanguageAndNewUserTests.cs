/*
 * Tests switching the display language from the status bar and creating users of two types from
 * the users list. The language test flips Swedish and English on a real main window with a sign-in
 * form open, leaves Swedish saved, and starts the program again to see it kept. The new-user tests
 * answer the type chooser and the editor through handlers registered before New is clicked, then
 * log in as the saved users. Each test puts back what it changed in its finally block: thread
 * cultures, saved settings, inserted users and the MDI parent.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using UserTypes = QUALATRA.metrixHotel.Vars.Variables.UserTypes;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The status bar's language item (issue 28) and new users made in the users list (issue 34).
    /// </summary>
    public class LanguageAndNewUserTests
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Each test starts logged in as admin.
        /// </summary>
        public LanguageAndNewUserTests()
        {
            LogInAsAdmin();
        }

        [Fact]
        public void LanguageItem_SwitchesTheMenusAndAnOpenForm_AndTheNextStartOpensInTheLastChoice()
        {
            // Kept because switching language changes the thread's cultures, which the finally
            // puts back.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            // A null read means the setting did not exist before; PutBack then removes it instead
            // of writing it.
            object savedCulture = Registry.Read("Settings", "Culture"), savedUiCulture = Registry.Read("Settings", "UICulture");
            try
            {
                // Message boxes are handled for the whole run, including the main window's own
                // startup.
                using (new Dialogs())
                using (MainForm main = new MainForm())
                {
                    QUALATRA.Core.Controls.ParentMdiForm = main;
                    main.Show();
                    // Opens the sign-in form so the switch can be checked on an already open form,
                    // not only on the menus.
                    Item(main, "btnVisitorSignIn").PerformClick();
                    LabelControl visitorName = Field<LabelControl>(main.MdiChildren.OfType<frmSignIn>().Single(), "lblVisitorName");
                    BarItem language = Item(main, "barItemLanguage");

                    // Clicks go Swedish, English, Swedish, as the captions checked after each one
                    // show.
                    language.PerformClick();
                    Assert.Equal("Besökare", Item(main, "menuVisitors").Caption);
                    Assert.Equal("Besökarens namn", visitorName.Text);

                    language.PerformClick();
                    Assert.Equal("Visitors", Item(main, "menuVisitors").Caption);
                    Assert.Equal("Visitor name", visitorName.Text);

                    // Swedish is the choice left saved.
                    language.PerformClick();
                }

                // A fresh start of the program reads the saved choice, so its menu opens in
                // Swedish.
                Assert.Equal("Besökare", StartAndReadMenu("menuVisitors"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                // Restored after the cultures so the next start of the program sees the earlier
                // choice.
                PutBack("Culture", savedCulture);
                PutBack("UICulture", savedUiCulture);
                QUALATRA.Core.Controls.ParentMdiForm = null;
            }
        }

        [Fact]
        public void UsersList_NewUsersOfTwoTypes_LogInRightAfterTheyAreSaved()
        {
            string reception = "r" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string kiosk = "k" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = UsersList(main);
                    // A client user needs a group, its facilities and a default facility before it
                    // can be saved.
                    NewUser(list, UserTypes.CLIENT_USER, reception, f =>
                    {
                        Field<LookUpEdit>(f, "cbUsergroup").EditValue = Db.Scalar("select min(groupnumber) from usergroups");
                        Field<CheckedComboBoxEdit>(f, "chComboLocations").SetEditValue("1");
                        Field<LookUpEdit>(f, "lueLocation").EditValue = 1;
                    });
                    // A kiosk user gets the admin's home location as its default.
                    NewUser(list, UserTypes.SELF_REGISTRATION_KIOSK_USER, kiosk, f => { });
                }

                // A refused login shows its message, which is closed.
                using (new Dialogs())
                {
                    // Each login happens right after saving, with no restart, and must also make
                    // that user current.
                    Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(reception, "secret"));
                    // UserType is an int, so the enum value is cast for the comparison.
                    Assert.Equal((int)UserTypes.CLIENT_USER, Users.CurrentUser.UserType);
                    Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(kiosk, "secret"));
                    Assert.Equal((int)UserTypes.SELF_REGISTRATION_KIOSK_USER, Users.CurrentUser.UserType);
                }
            }
            finally
            {
                Db.Scalar("delete from users where username in (@p0, @p1)", reception, kiosk);
                QUALATRA.Core.Controls.ParentMdiForm = null;
            }
        }

        [Fact]
        public void UsersList_New_TypeChooserClosedByItsTitleBar_OpensNoEditor()
        {
            bool editorShown = false;
            // WhenShown returns the timer that watches for the editor; it is stopped in finally so
            // it does not outlive the test.
            Timer editor = WhenShown<frmUserEdit>(f => editorShown = true);
            try
            {
                using (Form main = Main())
                {
                    ManagementForm list = UsersList(main);
                    // Only the selection is made; OK is never pressed on the chooser.
                    WhenShown<frmChooseUserType>(c => Field<ComboBoxEdit>(c, "cbUserType").SelectedIndex = 0);
                    Click(list, "btnNew");
                }
                // No editor appeared while New was handled.
                Assert.False(editorShown);
            }
            finally
            {
                editor.Stop();
                QUALATRA.Core.Controls.ParentMdiForm = null;
            }
        }

        /// <summary>New in the users list: the type in the chooser, then the editor's fields and Save.</summary>
        private static void NewUser(ManagementForm list, UserTypes type, string name, Action<frmUserEdit> fill)
        {
            // Both handlers are in place before the click, since the chooser and then the editor
            // appear from within it.
            WhenShown<frmChooseUserType>(c =>
            {
                // The enum value doubles as the combo index, relying on the item order matching
                // the enum.
                Field<ComboBoxEdit>(c, "cbUserType").SelectedIndex = (int)type;
                Call(c, "btnOK_Click", null, null);
            });
            WhenShown<frmUserEdit>(f =>
            {
                Field<TextEdit>(f, "txtUsername").Text = name;
                Field<TextEdit>(f, "txtName").Text = name;
                Field<TextEdit>(f, "txtPassword").Text = "secret";
                Field<TextEdit>(f, "txtConfirmPassword").Text = "secret";
                fill(f);
                Call(f, "btnSave_ItemClick", null, null);
            });
            // Returns after the chooser and editor have been answered and the editor has closed.
            Click(list, "btnNew");
        }

        /// <summary>Starts the program as 025's shortcuts do and reads a menu of the main window it shows.</summary>
        private static string StartAndReadMenu(string item)
        {
            string caption = null;
            // The callback receives the main window the program shows and reads the named menu's
            // caption.
            ProgramStart.Run("admin", "admin", m => caption = Item(m, item).Caption);
            return caption;
        }

        private static void PutBack(string name, object value)
        {
            // A saved value is written back as text; with none, the value is deleted instead.
            if (value != null)
                Registry.Write("Settings", name, value.ToString());
            else
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Registry.registryPath + "\\Settings", true))
                    key?.DeleteValue(name, false);
        }

        private static Form Main()
        {
            Form main = new Form { IsMdiContainer = true };
            QUALATRA.Core.Controls.ParentMdiForm = main;
            main.Show();
            return main;
        }

        /// <summary>Tools > System settings, the Users / Rights panel, its Users link.</summary>
        private static ManagementForm UsersList(Form main)
        {
            QUALATRA.Core.Controls.ShowForm("evvoVo+frmFileSettings");
            frmFileSettings settings = main.MdiChildren.OfType<frmFileSettings>().Single();
            // Switches the settings form to the rights panel; the first argument is left empty.
            Call(settings, "SetUC", "", "ucFileSettingsRights");
            Control page = Field<Control>(settings, "tabPageSystemParametersCaption");
            // Single fails unless exactly one link on the page is tagged for the users list;
            // ShowBrowser opens it.
            All(page).OfType<HyperLinkEdit>().Single(h => (string)h.Tag == "frmUsersManagement").ShowBrowser();
            // The list is found by form name, since the settings lists share the ManagementForm
            // type.
            return main.MdiChildren.OfType<ManagementForm>().Single(f => f.Name == "frmUsersManagement");
        }

        private static BarItem Item(object form, string name)
        {
            return Field<BarItem>(form, name);
        }

        private static void Click(object form, string item)
        {
            Item(form, item).PerformClick();
        }

    }
}
