using System;
using System.Windows.Forms;

namespace QUALATRA.Core
{
    public partial class Controls
    {
        /// <summary>
        /// Empties every editor inside container, except the controls listed in keep (and what
        /// they contain), so a form can start a new record.
        /// </summary>
        public static void clearData(Control container, params object[] keep)
        {
            foreach (Control c in container.Controls)
            {
                if (keep != null && Array.IndexOf(keep, c) >= 0)
                    continue;

                if (c is DevExpress.XtraEditors.CheckEdit)
                    (c as DevExpress.XtraEditors.CheckEdit).Checked = false;
                else if (c is DevExpress.XtraEditors.BaseEdit)
                    (c as DevExpress.XtraEditors.BaseEdit).EditValue = null;
                else if (c is TextBoxBase)
                    c.Text = "";
                else if (c is CheckBox)
                    (c as CheckBox).Checked = false;
                else
                    clearData(c, keep);
            }
        }

        /// <summary>
        /// Puts the texts of the resource table on the labels, buttons, group boxes and tab pages
        /// under parent, and on the bar items (menus, toolbar buttons) of its bar manager, looked up
        /// by name; editors keep their values.
        /// </summary>
        internal static void SetLabels(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                SetLabels(c);

                if (c is DevExpress.XtraBars.BarDockControl && (c as DevExpress.XtraBars.BarDockControl).Manager != null)
                    foreach (DevExpress.XtraBars.BarItem item in (c as DevExpress.XtraBars.BarDockControl).Manager.Items)
                        if (!string.IsNullOrEmpty(item.Name))
                            item.Caption = Resources.localizeString(item.Caption, item.Name);

                if (c.Name.Length == 0 || c is DevExpress.XtraEditors.BaseEdit || c is TextBoxBase || c is ListControl
                    || c is UpDownBase || c is DateTimePicker || c is UserControl)
                    continue;

                c.Text = Resources.localizeString(c.Text, c.Name);
            }
        }
    }

    public partial class _PrototypeForm
    {
        public virtual void SetLabels(Control parent)
        {
            QUALATRA.Core.Controls.SetLabels(parent);
        }
    }

    public partial class PrototypeUserControl
    {
        public virtual void SetLabels(Control parent)
        {
            QUALATRA.Core.Controls.SetLabels(parent);
        }
    }
}
