/*
 * Tests the login dialog typed into as a user would and the lockout after three wrong passwords. A
 * WinForms timer fills the modal dialog while UserLogin.Login waits, and Dialogs records the
 * messages shown so their text can be counted. Each test connects to the database, and the lockout
 * test inserts its own user and deletes it in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;

namespace evvoVo.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            // Connects only; these tests do the logging in themselves.
            Db.Connect();
        }

        [Fact]
        public void LoginDialog_TakesTheSeededAdmin()
        {
            // Types into the dialog once it shows, as a user would, and presses OK.
            Timer typing = new Timer { Interval = 200 };
            // Ticks every 200 ms until a visible login dialog exists, then stops so it acts only
            // once.
            typing.Tick += delegate
            {
                UserLogin frm = Application.OpenForms.OfType<UserLogin>().FirstOrDefault(f => f.Visible);
                if (frm == null) return;
                typing.Stop();
                Box(frm, "UsernameBox").Text = "admin";
                Box(frm, "PasswordBox").Text = "admin";
                // Called directly on the dialog; it is reachable from the test.
                frm.btnOK_Click(null, null);
            };
            typing.Start();

            // Login returns only once the dialog closes, after the timer has typed and pressed OK.
            Assert.Equal(DialogResult.OK, UserLogin.Login());
            Assert.Equal("admin", Users.CurrentUser.username);
        }

        [Fact]
        public void WrongPassword_ShowsTheErrorAndTheThirdLocksTheUser()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The password is stored encrypted, so "secret" is a password the login accepts; the
            // user starts enabled, unlocked, with no failed logins.
            Db.Scalar("insert into users (username, fullname, password, usergroup, user_type, enabled, is_locked, failed_logins, locations, default_location) " +
                "values (@p0, @p0, @p1, 1, 0, 1, 0, 0, '1', 1)", name, new StringEncryption().Encrypt("secret"));
            try
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    for (int i = 0; i < 3; i++)
                        Assert.Equal(DialogResult.Cancel, UserLogin.AutoLogin(name, "wrong"));
                    string error = QUALATRA.Core.Resources.GetString("msgLoginError").ToString();
                    // Each of the three refusals showed the login error once.
                    Assert.Equal(3, dialogs.Seen.Count(s => s.Contains(error)));
                    // The third failure sets the lock flag.
                    Assert.True(Convert.ToBoolean(Db.Scalar("select is_locked from users where username=@p0", name)));

                    // Locked: the right password no longer gets in, and the dialog says why.
                    Assert.Equal(DialogResult.Cancel, UserLogin.AutoLogin(name, "secret"));
                    Assert.Contains(dialogs.Seen, s => s.Contains(QUALATRA.Core.Resources.GetString("msgLoginErrorLocked").ToString()));
                }
            }
            finally
            {
                Db.Scalar("delete from users where username=@p0", name);
            }
        }

        internal static Control Box(Form frm, string name)
        {
            // Searches nested controls too; First throws if no control has that name.
            return frm.Controls.Find(name, true).First();
        }
    }
}
