using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Asks for one text value (e.g. the card number at an RCO sign-in). openInputBoxNew returns
    /// the text, or "" when cancelled.
    /// </summary>
    public class frmInputBox : DialogForm
    {
        private TextEdit txtValue;

        public frmInputBox()
        {
            txtValue = AddField("", new TextEdit());
        }

        public string openInputBoxNew(string title, string prompt, bool password)
        {
            this.Text = title;
            this.Controls.OfType<LabelControl>().First().Text = prompt;
            if (password)
            {
                txtValue.Properties.PasswordChar = '*';
            }
            return ShowDialog() == DialogResult.OK ? txtValue.Text : "";
        }
    }
}
