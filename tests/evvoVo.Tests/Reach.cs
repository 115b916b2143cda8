// The tests' reach into the program's forms: their private fields and methods (declared on the form or a base
// class), every control inside a control, and the forms the menus and the system settings' links open.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
    }
}
