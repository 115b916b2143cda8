/*
 * Shows a modal picker of the locations from LocationsFunctions.GetUserLocations and returns the
 * chosen location id from selectLocation. Both buttons store the outcome in ret and dispose the
 * form, which ends ShowDialog. A result of 0 means no location was chosen.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;

namespace evvoVo
{
    /// <summary>
    /// User can select the facility which he wants to copy the settings from
    /// </summary>
    public class frmCopyLocationSettings : _PrototypeForm
    {
        private System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.LookUpEdit lueLocation;
        DevExpress.XtraEditors.LabelControl lblFacility;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnOK;
        public frmCopyLocationSettings()
        {
            InitializeComponent();
            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
        }
        /// <summary>
        /// Static, so one value is shared by every instance; selectLocation resets it to 0 before
        /// each dialog.
        /// </summary>
        static Int32 ret;
        public Int32 selectLocation()
        {
            ret = 0;
            ShowDialog();
            return ret;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue holds the id column set as ValueMember; an empty selection converts to
                // 0, and a conversion error is ignored, leaving ret at 0.
                ret = Convert.ToInt32(lueLocation.EditValue);
            }
            catch { }
            Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ret = 0;
            Dispose();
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
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(24, 64);
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueLocation.Properties.DisplayMember = "description";
            this.lueLocation.Properties.DropDownRows = 15;
            this.lueLocation.Properties.NullText = "";
            this.lueLocation.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueLocation.Properties.ValueMember = "id";
            this.lueLocation.Size = new System.Drawing.Size(277, 20);
            this.lueLocation.TabIndex = 124;
            // 
            // lblFacility
            // 
            this.lblFacility.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFacility.Location = new System.Drawing.Point(25, 32);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(161, 13);
            this.lblFacility.TabIndex = 125;
            this.lblFacility.Text = "Välj anläggning att importera från";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(25, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 127;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(226, 123);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 126;
            this.btnOK.Text = "Ok";
            this.btnOK.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // frmCopyLocationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 171);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lueLocation);
            this.Controls.Add(this.lblFacility);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCopyLocationSettings";
            this.Text = "Importera inställningar";
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
