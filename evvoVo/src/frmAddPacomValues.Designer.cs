namespace evvoVo
{
    partial class frmAddPacomValues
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.gcPasserinformation = new DevExpress.XtraEditors.GroupControl();
            this.lueAccessGrupps = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccessGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtCardNr = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCardNr = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).BeginInit();
            this.gcPasserinformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(507, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(507, 40);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "Ok";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // gcPasserinformation
            // 
            this.gcPasserinformation.Controls.Add(this.lueAccessGrupps);
            this.gcPasserinformation.Controls.Add(this.lblAccessGroup);
            this.gcPasserinformation.Controls.Add(this.txtCardNr);
            this.gcPasserinformation.Controls.Add(this.lblCardNr);
            this.gcPasserinformation.Location = new System.Drawing.Point(12, 12);
            this.gcPasserinformation.Name = "gcPasserinformation";
            this.gcPasserinformation.Size = new System.Drawing.Size(446, 98);
            this.gcPasserinformation.TabIndex = 0;
            this.gcPasserinformation.Text = "Passerinformation";
            // 
            // lueAccessGrupps
            // 
            this.lueAccessGrupps.Location = new System.Drawing.Point(140, 58);
            this.lueAccessGrupps.Name = "lueAccessGrupps";
            this.lueAccessGrupps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessGrupps.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 200, "Behörighetsgrupp")});
            this.lueAccessGrupps.Properties.DisplayMember = "description";
            this.lueAccessGrupps.Properties.DropDownRows = 15;
            this.lueAccessGrupps.Properties.NullText = "";
            this.lueAccessGrupps.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAccessGrupps.Properties.ValueMember = "id";
            this.lueAccessGrupps.Size = new System.Drawing.Size(279, 20);
            this.lueAccessGrupps.TabIndex = 1;
            // 
            // lblAccessGroup
            // 
            this.lblAccessGroup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAccessGroup.Location = new System.Drawing.Point(11, 61);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(85, 13);
            this.lblAccessGroup.TabIndex = 25;
            this.lblAccessGroup.Text = "Behörighetsgrupp";
            // 
            // txtCardNr
            // 
            this.txtCardNr.EnterMoveNextControl = true;
            this.txtCardNr.Location = new System.Drawing.Point(140, 31);
            this.txtCardNr.Name = "txtCardNr";
            this.txtCardNr.Properties.MaxLength = 20;
            this.txtCardNr.Size = new System.Drawing.Size(279, 20);
            this.txtCardNr.TabIndex = 0;
            // 
            // lblCardNr
            // 
            this.lblCardNr.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNr.Location = new System.Drawing.Point(11, 34);
            this.lblCardNr.Name = "lblCardNr";
            this.lblCardNr.Size = new System.Drawing.Size(94, 13);
            this.lblCardNr.TabIndex = 24;
            this.lblCardNr.Text = "Passerkortsnummer";
            // 
            // frmAddPacomValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 131);
            this.Controls.Add(this.gcPasserinformation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInsert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPacomValues";
            this.Text = "Passerinformation";
            ((System.ComponentModel.ISupportInitialize)(this.gcPasserinformation)).EndInit();
            this.gcPasserinformation.ResumeLayout(false);
            this.gcPasserinformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessGrupps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNr.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraEditors.GroupControl gcPasserinformation;
        private DevExpress.XtraEditors.LookUpEdit lueAccessGrupps;
        private DevExpress.XtraEditors.LabelControl lblAccessGroup;
        private DevExpress.XtraEditors.ButtonEdit txtCardNr;
        private DevExpress.XtraEditors.LabelControl lblCardNr;
    }
}
