using QUALATRA.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace evvoVo
{
    /// <summary>
    /// UserControl for file functions: Facilities.
    /// </summary>
    public class ucFileSettingsFacilities : PrototypeUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Variable for link to locations manager.
        /// </summary>
        public DevExpress.XtraEditors.HyperLinkEdit hlFacilities;

        /// <summary>
        /// Constructor method for ucFileSettingsFacilities.
        /// </summary>
        public ucFileSettingsFacilities()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Called when hyperlink is clicked
        /// </summary>
        private void lblLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // If the sender is not a HyperLinkEdit or has no Tag, the inner catch leaves tag empty
            // and nothing opens.
            DevExpress.XtraEditors.HyperLinkEdit lblLink = sender as DevExpress.XtraEditors.HyperLinkEdit;
            e.Handled = true;

            try
            {
                string tag = "";
                try
                {
                    tag = lblLink.Tag.ToString().Trim();
                }
                catch { }

                if (tag != "")
                {
                    // Tags without '+' are prefixed with "evvoVo+", e.g.
                    // "frmLocationsManagement" becomes "evvoVo+frmLocationsManagement". Tags
                    // that already contain '+' pass through unchanged.
                    if (tag.IndexOf('+') < 0)
                    {
                        tag = "evvoVo+" + tag;
                    }
                    // If ShowForm fails, the outer catch swallows the error and the click does
                    // nothing.
                    QUALATRA.Core.Controls.ShowForm(tag);
                }
            }

            catch
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hlFacilities = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.hlFacilities.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // hlFacilities
            // 
            this.hlFacilities.EditValue = "Anläggningar";
            this.hlFacilities.EnterMoveNextControl = true;
            this.hlFacilities.Location = new System.Drawing.Point(30, 30);
            this.hlFacilities.Name = "hlFacilities";
            this.hlFacilities.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlFacilities.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hlFacilities.Properties.Appearance.Options.UseBackColor = true;
            this.hlFacilities.Properties.Appearance.Options.UseForeColor = true;
            this.hlFacilities.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlFacilities.Size = new System.Drawing.Size(158, 18);
            this.hlFacilities.TabIndex = 57;
            this.hlFacilities.TabStop = false;
            this.hlFacilities.Tag = "frmLocationsManagement";
            this.hlFacilities.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lblLink_OpenLink);
            // 
            // ucFileSettingsFacilities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hlFacilities);
            this.Name = "ucFileSettingsFacilities";
            ((System.ComponentModel.ISupportInitialize)(this.hlFacilities.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
