/*
 * A modal prompt that shows a document name and lets the user pick a printer option, then either
 * print or skip printing. Callers use the static Select, which fills the printer list, presets
 * both fields, shows the dialog over the MDI parent and copies the user's choices back through its
 * ref arguments.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.Print
{
    public partial class frmPrintFormTo : _PrototypeForm
    {
        /// <summary>
        /// Stays No unless the print button is pressed, so closing the window any other way also
        /// reports No.
        /// </summary>
        public DialogResult Result = DialogResult.No;
        public String SelectedForm = "";
        public String SelectedPrinter = "";
        public frmPrintFormTo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void btnNo_Click(object sender, EventArgs e)
        {
            Result = System.Windows.Forms.DialogResult.No;
            Close();
        }
        private void btnYes_Click(object sender, EventArgs e)
        {
            Result = System.Windows.Forms.DialogResult.Yes;
            SelectedForm = cbForm.Text;
            SelectedPrinter = cbPrinter.Text;
            Close();
        }
        public static DialogResult Select(ref String Form, ref String Printer)
        {
            DialogResult Result = DialogResult.No;
            Wait.HideWait();
            using (frmPrintFormTo frm = new frmPrintFormTo())
            {
                frm.cbPrinter.Properties.Items.Clear();
                frm.cbPrinter.Properties.Items.AddRange(Functions.PrintFormPrinterOptions());
                frm.cbForm.Text = Form;
                frm.cbPrinter.Text = Printer;

                Application.DoEvents();
                frm.ShowDialog(QUALATRA.Core.Controls.ParentMdiForm);

                // Only the print button fills these fields, so after skipping, Form and Printer
                // come back as empty strings.
                Form = frm.SelectedForm;
                Printer = frm.SelectedPrinter;
                Result = frm.Result;
            }
            return Result;
        }
    }
}
