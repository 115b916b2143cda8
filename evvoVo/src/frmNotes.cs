/*
 * Shows a given text read-only in a dialog that has only the Cancel button, labelled Stäng.
 * ShowNotes builds the form, puts the text in, shows it modally and disposes it when it closes.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows a read-only text (the support tools' log details).
    /// </summary>
    public class frmNotes : DialogForm
    {
        private MemoEdit txtNotes;

        public frmNotes()
        {
            this.Text = "Noteringar";
            this.ClientSize = new Size(640, 480);
            btnOK.Visible = false;
            btnCancel.Text = "Stäng";
            txtNotes = AddFill(new MemoEdit());
            txtNotes.Properties.ReadOnly = true;
        }

        public static void ShowNotes(string text)
        {
            using (frmNotes frm = new frmNotes())
            {
                frm.txtNotes.EditValue = text;
                frm.ShowDialog();
            }
        }
    }
}
