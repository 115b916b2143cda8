using DevExpress.XtraEditors;

namespace evvoVo
{
    partial class frmChooseClient
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWorkstation = new DevExpress.XtraEditors.LabelControl();
            this.lueTerminals = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWorkstation
            // 
            this.lblWorkstation.Location = new System.Drawing.Point(25, 32);
            this.lblWorkstation.Name = "lblWorkstation";
            this.lblWorkstation.Size = new System.Drawing.Size(65, 13);
            this.lblWorkstation.TabIndex = 3;
            this.lblWorkstation.Text = "Arbetsstation";
            // 
            // lueTerminals
            // 
            this.lueTerminals.Location = new System.Drawing.Point(24, 64);
            this.lueTerminals.Name = "lueTerminals";
            this.lueTerminals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTerminals.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 180, "Beskrivning")});
            this.lueTerminals.Properties.DisplayMember = "description";
            this.lueTerminals.Properties.DropDownRows = 15;
            this.lueTerminals.Properties.NullText = "";
            this.lueTerminals.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueTerminals.Properties.ValueMember = "id";
            this.lueTerminals.Size = new System.Drawing.Size(277, 20);
            this.lueTerminals.TabIndex = 42;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(226, 123);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 43;
            this.btnOK.Text = "ΟΚ";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmChooseClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 171);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lueTerminals);
            this.Controls.Add(this.lblWorkstation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseClient";
            this.Text = "Välj arbetsstation";
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private LabelControl lblWorkstation;
        private LookUpEdit lueTerminals;
        private SimpleButton btnOK;
    }
}
