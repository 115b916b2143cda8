using DevExpress.XtraEditors;
namespace QUALATRA.Print
{
    partial class frmPrintFormTo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrintDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.lblForm = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintTo = new DevExpress.XtraEditors.LabelControl();
            this.cbForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnWithoutPrint = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrintDocumentType
            // 
            this.lblPrintDocumentType.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblPrintDocumentType.Location = new System.Drawing.Point(57, 12);
            this.lblPrintDocumentType.Name = "lblPrintDocumentType";
            this.lblPrintDocumentType.Size = new System.Drawing.Size(51, 19);
            this.lblPrintDocumentType.TabIndex = 4;
            this.lblPrintDocumentType.Text = "Utskrift";
            // 
            // lblForm
            // 
            this.lblForm.Location = new System.Drawing.Point(12, 61);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(48, 13);
            this.lblForm.TabIndex = 5;
            this.lblForm.Text = "Dokument";
            // 
            // lblPrintTo
            // 
            this.lblPrintTo.Location = new System.Drawing.Point(12, 87);
            this.lblPrintTo.Name = "lblPrintTo";
            this.lblPrintTo.Size = new System.Drawing.Size(42, 13);
            this.lblPrintTo.TabIndex = 6;
            this.lblPrintTo.Text = "Skicka till";
            // 
            // cbForm
            // 
            this.cbForm.Enabled = false;
            this.cbForm.Location = new System.Drawing.Point(86, 58);
            this.cbForm.Name = "cbForm";
            this.cbForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbForm.Size = new System.Drawing.Size(292, 20);
            this.cbForm.TabIndex = 2;
            // 
            // cbPrinter
            // 
            this.cbPrinter.Location = new System.Drawing.Point(86, 84);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPrinter.Size = new System.Drawing.Size(292, 20);
            this.cbPrinter.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::QUALATRA.Print.Properties.Resources.ok16;
            this.btnPrint.Location = new System.Drawing.Point(140, 153);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Skriv ut";
            this.btnPrint.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnWithoutPrint
            // 
            this.btnWithoutPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWithoutPrint.Image = global::QUALATRA.Print.Properties.Resources.cancel16;
            this.btnWithoutPrint.Location = new System.Drawing.Point(263, 153);
            this.btnWithoutPrint.Name = "btnWithoutPrint";
            this.btnWithoutPrint.Size = new System.Drawing.Size(115, 23);
            this.btnWithoutPrint.TabIndex = 1;
            this.btnWithoutPrint.Text = "Utan utskrift";
            this.btnWithoutPrint.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::QUALATRA.Print.Properties.Resources.print24;
            this.pictureEdit1.Location = new System.Drawing.Point(12, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(39, 40);
            this.pictureEdit1.TabIndex = 7;
            // 
            // frmPrintFormTo
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnWithoutPrint;
            this.ClientSize = new System.Drawing.Size(397, 188);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnWithoutPrint);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.cbForm);
            this.Controls.Add(this.lblPrintTo);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.lblPrintDocumentType);
            this.Name = "frmPrintFormTo";
            this.Text = "Utskrift";
            ((System.ComponentModel.ISupportInitialize)(this.cbForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private LabelControl lblPrintDocumentType;
        private LabelControl lblForm;
        private LabelControl lblPrintTo;
        private ComboBoxEdit cbForm;
        private ComboBoxEdit cbPrinter;
        private SimpleButton btnWithoutPrint;
        private SimpleButton btnPrint;
        private PictureEdit pictureEdit1;
    }
}
