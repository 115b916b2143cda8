using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUALATRA.Core
{
    /// <summary>
    /// The error dialog: the exception's message, with its details (type, stack, inner exceptions)
    /// below and a button to copy them. ShowWithoutActiveControls shows the message alone with OK,
    /// as used when there is no database connection to work with.
    /// </summary>
    public class ErrorForm : Form
    {
        public ErrorForm(Exception ex, bool withDetails)
        {
            Text = Resources.GetString("msgAttention").ToString();
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(500, withDetails ? 300 : 110);

            Label lbl = new Label();
            lbl.SetBounds(10, 10, 480, 55);
            lbl.Text = ex.Message;
            Controls.Add(lbl);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(410, ClientSize.Height - 35, 80, 25);
            Controls.Add(ok);
            AcceptButton = ok;

            if (withDetails)
            {
                TextBox details = new TextBox();
                details.Multiline = true;
                details.ReadOnly = true;
                details.ScrollBars = ScrollBars.Both;
                details.SetBounds(10, 70, 480, 185);
                details.Text = ex.ToString();
                Controls.Add(details);

                Button copy = new Button();
                copy.Text = "Copy";
                copy.SetBounds(320, ClientSize.Height - 35, 80, 25);
                copy.Click += delegate { try { Clipboard.SetText(details.Text); } catch { } };
                Controls.Add(copy);
            }
        }

        public static void Show(Exception ex)
        {
            using (ErrorForm frm = new ErrorForm(ex, true))
                frm.ShowDialog();
        }

        public static void ShowWithoutActiveControls(Exception ex)
        {
            using (ErrorForm frm = new ErrorForm(ex, false))
                frm.ShowDialog();
        }
    }
}
