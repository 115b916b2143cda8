using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// Opened as a dialog by Form1's "Applications" button.
    /// </summary>
    public class frmAppsManager : Form
    {
        public frmAppsManager()
        {
            this.Text = "Applications";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
