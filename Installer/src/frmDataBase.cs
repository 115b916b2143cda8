using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// Opened as a dialog by Form1's "Database" button.
    /// </summary>
    public class frmDataBase : Form
    {
        public frmDataBase()
        {
            this.Text = "Database";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
