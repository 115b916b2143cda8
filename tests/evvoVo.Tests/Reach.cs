// The tests' reach into the program's forms: their private fields and methods (declared on the form or a base
// class), every control inside a control, and the forms the menus and the system settings' links open.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;

namespace evvoVo.Tests
{
    static class Reach
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Members);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, Members | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        internal static void Menu(string tag)
        {
            QUALATRA.Core.Controls.ShowForm("evvoVo+" + tag);
        }

        /// <summary>Tools > System settings (its Tag), the panel's navigation item, then the panel's link.</summary>
        internal static T FromSettings<T>(Form main, string panel, string link) where T : Form
        {
            Menu("frmFileSettings");
            frmFileSettings settings = main.MdiChildren.OfType<frmFileSettings>().Single();
            Call(settings, "SetUC", "", panel);
            Control page = Field<Control>(settings, "tabPageSystemParametersCaption");
            HyperLinkEdit hyperLink = All(page).OfType<HyperLinkEdit>().Single(h => (string)h.Tag == link);
            hyperLink.ShowBrowser();
            return main.MdiChildren.OfType<T>().Single(f => f.Name == link);
        }

        /// <summary>The licence check and login as the program starts (their messages are closed), as admin.</summary>
        internal static void LogInAsAdmin()
        {
            Db.Connect();
            QUALATRA.metrixHotel.Vars.Variables.loadApplicationVariables();
            QUALATRA.metrixHotel.Vars.Variables.LoadApplicationData();
            using (new Dialogs())
            {
                QUALATRA.Utilities.License.lic.ModulesList = Enum.GetValues(typeof(QUALATRA.metrixHotel.Vars.License.Modules));
                QUALATRA.Utilities.License.CheckLicense(QUALATRA.metrixHotel.Vars.License.ProductCode);
                Xunit.Assert.Equal(DialogResult.OK, UserLogin.AutoLogin("admin", "admin"));
            }
            QUALATRA.metrixHotel.Vars.Variables.defaults_Load(Users.CurrentUser.HomeLocation);
        }

        /// <summary>Runs act on the modal editor once it shows, then closes it; hands back the timer that waits for it.</summary>
        internal static Timer WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try
                {
                    // Messages the editor shows while it saves are closed.
                    using (new Dialogs())
                    {
                        act(form);
                    }
                }
                finally
                {
                    if (!form.IsDisposed) form.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
