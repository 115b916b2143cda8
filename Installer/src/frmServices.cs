using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// Opened as a dialog by Form1's "Services" button.
    /// </summary>
    public class frmServices : Form
    {
        public frmServices()
        {
            this.Text = "Services";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
