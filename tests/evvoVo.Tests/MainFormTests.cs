using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;

namespace evvoVo.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            Db.Connect();
        }

        [Fact]
        public void Start_WithUserAndPassArguments_LogsInWithoutTheDialogAndRunsTheMainWindow()
        {
            MainForm shown = null;
            bool closing = false;
            // Closes the licence's trial messages, then the main window once it shows, answering its exit question.
            Timer driver = new Timer { Interval = 300 };
            driver.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal)
                        f.DialogResult = closing ? DialogResult.Yes : DialogResult.OK;
                    else if (f is MainForm m && m.Visible && !closing)
                    {
                        shown = m;
                        closing = true;
                        m.BeginInvoke((Action)m.Close);   // after this tick, so the timer still runs during the exit question
                    }
                }
            };
            driver.Start();
            try
            {
                typeof(MainForm).Assembly.GetType("evvoVo.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new[] { "-USER", "admin", "-PASS", "admin" } });
            }
            finally
            {
                driver.Stop();
                // Closing the main window drops the shared connection (the program ends there); the other tests go on.
                QUALATRA.Data.Database.dConnection = new System.Data.SqlClient.SqlConnection();
            }

            Assert.NotNull(shown);
            Assert.Same(shown, QUALATRA.Core.Controls.ParentMdiForm);
            Assert.Equal("admin", Users.CurrentUser.username);
            // The start's licence check enabled the trial's modules, Unison only where the app.config adds it.
            Assert.True(QUALATRA.metrixHotel.Vars.License.HasLicense((int)QUALATRA.metrixHotel.Vars.License.Modules.Web_Portal));
            Assert.False(QUALATRA.metrixHotel.Vars.License.HasLicense((int)QUALATRA.metrixHotel.Vars.License.Modules.Unison_Integration));
        }

        [Fact]
        public void MainForm_HidesTheMenuItemsTheUsersGroupHasNoRightTo()
        {
            int group = new Random().Next(100000, 900000);
            string name = "t" + group;
            Db.Scalar("insert into usergroups (groupnumber, groupname, facility, admin) values (@p0, @p1, 1, 0)", group, name);
            Db.Scalar("insert into user_rights (code, company, enabled, usergroup) values ('SYSTEM_REPORTS', @p0, 1, @p1)", VariablesCore.COMPANY, group);
            Db.Scalar("insert into users (username, fullname, password, usergroup, user_type, enabled, is_locked, failed_logins, locations, default_location) " +
                "values (@p0, @p0, @p1, @p2, 0, 1, 0, 0, '1', 1)", name, new StringEncryption().Encrypt("secret"), group);
            try
            {
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin(name, "secret"));
                using (MainForm main = new MainForm())
                {
                    Assert.Equal(BarItemVisibility.Never, Item(main, "btnSystemSettings").Visibility);
                    Assert.Equal(BarItemVisibility.Always, Item(main, "btnReports").Visibility);
                }
            }
            finally
            {
                Db.Scalar("delete from users where username=@p0", name);
                Db.Scalar("delete from user_rights where usergroup=@p0", group);
                Db.Scalar("delete from usergroups where groupnumber=@p0", group);
            }
        }

        [Fact]
        public void VisitListMenuItem_OpensTheVisitListInTheMainWindow()
        {
            Assert.Equal(DialogResult.OK, UserLogin.AutoLogin("admin", "admin"));
            using (new Dialogs())
            using (MainForm main = new MainForm())
            {
                QUALATRA.Core.Controls.ParentMdiForm = main;
                Assert.DoesNotContain(main.MdiChildren, f => f is frmVisitors);

                Item(main, "btnVisitorsView").PerformClick();

                Assert.Contains(main.MdiChildren, f => f is frmVisitors);
            }
        }

        private static BarItem Item(MainForm main, string name)
        {
            return (BarItem)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }
    }
}
