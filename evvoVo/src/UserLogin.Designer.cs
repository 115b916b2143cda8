namespace evvoVo {
	partial class UserLogin {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLogin));
			this.lblUserName = new DevExpress.XtraEditors.LabelControl();
			this.lblPassword = new DevExpress.XtraEditors.LabelControl();
			this.UsernameBox = new DevExpress.XtraEditors.TextEdit();
			this.PasswordBox = new DevExpress.XtraEditors.TextEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.VersionLabelName = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.UsernameBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PasswordBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblUserName
			// 
			this.lblUserName.Location = new System.Drawing.Point(256, 151);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(73, 13);
			this.lblUserName.TabIndex = 2;
			this.lblUserName.Text = "Användarnamn";
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(256, 196);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(44, 13);
			this.lblPassword.TabIndex = 3;
			this.lblPassword.Text = "Lösenord";
			// 
			// UsernameBox
			// 
			this.UsernameBox.EnterMoveNextControl = true;
			this.UsernameBox.Location = new System.Drawing.Point(256, 168);
			this.UsernameBox.Name = "UsernameBox";
			this.UsernameBox.Size = new System.Drawing.Size(112, 20);
			this.UsernameBox.TabIndex = 0;
			// 
			// PasswordBox
			// 
			this.PasswordBox.EnterMoveNextControl = true;
			this.PasswordBox.Location = new System.Drawing.Point(256, 213);
			this.PasswordBox.Name = "PasswordBox";
			this.PasswordBox.Properties.PasswordChar = '*';
			this.PasswordBox.Size = new System.Drawing.Size(112, 20);
			this.PasswordBox.TabIndex = 1;
			this.PasswordBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PasswordBox_KeyDown);
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl1.Controls.Add(this.VersionLabelName);
			this.panelControl1.Controls.Add(this.btnOK);
			this.panelControl1.Location = new System.Drawing.Point(0, 271);
			this.panelControl1.LookAndFeel.SkinName = "Black";
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(478, 41);
			this.panelControl1.TabIndex = 9;
			// 
			// VersionLabelName
			// 
			this.VersionLabelName.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.VersionLabelName.Location = new System.Drawing.Point(5, 23);
			this.VersionLabelName.Name = "VersionLabelName";
			this.VersionLabelName.Size = new System.Drawing.Size(32, 13);
			this.VersionLabelName.TabIndex = 5;
			this.VersionLabelName.Text = "SKYDD";
			this.VersionLabelName.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Image = global::evvoVo.Properties.Resources.check;
			this.btnOK.Location = new System.Drawing.Point(361, 5);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(112, 31);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "ΟΚ";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// UserLogin
			// 
			this.AcceptButton = this.btnOK;
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.BackColor2 = System.Drawing.Color.Black;
			this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
			this.BackgroundImageStore = global::evvoVo.Properties.Resources.evvoVo_login_background_579x383_en;
			this.ClientSize = new System.Drawing.Size(478, 312);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.UsernameBox);
			this.Controls.Add(this.PasswordBox);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "UserLogin";
			this.Text = "evvoVo";
			this.Load += new System.EventHandler(this.Login_Load);
			this.Shown += new System.EventHandler(this.UserLogin_Shown);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.UserLogin_Layout);
			((System.ComponentModel.ISupportInitialize)(this.UsernameBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PasswordBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl lblUserName;
		private DevExpress.XtraEditors.LabelControl lblPassword;
		private DevExpress.XtraEditors.TextEdit UsernameBox;
		private DevExpress.XtraEditors.TextEdit PasswordBox;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.LabelControl VersionLabelName;
	}
}
