using DevExpress.XtraEditors;

namespace QUALATRA.Data
{
    partial class frmBackup
    {
        /// <summary>
        /// Απαιτείται μεταβλητή σχεδίασης.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Καθαρισμός όλων των πόρων που χρησιμοποιήθηκαν.
        /// </summary>
        /// <param name="disposing">true εάν οι διαχειριζόμενοι πόροι θα πρέπει να διατεθούν, διαφορετικά false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Κώδικας γεννημένος από το Σχεδιαστή Windows Forms

        /// <summary>
        /// Απαιτούμενη μέθοδος για την υποστήριξη του Σχεδιαστή - μην τροποποιήσετε
        /// τα περιεχόμενα αυτής της μεθόδου με τον επεξεργαστή κώδικα.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSavePath = new DevExpress.XtraEditors.LabelControl();
            this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBackupNow = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtFilename = new DevExpress.XtraEditors.TextEdit();
            this.checkZip = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSavePath
            // 
            this.lblSavePath.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSavePath.Location = new System.Drawing.Point(26, 29);
            this.lblSavePath.Name = "lblSavePath";
            this.lblSavePath.Size = new System.Drawing.Size(36, 13);
            this.lblSavePath.TabIndex = 1;
            this.lblSavePath.Text = "Katalog";
            // 
            // txtPath
            // 
            this.txtPath.EnterMoveNextControl = true;
            this.txtPath.Location = new System.Drawing.Point(148, 26);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPath_Properties_ButtonClick);
            this.txtPath.Size = new System.Drawing.Size(381, 20);
            this.txtPath.TabIndex = 0;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Location = new System.Drawing.Point(158, 282);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new System.Drawing.Size(196, 34);
            this.btnBackupNow.TabIndex = 3;
            this.btnBackupNow.Text = "Backup";
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Location = new System.Drawing.Point(26, 55);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(36, 13);
            this.lblFileName.TabIndex = 4;
            this.lblFileName.Text = "Filnamn";
            // 
            // txtFilename
            // 
            this.txtFilename.EnterMoveNextControl = true;
            this.txtFilename.Location = new System.Drawing.Point(148, 52);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(232, 20);
            this.txtFilename.TabIndex = 1;

            //
            // checkZip
            // 
            this.checkZip.Location = new System.Drawing.Point(26, 104);
            this.checkZip.Name = "checkZip";
            this.checkZip.Properties.Caption = "Komprimera fil";
            this.checkZip.Size = new System.Drawing.Size(328, 19);
            this.checkZip.TabIndex = 2;
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 344);
            this.Controls.Add(this.checkZip);
            this.Controls.Add(this.txtFilename);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnBackupNow);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblSavePath);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.Text = "Backup";
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZip.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblSavePath;
        private DevExpress.XtraEditors.ButtonEdit txtPath;
        private SimpleButton btnBackupNow;
        private LabelControl lblFileName;
        private TextEdit txtFilename;
        private CheckEdit checkZip;
    }
}
