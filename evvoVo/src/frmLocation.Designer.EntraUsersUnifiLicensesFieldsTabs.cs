namespace evvoVo
{
    partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.timeRunEntra.MenuManager = this.barManager1;
            this.timeRunEntra.Name = "timeRunEntra";
            this.timeRunEntra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeRunEntra.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeRunEntra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunEntra.Properties.EditFormat.FormatString = "HH:mm";
            this.timeRunEntra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunEntra.Properties.Mask.EditMask = "HH:mm";
            this.timeRunEntra.Size = new System.Drawing.Size(62, 20);
            this.timeRunEntra.TabIndex = 9;
            // 
            // lblEntraRunEveryDayAt
            // 
            this.lblEntraRunEveryDayAt.Location = new System.Drawing.Point(20, 260);
            this.lblEntraRunEveryDayAt.Name = "lblEntraRunEveryDayAt";
            this.lblEntraRunEveryDayAt.Size = new System.Drawing.Size(123, 13);
            this.lblEntraRunEveryDayAt.TabIndex = 246;
            this.lblEntraRunEveryDayAt.Text = "Körning varje dag klockan";
            // 
            // checkEnableMicrosoftEntra
            // 
            this.checkEnableMicrosoftEntra.AutoSize = true;
            this.checkEnableMicrosoftEntra.Location = new System.Drawing.Point(20, 20);
            this.checkEnableMicrosoftEntra.Name = "checkEnableMicrosoftEntra";
            this.checkEnableMicrosoftEntra.Size = new System.Drawing.Size(177, 17);
            this.checkEnableMicrosoftEntra.TabIndex = 1;
            this.checkEnableMicrosoftEntra.Text = "Aktivera besöksmottagare synk";
            this.checkEnableMicrosoftEntra.UseVisualStyleBackColor = true;
            // 
            // tabPageEntraIdUsersSync
            // 
            this.tabPageEntraIdUsersSync.Controls.Add(this.cbEntraActionUserStatusOnCreated);
            this.tabPageEntraIdUsersSync.Controls.Add(this.lblEntraActionUserStatusOnCreated);
            this.tabPageEntraIdUsersSync.Controls.Add(this.cbEntraActionUserNotInAdList);
            this.tabPageEntraIdUsersSync.Controls.Add(this.lblEntraActionUserNotInAdList);
            this.tabPageEntraIdUsersSync.Controls.Add(this.gridControlEntraUserGroups);
            this.tabPageEntraIdUsersSync.Controls.Add(this.lblEntraPriority2);
            this.tabPageEntraIdUsersSync.Controls.Add(this.spinEntraPriority2);
            this.tabPageEntraIdUsersSync.Controls.Add(this.timeRunEntra2);
            this.tabPageEntraIdUsersSync.Controls.Add(this.lblEntraRunEveryDayAt2);
            this.tabPageEntraIdUsersSync.Controls.Add(this.btnDeleteEntraUserGroups);
            this.tabPageEntraIdUsersSync.Controls.Add(this.checkEnableMicrosoftEntraUsersSync);
            this.tabPageEntraIdUsersSync.Controls.Add(this.btnAddEntraUserGroups);
            this.tabPageEntraIdUsersSync.Name = "tabPageEntraIdUsersSync";
            this.tabPageEntraIdUsersSync.Size = new System.Drawing.Size(1119, 295);
            this.tabPageEntraIdUsersSync.Text = "Användare";
            // 
            // cbEntraActionUserStatusOnCreated
            // 
            this.cbEntraActionUserStatusOnCreated.EditValue = "Inaktiv";
            this.cbEntraActionUserStatusOnCreated.EnterMoveNextControl = true;
            this.cbEntraActionUserStatusOnCreated.Location = new System.Drawing.Point(242, 156);
            this.cbEntraActionUserStatusOnCreated.Name = "cbEntraActionUserStatusOnCreated";
            this.cbEntraActionUserStatusOnCreated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEntraActionUserStatusOnCreated.Properties.Items.AddRange(new object[] {
            "Inaktiv",
            "Aktiv"});
            this.cbEntraActionUserStatusOnCreated.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbEntraActionUserStatusOnCreated.Size = new System.Drawing.Size(159, 20);
            this.cbEntraActionUserStatusOnCreated.TabIndex = 259;
            // 
            // lblEntraActionUserStatusOnCreated
            // 
            this.lblEntraActionUserStatusOnCreated.Location = new System.Drawing.Point(20, 159);
            this.lblEntraActionUserStatusOnCreated.Name = "lblEntraActionUserStatusOnCreated";
            this.lblEntraActionUserStatusOnCreated.Size = new System.Drawing.Size(159, 13);
            this.lblEntraActionUserStatusOnCreated.TabIndex = 260;
            this.lblEntraActionUserStatusOnCreated.Text = "Status på användare som skapas";
            // 
            // cbEntraActionUserNotInAdList
            // 
            this.cbEntraActionUserNotInAdList.EditValue = "Inaktivera";
            this.cbEntraActionUserNotInAdList.EnterMoveNextControl = true;
            this.cbEntraActionUserNotInAdList.Location = new System.Drawing.Point(242, 124);
            this.cbEntraActionUserNotInAdList.Name = "cbEntraActionUserNotInAdList";
            this.cbEntraActionUserNotInAdList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEntraActionUserNotInAdList.Properties.Items.AddRange(new object[] {
            "Inaktivera",
            "Radera"});
            this.cbEntraActionUserNotInAdList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbEntraActionUserNotInAdList.Size = new System.Drawing.Size(159, 20);
            this.cbEntraActionUserNotInAdList.TabIndex = 4;
            // 
            // lblEntraActionUserNotInAdList
            // 
            this.lblEntraActionUserNotInAdList.Location = new System.Drawing.Point(20, 127);
            this.lblEntraActionUserNotInAdList.Name = "lblEntraActionUserNotInAdList";
            this.lblEntraActionUserNotInAdList.Size = new System.Drawing.Size(198, 13);
            this.lblEntraActionUserNotInAdList.TabIndex = 258;
            this.lblEntraActionUserNotInAdList.Text = "Åtgärd när användare inte finns i AD lista";
            // 
            // gridControlEntraUserGroups
            // 
            this.gridControlEntraUserGroups.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEntraUserGroups.Location = new System.Drawing.Point(438, 50);
            this.gridControlEntraUserGroups.MainView = this.gridViewEntraUserGroups;
            this.gridControlEntraUserGroups.MenuManager = this.barManager1;
            this.gridControlEntraUserGroups.Name = "gridControlEntraUserGroups";
            this.gridControlEntraUserGroups.Size = new System.Drawing.Size(645, 230);
            this.gridControlEntraUserGroups.TabIndex = 7;
            this.gridControlEntraUserGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntraUserGroups});
            // 
            // gridViewEntraUserGroups
            // 
            this.gridViewEntraUserGroups.ColumnPanelRowHeight = 40;
            this.gridViewEntraUserGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColEntraGroup,
            this.gridColEntraUsergroup});
            this.gridViewEntraUserGroups.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewEntraUserGroups.GridControl = this.gridControlEntraUserGroups;
            this.gridViewEntraUserGroups.Name = "gridViewEntraUserGroups";
            this.gridViewEntraUserGroups.OptionsBehavior.Editable = false;
            this.gridViewEntraUserGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEntraUserGroups.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewEntraUserGroups.OptionsView.ShowGroupPanel = false;
            this.gridViewEntraUserGroups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewEntraUserGroups_MouseUp);
            this.gridViewEntraUserGroups.DoubleClick += new System.EventHandler(this.gridViewEntraUserGroups_DoubleClick);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Id";
            this.gridColumn15.FieldName = "id";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 78;
            // 
            // gridColEntraGroup
            // 
            this.gridColEntraGroup.Caption = "Grupp";
            this.gridColEntraGroup.FieldName = "entra_group";
            this.gridColEntraGroup.Name = "gridColEntraGroup";
            this.gridColEntraGroup.OptionsColumn.FixedWidth = true;
            this.gridColEntraGroup.Visible = true;
            this.gridColEntraGroup.VisibleIndex = 0;
            this.gridColEntraGroup.Width = 350;
            // 
            // gridColEntraUsergroup
            // 
            this.gridColEntraUsergroup.Caption = "Användargrupp";
            this.gridColEntraUsergroup.FieldName = "groupname";
            this.gridColEntraUsergroup.Name = "gridColEntraUsergroup";
            this.gridColEntraUsergroup.Visible = true;
            this.gridColEntraUsergroup.VisibleIndex = 1;
            // 
            // lblEntraPriority2
            // 
            this.lblEntraPriority2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEntraPriority2.Location = new System.Drawing.Point(20, 60);
            this.lblEntraPriority2.Name = "lblEntraPriority2";
            this.lblEntraPriority2.Size = new System.Drawing.Size(38, 13);
            this.lblEntraPriority2.TabIndex = 255;
            this.lblEntraPriority2.Text = "Prioritet";
            // 
            // spinEntraPriority2
            // 
            this.spinEntraPriority2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEntraPriority2.Location = new System.Drawing.Point(170, 57);
            this.spinEntraPriority2.Name = "spinEntraPriority2";
            this.spinEntraPriority2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEntraPriority2.Properties.Mask.EditMask = "n0";
            this.spinEntraPriority2.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinEntraPriority2.Size = new System.Drawing.Size(62, 20);
            this.spinEntraPriority2.TabIndex = 2;
            // 
            // timeRunEntra2
            // 
            this.timeRunEntra2.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeRunEntra2.Location = new System.Drawing.Point(170, 87);
            this.timeRunEntra2.MenuManager = this.barManager1;
            this.timeRunEntra2.Name = "timeRunEntra2";
            this.timeRunEntra2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeRunEntra2.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeRunEntra2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunEntra2.Properties.EditFormat.FormatString = "HH:mm";
            this.timeRunEntra2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunEntra2.Properties.Mask.EditMask = "HH:mm";
            this.timeRunEntra2.Size = new System.Drawing.Size(62, 20);
            this.timeRunEntra2.TabIndex = 3;
            // 
            // lblEntraRunEveryDayAt2
            // 
            this.lblEntraRunEveryDayAt2.Location = new System.Drawing.Point(20, 90);
            this.lblEntraRunEveryDayAt2.Name = "lblEntraRunEveryDayAt2";
            this.lblEntraRunEveryDayAt2.Size = new System.Drawing.Size(123, 13);
            this.lblEntraRunEveryDayAt2.TabIndex = 256;
            this.lblEntraRunEveryDayAt2.Text = "Körning varje dag klockan";
            // 
            // btnDeleteEntraUserGroups
            // 
            this.btnDeleteEntraUserGroups.AllowFocus = false;
            this.btnDeleteEntraUserGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEntraUserGroups.Image")));
            this.btnDeleteEntraUserGroups.Location = new System.Drawing.Point(470, 20);
            this.btnDeleteEntraUserGroups.Name = "btnDeleteEntraUserGroups";
            this.btnDeleteEntraUserGroups.Size = new System.Drawing.Size(26, 23);
            this.btnDeleteEntraUserGroups.TabIndex = 6;
            this.btnDeleteEntraUserGroups.Click += new System.EventHandler(this.btnDeleteEntraUserGroups_Click);
            // 
            // checkEnableMicrosoftEntraUsersSync
            // 
            this.checkEnableMicrosoftEntraUsersSync.AutoSize = true;
            this.checkEnableMicrosoftEntraUsersSync.Location = new System.Drawing.Point(20, 20);
            this.checkEnableMicrosoftEntraUsersSync.Name = "checkEnableMicrosoftEntraUsersSync";
            this.checkEnableMicrosoftEntraUsersSync.Size = new System.Drawing.Size(146, 17);
            this.checkEnableMicrosoftEntraUsersSync.TabIndex = 1;
            this.checkEnableMicrosoftEntraUsersSync.Text = "Aktivera användare synk";
            this.checkEnableMicrosoftEntraUsersSync.UseVisualStyleBackColor = true;
            // 
            // btnAddEntraUserGroups
            // 
            this.btnAddEntraUserGroups.AllowFocus = false;
            this.btnAddEntraUserGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEntraUserGroups.Image")));
            this.btnAddEntraUserGroups.Location = new System.Drawing.Point(438, 20);
            this.btnAddEntraUserGroups.Name = "btnAddEntraUserGroups";
            this.btnAddEntraUserGroups.Size = new System.Drawing.Size(26, 23);
            this.btnAddEntraUserGroups.TabIndex = 5;
            this.btnAddEntraUserGroups.Click += new System.EventHandler(this.btnAddEntraUserGroups_Click);
            // txtEntraClientId
            // 
            this.txtEntraClientId.Location = new System.Drawing.Point(120, 117);
            this.txtEntraClientId.MenuManager = this.barManager1;
            this.txtEntraClientId.Name = "txtEntraClientId";
            this.txtEntraClientId.Properties.MaxLength = 500;
            this.txtEntraClientId.Size = new System.Drawing.Size(537, 20);
            this.txtEntraClientId.TabIndex = 5;
            // 
            // txtEntraTenantId
            // 
            this.txtEntraTenantId.Location = new System.Drawing.Point(120, 147);
            this.txtEntraTenantId.MenuManager = this.barManager1;
            this.txtEntraTenantId.Name = "txtEntraTenantId";
            this.txtEntraTenantId.Properties.MaxLength = 500;
            this.txtEntraTenantId.Size = new System.Drawing.Size(537, 20);
            this.txtEntraTenantId.TabIndex = 6;
            // 
            // lblEntraClientId
            // 
            this.lblEntraClientId.Location = new System.Drawing.Point(20, 120);
            this.lblEntraClientId.Name = "lblEntraClientId";
            this.lblEntraClientId.Size = new System.Drawing.Size(41, 13);
            this.lblEntraClientId.TabIndex = 250;
            this.lblEntraClientId.Text = "Client ID";
            // 
            // lblEntraTenantId
            // 
            this.lblEntraTenantId.Location = new System.Drawing.Point(20, 150);
            this.lblEntraTenantId.Name = "lblEntraTenantId";
            this.lblEntraTenantId.Size = new System.Drawing.Size(48, 13);
            this.lblEntraTenantId.TabIndex = 251;
            this.lblEntraTenantId.Text = "Tenant ID";
            // 
            // lblEntraADInactiveDueToManyAssosiatedCompanies
            // 
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Location = new System.Drawing.Point(120, 5);
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Name = "lblEntraADInactiveDueToManyAssosiatedCompanies";
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Size = new System.Drawing.Size(457, 13);
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.TabIndex = 245;
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Text = "(Active Directory är avaktiverat eftersom det finns mer än 1 företag kopplade til" +
    "l anläggningen)";
            this.lblEntraADInactiveDueToManyAssosiatedCompanies.Visible = false;
            // 
            // lblEntraCloudConnection
            // 
            this.lblEntraCloudConnection.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblEntraCloudConnection.Location = new System.Drawing.Point(354, 210);
            this.lblEntraCloudConnection.Name = "lblEntraCloudConnection";
            this.lblEntraCloudConnection.Size = new System.Drawing.Size(108, 13);
            this.lblEntraCloudConnection.TabIndex = 243;
            this.lblEntraCloudConnection.Text = "(Cloud kommunikation)";
            this.lblEntraCloudConnection.Visible = false;
            // 
            // lblEntraGroupCode
            // 
            this.lblEntraGroupCode.Location = new System.Drawing.Point(20, 210);
            this.lblEntraGroupCode.Name = "lblEntraGroupCode";
            this.lblEntraGroupCode.Size = new System.Drawing.Size(46, 13);
            this.lblEntraGroupCode.TabIndex = 242;
            this.lblEntraGroupCode.Text = "Gruppkod";
            // 
            // txtEntraGroupCode
            // 
            this.txtEntraGroupCode.Location = new System.Drawing.Point(120, 207);
            this.txtEntraGroupCode.MenuManager = this.barManager1;
            this.txtEntraGroupCode.Name = "txtEntraGroupCode";
            this.txtEntraGroupCode.Properties.MaxLength = 500;
            this.txtEntraGroupCode.Size = new System.Drawing.Size(223, 20);
            this.txtEntraGroupCode.TabIndex = 8;
            // 
            // lblEntraUrl
            // 
            this.lblEntraUrl.Location = new System.Drawing.Point(20, 30);
            this.lblEntraUrl.Name = "lblEntraUrl";
            this.lblEntraUrl.Size = new System.Drawing.Size(19, 13);
            this.lblEntraUrl.TabIndex = 240;
            this.lblEntraUrl.Text = "URL";
            // 
            // txtEntraUsername
            // 
            this.txtEntraUsername.Location = new System.Drawing.Point(120, 57);
            this.txtEntraUsername.MenuManager = this.barManager1;
            this.txtEntraUsername.Name = "txtEntraUsername";
            this.txtEntraUsername.Properties.MaxLength = 500;
            this.txtEntraUsername.Size = new System.Drawing.Size(537, 20);
            this.txtEntraUsername.TabIndex = 3;
            // 
            // txtEntraPassword
            // 
            this.txtEntraPassword.Location = new System.Drawing.Point(120, 87);
            this.txtEntraPassword.MenuManager = this.barManager1;
            this.txtEntraPassword.Name = "txtEntraPassword";
            this.txtEntraPassword.Properties.MaxLength = 500;
            this.txtEntraPassword.Size = new System.Drawing.Size(537, 20);
            this.txtEntraPassword.TabIndex = 4;
            // 
            // txtEntraUrl
            // 
            this.txtEntraUrl.Location = new System.Drawing.Point(120, 27);
            this.txtEntraUrl.MenuManager = this.barManager1;
            this.txtEntraUrl.Name = "txtEntraUrl";
            this.txtEntraUrl.Properties.MaxLength = 250;
            this.txtEntraUrl.Size = new System.Drawing.Size(537, 20);
            this.txtEntraUrl.TabIndex = 2;
            // 
            // lblEntraUsername
            // 
            this.lblEntraUsername.Location = new System.Drawing.Point(20, 60);
            this.lblEntraUsername.Name = "lblEntraUsername";
            this.lblEntraUsername.Size = new System.Drawing.Size(73, 13);
            this.lblEntraUsername.TabIndex = 236;
            this.lblEntraUsername.Text = "Användarnamn";
            // 
            // lblEntraPassword
            // 
            this.lblEntraPassword.Location = new System.Drawing.Point(20, 90);
            this.lblEntraPassword.Name = "lblEntraPassword";
            this.lblEntraPassword.Size = new System.Drawing.Size(44, 13);
            this.lblEntraPassword.TabIndex = 237;
            this.lblEntraPassword.Text = "Lösenord";
            // 
            // tabUnifi
            // 
            this.tabUnifi.Controls.Add(this.chUnifiDeleteWifiOnCheckout);
            this.tabUnifi.Controls.Add(this.lblUnifiExplanation1);
            this.tabUnifi.Controls.Add(this.lblUnifiExplanation2);
            this.tabUnifi.Controls.Add(this.spinUnifiDevices);
            this.tabUnifi.Controls.Add(this.lblUnifiDevices);
            this.tabUnifi.Controls.Add(this.lblMinutesPar5);
            this.tabUnifi.Controls.Add(this.spinUnifiExtraMinutes);
            this.tabUnifi.Controls.Add(this.lblExtraVilidityTime);
            this.tabUnifi.Controls.Add(this.lblUnifiSite);
            this.tabUnifi.Controls.Add(this.txtUnifiSite);
            this.tabUnifi.Controls.Add(this.checkUnifiEnable);
            this.tabUnifi.Controls.Add(this.labelControl14);
            this.tabUnifi.Controls.Add(this.txtUnifiUsername);
            this.tabUnifi.Controls.Add(this.txtUnifiPassword);
            this.tabUnifi.Controls.Add(this.txtUnifiUrl);
            this.tabUnifi.Controls.Add(this.lblUnifiUsername);
            this.tabUnifi.Controls.Add(this.lblUnifiPassword);
            this.tabUnifi.Name = "tabUnifi";
            this.tabUnifi.Size = new System.Drawing.Size(1138, 570);
            this.tabUnifi.Text = "Unifi";
            // 
            // chUnifiDeleteWifiOnCheckout
            // 
            this.chUnifiDeleteWifiOnCheckout.AutoSize = true;
            this.chUnifiDeleteWifiOnCheckout.Location = new System.Drawing.Point(20, 258);
            this.chUnifiDeleteWifiOnCheckout.Name = "chUnifiDeleteWifiOnCheckout";
            this.chUnifiDeleteWifiOnCheckout.Size = new System.Drawing.Size(158, 17);
            this.chUnifiDeleteWifiOnCheckout.TabIndex = 7;
            this.chUnifiDeleteWifiOnCheckout.Text = "Radera kod vid utcheckning";
            this.chUnifiDeleteWifiOnCheckout.UseVisualStyleBackColor = true;
            // 
            // lblUnifiExplanation1
            // 
            this.lblUnifiExplanation1.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblUnifiExplanation1.Location = new System.Drawing.Point(200, 180);
            this.lblUnifiExplanation1.Name = "lblUnifiExplanation1";
            this.lblUnifiExplanation1.Size = new System.Drawing.Size(336, 13);
            this.lblUnifiExplanation1.TabIndex = 166;
            this.lblUnifiExplanation1.Text = "(Antal enheter wifi koden kan vara giltig på för samtidigt användande)";
            // 
            // lblUnifiExplanation2
            // 
            this.lblUnifiExplanation2.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.lblUnifiExplanation2.Location = new System.Drawing.Point(258, 210);
            this.lblUnifiExplanation2.Name = "lblUnifiExplanation2";
            this.lblUnifiExplanation2.Size = new System.Drawing.Size(211, 13);
            this.lblUnifiExplanation2.TabIndex = 165;
            this.lblUnifiExplanation2.Text = "(Antal minuter utöver besökets giltighetstid)";
            // 
            // spinUnifiDevices
            // 
            this.spinUnifiDevices.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinUnifiDevices.Location = new System.Drawing.Point(131, 177);
            this.spinUnifiDevices.MenuManager = this.barManager1;
            this.spinUnifiDevices.Name = "spinUnifiDevices";
            this.spinUnifiDevices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUnifiDevices.Properties.Mask.EditMask = "n0";
            this.spinUnifiDevices.Size = new System.Drawing.Size(54, 20);
            this.spinUnifiDevices.TabIndex = 5;
            this.spinUnifiDevices.Tag = "6";
            // 
            // lblUnifiDevices
            // 
            this.lblUnifiDevices.Location = new System.Drawing.Point(20, 180);
            this.lblUnifiDevices.Name = "lblUnifiDevices";
            this.lblUnifiDevices.Size = new System.Drawing.Size(38, 13);
            this.lblUnifiDevices.TabIndex = 164;
            this.lblUnifiDevices.Text = "Enheter";
            // 
            // lblMinutesPar5
            // 
            this.lblMinutesPar5.Location = new System.Drawing.Point(199, 210);
            this.lblMinutesPar5.Name = "lblMinutesPar5";
            this.lblMinutesPar5.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesPar5.TabIndex = 162;
            this.lblMinutesPar5.Text = "(minuter)";
            // 
            // spinUnifiExtraMinutes
            // 
            this.spinUnifiExtraMinutes.EditValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.spinUnifiExtraMinutes.Location = new System.Drawing.Point(131, 207);
            this.spinUnifiExtraMinutes.MenuManager = this.barManager1;
            this.spinUnifiExtraMinutes.Name = "spinUnifiExtraMinutes";
            this.spinUnifiExtraMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUnifiExtraMinutes.Properties.Mask.EditMask = "n0";
            this.spinUnifiExtraMinutes.Size = new System.Drawing.Size(54, 20);
            this.spinUnifiExtraMinutes.TabIndex = 6;
            this.spinUnifiExtraMinutes.Tag = "7";
            // 
            // lblExtraVilidityTime
            // 
            this.lblExtraVilidityTime.Location = new System.Drawing.Point(20, 210);
            this.lblExtraVilidityTime.Name = "lblExtraVilidityTime";
            this.lblExtraVilidityTime.Size = new System.Drawing.Size(84, 13);
            this.lblExtraVilidityTime.TabIndex = 161;
            this.lblExtraVilidityTime.Text = "Extra giltighetstid";
            // 
            // lblUnifiSite
            // 
            this.lblUnifiSite.Location = new System.Drawing.Point(20, 150);
            this.lblUnifiSite.Name = "lblUnifiSite";
            this.lblUnifiSite.Size = new System.Drawing.Size(18, 13);
            this.lblUnifiSite.TabIndex = 159;
            this.lblUnifiSite.Text = "Site";
            // 
            // txtUnifiSite
            // 
            this.txtUnifiSite.Location = new System.Drawing.Point(130, 147);
            this.txtUnifiSite.MenuManager = this.barManager1;
            this.txtUnifiSite.Name = "txtUnifiSite";
            this.txtUnifiSite.Properties.MaxLength = 120;
            this.txtUnifiSite.Size = new System.Drawing.Size(223, 20);
            this.txtUnifiSite.TabIndex = 4;
            this.txtUnifiSite.Tag = "5";
            // 
            // checkUnifiEnable
            // 
            this.checkUnifiEnable.AutoSize = true;
            this.checkUnifiEnable.Location = new System.Drawing.Point(20, 20);
            this.checkUnifiEnable.Name = "checkUnifiEnable";
            this.checkUnifiEnable.Size = new System.Drawing.Size(139, 17);
            this.checkUnifiEnable.TabIndex = 0;
            this.checkUnifiEnable.Text = "Aktivera Unifi wifi koder";
            this.checkUnifiEnable.UseVisualStyleBackColor = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 60);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(19, 13);
            this.labelControl14.TabIndex = 157;
            this.labelControl14.Text = "URL";
            // 
            // txtUnifiUsername
            // 
            this.txtUnifiUsername.Location = new System.Drawing.Point(130, 87);
            this.txtUnifiUsername.MenuManager = this.barManager1;
            this.txtUnifiUsername.Name = "txtUnifiUsername";
            this.txtUnifiUsername.Properties.MaxLength = 40;
            this.txtUnifiUsername.Size = new System.Drawing.Size(223, 20);
            this.txtUnifiUsername.TabIndex = 2;
            this.txtUnifiUsername.Tag = "3";
            // 
            // txtUnifiPassword
            // 
            this.txtUnifiPassword.Location = new System.Drawing.Point(130, 117);
            this.txtUnifiPassword.MenuManager = this.barManager1;
            this.txtUnifiPassword.Name = "txtUnifiPassword";
            this.txtUnifiPassword.Properties.MaxLength = 40;
            this.txtUnifiPassword.Size = new System.Drawing.Size(223, 20);
            this.txtUnifiPassword.TabIndex = 3;
            this.txtUnifiPassword.Tag = "4";
            // 
            // txtUnifiUrl
            // 
            this.txtUnifiUrl.Location = new System.Drawing.Point(130, 57);
            this.txtUnifiUrl.MenuManager = this.barManager1;
            this.txtUnifiUrl.Name = "txtUnifiUrl";
            this.txtUnifiUrl.Properties.MaxLength = 120;
            this.txtUnifiUrl.Size = new System.Drawing.Size(355, 20);
            this.txtUnifiUrl.TabIndex = 1;
            this.txtUnifiUrl.Tag = "2";
            // 
            // lblUnifiUsername
            // 
            this.lblUnifiUsername.Location = new System.Drawing.Point(20, 90);
            this.lblUnifiUsername.Name = "lblUnifiUsername";
            this.lblUnifiUsername.Size = new System.Drawing.Size(73, 13);
            this.lblUnifiUsername.TabIndex = 155;
            this.lblUnifiUsername.Text = "Användarnamn";
            // 
            // lblUnifiPassword
            // 
            this.lblUnifiPassword.Location = new System.Drawing.Point(20, 120);
            this.lblUnifiPassword.Name = "lblUnifiPassword";
            this.lblUnifiPassword.Size = new System.Drawing.Size(44, 13);
            this.lblUnifiPassword.TabIndex = 156;
            this.lblUnifiPassword.Text = "Lösenord";
            // 
            // tabLicenses
            // 
            this.tabLicenses.Controls.Add(this.checkEncryptedCS);
            this.tabLicenses.Controls.Add(this.spinEdit3);
            this.tabLicenses.Controls.Add(this.labelControl12);
            this.tabLicenses.Controls.Add(this.spinEdit2);
            this.tabLicenses.Controls.Add(this.labelControl11);
            this.tabLicenses.Controls.Add(this.checkBox9);
            this.tabLicenses.Controls.Add(this.checkBox4);
            this.tabLicenses.Controls.Add(this.checkBox8);
            this.tabLicenses.Controls.Add(this.checkBox7);
            this.tabLicenses.Controls.Add(this.checkBox6);
            this.tabLicenses.Controls.Add(this.checkBox5);
            this.tabLicenses.Controls.Add(this.checkBox3);
            this.tabLicenses.Controls.Add(this.checkBox2);
            this.tabLicenses.Controls.Add(this.checkBox1);
            this.tabLicenses.Name = "tabLicenses";
            this.tabLicenses.Size = new System.Drawing.Size(1159, 610);
            this.tabLicenses.Text = "Licenser";
            // 
            // checkEncryptedCS
            // 
            this.checkEncryptedCS.AutoSize = true;
            this.checkEncryptedCS.Location = new System.Drawing.Point(20, 526);
            this.checkEncryptedCS.Name = "checkEncryptedCS";
            this.checkEncryptedCS.Size = new System.Drawing.Size(147, 17);
            this.checkEncryptedCS.TabIndex = 151;
            this.checkEncryptedCS.Text = "Krypterad kommunikation";
            this.checkEncryptedCS.UseVisualStyleBackColor = true;
            // 
            // spinEdit3
            // 
            this.spinEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit3.Location = new System.Drawing.Point(729, 136);
            this.spinEdit3.MenuManager = this.barManager1;
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit3.Properties.Mask.EditMask = "n0";
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinEdit3.Size = new System.Drawing.Size(62, 20);
            this.spinEdit3.TabIndex = 137;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.Location = new System.Drawing.Point(627, 140);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(79, 13);
            this.labelControl12.TabIndex = 138;
            this.labelControl12.Text = "Kiosk användare";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(729, 100);
            this.spinEdit2.MenuManager = this.barManager1;
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Properties.Mask.EditMask = "n0";
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinEdit2.Size = new System.Drawing.Size(62, 20);
            this.spinEdit2.TabIndex = 135;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.Location = new System.Drawing.Point(627, 104);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 13);
            this.labelControl11.TabIndex = 136;
            this.labelControl11.Text = "Admin användare";
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(19, 350);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(158, 17);
            this.checkBox9.TabIndex = 9;
            this.checkBox9.Text = "Active Directory integration";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(20, 306);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(114, 17);
            this.checkBox4.TabIndex = 8;
            this.checkBox4.Text = "NET ID integration";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(20, 180);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(166, 17);
            this.checkBox8.TabIndex = 5;
            this.checkBox8.Text = "Outlook Calendar Integration";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(20, 220);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(162, 17);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Google Calendar Integration";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(20, 20);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(129, 17);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Text = "CampTrac integration";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(20, 260);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(139, 17);
            this.checkBox5.TabIndex = 7;
            this.checkBox5.Text = "EvvoVo API integration";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(20, 60);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(113, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Unison integration";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(20, 140);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(103, 17);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "RCO integration";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 100);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(135, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "AccessTrac integration";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tabPageFields
            // 
            this.tabPageFields.Controls.Add(this.gcFields);
            this.tabPageFields.Controls.Add(this.gcOptionalCheckboxFields);
            this.tabPageFields.Controls.Add(this.gcOptionalTextFields);
            this.tabPageFields.Name = "tabPageFields";
            this.tabPageFields.Size = new System.Drawing.Size(1159, 610);
            this.tabPageFields.Text = "Fält";
            // 
            // gcFields
            // 
            this.gcFields.Controls.Add(this.checkBoxCompanyMandatoryInKiosk);
            this.gcFields.Controls.Add(this.checkShowTelephoneField);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameHost);
            this.gcFields.Controls.Add(this.cbCardMandatoryOnlyCheckIn);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameHostChecked);
            this.gcFields.Controls.Add(this.cbVisitorNameAutocomplete);
            this.gcFields.Controls.Add(this.lblMandatoryFields);
            this.gcFields.Controls.Add(this.cbCardMandatory);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCompany);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCarPlate);
            this.gcFields.Controls.Add(this.cbActivateGroupName);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckInFromSameCompany);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCardNr);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHideCheckOut);
            this.gcFields.Controls.Add(this.checkBoxEvvoVoHostFreeText);
            this.gcFields.Location = new System.Drawing.Point(5, 28);
            this.gcFields.Name = "gcFields";
            this.gcFields.Size = new System.Drawing.Size(490, 214);
            this.gcFields.TabIndex = 4;
            this.gcFields.Text = "Fält";
            // 
            // checkBoxCompanyMandatoryInKiosk
            // 
            this.checkBoxCompanyMandatoryInKiosk.AutoSize = true;
            this.checkBoxCompanyMandatoryInKiosk.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.checkBoxCompanyMandatoryInKiosk.Location = new System.Drawing.Point(134, 169);
            this.checkBoxCompanyMandatoryInKiosk.Name = "checkBoxCompanyMandatoryInKiosk";
            this.checkBoxCompanyMandatoryInKiosk.Size = new System.Drawing.Size(175, 17);
            this.checkBoxCompanyMandatoryInKiosk.TabIndex = 14;
            this.checkBoxCompanyMandatoryInKiosk.Text = "Mandatorisk i registreringskiosk";
            this.checkBoxCompanyMandatoryInKiosk.UseVisualStyleBackColor = true;
            // 
            // checkShowTelephoneField
            // 
            this.checkShowTelephoneField.AutoSize = true;
            this.checkShowTelephoneField.Location = new System.Drawing.Point(329, 100);
            this.checkShowTelephoneField.Name = "checkShowTelephoneField";
            this.checkShowTelephoneField.Size = new System.Drawing.Size(117, 17);
            this.checkShowTelephoneField.TabIndex = 13;
            this.checkShowTelephoneField.Text = "Visa fältet \'Telefon\'";
            this.checkShowTelephoneField.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameHost
            // 
            this.checkBoxEvvoVoHideCheckInFromSameHost.AutoSize = true;
            this.checkBoxEvvoVoHideCheckInFromSameHost.Location = new System.Drawing.Point(10, 30);
            this.checkBoxEvvoVoHideCheckInFromSameHost.Name = "checkBoxEvvoVoHideCheckInFromSameHost";
            this.checkBoxEvvoVoHideCheckInFromSameHost.Size = new System.Drawing.Size(200, 17);
            this.checkBoxEvvoVoHideCheckInFromSameHost.TabIndex = 0;
            this.checkBoxEvvoVoHideCheckInFromSameHost.Text = "Dölj fältet \'Samma besöksmottagare\'";
            this.checkBoxEvvoVoHideCheckInFromSameHost.UseVisualStyleBackColor = true;
            // 
            // cbCardMandatoryOnlyCheckIn
            // 
            this.cbCardMandatoryOnlyCheckIn.AutoSize = true;
            this.cbCardMandatoryOnlyCheckIn.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.cbCardMandatoryOnlyCheckIn.Location = new System.Drawing.Point(328, 188);
            this.cbCardMandatoryOnlyCheckIn.Name = "cbCardMandatoryOnlyCheckIn";
            this.cbCardMandatoryOnlyCheckIn.Size = new System.Drawing.Size(134, 17);
            this.cbCardMandatoryOnlyCheckIn.TabIndex = 12;
            this.cbCardMandatoryOnlyCheckIn.Text = "Endast vid incheckning";
            this.cbCardMandatoryOnlyCheckIn.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameHostChecked
            // 
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.AutoSize = true;
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.Location = new System.Drawing.Point(215, 30);
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.Name = "checkBoxEvvoVoHideCheckInFromSameHostChecked";
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.Size = new System.Drawing.Size(62, 17);
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.TabIndex = 1;
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.Text = "Förvald";
            this.checkBoxEvvoVoHideCheckInFromSameHostChecked.UseVisualStyleBackColor = true;
            // 
            // cbVisitorNameAutocomplete
            // 
            this.cbVisitorNameAutocomplete.AutoSize = true;
            this.cbVisitorNameAutocomplete.Location = new System.Drawing.Point(329, 53);
            this.cbVisitorNameAutocomplete.Name = "cbVisitorNameAutocomplete";
            this.cbVisitorNameAutocomplete.Size = new System.Drawing.Size(146, 17);
            this.cbVisitorNameAutocomplete.TabIndex = 10;
            this.cbVisitorNameAutocomplete.Text = "Besökare - Autocomplete";
            this.cbVisitorNameAutocomplete.UseVisualStyleBackColor = true;
            // 
            // lblMandatoryFields
            // 
            this.lblMandatoryFields.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblMandatoryFields.Location = new System.Drawing.Point(329, 146);
            this.lblMandatoryFields.Name = "lblMandatoryFields";
            this.lblMandatoryFields.Size = new System.Drawing.Size(81, 13);
            this.lblMandatoryFields.TabIndex = 9;
            this.lblMandatoryFields.Text = "Obligatoriska fält";
            // 
            // cbCardMandatory
            // 
            this.cbCardMandatory.AutoSize = true;
            this.cbCardMandatory.Location = new System.Drawing.Point(328, 165);
            this.cbCardMandatory.Name = "cbCardMandatory";
            this.cbCardMandatory.Size = new System.Drawing.Size(120, 17);
            this.cbCardMandatory.TabIndex = 11;
            this.cbCardMandatory.Text = "Passerkortsnummer";
            this.cbCardMandatory.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameCompanyChecked
            // 
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.AutoSize = true;
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Location = new System.Drawing.Point(215, 65);
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Name = "checkBoxEvvoVoHideCheckInFromSameCompanyChecked";
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Size = new System.Drawing.Size(62, 17);
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.TabIndex = 3;
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Text = "Förvald";
            this.checkBoxEvvoVoHideCheckInFromSameCompanyChecked.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCompany
            // 
            this.checkBoxEvvoVoHideCompany.AutoSize = true;
            this.checkBoxEvvoVoHideCompany.Location = new System.Drawing.Point(10, 169);
            this.checkBoxEvvoVoHideCompany.Name = "checkBoxEvvoVoHideCompany";
            this.checkBoxEvvoVoHideCompany.Size = new System.Drawing.Size(118, 17);
            this.checkBoxEvvoVoHideCompany.TabIndex = 9;
            this.checkBoxEvvoVoHideCompany.Text = "Dölj fältet \'Företag\'";
            this.checkBoxEvvoVoHideCompany.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCarPlate
            // 
            this.checkBoxEvvoVoHideCarPlate.AutoSize = true;
            this.checkBoxEvvoVoHideCarPlate.Location = new System.Drawing.Point(10, 146);
            this.checkBoxEvvoVoHideCarPlate.Name = "checkBoxEvvoVoHideCarPlate";
            this.checkBoxEvvoVoHideCarPlate.Size = new System.Drawing.Size(181, 17);
            this.checkBoxEvvoVoHideCarPlate.TabIndex = 6;
            this.checkBoxEvvoVoHideCarPlate.Text = "Dölj fältet \'Registreringsnummer\'";
            this.checkBoxEvvoVoHideCarPlate.UseVisualStyleBackColor = true;
            // 
            // cbActivateGroupName
            // 
            this.cbActivateGroupName.AutoSize = true;
            this.cbActivateGroupName.Location = new System.Drawing.Point(329, 77);
            this.cbActivateGroupName.Name = "cbActivateGroupName";
            this.cbActivateGroupName.Size = new System.Drawing.Size(123, 17);
            this.cbActivateGroupName.TabIndex = 8;
            this.cbActivateGroupName.Text = "Aktivera gruppnamn";
            this.cbActivateGroupName.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckInFromSameCompany
            // 
            this.checkBoxEvvoVoHideCheckInFromSameCompany.Location = new System.Drawing.Point(10, 52);
            this.checkBoxEvvoVoHideCheckInFromSameCompany.Name = "checkBoxEvvoVoHideCheckInFromSameCompany";
            this.checkBoxEvvoVoHideCheckInFromSameCompany.Size = new System.Drawing.Size(200, 42);
            this.checkBoxEvvoVoHideCheckInFromSameCompany.TabIndex = 2;
            this.checkBoxEvvoVoHideCheckInFromSameCompany.Text = "Dölj fältet \'Checka in fler personer från samma företag\'";
            this.checkBoxEvvoVoHideCheckInFromSameCompany.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCardNr
            // 
            this.checkBoxEvvoVoHideCardNr.AutoSize = true;
            this.checkBoxEvvoVoHideCardNr.Location = new System.Drawing.Point(10, 123);
            this.checkBoxEvvoVoHideCardNr.Name = "checkBoxEvvoVoHideCardNr";
            this.checkBoxEvvoVoHideCardNr.Size = new System.Drawing.Size(139, 17);
            this.checkBoxEvvoVoHideCardNr.TabIndex = 5;
            this.checkBoxEvvoVoHideCardNr.Text = "Dölj fältet \'Chipnummer\'";
            this.checkBoxEvvoVoHideCardNr.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHideCheckOut
            // 
            this.checkBoxEvvoVoHideCheckOut.AutoSize = true;
            this.checkBoxEvvoVoHideCheckOut.Location = new System.Drawing.Point(10, 100);
            this.checkBoxEvvoVoHideCheckOut.Name = "checkBoxEvvoVoHideCheckOut";
            this.checkBoxEvvoVoHideCheckOut.Size = new System.Drawing.Size(155, 17);
            this.checkBoxEvvoVoHideCheckOut.TabIndex = 4;
            this.checkBoxEvvoVoHideCheckOut.Text = "Dölj fältet \'Utcheckningstid\'";
            this.checkBoxEvvoVoHideCheckOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvvoVoHostFreeText
            // 
            this.checkBoxEvvoVoHostFreeText.AutoSize = true;
            this.checkBoxEvvoVoHostFreeText.Location = new System.Drawing.Point(329, 30);
            this.checkBoxEvvoVoHostFreeText.Name = "checkBoxEvvoVoHostFreeText";
            this.checkBoxEvvoVoHostFreeText.Size = new System.Drawing.Size(156, 17);
            this.checkBoxEvvoVoHostFreeText.TabIndex = 7;
            this.checkBoxEvvoVoHostFreeText.Text = "Sätt fältet \'Värd\' till fri text ";
            this.checkBoxEvvoVoHostFreeText.UseVisualStyleBackColor = true;
            // 
            // gcOptionalCheckboxFields
            // 
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb14en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb15en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb11en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb12en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb13en);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb15);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb14);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb13);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb12);
            this.gcOptionalCheckboxFields.Controls.Add(this.checkActivateCb11);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb14);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb15);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb11);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb12);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb13);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb9en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb10en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb1en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb5en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb4en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb6en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb7en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb8en);
            this.gcOptionalCheckboxFields.Controls.Add(this.txtExtraCb3en);
        }
    }
}
