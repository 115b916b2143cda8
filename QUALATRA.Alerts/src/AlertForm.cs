/*
 * Builds a borderless form kept out of the taskbar and filled by one nav-bar control with a single
 * expanded group. The control and image list are internal so that AlertClass can fill them, and
 * the form keeps a reference to its owner.
 */
using System.Windows.Forms;

namespace QUALATRA.Alerts
{
    /// <summary>
    /// The docked alerts bar: one nav-bar group whose items AlertClass adds and counts.
    /// </summary>
    public class AlertForm : Form
    {
        internal DevExpress.XtraNavBar.NavBarControl navBarControl1;
        internal ImageList imageList1;
        private readonly AlertClass owner;

        public AlertForm(AlertClass owner)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            imageList1 = new ImageList();
            navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            navBarControl1.Dock = DockStyle.Fill;
            navBarControl1.Groups.Add(new DevExpress.XtraNavBar.NavBarGroup());
            navBarControl1.Groups[0].Expanded = true;
            Controls.Add(navBarControl1);
        }
    }
}
