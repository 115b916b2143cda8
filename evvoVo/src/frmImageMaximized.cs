/*
 * Shows an image in a dialog with only a close button. The window is sized to the image before the
 * picture is added.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Shows an image (a logo or background) in a large window.
    /// </summary>
    public class frmImageMaximized : DialogForm
    {
        public frmImageMaximized()
        {
            btnOK.Visible = false;
            btnCancel.Text = "Stäng";
        }

        public static void showMaximized(Image image)
        {
            using (frmImageMaximized frm = new frmImageMaximized())
            {
                // At least 300 wide, and as high as the image plus the button panel: a 120×80
                // image gives 300 × (80 + panel height).
                frm.ClientSize = new Size(System.Math.Max(image.Width, 300), image.Height + frm.panelButtons.Height);
                PictureEdit picture = frm.AddFill(new PictureEdit());
                picture.Image = image;
                frm.ShowDialog();
            }
        }
    }
}
