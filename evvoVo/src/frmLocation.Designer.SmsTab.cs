namespace evvoVo
{
	partial class frmLocation
	{
		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            // 
            // lueEmailToVisitorOnReminderBooking
            // 
            this.lueEmailToVisitorOnReminderBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnReminderBooking.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnReminderBooking.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnReminderBooking.Properties.NullText = "";
            this.lueEmailToVisitorOnReminderBooking.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnReminderBooking.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnReminderBooking.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnReminderBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnReminderBooking.TabIndex = 12;
            // 
            // lblAtReminder
            // 
            this.lblAtReminder.Location = new System.Drawing.Point(20, 220);
            this.lblAtReminder.Name = "lblAtReminder";
            this.lblAtReminder.Size = new System.Drawing.Size(70, 13);
            this.lblAtReminder.TabIndex = 128;
            this.lblAtReminder.Text = "Vid påminnelse";
            // 
            // lueEmailToHostOnDeleteBooking
            // 
            this.lueEmailToHostOnDeleteBooking.Location = new System.Drawing.Point(220, 187);
            this.lueEmailToHostOnDeleteBooking.Name = "lueEmailToHostOnDeleteBooking";
            this.lueEmailToHostOnDeleteBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnDeleteBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnDeleteBooking.Properties.DisplayMember = "description";
            this.lueEmailToHostOnDeleteBooking.Properties.DropDownRows = 20;
            this.lueEmailToHostOnDeleteBooking.Properties.NullText = "";
            this.lueEmailToHostOnDeleteBooking.Properties.PopupWidth = 300;
            this.lueEmailToHostOnDeleteBooking.Properties.Tag = "usergroup";
            this.lueEmailToHostOnDeleteBooking.Properties.ValueMember = "id";
            this.lueEmailToHostOnDeleteBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnDeleteBooking.TabIndex = 9;
            // 
            // lueEmailToHostOnReBooking
            // 
            this.lueEmailToHostOnReBooking.Location = new System.Drawing.Point(220, 157);
            this.lueEmailToHostOnReBooking.Name = "lueEmailToHostOnReBooking";
            this.lueEmailToHostOnReBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnReBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnReBooking.Properties.DisplayMember = "description";
            this.lueEmailToHostOnReBooking.Properties.DropDownRows = 20;
            this.lueEmailToHostOnReBooking.Properties.NullText = "";
            this.lueEmailToHostOnReBooking.Properties.PopupWidth = 300;
            this.lueEmailToHostOnReBooking.Properties.Tag = "usergroup";
            this.lueEmailToHostOnReBooking.Properties.ValueMember = "id";
            this.lueEmailToHostOnReBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnReBooking.TabIndex = 7;
            // 
            // lueEmailToVisitorOnVisitorCheckOut
            // 
            this.lueEmailToVisitorOnVisitorCheckOut.Location = new System.Drawing.Point(560, 97);
            this.lueEmailToVisitorOnVisitorCheckOut.Name = "lueEmailToVisitorOnVisitorCheckOut";
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.NullText = "";
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnVisitorCheckOut.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnVisitorCheckOut.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnVisitorCheckOut.TabIndex = 4;
            // 
            // lueEmailToHostOnVisitorCheckOut
            // 
            this.lueEmailToHostOnVisitorCheckOut.Location = new System.Drawing.Point(220, 97);
            this.lueEmailToHostOnVisitorCheckOut.Name = "lueEmailToHostOnVisitorCheckOut";
            this.lueEmailToHostOnVisitorCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnVisitorCheckOut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnVisitorCheckOut.Properties.DisplayMember = "description";
            this.lueEmailToHostOnVisitorCheckOut.Properties.DropDownRows = 20;
            this.lueEmailToHostOnVisitorCheckOut.Properties.NullText = "";
            this.lueEmailToHostOnVisitorCheckOut.Properties.PopupWidth = 300;
            this.lueEmailToHostOnVisitorCheckOut.Properties.Tag = "usergroup";
            this.lueEmailToHostOnVisitorCheckOut.Properties.ValueMember = "id";
            this.lueEmailToHostOnVisitorCheckOut.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnVisitorCheckOut.TabIndex = 3;
            // 
            // lueEmailToVisitorOnVisitorCheckIn
            // 
            this.lueEmailToVisitorOnVisitorCheckIn.Location = new System.Drawing.Point(560, 67);
            this.lueEmailToVisitorOnVisitorCheckIn.Name = "lueEmailToVisitorOnVisitorCheckIn";
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.NullText = "";
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnVisitorCheckIn.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnVisitorCheckIn.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnVisitorCheckIn.TabIndex = 2;
            // 
            // lblAtCancelBooking
            // 
            this.lblAtCancelBooking.Location = new System.Drawing.Point(20, 190);
            this.lblAtCancelBooking.Name = "lblAtCancelBooking";
            this.lblAtCancelBooking.Size = new System.Drawing.Size(66, 13);
            this.lblAtCancelBooking.TabIndex = 122;
            this.lblAtCancelBooking.Text = "Vid avbokning";
            // 
            // lblAtRebook
            // 
            this.lblAtRebook.Location = new System.Drawing.Point(20, 160);
            this.lblAtRebook.Name = "lblAtRebook";
            this.lblAtRebook.Size = new System.Drawing.Size(68, 13);
            this.lblAtRebook.TabIndex = 121;
            this.lblAtRebook.Text = "Vid ombokning";
            // 
            // lblAtPrebook
            // 
            this.lblAtPrebook.Location = new System.Drawing.Point(20, 130);
            this.lblAtPrebook.Name = "lblAtPrebook";
            this.lblAtPrebook.Size = new System.Drawing.Size(68, 13);
            this.lblAtPrebook.TabIndex = 120;
            this.lblAtPrebook.Text = "Vid förbokning";
            // 
            // lblAtCheckOut
            // 
            this.lblAtCheckOut.Location = new System.Drawing.Point(20, 100);
            this.lblAtCheckOut.Name = "lblAtCheckOut";
            this.lblAtCheckOut.Size = new System.Drawing.Size(136, 13);
            this.lblAtCheckOut.TabIndex = 119;
            this.lblAtCheckOut.Text = "Vid utcheckning av besökare";
            // 
            // lblAtCheckIn
            // 
            this.lblAtCheckIn.Location = new System.Drawing.Point(20, 70);
            this.lblAtCheckIn.Name = "lblAtCheckIn";
            this.lblAtCheckIn.Size = new System.Drawing.Size(134, 13);
            this.lblAtCheckIn.TabIndex = 118;
            this.lblAtCheckIn.Text = "Vid incheckning av besökare";
            // 
            // lblVisitorTitle
            // 
            this.lblVisitorTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblVisitorTitle.Location = new System.Drawing.Point(685, 40);
            this.lblVisitorTitle.Name = "lblVisitorTitle";
            this.lblVisitorTitle.Size = new System.Drawing.Size(44, 13);
            this.lblVisitorTitle.TabIndex = 117;
            this.lblVisitorTitle.Text = "Besökare";
            // 
            // lblHostsTitle
            // 
            this.lblHostsTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblHostsTitle.Location = new System.Drawing.Point(318, 40);
            this.lblHostsTitle.Name = "lblHostsTitle";
            this.lblHostsTitle.Size = new System.Drawing.Size(83, 13);
            this.lblHostsTitle.TabIndex = 116;
            this.lblHostsTitle.Text = "Besöksmottagare";
            // 
            // lblEventTitle
            // 
            this.lblEventTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblEventTitle.Location = new System.Drawing.Point(20, 40);
            this.lblEventTitle.Name = "lblEventTitle";
            this.lblEventTitle.Size = new System.Drawing.Size(82, 13);
            this.lblEventTitle.TabIndex = 115;
            this.lblEventTitle.Text = "Event / Händelse";
            // 
            // lueEmailToHostOnVisitorCheckIn
            // 
            this.lueEmailToHostOnVisitorCheckIn.Location = new System.Drawing.Point(220, 67);
            this.lueEmailToHostOnVisitorCheckIn.Name = "lueEmailToHostOnVisitorCheckIn";
            this.lueEmailToHostOnVisitorCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnVisitorCheckIn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnVisitorCheckIn.Properties.DisplayMember = "description";
            this.lueEmailToHostOnVisitorCheckIn.Properties.DropDownRows = 20;
            this.lueEmailToHostOnVisitorCheckIn.Properties.NullText = "";
            this.lueEmailToHostOnVisitorCheckIn.Properties.PopupWidth = 300;
            this.lueEmailToHostOnVisitorCheckIn.Properties.Tag = "usergroup";
            this.lueEmailToHostOnVisitorCheckIn.Properties.ValueMember = "id";
            this.lueEmailToHostOnVisitorCheckIn.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnVisitorCheckIn.TabIndex = 1;
            // 
            // lueEmailToHostOnPreBooking
            // 
            this.lueEmailToHostOnPreBooking.Location = new System.Drawing.Point(220, 127);
            this.lueEmailToHostOnPreBooking.Name = "lueEmailToHostOnPreBooking";
            this.lueEmailToHostOnPreBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToHostOnPreBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToHostOnPreBooking.Properties.DisplayMember = "description";
            this.lueEmailToHostOnPreBooking.Properties.DropDownRows = 20;
            this.lueEmailToHostOnPreBooking.Properties.NullText = "";
            this.lueEmailToHostOnPreBooking.Properties.PopupWidth = 300;
            this.lueEmailToHostOnPreBooking.Properties.Tag = "usergroup";
            this.lueEmailToHostOnPreBooking.Properties.ValueMember = "id";
            this.lueEmailToHostOnPreBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToHostOnPreBooking.TabIndex = 5;
            // 
            // lueEmailToVisitorOnDeleteBooking
            // 
            this.lueEmailToVisitorOnDeleteBooking.Location = new System.Drawing.Point(560, 187);
            this.lueEmailToVisitorOnDeleteBooking.Name = "lueEmailToVisitorOnDeleteBooking";
            this.lueEmailToVisitorOnDeleteBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnDeleteBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnDeleteBooking.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnDeleteBooking.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnDeleteBooking.Properties.NullText = "";
            this.lueEmailToVisitorOnDeleteBooking.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnDeleteBooking.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnDeleteBooking.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnDeleteBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnDeleteBooking.TabIndex = 10;
            // 
            // lueEmailToVisitorOnReBooking
            // 
            this.lueEmailToVisitorOnReBooking.Location = new System.Drawing.Point(560, 157);
            this.lueEmailToVisitorOnReBooking.Name = "lueEmailToVisitorOnReBooking";
            this.lueEmailToVisitorOnReBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnReBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnReBooking.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnReBooking.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnReBooking.Properties.NullText = "";
            this.lueEmailToVisitorOnReBooking.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnReBooking.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnReBooking.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnReBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnReBooking.TabIndex = 8;
            // 
            // lueEmailToVisitorOnPreBooking
            // 
            this.lueEmailToVisitorOnPreBooking.Location = new System.Drawing.Point(560, 127);
            this.lueEmailToVisitorOnPreBooking.Name = "lueEmailToVisitorOnPreBooking";
            this.lueEmailToVisitorOnPreBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailToVisitorOnPreBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailToVisitorOnPreBooking.Properties.DisplayMember = "description";
            this.lueEmailToVisitorOnPreBooking.Properties.DropDownRows = 20;
            this.lueEmailToVisitorOnPreBooking.Properties.NullText = "";
            this.lueEmailToVisitorOnPreBooking.Properties.PopupWidth = 300;
            this.lueEmailToVisitorOnPreBooking.Properties.Tag = "usergroup";
            this.lueEmailToVisitorOnPreBooking.Properties.ValueMember = "id";
            this.lueEmailToVisitorOnPreBooking.Size = new System.Drawing.Size(290, 20);
            this.lueEmailToVisitorOnPreBooking.TabIndex = 6;
            // 
            // gcEmailSettings
            // 
            this.gcEmailSettings.Controls.Add(this.labelControl23);
            this.gcEmailSettings.Controls.Add(this.txtEmailOauth2ClientId);
            this.gcEmailSettings.Controls.Add(this.txtEmailOauth2TenantId);
            this.gcEmailSettings.Controls.Add(this.labelControl21);
            this.gcEmailSettings.Controls.Add(this.labelControl22);
            this.gcEmailSettings.Controls.Add(this.checkOauth2Enabled);
            this.gcEmailSettings.Controls.Add(this.cbEmailPriority);
            this.gcEmailSettings.Controls.Add(this.lblPriority);
            this.gcEmailSettings.Controls.Add(this.checkServerRequiresAuthentication);
            this.gcEmailSettings.Controls.Add(this.cbSSL);
            this.gcEmailSettings.Controls.Add(this.lblSSL);
            this.gcEmailSettings.Controls.Add(this.gcTestMessage);
            this.gcEmailSettings.Controls.Add(this.txtCVPort);
            this.gcEmailSettings.Controls.Add(this.txtCVUsername);
            this.gcEmailSettings.Controls.Add(this.txtCVPassword);
            this.gcEmailSettings.Controls.Add(this.txtCVSmtpServer);
            this.gcEmailSettings.Controls.Add(this.labelControl44);
            this.gcEmailSettings.Controls.Add(this.labelControl45);
            this.gcEmailSettings.Controls.Add(this.lblEmailUsername);
            this.gcEmailSettings.Controls.Add(this.lblPassword2);
            this.gcEmailSettings.Location = new System.Drawing.Point(14, 10);
            this.gcEmailSettings.Name = "gcEmailSettings";
            this.gcEmailSettings.Size = new System.Drawing.Size(850, 210);
            this.gcEmailSettings.TabIndex = 6;
            this.gcEmailSettings.Text = "E-post inställningar";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl23.Location = new System.Drawing.Point(17, 185);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(115, 13);
            this.labelControl23.TabIndex = 218;
            this.labelControl23.Text = "(outlook.office365.com)";
            // 
            // txtEmailOauth2ClientId
            // 
            this.txtEmailOauth2ClientId.Location = new System.Drawing.Point(285, 162);
            this.txtEmailOauth2ClientId.MenuManager = this.barManager1;
            this.txtEmailOauth2ClientId.Name = "txtEmailOauth2ClientId";
            this.txtEmailOauth2ClientId.Size = new System.Drawing.Size(431, 20);
            this.txtEmailOauth2ClientId.TabIndex = 8;
            // 
            // txtEmailOauth2TenantId
            // 
            this.txtEmailOauth2TenantId.Location = new System.Drawing.Point(285, 187);
            this.txtEmailOauth2TenantId.MenuManager = this.barManager1;
            this.txtEmailOauth2TenantId.Name = "txtEmailOauth2TenantId";
            this.txtEmailOauth2TenantId.Properties.MaxLength = 100;
            this.txtEmailOauth2TenantId.Size = new System.Drawing.Size(431, 20);
            this.txtEmailOauth2TenantId.TabIndex = 9;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(164, 165);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(102, 13);
            this.labelControl21.TabIndex = 216;
            this.labelControl21.Text = "Application (client) ID";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(164, 190);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(101, 13);
            this.labelControl22.TabIndex = 217;
            this.labelControl22.Text = "Directory (tenant) ID";
            // 
            // checkOauth2Enabled
            // 
            this.checkOauth2Enabled.AutoSize = true;
            this.checkOauth2Enabled.Location = new System.Drawing.Point(15, 165);
            this.checkOauth2Enabled.Name = "checkOauth2Enabled";
            this.checkOauth2Enabled.Size = new System.Drawing.Size(106, 17);
            this.checkOauth2Enabled.TabIndex = 7;
            this.checkOauth2Enabled.Text = "Aktivera OAuth2";
            this.checkOauth2Enabled.UseVisualStyleBackColor = true;
            // 
            // cbEmailPriority
            // 
            this.cbEmailPriority.EditValue = "Normal";
            this.cbEmailPriority.EnterMoveNextControl = true;
            this.cbEmailPriority.Location = new System.Drawing.Point(235, 137);
            this.cbEmailPriority.Name = "cbEmailPriority";
            this.cbEmailPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEmailPriority.Properties.Items.AddRange(new object[] {
            "Normal",
            "Hög",
            "Låg"});
            this.cbEmailPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEmailPriority.Size = new System.Drawing.Size(88, 20);
            this.cbEmailPriority.TabIndex = 5;
            // 
            // lblPriority
            // 
            this.lblPriority.Location = new System.Drawing.Point(180, 140);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(38, 13);
            this.lblPriority.TabIndex = 88;
            this.lblPriority.Text = "Prioritet";
            // 
            // checkServerRequiresAuthentication
            // 
            this.checkServerRequiresAuthentication.AutoSize = true;
            this.checkServerRequiresAuthentication.Location = new System.Drawing.Point(367, 140);
            this.checkServerRequiresAuthentication.Name = "checkServerRequiresAuthentication";
            this.checkServerRequiresAuthentication.Size = new System.Drawing.Size(201, 17);
            this.checkServerRequiresAuthentication.TabIndex = 6;
            this.checkServerRequiresAuthentication.Text = "Servern (SMTP) kräver autentisering";
            this.checkServerRequiresAuthentication.UseVisualStyleBackColor = true;
            // 
            // cbSSL
            // 
            this.cbSSL.EditValue = "Ja";
            this.cbSSL.EnterMoveNextControl = true;
            this.cbSSL.Location = new System.Drawing.Point(100, 138);
            this.cbSSL.Name = "cbSSL";
            this.cbSSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSSL.Properties.Items.AddRange(new object[] {
            "Ja",
            "Nej"});
            this.cbSSL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSSL.Size = new System.Drawing.Size(53, 20);
            this.cbSSL.TabIndex = 4;
            // 
            // lblSSL
            // 
            this.lblSSL.Location = new System.Drawing.Point(15, 140);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Size = new System.Drawing.Size(17, 13);
            this.lblSSL.TabIndex = 85;
            this.lblSSL.Text = "SSL";
            // 
            // gcTestMessage
            // 
            this.gcTestMessage.Controls.Add(this.btnSendTestEmail);
            this.gcTestMessage.Controls.Add(this.lblRecipient);
            this.gcTestMessage.Controls.Add(this.txtEmailTestUtskick);
            this.gcTestMessage.Location = new System.Drawing.Point(598, 28);
            this.gcTestMessage.Name = "gcTestMessage";
            this.gcTestMessage.Size = new System.Drawing.Size(238, 109);
            this.gcTestMessage.TabIndex = 84;
            this.gcTestMessage.Text = "Testmeddelande";
            // 
            // btnSendTestEmail
            // 
            this.btnSendTestEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTestEmail.Image")));
            this.btnSendTestEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSendTestEmail.Location = new System.Drawing.Point(10, 76);
            this.btnSendTestEmail.Name = "btnSendTestEmail";
            this.btnSendTestEmail.Size = new System.Drawing.Size(214, 23);
            this.btnSendTestEmail.TabIndex = 4;
            this.btnSendTestEmail.Text = "E-posta testmeddelande";
            this.btnSendTestEmail.Click += new System.EventHandler(this.btnSendTestEmail_Click);
            // 
            // lblRecipient
            // 
            this.lblRecipient.Location = new System.Drawing.Point(10, 30);
            this.lblRecipient.Name = "lblRecipient";
            this.lblRecipient.Size = new System.Drawing.Size(50, 13);
            this.lblRecipient.TabIndex = 83;
            this.lblRecipient.Text = "Mottagare";
            // 
            // txtEmailTestUtskick
            // 
            this.txtEmailTestUtskick.Location = new System.Drawing.Point(10, 50);
            this.txtEmailTestUtskick.MenuManager = this.barManager1;
            this.txtEmailTestUtskick.Name = "txtEmailTestUtskick";
            this.txtEmailTestUtskick.Size = new System.Drawing.Size(214, 20);
            this.txtEmailTestUtskick.TabIndex = 82;
            // 
            // txtCVPort
            // 
            this.txtCVPort.Location = new System.Drawing.Point(100, 62);
            this.txtCVPort.MenuManager = this.barManager1;
            this.txtCVPort.Name = "txtCVPort";
            this.txtCVPort.Size = new System.Drawing.Size(53, 20);
            this.txtCVPort.TabIndex = 1;
            // 
            // txtCVUsername
            // 
            this.txtCVUsername.Location = new System.Drawing.Point(100, 87);
            this.txtCVUsername.MenuManager = this.barManager1;
            this.txtCVUsername.Name = "txtCVUsername";
            this.txtCVUsername.Size = new System.Drawing.Size(223, 20);
            this.txtCVUsername.TabIndex = 2;
            // 
            // txtCVPassword
            // 
            this.txtCVPassword.Location = new System.Drawing.Point(100, 112);
            this.txtCVPassword.MenuManager = this.barManager1;
            this.txtCVPassword.Name = "txtCVPassword";
            this.txtCVPassword.Properties.MaxLength = 100;
            this.txtCVPassword.Size = new System.Drawing.Size(223, 20);
            this.txtCVPassword.TabIndex = 3;
            // 
            // txtCVSmtpServer
            // 
            this.txtCVSmtpServer.Location = new System.Drawing.Point(100, 37);
            this.txtCVSmtpServer.MenuManager = this.barManager1;
            this.txtCVSmtpServer.Name = "txtCVSmtpServer";
            this.txtCVSmtpServer.Size = new System.Drawing.Size(223, 20);
            this.txtCVSmtpServer.TabIndex = 0;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(15, 40);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(62, 13);
            this.labelControl44.TabIndex = 73;
            this.labelControl44.Text = "SMTP-Server";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(15, 65);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(20, 13);
            this.labelControl45.TabIndex = 76;
            this.labelControl45.Text = "Port";
            // 
            // lblEmailUsername
            // 
            this.lblEmailUsername.Location = new System.Drawing.Point(15, 90);
            this.lblEmailUsername.Name = "lblEmailUsername";
            this.lblEmailUsername.Size = new System.Drawing.Size(73, 13);
            this.lblEmailUsername.TabIndex = 77;
            this.lblEmailUsername.Text = "Användarnamn";
            // 
            // lblPassword2
            // 
            this.lblPassword2.Location = new System.Drawing.Point(15, 115);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new System.Drawing.Size(44, 13);
            this.lblPassword2.TabIndex = 78;
            this.lblPassword2.Text = "Lösenord";
            // 
            // tabPageSMSSettings
            // 
            this.tabPageSMSSettings.Controls.Add(this.comboSmsTypeOfNumber);
            this.tabPageSMSSettings.Controls.Add(this.lblTypeOfNumber);
            this.tabPageSMSSettings.Controls.Add(this.checkSmsSendrefId);
            this.tabPageSMSSettings.Controls.Add(this.checkSmsUseDeliveryReport);
            this.tabPageSMSSettings.Controls.Add(this.comboSmsAuthentication);
            this.tabPageSMSSettings.Controls.Add(this.txtSmsGateId);
            this.tabPageSMSSettings.Controls.Add(this.txtSmsPlatformPartnerId);
            this.tabPageSMSSettings.Controls.Add(this.txtSmsPlatformId);
            this.tabPageSMSSettings.Controls.Add(this.lblSmsAuthentication);
            this.tabPageSMSSettings.Controls.Add(this.lblSmsGateId);
            this.tabPageSMSSettings.Controls.Add(this.lblSmsPlatformPartnerId);
            this.tabPageSMSSettings.Controls.Add(this.lblSmsPlatformId);
            this.tabPageSMSSettings.Controls.Add(this.btnSendTestSMS);
            this.tabPageSMSSettings.Controls.Add(this.gcSmsOptions);
            this.tabPageSMSSettings.Controls.Add(this.txtSMSURL);
            this.tabPageSMSSettings.Controls.Add(this.labelControl9);
            this.tabPageSMSSettings.Controls.Add(this.picBoxWarning);
            this.tabPageSMSSettings.Controls.Add(this.comboSmsProvider);
            this.tabPageSMSSettings.Controls.Add(this.lblSMSProvide);
            this.tabPageSMSSettings.Controls.Add(this.txtSMSSender);
            this.tabPageSMSSettings.Controls.Add(this.lblSMSSender);
            this.tabPageSMSSettings.Controls.Add(this.txtSMSUsername);
            this.tabPageSMSSettings.Controls.Add(this.txtSMSPassword);
            this.tabPageSMSSettings.Controls.Add(this.lblUsername);
            this.tabPageSMSSettings.Controls.Add(this.lblPassword);
            this.tabPageSMSSettings.Name = "tabPageSMSSettings";
            this.tabPageSMSSettings.Size = new System.Drawing.Size(1159, 610);
            this.tabPageSMSSettings.Text = "SMS meddelanden";
            // 
            // comboSmsTypeOfNumber
            // 
            this.comboSmsTypeOfNumber.EditValue = "ALPHANUMERIC";
            this.comboSmsTypeOfNumber.EnterMoveNextControl = true;
            this.comboSmsTypeOfNumber.Location = new System.Drawing.Point(443, 57);
            this.comboSmsTypeOfNumber.Name = "comboSmsTypeOfNumber";
            this.comboSmsTypeOfNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSmsTypeOfNumber.Properties.Items.AddRange(new object[] {
            "ALPHANUMERIC",
            "SHORTNUMBER",
            "MSISDN"});
            this.comboSmsTypeOfNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSmsTypeOfNumber.Size = new System.Drawing.Size(119, 20);
            this.comboSmsTypeOfNumber.TabIndex = 3;
            // 
            // lblTypeOfNumber
            // 
            this.lblTypeOfNumber.Location = new System.Drawing.Point(353, 60);
            this.lblTypeOfNumber.Name = "lblTypeOfNumber";
            this.lblTypeOfNumber.Size = new System.Drawing.Size(74, 13);
            this.lblTypeOfNumber.TabIndex = 122;
            this.lblTypeOfNumber.Text = "Typ av nummer";
            // 
            // checkSmsSendrefId
            // 
            this.checkSmsSendrefId.AutoSize = true;
            this.checkSmsSendrefId.Location = new System.Drawing.Point(970, 90);
            this.checkSmsSendrefId.Name = "checkSmsSendrefId";
            this.checkSmsSendrefId.Size = new System.Drawing.Size(85, 17);
            this.checkSmsSendrefId.TabIndex = 12;
            this.checkSmsSendrefId.Text = "Skicka ref Id";
            this.checkSmsSendrefId.UseVisualStyleBackColor = true;
            // 
            // checkSmsUseDeliveryReport
            // 
            this.checkSmsUseDeliveryReport.AutoSize = true;
            this.checkSmsUseDeliveryReport.Location = new System.Drawing.Point(970, 60);
            this.checkSmsUseDeliveryReport.Name = "checkSmsUseDeliveryReport";
            this.checkSmsUseDeliveryReport.Size = new System.Drawing.Size(143, 17);
            this.checkSmsUseDeliveryReport.TabIndex = 11;
            this.checkSmsUseDeliveryReport.Text = "Använd leveransrapport";
            this.checkSmsUseDeliveryReport.UseVisualStyleBackColor = true;
            // 
            // comboSmsAuthentication
            // 
            this.comboSmsAuthentication.EditValue = "Basic";
            this.comboSmsAuthentication.EnterMoveNextControl = true;
            this.comboSmsAuthentication.Location = new System.Drawing.Point(709, 147);
            this.comboSmsAuthentication.Name = "comboSmsAuthentication";
            this.comboSmsAuthentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSmsAuthentication.Properties.Items.AddRange(new object[] {
            "Basic",
            "OAuth 2.0"});
            this.comboSmsAuthentication.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSmsAuthentication.Size = new System.Drawing.Size(223, 20);
            this.comboSmsAuthentication.TabIndex = 10;
            // 
            // txtSmsGateId
            // 
            this.txtSmsGateId.Location = new System.Drawing.Point(709, 117);
            this.txtSmsGateId.MenuManager = this.barManager1;
            this.txtSmsGateId.Name = "txtSmsGateId";
            this.txtSmsGateId.Size = new System.Drawing.Size(223, 20);
            this.txtSmsGateId.TabIndex = 9;
            // 
            // txtSmsPlatformPartnerId
            // 
            this.txtSmsPlatformPartnerId.Location = new System.Drawing.Point(709, 87);
            this.txtSmsPlatformPartnerId.MenuManager = this.barManager1;
            this.txtSmsPlatformPartnerId.Name = "txtSmsPlatformPartnerId";
            this.txtSmsPlatformPartnerId.Size = new System.Drawing.Size(223, 20);
            this.txtSmsPlatformPartnerId.TabIndex = 8;
            // 
            // txtSmsPlatformId
            // 
            this.txtSmsPlatformId.Location = new System.Drawing.Point(709, 57);
            this.txtSmsPlatformId.MenuManager = this.barManager1;
            this.txtSmsPlatformId.Name = "txtSmsPlatformId";
            this.txtSmsPlatformId.Size = new System.Drawing.Size(223, 20);
            this.txtSmsPlatformId.TabIndex = 7;
            // 
            // lblSmsAuthentication
            // 
            this.lblSmsAuthentication.Location = new System.Drawing.Point(595, 150);
            this.lblSmsAuthentication.Name = "lblSmsAuthentication";
            this.lblSmsAuthentication.Size = new System.Drawing.Size(70, 13);
            this.lblSmsAuthentication.TabIndex = 118;
            this.lblSmsAuthentication.Text = "Authentisering";
            // 
            // lblSmsGateId
            // 
            this.lblSmsGateId.Location = new System.Drawing.Point(595, 120);
            this.lblSmsGateId.Name = "lblSmsGateId";
            this.lblSmsGateId.Size = new System.Drawing.Size(37, 13);
            this.lblSmsGateId.TabIndex = 117;
            this.lblSmsGateId.Text = "Gate ID";
            // 
            // lblSmsPlatformPartnerId
            // 
            this.lblSmsPlatformPartnerId.Location = new System.Drawing.Point(595, 90);
            this.lblSmsPlatformPartnerId.Name = "lblSmsPlatformPartnerId";
            this.lblSmsPlatformPartnerId.Size = new System.Drawing.Size(93, 13);
            this.lblSmsPlatformPartnerId.TabIndex = 116;
            this.lblSmsPlatformPartnerId.Text = "Platform Partner ID";
            // 
            // lblSmsPlatformId
            // 
            this.lblSmsPlatformId.Location = new System.Drawing.Point(595, 60);
            this.lblSmsPlatformId.Name = "lblSmsPlatformId";
            this.lblSmsPlatformId.Size = new System.Drawing.Size(54, 13);
            this.lblSmsPlatformId.TabIndex = 115;
            this.lblSmsPlatformId.Text = "Platform ID";
            // 
            // btnSendTestSMS
            // 
            this.btnSendTestSMS.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTestSMS.Image")));
            this.btnSendTestSMS.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSendTestSMS.Location = new System.Drawing.Point(991, 14);
            this.btnSendTestSMS.Name = "btnSendTestSMS";
            this.btnSendTestSMS.Size = new System.Drawing.Size(155, 23);
            this.btnSendTestSMS.TabIndex = 114;
            this.btnSendTestSMS.Text = "Send test SMS";
            this.btnSendTestSMS.Visible = false;
            this.btnSendTestSMS.Click += new System.EventHandler(this.btnSendTestSMS_Click);
            // 
            // gcSmsOptions
            // 
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication7);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication6);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication5);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication4);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication3);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication2);
            this.gcSmsOptions.Controls.Add(this.chSmsWithCommunication1);
            this.gcSmsOptions.Controls.Add(this.lblWithAnswer);
            this.gcSmsOptions.Controls.Add(this.lueSmsToReceptionistAtVisitApplication);
            this.gcSmsOptions.Controls.Add(this.lblReceptionistHost);
            this.gcSmsOptions.Controls.Add(this.lblAtVisitApplication);
            this.gcSmsOptions.Controls.Add(this.lueSMSToVisitorOnApprovedVisitApplication);
            this.gcSmsOptions.Controls.Add(this.lblAtApprovededVisitApplication2);
            this.gcSmsOptions.Controls.Add(this.lueSMSToVisitorOnRejectedVisitApplication);
            this.gcSmsOptions.Controls.Add(this.lblAtRejectedVisitApplication2);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnReminderBooking);
            this.gcSmsOptions.Controls.Add(this.lueSMSToVisitorOnReminderBooking);
            this.gcSmsOptions.Controls.Add(this.lblAtReminder2);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnDeleteBooking);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnReBooking);
            this.gcSmsOptions.Controls.Add(this.lueSmsToVisitorOnVisitorCheckOut);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnVisitorCheckOut);
            this.gcSmsOptions.Controls.Add(this.lueSmsToVisitorOnVisitorCheckIn);
            this.gcSmsOptions.Controls.Add(this.lblAtCancelBooking2);
            this.gcSmsOptions.Controls.Add(this.lblAtRebook2);
            this.gcSmsOptions.Controls.Add(this.lblAtPrebook2);
            this.gcSmsOptions.Controls.Add(this.lblAtCheckOut2);
            this.gcSmsOptions.Controls.Add(this.lblAtCheckIn2);
            this.gcSmsOptions.Controls.Add(this.lblVisitorTitle2);
            this.gcSmsOptions.Controls.Add(this.lblHostsTitle2);
            this.gcSmsOptions.Controls.Add(this.lblEventTitle2);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnVisitorCheckIn);
            this.gcSmsOptions.Controls.Add(this.lueSmsToHostOnPreBooking);
            this.gcSmsOptions.Controls.Add(this.lueSmsToVisitorOnDeleteBooking);
            this.gcSmsOptions.Controls.Add(this.lueSmsToVisitorOnReBooking);
            this.gcSmsOptions.Controls.Add(this.lueSmsToVisitorOnPreBooking);
            this.gcSmsOptions.Location = new System.Drawing.Point(14, 217);
            this.gcSmsOptions.Name = "gcSmsOptions";
            this.gcSmsOptions.Size = new System.Drawing.Size(1132, 380);
            this.gcSmsOptions.TabIndex = 112;
            this.gcSmsOptions.Text = "SMS alternativ";
            // 
            // chSmsWithCommunication7
            // 
            this.chSmsWithCommunication7.AutoSize = true;
            this.chSmsWithCommunication7.Location = new System.Drawing.Point(590, 350);
            this.chSmsWithCommunication7.Name = "chSmsWithCommunication7";
            this.chSmsWithCommunication7.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication7.TabIndex = 22;
            this.chSmsWithCommunication7.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication6
            // 
            this.chSmsWithCommunication6.AutoSize = true;
            this.chSmsWithCommunication6.Location = new System.Drawing.Point(590, 220);
            this.chSmsWithCommunication6.Name = "chSmsWithCommunication6";
            this.chSmsWithCommunication6.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication6.TabIndex = 17;
            this.chSmsWithCommunication6.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication5
            // 
            this.chSmsWithCommunication5.AutoSize = true;
            this.chSmsWithCommunication5.Location = new System.Drawing.Point(590, 190);
            this.chSmsWithCommunication5.Name = "chSmsWithCommunication5";
            this.chSmsWithCommunication5.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication5.TabIndex = 14;
            this.chSmsWithCommunication5.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication4
            // 
            this.chSmsWithCommunication4.AutoSize = true;
            this.chSmsWithCommunication4.Location = new System.Drawing.Point(590, 160);
            this.chSmsWithCommunication4.Name = "chSmsWithCommunication4";
            this.chSmsWithCommunication4.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication4.TabIndex = 11;
            this.chSmsWithCommunication4.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication3
            // 
            this.chSmsWithCommunication3.AutoSize = true;
            this.chSmsWithCommunication3.Location = new System.Drawing.Point(590, 130);
            this.chSmsWithCommunication3.Name = "chSmsWithCommunication3";
            this.chSmsWithCommunication3.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication3.TabIndex = 8;
            this.chSmsWithCommunication3.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication2
            // 
            this.chSmsWithCommunication2.AutoSize = true;
            this.chSmsWithCommunication2.Location = new System.Drawing.Point(590, 100);
            this.chSmsWithCommunication2.Name = "chSmsWithCommunication2";
            this.chSmsWithCommunication2.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication2.TabIndex = 5;
            this.chSmsWithCommunication2.UseVisualStyleBackColor = true;
            // 
            // chSmsWithCommunication1
            // 
            this.chSmsWithCommunication1.AutoSize = true;
            this.chSmsWithCommunication1.Location = new System.Drawing.Point(590, 70);
            this.chSmsWithCommunication1.Name = "chSmsWithCommunication1";
            this.chSmsWithCommunication1.Size = new System.Drawing.Size(15, 14);
            this.chSmsWithCommunication1.TabIndex = 2;
            this.chSmsWithCommunication1.UseVisualStyleBackColor = true;
            // 
            // lblWithAnswer
            // 
            this.lblWithAnswer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblWithAnswer.Location = new System.Drawing.Point(576, 40);
            this.lblWithAnswer.Name = "lblWithAnswer";
            this.lblWithAnswer.Size = new System.Drawing.Size(44, 13);
            this.lblWithAnswer.TabIndex = 142;
            this.lblWithAnswer.Text = "Med svar";
            // 
            // lueSmsToReceptionistAtVisitApplication
            // 
            this.lueSmsToReceptionistAtVisitApplication.Location = new System.Drawing.Point(220, 347);
            this.lueSmsToReceptionistAtVisitApplication.Name = "lueSmsToReceptionistAtVisitApplication";
            this.lueSmsToReceptionistAtVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToReceptionistAtVisitApplication.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToReceptionistAtVisitApplication.Properties.DisplayMember = "description";
            this.lueSmsToReceptionistAtVisitApplication.Properties.DropDownRows = 20;
            this.lueSmsToReceptionistAtVisitApplication.Properties.NullText = "";
            this.lueSmsToReceptionistAtVisitApplication.Properties.PopupWidth = 300;
            this.lueSmsToReceptionistAtVisitApplication.Properties.Tag = "usergroup";
            this.lueSmsToReceptionistAtVisitApplication.Properties.ValueMember = "id";
            this.lueSmsToReceptionistAtVisitApplication.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToReceptionistAtVisitApplication.TabIndex = 21;
            // 
            // lblReceptionistHost
            // 
            this.lblReceptionistHost.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblReceptionistHost.Location = new System.Drawing.Point(335, 323);
            this.lblReceptionistHost.Name = "lblReceptionistHost";
            this.lblReceptionistHost.Size = new System.Drawing.Size(146, 13);
            this.lblReceptionistHost.TabIndex = 140;
            this.lblReceptionistHost.Text = "Receptionist/Besöksmottagare";
            // 
            // lblAtVisitApplication
            // 
            this.lblAtVisitApplication.Location = new System.Drawing.Point(20, 350);
            this.lblAtVisitApplication.Name = "lblAtVisitApplication";
            this.lblAtVisitApplication.Size = new System.Drawing.Size(90, 13);
            this.lblAtVisitApplication.TabIndex = 139;
            this.lblAtVisitApplication.Text = "Vid besöksansökan";
        }
		#endregion
	}
}
