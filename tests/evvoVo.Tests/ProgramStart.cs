using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace evvoVo.Tests
{
    /// <summary>
    /// Runs evvoVo's own start (Program.Main, with -USER / -PASS as 025's shortcuts start it). The start's
    /// messages (the licence's) are accepted; once the main window shows, inMainWindow runs in it (answering
    /// whatever it opens itself), then the window is closed, its exit question answered Yes, and the start ends.
    /// </summary>
    public static class ProgramStart
    {
        public static void Run(string user, string password, Action<MainForm> inMainWindow)
        {
            MainForm shown = null;
            bool closing = false;
            ExceptionDispatchInfo failure = null;
            Timer driver = new Timer { Interval = 300 };
            driver.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is MainForm m)
                    {
                        if (shown != null || !m.Visible) continue;
                        shown = m;
                        m.BeginInvoke((Action)delegate
                        {
                            try { inMainWindow(m); }
                            catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                            closing = true;
                            m.Close();
                        });
                    }
                    else if (f.Modal && (shown == null || closing))
                        f.DialogResult = closing ? DialogResult.Yes : DialogResult.OK;
                }
            };
            driver.Start();
            try
            {
                typeof(MainForm).Assembly.GetType("evvoVo.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new[] { "-USER", user, "-PASS", password } });
            }
            finally
            {
                driver.Stop();
                // Closing the main window drops the shared connection (the program ends there); the tests go on.
                QUALATRA.Data.Database.dConnection = new System.Data.SqlClient.SqlConnection();
            }
            Xunit.Assert.NotNull(shown);
            failure?.Throw();
        }
    }
}
