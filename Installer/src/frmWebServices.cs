using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// Opened as a dialog by Form1's "Web services" button.
    /// </summary>
    public class frmWebServices : Form
    {
        public frmWebServices()
        {
            this.Text = "Web services";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
