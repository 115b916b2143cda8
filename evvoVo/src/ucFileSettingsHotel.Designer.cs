namespace evvoVo
{
    partial class ucFileSettingsHotel
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.HyperLinkEdit lblCompanyInfo;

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
            this.lblCompanyInfo = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCompanyInfo
            // 
            this.lblCompanyInfo.EditValue = "Licensinnehavare";
            this.lblCompanyInfo.EnterMoveNextControl = true;
            this.lblCompanyInfo.Location = new System.Drawing.Point(30, 30);
            this.lblCompanyInfo.Name = "lblCompanyInfo";
            this.lblCompanyInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyInfo.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCompanyInfo.Properties.Appearance.Options.UseBackColor = true;
            this.lblCompanyInfo.Properties.Appearance.Options.UseForeColor = true;
            this.lblCompanyInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCompanyInfo.Size = new System.Drawing.Size(202, 18);
            this.lblCompanyInfo.TabIndex = 62;
            this.lblCompanyInfo.TabStop = false;
            this.lblCompanyInfo.Tag = "frmCompany";
            this.lblCompanyInfo.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // ucFileSettingsHotel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCompanyInfo);
            this.Name = "ucFileSettingsHotel";
            this.Size = new System.Drawing.Size(691, 460);
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyInfo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
