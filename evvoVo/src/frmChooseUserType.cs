/*
 * Shows a modal dialog with a drop-down of eight user types and returns the chosen entry's
 * zero-based index through GetUserType. The constructor fills the list from resources. OK copies
 * the selection into SELECTED_USERTYPE and disposes the form. The closing handler overwrites the
 * value with -1 when the user closes the window. GetUserType reads the field once ShowDialog
 * returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using QUALATRA.Core;

namespace evvoVo
{
    public class frmChooseUserType : _PrototypeForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblUserType;
        private DevExpress.XtraEditors.ComboBoxEdit cbUserType;
        /// <summary>
        /// Result of the dialog: an index into the list, or -1 after a user close; GetUserType
        /// resets it to 0 before showing the form.
        /// </summary>
        int SELECTED_USERTYPE = -1;

        public frmChooseUserType()
        {
            InitializeComponent();

            string Casual = QUALATRA.Core.Resources.GetString("cbUserTypeOpt1").ToString();
            string Selfcheckout = QUALATRA.Core.Resources.GetString("cbUserTypeOpt2").ToString();
            string Express = QUALATRA.Core.Resources.GetString("cbUserTypeOpt3").ToString();
            string FotoKiosk = QUALATRA.Core.Resources.GetString("cbUserTypeOpt4").ToString();
            string SOC = QUALATRA.Core.Resources.GetString("cbUserTypeOpt5").ToString();
            string PekSkarm = QUALATRA.Core.Resources.GetString("cbUserTypeOpt6").ToString();
            string UtCheckInDevice = QUALATRA.Core.Resources.GetString("cbUserTypeOpt7").ToString();
            string QueueAppSprinter = QUALATRA.Core.Resources.GetString("cbUserTypeOpt8").ToString();

            // Clearing drops the designer's item list, so the order of these Add calls alone fixes
            // the returned index: cbUserTypeOpt1 gives 0, cbUserTypeOpt3 gives 2 and
            // cbUserTypeOpt8 gives 7.
            cbUserType.Properties.Items.Clear();
            cbUserType.Properties.Items.Add(Casual);
            cbUserType.Properties.Items.Add(Selfcheckout);
            cbUserType.Properties.Items.Add(Express);
            cbUserType.Properties.Items.Add(FotoKiosk);
            cbUserType.Properties.Items.Add(SOC);
            cbUserType.Properties.Items.Add(PekSkarm);
            cbUserType.Properties.Items.Add(UtCheckInDevice);
            cbUserType.Properties.Items.Add(QueueAppSprinter);
            // Preselecting the first entry means OK always has a valid index to store.
            cbUserType.SelectedIndex = 0;


        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SELECTED_USERTYPE = cbUserType.SelectedIndex;
            Dispose();
        }

        public static int GetUserType()
        {
            int ret = 0;
            try
            {
                using (frmChooseUserType frm = new frmChooseUserType())
                {
                    frm.SELECTED_USERTYPE = 0;
                    frm.ShowDialog();
                    ret = frm.SELECTED_USERTYPE;
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }

            // If building or showing the form throws, the error is displayed and 0 is returned,
            // the same value as the first entry.
            return ret;
        }

        private void frmChooseUserType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close already cancelled by another handler leaves the stored result unchanged.
            if (e.Cancel) return;
            // Only UserClosing, such as the title-bar close button, marks the dialog as cancelled;
            // other close reasons keep the stored index.
            if (e.CloseReason == CloseReason.UserClosing) SELECTED_USERTYPE = -1;
        }

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblUserType = new DevExpress.XtraEditors.LabelControl();
            this.cbUserType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Image = global::evvoVo.Properties.Resources.check;
            this.btnOK.Location = new System.Drawing.Point(86, 139);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 31);
            this.btnOK.TabIndex = 46;
            this.btnOK.Text = "ΟΚ";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblUserType
            // 
            this.lblUserType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblUserType.Location = new System.Drawing.Point(113, 25);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(63, 13);
            this.lblUserType.TabIndex = 47;
            this.lblUserType.Text = "Användartyp";
            // 
            // cbUserType
            // 
            this.cbUserType.EditValue = "Reception/Admin";
            this.cbUserType.Location = new System.Drawing.Point(40, 73);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserType.Properties.Items.AddRange(new object[] {
            "Reception/Admin",
            "Självregistreringskiosk",
            "Incheckningskiosk",
            "Fotostation",
            "SOC",
            "Pekskärm",
            "Lånekortskiosk",
            "Kölappskiosk"});
            this.cbUserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUserType.Size = new System.Drawing.Size(220, 20);
            this.cbUserType.TabIndex = 48;
            // 
            // frmChooseUserType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 215);
            this.Controls.Add(this.cbUserType);
            this.Controls.Add(this.lblUserType);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseUserType";
            this.Text = "Välj användartyp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChooseUserType_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
