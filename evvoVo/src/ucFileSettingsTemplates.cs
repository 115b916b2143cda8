/*
 * Hosts three links for SMS templates, e-mail templates and NDA. Each link's Tag names a form, and
 * the one shared OpenLink handler opens that form through QUALATRA.Core.Controls.ShowForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QUALATRA.Core;

namespace evvoVo
{
    public class ucFileSettingsTemplates : QUALATRA.Core.PrototypeUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupTemplates;
        public DevExpress.XtraEditors.HyperLinkEdit hsEmailTemplates;
        public DevExpress.XtraEditors.HyperLinkEdit hlSmsTemplates;
        private GroupControl gcNDA;
        public HyperLinkEdit hlNDA;

        public ucFileSettingsTemplates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tags without a '+' get the "evvoVo+" prefix, so "frmNdaManagement" opens as
        /// "evvoVo+frmNdaManagement".
        /// </summary>
        private void lblLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor's default link action, so only the form
            // named by Tag is opened.
            e.Handled = true;
            HyperLinkEdit sd = sender as HyperLinkEdit;
            try
            {
                string s = "";
                try
                {
                    // A null sender or Tag throws here and is swallowed, leaving s empty so
                    // nothing opens.
                    s = sd.Tag.ToString().Trim();
                }
                catch
                {
                }

                if (s != "")
                {
                    if (s.IndexOf('+') < 0) s = "evvoVo+" + s;
                    // Errors from opening the form are swallowed by the outer catch, so a tag
                    // naming an unknown form fails silently.
                    QUALATRA.Core.Controls.ShowForm(s);
                }

            }
            catch
            {
            }
        }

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
            this.groupTemplates = new DevExpress.XtraEditors.GroupControl();
            this.hsEmailTemplates = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hlSmsTemplates = new DevExpress.XtraEditors.HyperLinkEdit();
            this.gcNDA = new DevExpress.XtraEditors.GroupControl();
            this.hlNDA = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTemplates)).BeginInit();
            this.groupTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hsEmailTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSmsTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNDA)).BeginInit();
            this.gcNDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlNDA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupTemplates
            // 
            this.groupTemplates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupTemplates.Controls.Add(this.hsEmailTemplates);
            this.groupTemplates.Controls.Add(this.hlSmsTemplates);
            this.groupTemplates.Location = new System.Drawing.Point(25, 40);
            this.groupTemplates.Name = "groupTemplates";
            this.groupTemplates.Size = new System.Drawing.Size(578, 90);
            this.groupTemplates.TabIndex = 72;
            this.groupTemplates.Text = "Mallar";
            // 
            // hsEmailTemplates
            // 
            this.hsEmailTemplates.EditValue = "E-post mallar";
            this.hsEmailTemplates.EnterMoveNextControl = true;
            this.hsEmailTemplates.Location = new System.Drawing.Point(15, 60);
            this.hsEmailTemplates.Name = "hsEmailTemplates";
            this.hsEmailTemplates.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hsEmailTemplates.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hsEmailTemplates.Properties.Appearance.Options.UseBackColor = true;
            this.hsEmailTemplates.Properties.Appearance.Options.UseForeColor = true;
            this.hsEmailTemplates.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hsEmailTemplates.Size = new System.Drawing.Size(201, 18);
            this.hsEmailTemplates.TabIndex = 63;
            this.hsEmailTemplates.TabStop = false;
            this.hsEmailTemplates.Tag = "frmEmailTemplatesManager";
            this.hsEmailTemplates.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // hlSmsTemplates
            // 
            this.hlSmsTemplates.EditValue = "SMS mallar";
            this.hlSmsTemplates.EnterMoveNextControl = true;
            this.hlSmsTemplates.Location = new System.Drawing.Point(15, 30);
            this.hlSmsTemplates.Name = "hlSmsTemplates";
            this.hlSmsTemplates.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlSmsTemplates.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlSmsTemplates.Properties.Appearance.Options.UseBackColor = true;
            this.hlSmsTemplates.Properties.Appearance.Options.UseForeColor = true;
            this.hlSmsTemplates.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlSmsTemplates.Size = new System.Drawing.Size(201, 18);
            this.hlSmsTemplates.TabIndex = 62;
            this.hlSmsTemplates.TabStop = false;
            this.hlSmsTemplates.Tag = "frmSMSTemplatesManager";
            this.hlSmsTemplates.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // gcNDA
            // 
            this.gcNDA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcNDA.Controls.Add(this.hlNDA);
            this.gcNDA.Location = new System.Drawing.Point(25, 153);
            this.gcNDA.Name = "gcNDA";
            this.gcNDA.Size = new System.Drawing.Size(578, 91);
            this.gcNDA.TabIndex = 73;
            this.gcNDA.Text = "NDA";
            // 
            // hlNDA
            // 
            this.hlNDA.EditValue = "NDA";
            this.hlNDA.EnterMoveNextControl = true;
            this.hlNDA.Location = new System.Drawing.Point(15, 30);
            this.hlNDA.Name = "hlNDA";
            this.hlNDA.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlNDA.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlNDA.Properties.Appearance.Options.UseBackColor = true;
            this.hlNDA.Properties.Appearance.Options.UseForeColor = true;
            this.hlNDA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlNDA.Size = new System.Drawing.Size(166, 18);
            this.hlNDA.TabIndex = 62;
            this.hlNDA.TabStop = false;
            this.hlNDA.Tag = "frmNdaManagement";
            this.hlNDA.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // ucFileSettingsTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcNDA);
            this.Controls.Add(this.groupTemplates);
            this.Name = "ucFileSettingsTemplates";
            this.Size = new System.Drawing.Size(628, 525);
            ((System.ComponentModel.ISupportInitialize)(this.groupTemplates)).EndInit();
            this.groupTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hsEmailTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSmsTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNDA)).EndInit();
            this.gcNDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hlNDA.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
