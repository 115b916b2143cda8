/*
 * Lays out the SMS notification lookups, SMS service fields and evacuation-list tab controls.
 */
namespace evvoVo {
    public partial class frmLocation : QUALATRA.Core._PrototypeForm {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.lueSMSToVisitorOnApprovedVisitApplication.Location = new System.Drawing.Point(756, 277);
            this.lueSMSToVisitorOnApprovedVisitApplication.Name = "lueSMSToVisitorOnApprovedVisitApplication";
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.DisplayMember = "description";
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.DropDownRows = 20;
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.NullText = "";
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.PopupWidth = 300;
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.Tag = "usergroup";
            this.lueSMSToVisitorOnApprovedVisitApplication.Properties.ValueMember = "id";
            this.lueSMSToVisitorOnApprovedVisitApplication.Size = new System.Drawing.Size(350, 20);
            this.lueSMSToVisitorOnApprovedVisitApplication.TabIndex = 20;
            // 
            // lblAtApprovededVisitApplication2
            // 
            this.lblAtApprovededVisitApplication2.Location = new System.Drawing.Point(20, 280);
            this.lblAtApprovededVisitApplication2.Name = "lblAtApprovededVisitApplication2";
            this.lblAtApprovededVisitApplication2.Size = new System.Drawing.Size(134, 13);
            this.lblAtApprovededVisitApplication2.TabIndex = 137;
            this.lblAtApprovededVisitApplication2.Text = "Vid godkänd besöksansökan";
            // 
            // lueSMSToVisitorOnRejectedVisitApplication
            // 
            this.lueSMSToVisitorOnRejectedVisitApplication.Location = new System.Drawing.Point(756, 247);
            this.lueSMSToVisitorOnRejectedVisitApplication.Name = "lueSMSToVisitorOnRejectedVisitApplication";
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.DisplayMember = "description";
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.DropDownRows = 20;
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.NullText = "";
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.PopupWidth = 300;
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.Tag = "usergroup";
            this.lueSMSToVisitorOnRejectedVisitApplication.Properties.ValueMember = "id";
            this.lueSMSToVisitorOnRejectedVisitApplication.Size = new System.Drawing.Size(350, 20);
            this.lueSMSToVisitorOnRejectedVisitApplication.TabIndex = 19;
            // 
            // lblAtRejectedVisitApplication2
            // 
            this.lblAtRejectedVisitApplication2.Location = new System.Drawing.Point(20, 250);
            this.lblAtRejectedVisitApplication2.Name = "lblAtRejectedVisitApplication2";
            this.lblAtRejectedVisitApplication2.Size = new System.Drawing.Size(130, 13);
            this.lblAtRejectedVisitApplication2.TabIndex = 135;
            this.lblAtRejectedVisitApplication2.Text = "Vid avslådd besöksansökan";
            // 
            // lueSmsToHostOnReminderBooking
            // 
            this.lueSmsToHostOnReminderBooking.Location = new System.Drawing.Point(220, 217);
            this.lueSmsToHostOnReminderBooking.Name = "lueSmsToHostOnReminderBooking";
            this.lueSmsToHostOnReminderBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnReminderBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnReminderBooking.Properties.DisplayMember = "description";
            this.lueSmsToHostOnReminderBooking.Properties.DropDownRows = 20;
            this.lueSmsToHostOnReminderBooking.Properties.NullText = "";
            this.lueSmsToHostOnReminderBooking.Properties.PopupWidth = 300;
            this.lueSmsToHostOnReminderBooking.Properties.Tag = "usergroup";
            this.lueSmsToHostOnReminderBooking.Properties.ValueMember = "id";
            this.lueSmsToHostOnReminderBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnReminderBooking.TabIndex = 16;
            // 
            // lueSMSToVisitorOnReminderBooking
            // 
            this.lueSMSToVisitorOnReminderBooking.Location = new System.Drawing.Point(756, 217);
            this.lueSMSToVisitorOnReminderBooking.Name = "lueSMSToVisitorOnReminderBooking";
            this.lueSMSToVisitorOnReminderBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSMSToVisitorOnReminderBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSMSToVisitorOnReminderBooking.Properties.DisplayMember = "description";
            this.lueSMSToVisitorOnReminderBooking.Properties.DropDownRows = 20;
            this.lueSMSToVisitorOnReminderBooking.Properties.NullText = "";
            this.lueSMSToVisitorOnReminderBooking.Properties.PopupWidth = 300;
            this.lueSMSToVisitorOnReminderBooking.Properties.Tag = "usergroup";
            this.lueSMSToVisitorOnReminderBooking.Properties.ValueMember = "id";
            this.lueSMSToVisitorOnReminderBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSMSToVisitorOnReminderBooking.TabIndex = 18;
            // 
            // lblAtReminder2
            // 
            this.lblAtReminder2.Location = new System.Drawing.Point(20, 220);
            this.lblAtReminder2.Name = "lblAtReminder2";
            this.lblAtReminder2.Size = new System.Drawing.Size(70, 13);
            this.lblAtReminder2.TabIndex = 131;
            this.lblAtReminder2.Text = "Vid påminnelse";
            // 
            // lueSmsToHostOnDeleteBooking
            // 
            this.lueSmsToHostOnDeleteBooking.Location = new System.Drawing.Point(220, 187);
            this.lueSmsToHostOnDeleteBooking.Name = "lueSmsToHostOnDeleteBooking";
            this.lueSmsToHostOnDeleteBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnDeleteBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnDeleteBooking.Properties.DisplayMember = "description";
            this.lueSmsToHostOnDeleteBooking.Properties.DropDownRows = 20;
            this.lueSmsToHostOnDeleteBooking.Properties.NullText = "";
            this.lueSmsToHostOnDeleteBooking.Properties.PopupWidth = 300;
            this.lueSmsToHostOnDeleteBooking.Properties.Tag = "usergroup";
            this.lueSmsToHostOnDeleteBooking.Properties.ValueMember = "id";
            this.lueSmsToHostOnDeleteBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnDeleteBooking.TabIndex = 13;
            // 
            // lueSmsToHostOnReBooking
            // 
            this.lueSmsToHostOnReBooking.Location = new System.Drawing.Point(220, 157);
            this.lueSmsToHostOnReBooking.Name = "lueSmsToHostOnReBooking";
            this.lueSmsToHostOnReBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnReBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnReBooking.Properties.DisplayMember = "description";
            this.lueSmsToHostOnReBooking.Properties.DropDownRows = 20;
            this.lueSmsToHostOnReBooking.Properties.NullText = "";
            this.lueSmsToHostOnReBooking.Properties.PopupWidth = 300;
            this.lueSmsToHostOnReBooking.Properties.Tag = "usergroup";
            this.lueSmsToHostOnReBooking.Properties.ValueMember = "id";
            this.lueSmsToHostOnReBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnReBooking.TabIndex = 10;
            // 
            // lueSmsToVisitorOnVisitorCheckOut
            // 
            this.lueSmsToVisitorOnVisitorCheckOut.Location = new System.Drawing.Point(756, 97);
            this.lueSmsToVisitorOnVisitorCheckOut.Name = "lueSmsToVisitorOnVisitorCheckOut";
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.DisplayMember = "description";
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.DropDownRows = 20;
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.NullText = "";
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.PopupWidth = 300;
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.Tag = "usergroup";
            this.lueSmsToVisitorOnVisitorCheckOut.Properties.ValueMember = "id";
            this.lueSmsToVisitorOnVisitorCheckOut.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToVisitorOnVisitorCheckOut.TabIndex = 6;
            // 
            // lueSmsToHostOnVisitorCheckOut
            // 
            this.lueSmsToHostOnVisitorCheckOut.Location = new System.Drawing.Point(220, 97);
            this.lueSmsToHostOnVisitorCheckOut.Name = "lueSmsToHostOnVisitorCheckOut";
            this.lueSmsToHostOnVisitorCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnVisitorCheckOut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnVisitorCheckOut.Properties.DisplayMember = "description";
            this.lueSmsToHostOnVisitorCheckOut.Properties.DropDownRows = 20;
            this.lueSmsToHostOnVisitorCheckOut.Properties.NullText = "";
            this.lueSmsToHostOnVisitorCheckOut.Properties.PopupWidth = 300;
            this.lueSmsToHostOnVisitorCheckOut.Properties.Tag = "usergroup";
            this.lueSmsToHostOnVisitorCheckOut.Properties.ValueMember = "id";
            this.lueSmsToHostOnVisitorCheckOut.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnVisitorCheckOut.TabIndex = 4;
            // 
            // lueSmsToVisitorOnVisitorCheckIn
            // 
            this.lueSmsToVisitorOnVisitorCheckIn.Location = new System.Drawing.Point(756, 67);
            this.lueSmsToVisitorOnVisitorCheckIn.Name = "lueSmsToVisitorOnVisitorCheckIn";
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.DisplayMember = "description";
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.DropDownRows = 20;
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.NullText = "";
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.PopupWidth = 300;
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.Tag = "usergroup";
            this.lueSmsToVisitorOnVisitorCheckIn.Properties.ValueMember = "id";
            this.lueSmsToVisitorOnVisitorCheckIn.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToVisitorOnVisitorCheckIn.TabIndex = 3;
            // 
            // lblAtCancelBooking2
            // 
            this.lblAtCancelBooking2.Location = new System.Drawing.Point(20, 190);
            this.lblAtCancelBooking2.Name = "lblAtCancelBooking2";
            this.lblAtCancelBooking2.Size = new System.Drawing.Size(66, 13);
            this.lblAtCancelBooking2.TabIndex = 122;
            this.lblAtCancelBooking2.Text = "Vid avbokning";
            // 
            // lblAtRebook2
            // 
            this.lblAtRebook2.Location = new System.Drawing.Point(20, 160);
            this.lblAtRebook2.Name = "lblAtRebook2";
            this.lblAtRebook2.Size = new System.Drawing.Size(68, 13);
            this.lblAtRebook2.TabIndex = 121;
            this.lblAtRebook2.Text = "Vid ombokning";
            // 
            // lblAtPrebook2
            // 
            this.lblAtPrebook2.Location = new System.Drawing.Point(20, 130);
            this.lblAtPrebook2.Name = "lblAtPrebook2";
            this.lblAtPrebook2.Size = new System.Drawing.Size(68, 13);
            this.lblAtPrebook2.TabIndex = 120;
            this.lblAtPrebook2.Text = "Vid förbokning";
            // 
            // lblAtCheckOut2
            // 
            this.lblAtCheckOut2.Location = new System.Drawing.Point(20, 100);
            this.lblAtCheckOut2.Name = "lblAtCheckOut2";
            this.lblAtCheckOut2.Size = new System.Drawing.Size(136, 13);
            this.lblAtCheckOut2.TabIndex = 119;
            this.lblAtCheckOut2.Text = "Vid utcheckning av besökare";
            // 
            // lblAtCheckIn2
            // 
            this.lblAtCheckIn2.Location = new System.Drawing.Point(20, 70);
            this.lblAtCheckIn2.Name = "lblAtCheckIn2";
            this.lblAtCheckIn2.Size = new System.Drawing.Size(134, 13);
            this.lblAtCheckIn2.TabIndex = 118;
            this.lblAtCheckIn2.Text = "Vid incheckning av besökare";
            // 
            // lblVisitorTitle2
            // 
            this.lblVisitorTitle2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblVisitorTitle2.Location = new System.Drawing.Point(922, 40);
            this.lblVisitorTitle2.Name = "lblVisitorTitle2";
            this.lblVisitorTitle2.Size = new System.Drawing.Size(44, 13);
            this.lblVisitorTitle2.TabIndex = 117;
            this.lblVisitorTitle2.Text = "Besökare";
            // 
            // lblHostsTitle2
            // 
            this.lblHostsTitle2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblHostsTitle2.Location = new System.Drawing.Point(371, 40);
            this.lblHostsTitle2.Name = "lblHostsTitle2";
            this.lblHostsTitle2.Size = new System.Drawing.Size(83, 13);
            this.lblHostsTitle2.TabIndex = 116;
            this.lblHostsTitle2.Text = "Besöksmottagare";
            // 
            // lblEventTitle2
            // 
            this.lblEventTitle2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblEventTitle2.Location = new System.Drawing.Point(20, 40);
            this.lblEventTitle2.Name = "lblEventTitle2";
            this.lblEventTitle2.Size = new System.Drawing.Size(82, 13);
            this.lblEventTitle2.TabIndex = 115;
            this.lblEventTitle2.Text = "Event / Händelse";
            // 
            // lueSmsToHostOnVisitorCheckIn
            // 
            this.lueSmsToHostOnVisitorCheckIn.Location = new System.Drawing.Point(220, 67);
            this.lueSmsToHostOnVisitorCheckIn.Name = "lueSmsToHostOnVisitorCheckIn";
            this.lueSmsToHostOnVisitorCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnVisitorCheckIn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnVisitorCheckIn.Properties.DisplayMember = "description";
            this.lueSmsToHostOnVisitorCheckIn.Properties.DropDownRows = 20;
            this.lueSmsToHostOnVisitorCheckIn.Properties.NullText = "";
            this.lueSmsToHostOnVisitorCheckIn.Properties.PopupWidth = 300;
            this.lueSmsToHostOnVisitorCheckIn.Properties.Tag = "usergroup";
            this.lueSmsToHostOnVisitorCheckIn.Properties.ValueMember = "id";
            this.lueSmsToHostOnVisitorCheckIn.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnVisitorCheckIn.TabIndex = 1;
            // 
            // lueSmsToHostOnPreBooking
            // 
            this.lueSmsToHostOnPreBooking.Location = new System.Drawing.Point(220, 127);
            this.lueSmsToHostOnPreBooking.Name = "lueSmsToHostOnPreBooking";
            this.lueSmsToHostOnPreBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToHostOnPreBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToHostOnPreBooking.Properties.DisplayMember = "description";
            this.lueSmsToHostOnPreBooking.Properties.DropDownRows = 20;
            this.lueSmsToHostOnPreBooking.Properties.NullText = "";
            this.lueSmsToHostOnPreBooking.Properties.PopupWidth = 300;
            this.lueSmsToHostOnPreBooking.Properties.Tag = "usergroup";
            this.lueSmsToHostOnPreBooking.Properties.ValueMember = "id";
            this.lueSmsToHostOnPreBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToHostOnPreBooking.TabIndex = 7;
            // 
            // lueSmsToVisitorOnDeleteBooking
            // 
            this.lueSmsToVisitorOnDeleteBooking.Location = new System.Drawing.Point(756, 187);
            this.lueSmsToVisitorOnDeleteBooking.Name = "lueSmsToVisitorOnDeleteBooking";
            this.lueSmsToVisitorOnDeleteBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToVisitorOnDeleteBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToVisitorOnDeleteBooking.Properties.DisplayMember = "description";
            this.lueSmsToVisitorOnDeleteBooking.Properties.DropDownRows = 20;
            this.lueSmsToVisitorOnDeleteBooking.Properties.NullText = "";
            this.lueSmsToVisitorOnDeleteBooking.Properties.PopupWidth = 300;
            this.lueSmsToVisitorOnDeleteBooking.Properties.Tag = "usergroup";
            this.lueSmsToVisitorOnDeleteBooking.Properties.ValueMember = "id";
            this.lueSmsToVisitorOnDeleteBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToVisitorOnDeleteBooking.TabIndex = 15;
            // 
            // lueSmsToVisitorOnReBooking
            // 
            this.lueSmsToVisitorOnReBooking.Location = new System.Drawing.Point(756, 157);
            this.lueSmsToVisitorOnReBooking.Name = "lueSmsToVisitorOnReBooking";
            this.lueSmsToVisitorOnReBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToVisitorOnReBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToVisitorOnReBooking.Properties.DisplayMember = "description";
            this.lueSmsToVisitorOnReBooking.Properties.DropDownRows = 20;
            this.lueSmsToVisitorOnReBooking.Properties.NullText = "";
            this.lueSmsToVisitorOnReBooking.Properties.PopupWidth = 300;
            this.lueSmsToVisitorOnReBooking.Properties.Tag = "usergroup";
            this.lueSmsToVisitorOnReBooking.Properties.ValueMember = "id";
            this.lueSmsToVisitorOnReBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToVisitorOnReBooking.TabIndex = 12;
            // 
            // lueSmsToVisitorOnPreBooking
            // 
            this.lueSmsToVisitorOnPreBooking.Location = new System.Drawing.Point(756, 127);
            this.lueSmsToVisitorOnPreBooking.Name = "lueSmsToVisitorOnPreBooking";
            this.lueSmsToVisitorOnPreBooking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsToVisitorOnPreBooking.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsToVisitorOnPreBooking.Properties.DisplayMember = "description";
            this.lueSmsToVisitorOnPreBooking.Properties.DropDownRows = 20;
            this.lueSmsToVisitorOnPreBooking.Properties.NullText = "";
            this.lueSmsToVisitorOnPreBooking.Properties.PopupWidth = 300;
            this.lueSmsToVisitorOnPreBooking.Properties.Tag = "usergroup";
            this.lueSmsToVisitorOnPreBooking.Properties.ValueMember = "id";
            this.lueSmsToVisitorOnPreBooking.Size = new System.Drawing.Size(350, 20);
            this.lueSmsToVisitorOnPreBooking.TabIndex = 9;
            // 
            // txtSMSURL
            // 
            this.txtSMSURL.Location = new System.Drawing.Point(105, 147);
            this.txtSMSURL.MenuManager = this.barManager1;
            this.txtSMSURL.Name = "txtSMSURL";
            this.txtSMSURL.Size = new System.Drawing.Size(457, 20);
            this.txtSMSURL.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 150);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 111;
            this.labelControl9.Text = "URL";
            // 
            // picBoxWarning
            // 
            this.picBoxWarning.Image = global::evvoVo.Properties.Resources.warning16;
            this.picBoxWarning.Location = new System.Drawing.Point(334, 28);
            this.picBoxWarning.Name = "picBoxWarning";
            this.picBoxWarning.Size = new System.Drawing.Size(18, 18);
            this.picBoxWarning.TabIndex = 105;
            this.picBoxWarning.TabStop = false;
            // 
            // comboSmsProvider
            // 
            this.comboSmsProvider.EditValue = "Inaktiv";
            this.comboSmsProvider.EnterMoveNextControl = true;
            this.comboSmsProvider.Location = new System.Drawing.Point(105, 27);
            this.comboSmsProvider.Name = "comboSmsProvider";
            this.comboSmsProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSmsProvider.Properties.Items.AddRange(new object[] {
            "Inaktiv",
            "SMSAPI",
            "Eagle SMS",
            "Link Mobility"});
            this.comboSmsProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSmsProvider.Size = new System.Drawing.Size(223, 20);
            this.comboSmsProvider.TabIndex = 1;
            this.comboSmsProvider.SelectedIndexChanged += new System.EventHandler(this.comboSmsProvider_SelectedIndexChanged);
            // 
            // lblSMSProvide
            // 
            this.lblSMSProvide.Location = new System.Drawing.Point(20, 30);
            this.lblSMSProvide.Name = "lblSMSProvide";
            this.lblSMSProvide.Size = new System.Drawing.Size(51, 13);
            this.lblSMSProvide.TabIndex = 87;
            this.lblSMSProvide.Text = "SMS tjänst";
            // 
            // txtSMSSender
            // 
            this.txtSMSSender.Location = new System.Drawing.Point(105, 57);
            this.txtSMSSender.MenuManager = this.barManager1;
            this.txtSMSSender.Name = "txtSMSSender";
            this.txtSMSSender.Size = new System.Drawing.Size(223, 20);
            this.txtSMSSender.TabIndex = 2;
            // 
            // lblSMSSender
            // 
            this.lblSMSSender.Location = new System.Drawing.Point(20, 60);
            this.lblSMSSender.Name = "lblSMSSender";
            this.lblSMSSender.Size = new System.Drawing.Size(52, 13);
            this.lblSMSSender.TabIndex = 85;
            this.lblSMSSender.Text = "Avsändare";
            // 
            // txtSMSUsername
            // 
            this.txtSMSUsername.Location = new System.Drawing.Point(105, 87);
            this.txtSMSUsername.MenuManager = this.barManager1;
            this.txtSMSUsername.Name = "txtSMSUsername";
            this.txtSMSUsername.Size = new System.Drawing.Size(223, 20);
            this.txtSMSUsername.TabIndex = 4;
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(105, 117);
            this.txtSMSPassword.MenuManager = this.barManager1;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(223, 20);
            this.txtSMSPassword.TabIndex = 5;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(20, 90);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(73, 13);
            this.lblUsername.TabIndex = 81;
            this.lblUsername.Text = "Användarnamn";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(20, 120);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(44, 13);
            this.lblPassword.TabIndex = 82;
            this.lblPassword.Text = "Lösenord";
            // 
            // tabPageEvacuateSettings
            // 
            this.tabPageEvacuateSettings.Controls.Add(this.comboEvacuateUpdatedStatus);
            this.tabPageEvacuateSettings.Controls.Add(this.lblEvacuateUpdatedStatus);
            this.tabPageEvacuateSettings.Controls.Add(this.lblLanguageWeb);
            this.tabPageEvacuateSettings.Controls.Add(this.lueLanguages);
            this.tabPageEvacuateSettings.Controls.Add(this.checkAlarmSmsEmailOnEvacuate);
            this.tabPageEvacuateSettings.Controls.Add(this.lblEmailEvacuateAdmin);
            this.tabPageEvacuateSettings.Controls.Add(this.lueEmailEvacuateAdmin);
            this.tabPageEvacuateSettings.Controls.Add(this.lblSmsEvacuateHost);
            this.tabPageEvacuateSettings.Controls.Add(this.lueSmsEvacuateHost);
            this.tabPageEvacuateSettings.Controls.Add(this.lblSmsEvacuate);
            this.tabPageEvacuateSettings.Controls.Add(this.lueSmsEvacuate);
            this.tabPageEvacuateSettings.Controls.Add(this.comboEvacListSort);
            this.tabPageEvacuateSettings.Controls.Add(this.lblSortBy);
            this.tabPageEvacuateSettings.Controls.Add(this.checkBoxEvvoVoEmergencyPrintEnabled);
            this.tabPageEvacuateSettings.Controls.Add(this.lblAutomaticallyOnELC);
            this.tabPageEvacuateSettings.Controls.Add(this.lblEvacuationlist);
            this.tabPageEvacuateSettings.Controls.Add(this.cbFormEmergencyList);
            this.tabPageEvacuateSettings.Controls.Add(this.btnTestEmergencyListPrint);
            this.tabPageEvacuateSettings.Controls.Add(this.cbEvvoVoEmergencyPrinterList);
            this.tabPageEvacuateSettings.Controls.Add(this.gcEmailMessage);
            this.tabPageEvacuateSettings.Controls.Add(this.lblChoosePrinter);
            this.tabPageEvacuateSettings.Controls.Add(this.pictureEdit2);
            this.tabPageEvacuateSettings.Controls.Add(this.lblEvacuateListInfoText);
            this.tabPageEvacuateSettings.Controls.Add(this.labelControl53);
            this.tabPageEvacuateSettings.Name = "tabPageEvacuateSettings";
            this.tabPageEvacuateSettings.Size = new System.Drawing.Size(1159, 610);
            this.tabPageEvacuateSettings.Text = "Evakueringslista";
            // 
            // comboEvacuateUpdatedStatus
            // 
            this.comboEvacuateUpdatedStatus.EditValue = "Utcheckad";
            this.comboEvacuateUpdatedStatus.EnterMoveNextControl = true;
            this.comboEvacuateUpdatedStatus.Location = new System.Drawing.Point(225, 563);
            this.comboEvacuateUpdatedStatus.Name = "comboEvacuateUpdatedStatus";
            this.comboEvacuateUpdatedStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEvacuateUpdatedStatus.Properties.Items.AddRange(new object[] {
            "Utcheckad",
            "Temp. utcheckad"});
            this.comboEvacuateUpdatedStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEvacuateUpdatedStatus.Size = new System.Drawing.Size(202, 20);
            this.comboEvacuateUpdatedStatus.TabIndex = 129;
            // 
            // lblEvacuateUpdatedStatus
            // 
            this.lblEvacuateUpdatedStatus.Location = new System.Drawing.Point(24, 566);
            this.lblEvacuateUpdatedStatus.Name = "lblEvacuateUpdatedStatus";
            this.lblEvacuateUpdatedStatus.Size = new System.Drawing.Size(172, 13);
            this.lblEvacuateUpdatedStatus.TabIndex = 128;
            this.lblEvacuateUpdatedStatus.Text = "Status på besökare vid avcheckning";
            // 
            // lblLanguageWeb
            // 
            this.lblLanguageWeb.Location = new System.Drawing.Point(24, 520);
            this.lblLanguageWeb.Name = "lblLanguageWeb";
            this.lblLanguageWeb.Size = new System.Drawing.Size(58, 13);
            this.lblLanguageWeb.TabIndex = 126;
            this.lblLanguageWeb.Text = "Språk (web)";
            // 
            // lueLanguages
            // 
            this.lueLanguages.Location = new System.Drawing.Point(224, 517);
            this.lueLanguages.Name = "lueLanguages";
            this.lueLanguages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLanguages.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueLanguages.Properties.DisplayMember = "description";
            this.lueLanguages.Properties.DropDownRows = 20;
            this.lueLanguages.Properties.NullText = "";
            this.lueLanguages.Properties.PopupWidth = 300;
            this.lueLanguages.Properties.Tag = "usergroup";
            this.lueLanguages.Properties.ValueMember = "id";
            this.lueLanguages.Size = new System.Drawing.Size(350, 20);
            this.lueLanguages.TabIndex = 127;
            // 
            // checkAlarmSmsEmailOnEvacuate
            // 
            this.checkAlarmSmsEmailOnEvacuate.AutoSize = true;
            this.checkAlarmSmsEmailOnEvacuate.Location = new System.Drawing.Point(21, 358);
            this.checkAlarmSmsEmailOnEvacuate.Name = "checkAlarmSmsEmailOnEvacuate";
            this.checkAlarmSmsEmailOnEvacuate.Size = new System.Drawing.Size(233, 17);
            this.checkAlarmSmsEmailOnEvacuate.TabIndex = 125;
            this.checkAlarmSmsEmailOnEvacuate.Text = "Skicka utrymningslista via SMS och e-post *";
            this.checkAlarmSmsEmailOnEvacuate.UseVisualStyleBackColor = true;
            // 
            // lblEmailEvacuateAdmin
            // 
            this.lblEmailEvacuateAdmin.Location = new System.Drawing.Point(24, 463);
            this.lblEmailEvacuateAdmin.Name = "lblEmailEvacuateAdmin";
            this.lblEmailEvacuateAdmin.Size = new System.Drawing.Size(144, 13);
            this.lblEmailEvacuateAdmin.TabIndex = 124;
            this.lblEmailEvacuateAdmin.Text = "E-post - utrymningslista admin";
            // 
            // lueEmailEvacuateAdmin
            // 
            this.lueEmailEvacuateAdmin.Location = new System.Drawing.Point(224, 460);
            this.lueEmailEvacuateAdmin.Name = "lueEmailEvacuateAdmin";
            this.lueEmailEvacuateAdmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmailEvacuateAdmin.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueEmailEvacuateAdmin.Properties.DisplayMember = "description";
            this.lueEmailEvacuateAdmin.Properties.DropDownRows = 20;
            this.lueEmailEvacuateAdmin.Properties.NullText = "";
            this.lueEmailEvacuateAdmin.Properties.PopupWidth = 300;
            this.lueEmailEvacuateAdmin.Properties.Tag = "usergroup";
            this.lueEmailEvacuateAdmin.Properties.ValueMember = "id";
            this.lueEmailEvacuateAdmin.Size = new System.Drawing.Size(350, 20);
            this.lueEmailEvacuateAdmin.TabIndex = 123;
            // 
            // lblSmsEvacuateHost
            // 
            this.lblSmsEvacuateHost.Location = new System.Drawing.Point(24, 427);
            this.lblSmsEvacuateHost.Name = "lblSmsEvacuateHost";
            this.lblSmsEvacuateHost.Size = new System.Drawing.Size(187, 13);
            this.lblSmsEvacuateHost.TabIndex = 122;
            this.lblSmsEvacuateHost.Text = "Sms - utrymningslista besöksmottagare";
            // 
            // lueSmsEvacuateHost
            // 
            this.lueSmsEvacuateHost.Location = new System.Drawing.Point(224, 424);
            this.lueSmsEvacuateHost.Name = "lueSmsEvacuateHost";
            this.lueSmsEvacuateHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsEvacuateHost.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsEvacuateHost.Properties.DisplayMember = "description";
            this.lueSmsEvacuateHost.Properties.DropDownRows = 20;
            this.lueSmsEvacuateHost.Properties.NullText = "";
            this.lueSmsEvacuateHost.Properties.PopupWidth = 300;
            this.lueSmsEvacuateHost.Properties.Tag = "usergroup";
            this.lueSmsEvacuateHost.Properties.ValueMember = "id";
            this.lueSmsEvacuateHost.Size = new System.Drawing.Size(350, 20);
            this.lueSmsEvacuateHost.TabIndex = 121;
            // 
            // lblSmsEvacuate
            // 
            this.lblSmsEvacuate.Location = new System.Drawing.Point(24, 392);
            this.lblSmsEvacuate.Name = "lblSmsEvacuate";
            this.lblSmsEvacuate.Size = new System.Drawing.Size(148, 13);
            this.lblSmsEvacuate.TabIndex = 120;
            this.lblSmsEvacuate.Text = "Sms - utrymningslista besökare";
            // 
            // lueSmsEvacuate
            // 
            this.lueSmsEvacuate.Location = new System.Drawing.Point(224, 389);
            this.lueSmsEvacuate.Name = "lueSmsEvacuate";
            this.lueSmsEvacuate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSmsEvacuate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueSmsEvacuate.Properties.DisplayMember = "description";
            this.lueSmsEvacuate.Properties.DropDownRows = 20;
            this.lueSmsEvacuate.Properties.NullText = "";
            this.lueSmsEvacuate.Properties.PopupWidth = 300;
            this.lueSmsEvacuate.Properties.Tag = "usergroup";
            this.lueSmsEvacuate.Properties.ValueMember = "id";
            this.lueSmsEvacuate.Size = new System.Drawing.Size(350, 20);
            this.lueSmsEvacuate.TabIndex = 119;
            // 
            // comboEvacListSort
            // 
            this.comboEvacListSort.EditValue = "Besöksmottagare";
            this.comboEvacListSort.EnterMoveNextControl = true;
            this.comboEvacListSort.Location = new System.Drawing.Point(548, 128);
            this.comboEvacListSort.Name = "comboEvacListSort";
            this.comboEvacListSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEvacListSort.Properties.Items.AddRange(new object[] {
            "Besöksmottagare",
            "Plats"});
            this.comboEvacListSort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboEvacListSort.Size = new System.Drawing.Size(141, 20);
            this.comboEvacListSort.TabIndex = 104;
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(463, 131);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(51, 13);
            this.lblSortBy.TabIndex = 103;
            this.lblSortBy.Text = "Sortera på";
            // 
            // checkBoxEvvoVoEmergencyPrintEnabled
            // 
            this.checkBoxEvvoVoEmergencyPrintEnabled.AutoSize = true;
            this.checkBoxEvvoVoEmergencyPrintEnabled.Location = new System.Drawing.Point(368, 92);
            this.checkBoxEvvoVoEmergencyPrintEnabled.Name = "checkBoxEvvoVoEmergencyPrintEnabled";
            this.checkBoxEvvoVoEmergencyPrintEnabled.Size = new System.Drawing.Size(151, 17);
            this.checkBoxEvvoVoEmergencyPrintEnabled.TabIndex = 100;
            this.checkBoxEvvoVoEmergencyPrintEnabled.Text = "Skriv ut evakueringslista *";
            this.checkBoxEvvoVoEmergencyPrintEnabled.UseVisualStyleBackColor = true;
            // 
            // lblAutomaticallyOnELC
            // 
            this.lblAutomaticallyOnELC.Location = new System.Drawing.Point(21, 298);
            this.lblAutomaticallyOnELC.Name = "lblAutomaticallyOnELC";
            this.lblAutomaticallyOnELC.Size = new System.Drawing.Size(220, 13);
            this.lblAutomaticallyOnELC.TabIndex = 99;
            this.lblAutomaticallyOnELC.Text = "* Automatiskt när evakueringsknappen klickas";
            // 
            // lblEvacuationlist
            // 
            this.lblEvacuationlist.Location = new System.Drawing.Point(29, 131);
            this.lblEvacuationlist.Name = "lblEvacuationlist";
            this.lblEvacuationlist.Size = new System.Drawing.Size(77, 13);
            this.lblEvacuationlist.TabIndex = 97;
            this.lblEvacuationlist.Text = "Evakueringslista";
            // 
            // cbFormEmergencyList
            // 
            this.cbFormEmergencyList.Location = new System.Drawing.Point(120, 128);
            this.cbFormEmergencyList.Name = "cbFormEmergencyList";
            this.cbFormEmergencyList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFormEmergencyList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.cbFormEmergencyList.Properties.DisplayMember = "description";
            this.cbFormEmergencyList.Properties.DropDownRows = 20;
            this.cbFormEmergencyList.Properties.NullText = "";
            this.cbFormEmergencyList.Properties.PopupWidth = 300;
            this.cbFormEmergencyList.Properties.Tag = "usergroup";
            this.cbFormEmergencyList.Properties.ValueMember = "code";
            this.cbFormEmergencyList.Size = new System.Drawing.Size(326, 20);
            this.cbFormEmergencyList.TabIndex = 98;
            // 
            // btnTestEmergencyListPrint
            // 
            this.btnTestEmergencyListPrint.Image = global::evvoVo.Properties.Resources.printer;
            this.btnTestEmergencyListPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTestEmergencyListPrint.Location = new System.Drawing.Point(553, 86);
            this.btnTestEmergencyListPrint.Name = "btnTestEmergencyListPrint";
            this.btnTestEmergencyListPrint.Size = new System.Drawing.Size(130, 23);
            this.btnTestEmergencyListPrint.TabIndex = 96;
            this.btnTestEmergencyListPrint.Text = "Testutskrift";
            this.btnTestEmergencyListPrint.Click += new System.EventHandler(this.btnTestEmergencyListPrint_Click);
            // 
            // cbEvvoVoEmergencyPrinterList
            // 
            this.cbEvvoVoEmergencyPrinterList.Location = new System.Drawing.Point(120, 89);
            this.cbEvvoVoEmergencyPrinterList.MenuManager = this.barManager1;
            this.cbEvvoVoEmergencyPrinterList.Name = "cbEvvoVoEmergencyPrinterList";
            this.cbEvvoVoEmergencyPrinterList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEvvoVoEmergencyPrinterList.Size = new System.Drawing.Size(223, 20);
            this.cbEvvoVoEmergencyPrinterList.TabIndex = 95;
            // 
            // gcEmailMessage
            // 
            this.gcEmailMessage.Controls.Add(this.btnSendEmergencyTestEmail);
            this.gcEmailMessage.Controls.Add(this.labelControl57);
            this.gcEmailMessage.Controls.Add(this.checkBoxEvvoVoEmergencySendEmailEnabled);
            this.gcEmailMessage.Controls.Add(this.lblSeparareWithComma);
            this.gcEmailMessage.Controls.Add(this.txtEvvoVoEmergencyEmailReceivers);
            this.gcEmailMessage.Controls.Add(this.lblSubject2);
            this.gcEmailMessage.Controls.Add(this.txtEvvoVoEmergencyEmailSubject);
            this.gcEmailMessage.Controls.Add(this.lblReceivers);
            this.gcEmailMessage.Location = new System.Drawing.Point(20, 169);
            this.gcEmailMessage.Name = "gcEmailMessage";
            this.gcEmailMessage.Size = new System.Drawing.Size(669, 120);
            this.gcEmailMessage.TabIndex = 94;
            this.gcEmailMessage.Text = "E-post meddelande";
            // 
            // btnSendEmergencyTestEmail
            // 
            this.btnSendEmergencyTestEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEmergencyTestEmail.Image")));
            this.btnSendEmergencyTestEmail.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSendEmergencyTestEmail.Location = new System.Drawing.Point(533, 30);
            this.btnSendEmergencyTestEmail.Name = "btnSendEmergencyTestEmail";
            this.btnSendEmergencyTestEmail.Size = new System.Drawing.Size(130, 23);
            this.btnSendEmergencyTestEmail.TabIndex = 84;
            this.btnSendEmergencyTestEmail.Text = "Skicka Testutskick";
            this.btnSendEmergencyTestEmail.Visible = false;
            this.btnSendEmergencyTestEmail.Click += new System.EventHandler(this.btnSendEmergencyTestEmail_Click);
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl57.Location = new System.Drawing.Point(213, 33);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(245, 13);
            this.labelControl57.TabIndex = 83;
            this.labelControl57.Text = "(Använder samma inställningar som i meddelanden)";
            this.labelControl57.Visible = false;
            // 
            // checkBoxEvvoVoEmergencySendEmailEnabled
            // 
            this.checkBoxEvvoVoEmergencySendEmailEnabled.AutoSize = true;
            this.checkBoxEvvoVoEmergencySendEmailEnabled.Location = new System.Drawing.Point(15, 33);
            this.checkBoxEvvoVoEmergencySendEmailEnabled.Name = "checkBoxEvvoVoEmergencySendEmailEnabled";
            this.checkBoxEvvoVoEmergencySendEmailEnabled.Size = new System.Drawing.Size(201, 17);
            this.checkBoxEvvoVoEmergencySendEmailEnabled.TabIndex = 82;
            this.checkBoxEvvoVoEmergencySendEmailEnabled.Text = "Skicka evakueringslista med e-post *";
            this.checkBoxEvvoVoEmergencySendEmailEnabled.UseVisualStyleBackColor = true;
            // 
            // lblSeparareWithComma
            // 
            this.lblSeparareWithComma.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblSeparareWithComma.Location = new System.Drawing.Point(506, 85);
            this.lblSeparareWithComma.Name = "lblSeparareWithComma";
            this.lblSeparareWithComma.Size = new System.Drawing.Size(154, 13);
            this.lblSeparareWithComma.TabIndex = 81;
            this.lblSeparareWithComma.Text = "(Separera med kommatecken \',\')";
            // 
            // txtEvvoVoEmergencyEmailReceivers
            // 
            this.txtEvvoVoEmergencyEmailReceivers.Location = new System.Drawing.Point(100, 83);
            this.txtEvvoVoEmergencyEmailReceivers.MenuManager = this.barManager1;
            this.txtEvvoVoEmergencyEmailReceivers.Name = "txtEvvoVoEmergencyEmailReceivers";
            this.txtEvvoVoEmergencyEmailReceivers.Size = new System.Drawing.Size(400, 20);
            this.txtEvvoVoEmergencyEmailReceivers.TabIndex = 1;
            // 
            // lblSubject2
            // 
            this.lblSubject2.Location = new System.Drawing.Point(15, 60);
            this.lblSubject2.Name = "lblSubject2";
            this.lblSubject2.Size = new System.Drawing.Size(30, 13);
            this.lblSubject2.TabIndex = 79;
            this.lblSubject2.Text = "Rubrik";
            // 
            // txtEvvoVoEmergencyEmailSubject
            // 
            this.txtEvvoVoEmergencyEmailSubject.Location = new System.Drawing.Point(100, 57);
            this.txtEvvoVoEmergencyEmailSubject.MenuManager = this.barManager1;
            this.txtEvvoVoEmergencyEmailSubject.Name = "txtEvvoVoEmergencyEmailSubject";
            this.txtEvvoVoEmergencyEmailSubject.Size = new System.Drawing.Size(223, 20);
            this.txtEvvoVoEmergencyEmailSubject.TabIndex = 0;
        }
    }
}
