using System.Drawing;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.Print
{
    /// <summary>
    /// Small modal prompt for one value. Report.GetNewPageNumber asks with it for the number of
    /// the next page to be printed.
    /// </summary>
    internal static class InputBox
    {
        /// <summary>
        /// Shows Caption as the title and Message above a box holding Value. Returns the text
        /// typed when OK is pressed, or "" when the prompt is cancelled.
        /// </summary>
        public static string ShowInputBox(int Value, string Caption, string Message)
        {
            Wait.HideWait();
            using (Form frm = new Form())
            using (Label lbl = new Label())
            using (TextBox txt = new TextBox())
            using (Button btnOk = new Button())
            using (Button btnCancel = new Button())
            {
                frm.Text = Caption;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                frm.ClientSize = new Size(320, 110);
                lbl.Text = Message;
                lbl.SetBounds(10, 10, 300, 30);
                txt.Text = Value.ToString();
                txt.SetBounds(10, 45, 300, 20);
                btnOk.Text = "OK";
                btnOk.DialogResult = DialogResult.OK;
                btnOk.SetBounds(154, 78, 75, 23);
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(235, 78, 75, 23);
                frm.Controls.AddRange(new Control[] { lbl, txt, btnOk, btnCancel });
                frm.AcceptButton = btnOk;
                frm.CancelButton = btnCancel;
                if (frm.ShowDialog() != DialogResult.OK) return "";
                return txt.Text.Trim();
            }
        }
    }
}
