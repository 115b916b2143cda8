/*
 * Shows a borderless signature pad. When OK is pressed and the Sign control reports a valid
 * signature, it saves that signature as a PNG in the temp folder and passes the path out.
 * ShowSignPad clears the static signPath, shows the form modally, then copies signPath and the
 * static ret back to its caller. btnYes_Click and btnNo_Click are what write those two statics.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinSign;

namespace evvoVo
{
    public class frmSignPad : QUALATRA.Core._PrototypeForm
    {
        private IContainer components;

        /// <summary>
        /// Static, so the value outlives each form; ret keeps its last value until a button writes
        /// it.
        /// </summary>
        private static DialogResult ret = DialogResult.No;
        private static string signPath = "";
        private Sign objSign;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblSignCaption;

        public frmSignPad()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The colours are packed ARGB ints for Color.FromArgb; for example, -16776961 (0xFF0000FF)
        /// gives opaque blue, and an alpha byte of 0 gives a transparent colour.
        /// </summary>
        public frmSignPad(int penWidth, int penColor, int padBackGroundColor)
        {
            InitializeComponent();
            objSign.PenWidth = penWidth;
            objSign.PenColor = Color.FromArgb(penColor);
            objSign.BackColor = Color.FromArgb(padBackGroundColor);
        }

        private void loadPadSettings()
        {
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            if (objSign.IsValid)
            {
                if (!System.IO.Directory.Exists(QUALATRA.Core.VariablesCore.GlobalVariables.PathTemp))
                    System.IO.Directory.CreateDirectory(QUALATRA.Core.VariablesCore.GlobalVariables.PathTemp);

                // The file name is fixed, so each save overwrites the previous signature in
                // PathTemp.
                string path = QUALATRA.Core.VariablesCore.GlobalVariables.PathTemp + "\\~sign.png";
                objSign.SignatureBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                signPath = path;
                // The pad is cleared after saving; the saved file keeps the image.
                objSign.ClearSignature();
            }
            else
            {
                // The form stays open and ret stays unchanged, so the user can sign again.
                MessageBox.Show("There is no sign, minimun required points are " + objSign.RequiredPoints.ToString());
                return;
            }

            // Yes is returned only after a signature was saved. signPath changes only on a
            // save.
            ret = DialogResult.Yes;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            ret = DialogResult.No;
            Close();
        }

        /// <summary>
        /// path receives the static signPath. It is empty unless a signature was saved during
        /// this call.
        /// </summary>
        public static DialogResult ShowSignPad(ref string path, int penWidth, int penColor, int padBackGroundColor)
        {
            // Cleared first, so a cancelled pad hands back an empty path instead of an earlier
            // signature's path.
            signPath = "";
            using (var frm = new frmSignPad(penWidth, penColor, padBackGroundColor))
            {
                frm.ShowDialog();
                path = signPath;
                return ret;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSignPad));
            this.objSign = new WinSign.Sign();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblSignCaption = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // objSign
            // 
            this.objSign.BackColor = System.Drawing.Color.White;
            this.objSign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objSign.FileFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            this.objSign.Location = new System.Drawing.Point(0, 48);
            this.objSign.Name = "objSign";
            this.objSign.PenColor = System.Drawing.Color.Blue;
            this.objSign.PenWidth = 4;
            this.objSign.RequiredPoints = 20;
            this.objSign.Size = new System.Drawing.Size(853, 464);
            this.objSign.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(23, 541);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(188, 53);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(637, 541);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(188, 53);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // lblSignCaption
            // 
            this.lblSignCaption.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignCaption.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblSignCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSignCaption.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSignCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSignCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSignCaption.Location = new System.Drawing.Point(0, 0);
            this.lblSignCaption.Name = "lblSignCaption";
            this.lblSignCaption.Size = new System.Drawing.Size(853, 50);
            this.lblSignCaption.TabIndex = 11;
            this.lblSignCaption.Text = "Please sign here";
            // 
            // frmSignPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 606);
            this.Controls.Add(this.lblSignCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.objSign);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.LookAndFeel.SkinName = "Metropolis Dark";
            this.LookAndFeel.TouchUI = true;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmSignPad";
            this.Text = "frmSignPad";
            this.ResumeLayout(false);

        }
    }
}
