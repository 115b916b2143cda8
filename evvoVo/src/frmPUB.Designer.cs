namespace evvoVo
{
    partial class frmPUB
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.checkApproveTerms = new DevExpress.XtraEditors.CheckEdit();
            this.linkDocument1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.linkDocument2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.panelTerms = new DevExpress.XtraEditors.PanelControl();
            this.panelLink2 = new DevExpress.XtraEditors.PanelControl();
            this.panelLink1 = new DevExpress.XtraEditors.PanelControl();
            this.txtTerms = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkApproveTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDocument1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDocument2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTerms)).BeginInit();
            this.panelTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLink2)).BeginInit();
            this.panelLink2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLink1)).BeginInit();
            this.panelLink1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnApprove);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 332);
            this.panelControl1.LookAndFeel.SkinName = "Black";
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(478, 41);
            this.panelControl1.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(5, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 31);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Avbryt";
            // 
            // btnApprove
            // 
            this.btnApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApprove.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApprove.Enabled = false;
            this.btnApprove.Location = new System.Drawing.Point(361, 5);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(112, 31);
            this.btnApprove.TabIndex = 0;
            this.btnApprove.Text = "Godkänn";
            // 
            // checkApproveTerms
            // 
            this.checkApproveTerms.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkApproveTerms.Location = new System.Drawing.Point(364, 5);
            this.checkApproveTerms.Name = "checkApproveTerms";
            this.checkApproveTerms.Properties.Caption = "Jag godkänner";
            this.checkApproveTerms.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkApproveTerms.Size = new System.Drawing.Size(109, 19);
            this.checkApproveTerms.TabIndex = 33;
            this.checkApproveTerms.TabStop = false;
            this.checkApproveTerms.CheckedChanged += new System.EventHandler(this.checkApproveTerms_CheckedChanged);
            // 
            // linkDocument1
            // 
            this.linkDocument1.EditValue = "Link 1";
            this.linkDocument1.EnterMoveNextControl = true;
            this.linkDocument1.Location = new System.Drawing.Point(5, 5);
            this.linkDocument1.Name = "linkDocument1";
            this.linkDocument1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDocument1.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.linkDocument1.Properties.Appearance.Options.UseBackColor = true;
            this.linkDocument1.Properties.Appearance.Options.UseForeColor = true;
            this.linkDocument1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.linkDocument1.Size = new System.Drawing.Size(461, 18);
            this.linkDocument1.TabIndex = 57;
            this.linkDocument1.TabStop = false;
            this.linkDocument1.Tag = "frmBackup";
            this.linkDocument1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkDocument1_OpenLink);
            // 
            // linkDocument2
            // 
            this.linkDocument2.EditValue = "Link 2";
            this.linkDocument2.EnterMoveNextControl = true;
            this.linkDocument2.Location = new System.Drawing.Point(5, 5);
            this.linkDocument2.Name = "linkDocument2";
            this.linkDocument2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkDocument2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.linkDocument2.Properties.Appearance.Options.UseBackColor = true;
            this.linkDocument2.Properties.Appearance.Options.UseForeColor = true;
            this.linkDocument2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.linkDocument2.Size = new System.Drawing.Size(461, 18);
            this.linkDocument2.TabIndex = 58;
            this.linkDocument2.TabStop = false;
            this.linkDocument2.Tag = "frmBackup";
            this.linkDocument2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.linkDocument2_OpenLink);
            // 
            // panelTerms
            // 
            this.panelTerms.Controls.Add(this.checkApproveTerms);
            this.panelTerms.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTerms.Location = new System.Drawing.Point(0, 303);
            this.panelTerms.LookAndFeel.SkinName = "Black";
            this.panelTerms.Name = "panelTerms";
            this.panelTerms.Size = new System.Drawing.Size(478, 29);
            this.panelTerms.TabIndex = 59;
            // 
            // panelLink2
            // 
            this.panelLink2.Controls.Add(this.linkDocument2);
            this.panelLink2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLink2.Location = new System.Drawing.Point(0, 274);
            this.panelLink2.LookAndFeel.SkinName = "Black";
            this.panelLink2.Name = "panelLink2";
            this.panelLink2.Size = new System.Drawing.Size(478, 29);
            this.panelLink2.TabIndex = 60;
            // 
            // panelLink1
            // 
            this.panelLink1.Controls.Add(this.linkDocument1);
            this.panelLink1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLink1.Location = new System.Drawing.Point(0, 245);
            this.panelLink1.LookAndFeel.SkinName = "Black";
            this.panelLink1.Name = "panelLink1";
            this.panelLink1.Size = new System.Drawing.Size(478, 29);
            this.panelLink1.TabIndex = 61;
            // 
            // txtTerms
            // 
            this.txtTerms.BackColor = System.Drawing.Color.White;
            this.txtTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTerms.Location = new System.Drawing.Point(0, 0);
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.ReadOnly = true;
            this.txtTerms.Size = new System.Drawing.Size(478, 245);
            this.txtTerms.TabIndex = 62;
            this.txtTerms.Text = "";
            // 
            // frmPUB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 373);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.panelLink1);
            this.Controls.Add(this.panelLink2);
            this.Controls.Add(this.panelTerms);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPUB";
            this.Text = "Villkor";
            this.Load += new System.EventHandler(this.frmPUB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkApproveTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDocument1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkDocument2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTerms)).EndInit();
            this.panelTerms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLink2)).EndInit();
            this.panelLink2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLink1)).EndInit();
            this.panelLink1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.CheckEdit checkApproveTerms;
        public DevExpress.XtraEditors.HyperLinkEdit linkDocument1;
        public DevExpress.XtraEditors.HyperLinkEdit linkDocument2;
        private DevExpress.XtraEditors.PanelControl panelTerms;
        private DevExpress.XtraEditors.PanelControl panelLink2;
        private DevExpress.XtraEditors.PanelControl panelLink1;
        private System.Windows.Forms.RichTextBox txtTerms;
    }
}
