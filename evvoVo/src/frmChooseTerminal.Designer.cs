namespace evvoVo
{
    partial class frmChooseTerminal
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
            this.lueTerminals = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKiosk = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.lueTerminals.TabIndex = 45;
            // 
            // lblKiosk
            // 
            this.lblKiosk.Location = new System.Drawing.Point(25, 32);
            this.lblKiosk.Name = "lblKiosk";
            this.lblKiosk.Size = new System.Drawing.Size(24, 13);
            this.lblKiosk.TabIndex = 44;
            this.lblKiosk.Text = "Kiosk";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(227, 123);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 46;
            this.btnOK.Text = "ΟΚ";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmChooseTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 171);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lueTerminals);
            this.Controls.Add(this.lblKiosk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseTerminal";
            this.Text = "Välj kiosk";
            ((System.ComponentModel.ISupportInitialize)(this.lueTerminals.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LookUpEdit lueTerminals;
        private DevExpress.XtraEditors.LabelControl lblKiosk;
    }
}
