/*
 * Modal trial-license dialog that tells the user how many trial days remain and returns how the
 * user left it. Open fills in the product code and day count and shows the form. Init first sets
 * the result to Cancel, so closing the window or pressing Cancel reports Cancel. Continue reports
 * OK. The Licenses button opens frmLicenses and also reports OK if the license is afterwards
 * neither a demo nor expired.
 */
using System;
using System.Windows.Forms;

using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Utilities
{
    public class frmLicenseDemo : QUALATRA.Core._PrototypeForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl lblTrialDays;
        private DevExpress.XtraEditors.SimpleButton btnContinue;
        private DevExpress.XtraEditors.SimpleButton btnLicenses;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private TextBox lblProductCode;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.LabelControl lblProductVersion;
        private DevExpress.XtraEditors.LabelControl lblCopyrightInfo;

        public frmLicenseDemo()
        {
            InitializeComponent();
            Init();
        }

        public static DialogResult Open(string ProductCode, bool IsDemo, bool HasExpired, int DaysLeft)
        {
            Wait.HideWait();
            frmLicenseDemo frmRegister = new frmLicenseDemo();

            frmRegister.lblProductCode.Text = QUALATRA.Core.Functions.Strings.SplitString(ProductCode, " ", 4);

            // A negative day count or the expired flag disables Continue, leaving only Cancel or a
            // valid license from the Licenses dialog as ways out.
            if (DaysLeft < 0 | HasExpired)
            {
                frmRegister.btnContinue.Enabled = false;
                frmRegister.lblTrialDays.Text = "Provperioden har utgått";
            }
            else
            {
                // The designer text holds a {0} placeholder, so DaysLeft = 12 puts 12 into the
                // sentence.
                frmRegister.lblTrialDays.Text = string.Format(frmRegister.lblTrialDays.Text, DaysLeft);
            }

            frmRegister.ShowDialog();
            return frmRegister.DialogResult;
        }

        private void Init()
        {
            // Makes Cancel the default result for any close that does not set OK.
            DialogResult = DialogResult.Cancel;
            Text = Application.CompanyName + "   -   " + Application.ProductName + " v." +
                   Application.ProductVersion;
            lblProductName.Text = Application.ProductName;
            lblProductVersion.Text = "Version " + Application.ProductVersion;
            lblCopyrightInfo.Text = QUALATRA.Core.VariablesCore.VersionInfo.LegalCopyright;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnContinue_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnLicenses_Click(object sender, EventArgs e)
        {
            frmLicenses frmRegister = new frmLicenses();

            frmRegister.ShowDialog();
            // The global license state is read only after frmLicenses closes, so any registration
            // done there counts.
            if (License.lic.IsDemo==false && License.lic.HasExpired==false)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTrialDays = new DevExpress.XtraEditors.LabelControl();
            this.btnContinue = new DevExpress.XtraEditors.SimpleButton();
            this.btnLicenses = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblProductCode = new System.Windows.Forms.TextBox();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.lblProductVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyrightInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTrialDays
            // 
            this.lblTrialDays.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblTrialDays.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTrialDays.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTrialDays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTrialDays.Location = new System.Drawing.Point(12, 149);
            this.lblTrialDays.Name = "lblTrialDays";
            this.lblTrialDays.Size = new System.Drawing.Size(326, 23);
            this.lblTrialDays.TabIndex = 0;
            this.lblTrialDays.Text = "Det finns fortfarande {0} dagar fram till slutet av försöksperioden";
            // 
            // btnContinue
            // 
            this.btnContinue.AllowFocus = false;
            this.btnContinue.Location = new System.Drawing.Point(344, 144);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(188, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "Jag vill pröva produkten";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnLicenses
            // 
            this.btnLicenses.AllowFocus = false;
            this.btnLicenses.Location = new System.Drawing.Point(344, 170);
            this.btnLicenses.Name = "btnLicenses";
            this.btnLicenses.Size = new System.Drawing.Size(188, 23);
            this.btnLicenses.TabIndex = 2;
            this.btnLicenses.Text = "Licenser";
            this.btnLicenses.Click += new System.EventHandler(this.btnLicenses_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(384, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ångra";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblProductCode
            // 
            this.lblProductCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblProductCode.Location = new System.Drawing.Point(304, 24);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.ReadOnly = true;
            this.lblProductCode.Size = new System.Drawing.Size(200, 21);
            this.lblProductCode.TabIndex = 6;
            this.lblProductCode.TabStop = false;
            this.lblProductCode.Text = "0000000000";
            // 
            // lblProductName
            // 
            this.lblProductName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblProductName.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblProductName.Location = new System.Drawing.Point(304, 61);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(90, 16);
            this.lblProductName.TabIndex = 8;
            this.lblProductName.Text = "Product Name";
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblProductVersion.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblProductVersion.Location = new System.Drawing.Point(304, 83);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(75, 13);
            this.lblProductVersion.TabIndex = 9;
            this.lblProductVersion.Text = "Product Version";
            // 
            // lblCopyrightInfo
            // 
            this.lblCopyrightInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCopyrightInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblCopyrightInfo.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblCopyrightInfo.Location = new System.Drawing.Point(304, 102);
            this.lblCopyrightInfo.Name = "lblCopyrightInfo";
            this.lblCopyrightInfo.Size = new System.Drawing.Size(70, 13);
            this.lblCopyrightInfo.TabIndex = 10;
            this.lblCopyrightInfo.Text = "Copyright Info";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(520, 126);
            this.pictureEdit1.TabIndex = 7;
            // 
            // frmLicenseDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 237);
            this.Controls.Add(this.lblCopyrightInfo);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLicenses);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblTrialDays);
            this.Controls.Add(this.pictureEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseDemo";
            this.ShowInTaskbar = true;
            this.Text = "Demo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
