using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using QUALATRA.Core;
using DevExpress.XtraTreeList;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Data;

namespace evvoVo
{
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        private void InitializeComponentPart10()
        {
            this.txtAccessTrackUsername.TabIndex = 108;
            this.lblATHost.Location = new System.Drawing.Point(20, 60);
            this.lblATHost.Name = "lblATHost";
            this.lblATHost.Size = new System.Drawing.Size(32, 13);
            this.lblATHost.TabIndex = 111;
            this.lblATHost.Text = "Server";
            this.txtAccessTrackServerHost.Location = new System.Drawing.Point(135, 57);
            this.txtAccessTrackServerHost.Name = "txtAccessTrackServerHost";
            this.txtAccessTrackServerHost.Size = new System.Drawing.Size(195, 20);
            this.txtAccessTrackServerHost.TabIndex = 106;
            this.lblATDatabase.Location = new System.Drawing.Point(20, 90);
            this.lblATDatabase.Name = "lblATDatabase";
            this.lblATDatabase.Size = new System.Drawing.Size(40, 13);
            this.lblATDatabase.TabIndex = 110;
            this.lblATDatabase.Text = "Databas";
            this.txtAccessTrackDatabase.Location = new System.Drawing.Point(135, 87);
            this.txtAccessTrackDatabase.Name = "txtAccessTrackDatabase";
            this.txtAccessTrackDatabase.Size = new System.Drawing.Size(195, 20);
            this.txtAccessTrackDatabase.TabIndex = 107;
            this.checkActivateAccessTrack.AutoSize = true;
            this.checkActivateAccessTrack.Location = new System.Drawing.Point(20, 20);
            this.checkActivateAccessTrack.Name = "checkActivateAccessTrack";
            this.checkActivateAccessTrack.Size = new System.Drawing.Size(178, 17);
            this.checkActivateAccessTrack.TabIndex = 105;
            this.checkActivateAccessTrack.Text = "Aktivera AccessTrac integration";
            this.checkActivateAccessTrack.UseVisualStyleBackColor = true;
            this.tabPageNetIdIntegration.Controls.Add(this.checkNetIdAcivated);
            this.tabPageNetIdIntegration.Name = "tabPageNetIdIntegration";
            this.tabPageNetIdIntegration.Size = new System.Drawing.Size(1138, 570);
            this.tabPageNetIdIntegration.Text = "NET ID integration";
            this.checkNetIdAcivated.AutoSize = true;
            this.checkNetIdAcivated.Location = new System.Drawing.Point(20, 20);
            this.checkNetIdAcivated.Name = "checkNetIdAcivated";
            this.checkNetIdAcivated.Size = new System.Drawing.Size(157, 17);
            this.checkNetIdAcivated.TabIndex = 106;
            this.checkNetIdAcivated.Text = "Aktivera NET ID integration";
            this.checkNetIdAcivated.UseVisualStyleBackColor = true;
            // 
            // tabPageActiveDirectory
            // 
            this.tabPageActiveDirectory.Controls.Add(this.cbActionEmployeeNotInAdList);
            this.tabPageActiveDirectory.Controls.Add(this.lblActionEmployeeNotInAdList);
            this.tabPageActiveDirectory.Controls.Add(this.checkADEnabledWebOnOtherUsers);
            this.tabPageActiveDirectory.Controls.Add(this.timeRunAD);
            this.tabPageActiveDirectory.Controls.Add(this.lblRunEveryDayAt);
            this.tabPageActiveDirectory.Controls.Add(this.lblADInactiveDueToManyAssosiatedCompanies);
            this.tabPageActiveDirectory.Controls.Add(this.checkADGenerateWebCredentials);
            this.tabPageActiveDirectory.Controls.Add(this.spinShowOrder);
            this.tabPageActiveDirectory.Controls.Add(this.lblPriorityAD);
            this.tabPageActiveDirectory.Controls.Add(this.checkADEnabledWeb);
            this.tabPageActiveDirectory.Controls.Add(this.lblCloudConnection);
            this.tabPageActiveDirectory.Controls.Add(this.lblGroupCode);
            this.tabPageActiveDirectory.Controls.Add(this.txtGroupCode);
            this.tabPageActiveDirectory.Controls.Add(this.lblADGroups);
            this.tabPageActiveDirectory.Controls.Add(this.lblDomain);
            this.tabPageActiveDirectory.Controls.Add(this.lueCompanies);
            this.tabPageActiveDirectory.Controls.Add(this.lblADCompany);
            this.tabPageActiveDirectory.Controls.Add(this.lblSeparateWithCommasExplain);
            this.tabPageActiveDirectory.Controls.Add(this.txtADGroups);
            this.tabPageActiveDirectory.Controls.Add(this.gcTestCommunication);
            this.tabPageActiveDirectory.Controls.Add(this.txtADUsername);
            this.tabPageActiveDirectory.Controls.Add(this.txtADPassword);
            this.tabPageActiveDirectory.Controls.Add(this.txtADDomain);
            this.tabPageActiveDirectory.Controls.Add(this.lblADUsername);
            this.tabPageActiveDirectory.Controls.Add(this.lblADPassword);
            this.tabPageActiveDirectory.Controls.Add(this.checkADEnabled);
            this.tabPageActiveDirectory.Name = "tabPageActiveDirectory";
            this.tabPageActiveDirectory.Size = new System.Drawing.Size(1138, 570);
            this.tabPageActiveDirectory.Text = "Active Directory";
            // 
            // cbActionEmployeeNotInAdList
            // 
            this.cbActionEmployeeNotInAdList.EditValue = "Inaktivera";
            this.cbActionEmployeeNotInAdList.EnterMoveNextControl = true;
            this.cbActionEmployeeNotInAdList.Location = new System.Drawing.Point(621, 267);
            this.cbActionEmployeeNotInAdList.Name = "cbActionEmployeeNotInAdList";
            this.cbActionEmployeeNotInAdList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbActionEmployeeNotInAdList.Properties.Items.AddRange(new object[] {
            "Inaktivera",
            "Radera"});
            this.cbActionEmployeeNotInAdList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbActionEmployeeNotInAdList.Size = new System.Drawing.Size(159, 20);
            this.cbActionEmployeeNotInAdList.TabIndex = 10;
            // 
            // lblActionEmployeeNotInAdList
            // 
            this.lblActionEmployeeNotInAdList.Location = new System.Drawing.Point(354, 270);
            this.lblActionEmployeeNotInAdList.Name = "lblActionEmployeeNotInAdList";
            this.lblActionEmployeeNotInAdList.Size = new System.Drawing.Size(229, 13);
            this.lblActionEmployeeNotInAdList.TabIndex = 193;
            this.lblActionEmployeeNotInAdList.Text = "Åtgärd när besöksmottagare inte finns i AD lista";
            // 
            // checkADEnabledWebOnOtherUsers
            // 
            this.checkADEnabledWebOnOtherUsers.AutoSize = true;
            this.checkADEnabledWebOnOtherUsers.Location = new System.Drawing.Point(354, 240);
            this.checkADEnabledWebOnOtherUsers.Name = "checkADEnabledWebOnOtherUsers";
            this.checkADEnabledWebOnOtherUsers.Size = new System.Drawing.Size(647, 17);
            this.checkADEnabledWebOnOtherUsers.TabIndex = 8;
            this.checkADEnabledWebOnOtherUsers.Text = "Ändra webbanvändarinställningar hos besöksmottagare som tillhör andra företag enligt anläggningens webbanvandarinställningar";
            this.checkADEnabledWebOnOtherUsers.UseVisualStyleBackColor = true;
            // 
            // timeRunAD
            // 
            this.timeRunAD.EditValue = new System.DateTime(2016, 1, 5, 0, 0, 0, 0);
            this.timeRunAD.Location = new System.Drawing.Point(170, 327);
            this.timeRunAD.MenuManager = this.barManager1;
            this.timeRunAD.Name = "timeRunAD";
            this.timeRunAD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeRunAD.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeRunAD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunAD.Properties.EditFormat.FormatString = "HH:mm";
            this.timeRunAD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeRunAD.Properties.Mask.EditMask = "HH:mm";
            this.timeRunAD.Size = new System.Drawing.Size(62, 20);
            this.timeRunAD.TabIndex = 12;
            // 
            // lblRunEveryDayAt
            // 
            this.lblRunEveryDayAt.Location = new System.Drawing.Point(20, 330);
            this.lblRunEveryDayAt.Name = "lblRunEveryDayAt";
            this.lblRunEveryDayAt.Size = new System.Drawing.Size(123, 13);
            this.lblRunEveryDayAt.TabIndex = 189;
            this.lblRunEveryDayAt.Text = "Körning varje dag klockan";
            // 
            // lblADInactiveDueToManyAssosiatedCompanies
            // 
            this.lblADInactiveDueToManyAssosiatedCompanies.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblADInactiveDueToManyAssosiatedCompanies.Location = new System.Drawing.Point(191, 20);
            this.lblADInactiveDueToManyAssosiatedCompanies.Name = "lblADInactiveDueToManyAssosiatedCompanies";
            this.lblADInactiveDueToManyAssosiatedCompanies.Size = new System.Drawing.Size(457, 13);
            this.lblADInactiveDueToManyAssosiatedCompanies.TabIndex = 188;
            this.lblADInactiveDueToManyAssosiatedCompanies.Text = "(Active Directory är avaktiverat eftersom det finns mer än 1 företag kopplade till anläggningen)";
            this.lblADInactiveDueToManyAssosiatedCompanies.Visible = false;
            // 
            // checkADGenerateWebCredentials
            // 
            this.checkADGenerateWebCredentials.AutoSize = true;
            this.checkADGenerateWebCredentials.Location = new System.Drawing.Point(20, 270);
            this.checkADGenerateWebCredentials.Name = "checkADGenerateWebCredentials";
            this.checkADGenerateWebCredentials.Size = new System.Drawing.Size(189, 17);
            this.checkADGenerateWebCredentials.TabIndex = 9;
            this.checkADGenerateWebCredentials.Text = "Generera lösenord för webbportal";
            this.checkADGenerateWebCredentials.UseVisualStyleBackColor = true;
            // 
            // spinShowOrder
            // 
            this.spinShowOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinShowOrder.Location = new System.Drawing.Point(170, 297);
            this.spinShowOrder.Name = "spinShowOrder";
            this.spinShowOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinShowOrder.Properties.Mask.EditMask = "n0";
            this.spinShowOrder.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinShowOrder.Size = new System.Drawing.Size(62, 20);
            this.spinShowOrder.TabIndex = 11;
            // 
            // lblPriorityAD
            // 
            this.lblPriorityAD.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblPriorityAD.Location = new System.Drawing.Point(20, 300);
            this.lblPriorityAD.Name = "lblPriorityAD";
            this.lblPriorityAD.Size = new System.Drawing.Size(38, 13);
            this.lblPriorityAD.TabIndex = 186;
            this.lblPriorityAD.Text = "Prioritet";
            // 
            // checkADEnabledWeb
            // 
            this.checkADEnabledWeb.AutoSize = true;
            this.checkADEnabledWeb.Location = new System.Drawing.Point(20, 240);
            this.checkADEnabledWeb.Name = "checkADEnabledWeb";
            this.checkADEnabledWeb.Size = new System.Drawing.Size(147, 17);
            this.checkADEnabledWeb.TabIndex = 7;
            this.checkADEnabledWeb.Text = "Aktivera webbanvändare";
            this.checkADEnabledWeb.UseVisualStyleBackColor = true;
            this.checkADEnabledWeb.CheckedChanged += new System.EventHandler(this.checkADEnabledWeb_CheckedChanged);
            // 
            // lblCloudConnection
            // 
            this.lblCloudConnection.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblCloudConnection.Location = new System.Drawing.Point(354, 210);
            this.lblCloudConnection.Name = "lblCloudConnection";
            this.lblCloudConnection.Size = new System.Drawing.Size(108, 13);
            this.lblCloudConnection.TabIndex = 116;
            this.lblCloudConnection.Text = "(Cloud kommunikation)";
            this.lblCloudConnection.Visible = false;
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.Location = new System.Drawing.Point(20, 210);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(46, 13);
            this.lblGroupCode.TabIndex = 115;
            this.lblGroupCode.Text = "Gruppkod";
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.Location = new System.Drawing.Point(120, 207);
            this.txtGroupCode.MenuManager = this.barManager1;
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Properties.MaxLength = 50;
            this.txtGroupCode.Size = new System.Drawing.Size(223, 20);
            this.txtGroupCode.TabIndex = 6;
            // 
            // lblADGroups
            // 
            this.lblADGroups.Location = new System.Drawing.Point(20, 150);
            this.lblADGroups.Name = "lblADGroups";
            this.lblADGroups.Size = new System.Drawing.Size(29, 13);
            this.lblADGroups.TabIndex = 113;
            this.lblADGroups.Text = "Grupp";
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(20, 60);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(33, 13);
            this.lblDomain.TabIndex = 112;
            this.lblDomain.Text = "Domän";
            // 
            // lueCompanies
            // 
            this.lueCompanies.Location = new System.Drawing.Point(120, 177);
            this.lueCompanies.Name = "lueCompanies";
            this.lueCompanies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCompanies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag")});
            this.lueCompanies.Properties.DisplayMember = "fullname";
            this.lueCompanies.Properties.DropDownRows = 15;
            this.lueCompanies.Properties.NullText = "";
            this.lueCompanies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCompanies.Properties.ValueMember = "id";
            this.lueCompanies.Size = new System.Drawing.Size(223, 20);
            this.lueCompanies.TabIndex = 5;
            // 
            // lblADCompany
            // 
            this.lblADCompany.Location = new System.Drawing.Point(20, 180);
            this.lblADCompany.Name = "lblADCompany";
            this.lblADCompany.Size = new System.Drawing.Size(38, 13);
            this.lblADCompany.TabIndex = 110;
            this.lblADCompany.Text = "Företag";
            // 
            // lblSeparateWithCommasExplain
            // 
            this.lblSeparateWithCommasExplain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblSeparateWithCommasExplain.Location = new System.Drawing.Point(354, 150);
            this.lblSeparateWithCommasExplain.Name = "lblSeparateWithCommasExplain";
            this.lblSeparateWithCommasExplain.Size = new System.Drawing.Size(154, 13);
            this.lblSeparateWithCommasExplain.TabIndex = 108;
            this.lblSeparateWithCommasExplain.Text = "(Separera med kommatecken ',')";
            this.lblSeparateWithCommasExplain.Visible = false;
            // 
            // txtADGroups
            // 
            this.txtADGroups.Location = new System.Drawing.Point(120, 147);
            this.txtADGroups.MenuManager = this.barManager1;
            this.txtADGroups.Name = "txtADGroups";
            this.txtADGroups.Size = new System.Drawing.Size(223, 20);
            this.txtADGroups.TabIndex = 4;
            // 
            // gcTestCommunication
            // 
            this.gcTestCommunication.Controls.Add(this.btnTestGetADUsers);
            this.gcTestCommunication.Controls.Add(this.simpleButton4);
            this.gcTestCommunication.Controls.Add(this.labelControl77);
            this.gcTestCommunication.Controls.Add(this.comboADTestUsers);
            this.gcTestCommunication.Controls.Add(this.textEdit4);
            this.gcTestCommunication.Location = new System.Drawing.Point(20, 360);
            this.gcTestCommunication.Name = "gcTestCommunication";
            this.gcTestCommunication.Size = new System.Drawing.Size(509, 158);
            this.gcTestCommunication.TabIndex = 13;
            this.gcTestCommunication.Text = "Testa kommunikation";
            // 
            // btnTestGetADUsers
            // 
            this.btnTestGetADUsers.AllowFocus = false;
            this.btnTestGetADUsers.Location = new System.Drawing.Point(16, 36);
            this.btnTestGetADUsers.Name = "btnTestGetADUsers";
            this.btnTestGetADUsers.Size = new System.Drawing.Size(193, 23);
            this.btnTestGetADUsers.TabIndex = 0;
            this.btnTestGetADUsers.Text = "Testa hämta  aktiva användare";
            this.btnTestGetADUsers.Click += new System.EventHandler(this.btnTestGetADUsers_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Location = new System.Drawing.Point(230, 113);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(84, 23);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "Visa fält";
            this.simpleButton4.Visible = false;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelControl77
            // 
            this.labelControl77.Location = new System.Drawing.Point(16, 118);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(71, 13);
            this.labelControl77.TabIndex = 89;
            this.labelControl77.Text = "Personnummer";
            this.labelControl77.Visible = false;
            // 
            // comboADTestUsers
            // 
            this.comboADTestUsers.Location = new System.Drawing.Point(16, 77);
            this.comboADTestUsers.MenuManager = this.barManager1;
            this.comboADTestUsers.Name = "comboADTestUsers";
            this.comboADTestUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboADTestUsers.Size = new System.Drawing.Size(298, 20);
            this.comboADTestUsers.TabIndex = 1;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(93, 115);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(116, 20);
            this.textEdit4.TabIndex = 2;
            this.textEdit4.Visible = false;
            // 
            // txtADUsername
            // 
            this.txtADUsername.Location = new System.Drawing.Point(120, 87);
            this.txtADUsername.MenuManager = this.barManager1;
            this.txtADUsername.Name = "txtADUsername";
            this.txtADUsername.Size = new System.Drawing.Size(223, 20);
            this.txtADUsername.TabIndex = 2;
            // 
            // txtADPassword
            // 
            this.txtADPassword.Location = new System.Drawing.Point(120, 117);
            this.txtADPassword.MenuManager = this.barManager1;
            this.txtADPassword.Name = "txtADPassword";
            this.txtADPassword.Size = new System.Drawing.Size(223, 20);
            this.txtADPassword.TabIndex = 3;
            // 
            // txtADDomain
            // 
            this.txtADDomain.Location = new System.Drawing.Point(120, 57);
            this.txtADDomain.MenuManager = this.barManager1;
            this.txtADDomain.Name = "txtADDomain";
            this.txtADDomain.Size = new System.Drawing.Size(223, 20);
            this.txtADDomain.TabIndex = 1;
            // 
            // lblADUsername
            // 
            this.lblADUsername.Location = new System.Drawing.Point(20, 90);
            this.lblADUsername.Name = "lblADUsername";
            this.lblADUsername.Size = new System.Drawing.Size(73, 13);
            this.lblADUsername.TabIndex = 104;
            this.lblADUsername.Text = "Användarnamn";
            // 
            // lblADPassword
            // 
            this.lblADPassword.Location = new System.Drawing.Point(20, 120);
            this.lblADPassword.Name = "lblADPassword";
            this.lblADPassword.Size = new System.Drawing.Size(44, 13);
            this.lblADPassword.TabIndex = 105;
            this.lblADPassword.Text = "Lösenord";
            // 
            // checkADEnabled
            // 
            this.checkADEnabled.AutoSize = true;
            this.checkADEnabled.Location = new System.Drawing.Point(20, 20);
            this.checkADEnabled.Name = "checkADEnabled";
            this.checkADEnabled.Size = new System.Drawing.Size(146, 17);
            this.checkADEnabled.TabIndex = 0;
            this.checkADEnabled.Text = "Aktivera Active Directory";
            this.checkADEnabled.UseVisualStyleBackColor = true;
            // 
            // tabPageHpAruba
            // 
            this.tabPageHpAruba.Controls.Add(this.lblClearpassField3);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassField3);
            this.tabPageHpAruba.Controls.Add(this.lblClearpassField2);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassField2);
            this.tabPageHpAruba.Controls.Add(this.lblClearpassField1);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassField1);
            this.tabPageHpAruba.Controls.Add(this.lblClearPass);
            this.tabPageHpAruba.Controls.Add(this.lblUrl2);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassUsername);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassPassword);
            this.tabPageHpAruba.Controls.Add(this.txtClearpassUrl);
            this.tabPageHpAruba.Controls.Add(this.lblClearpassUsername);
            this.tabPageHpAruba.Controls.Add(this.lblClearpassPassword);
            this.tabPageHpAruba.Controls.Add(this.lblCloudCommunication2);
            this.tabPageHpAruba.Controls.Add(this.lblCommunicationCode);
            this.tabPageHpAruba.Controls.Add(this.txtWifiCommunicationCode);
            this.tabPageHpAruba.Controls.Add(this.txtWifiPort);
            this.tabPageHpAruba.Controls.Add(this.lblWifiPort);
            this.tabPageHpAruba.Controls.Add(this.lblWifiUrlExplanation);
            this.tabPageHpAruba.Controls.Add(this.lblUrl);
            this.tabPageHpAruba.Controls.Add(this.txtWifiUsername);
            this.tabPageHpAruba.Controls.Add(this.txtWifiPassword);
            this.tabPageHpAruba.Controls.Add(this.txtWifiUrl);
            this.tabPageHpAruba.Controls.Add(this.lblWifiUsername);
            this.tabPageHpAruba.Controls.Add(this.lblWifiPassword);
            this.tabPageHpAruba.Controls.Add(this.checkEnableWifiCodes);
            this.tabPageHpAruba.Name = "tabPageHpAruba";
            this.tabPageHpAruba.Size = new System.Drawing.Size(1138, 570);
            this.tabPageHpAruba.Text = "HP Aruba";
            // 
            // lblClearpassField3
            // 
            this.lblClearpassField3.Location = new System.Drawing.Point(20, 435);
            this.lblClearpassField3.Name = "lblClearpassField3";
            this.lblClearpassField3.Size = new System.Drawing.Size(35, 13);
            this.lblClearpassField3.TabIndex = 136;
            this.lblClearpassField3.Text = "Role_id";
            // 
            // txtClearpassField3
            // 
            this.txtClearpassField3.Location = new System.Drawing.Point(130, 432);
            this.txtClearpassField3.MenuManager = this.barManager1;
            this.txtClearpassField3.Name = "txtClearpassField3";
            this.txtClearpassField3.Properties.MaxLength = 120;
            this.txtClearpassField3.Size = new System.Drawing.Size(355, 20);
            this.txtClearpassField3.TabIndex = 135;
            // 
            // lblClearpassField2
            // 
            this.lblClearpassField2.Location = new System.Drawing.Point(20, 409);
            this.lblClearpassField2.Name = "lblClearpassField2";
            this.lblClearpassField2.Size = new System.Drawing.Size(63, 13);
            this.lblClearpassField2.TabIndex = 134;
            this.lblClearpassField2.Text = "Client_secret";
            // 
            // txtClearpassField2
            // 
            this.txtClearpassField2.Location = new System.Drawing.Point(130, 406);
            this.txtClearpassField2.MenuManager = this.barManager1;
            this.txtClearpassField2.Name = "txtClearpassField2";
            this.txtClearpassField2.Properties.MaxLength = 120;
            this.txtClearpassField2.Size = new System.Drawing.Size(355, 20);
            this.txtClearpassField2.TabIndex = 133;
            // 
            // lblClearpassField1
            // 
            this.lblClearpassField1.Location = new System.Drawing.Point(20, 383);
            this.lblClearpassField1.Name = "lblClearpassField1";
            this.lblClearpassField1.Size = new System.Drawing.Size(41, 13);
            this.lblClearpassField1.TabIndex = 132;
            this.lblClearpassField1.Text = "Client_id";
            // 
            // txtClearpassField1
            // 
            this.txtClearpassField1.Location = new System.Drawing.Point(130, 380);
            this.txtClearpassField1.MenuManager = this.barManager1;
            this.txtClearpassField1.Name = "txtClearpassField1";
            this.txtClearpassField1.Properties.MaxLength = 120;
            this.txtClearpassField1.Size = new System.Drawing.Size(355, 20);
            this.txtClearpassField1.TabIndex = 131;
            // 
            // lblClearPass
            // 
            this.lblClearPass.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblClearPass.Location = new System.Drawing.Point(20, 252);
            this.lblClearPass.Name = "lblClearPass";
            this.lblClearPass.Size = new System.Drawing.Size(55, 13);
            this.lblClearPass.TabIndex = 130;
            this.lblClearPass.Text = "Clearpass";
            // 
            // lblUrl2
            // 
            this.lblUrl2.Location = new System.Drawing.Point(20, 283);
            this.lblUrl2.Name = "lblUrl2";
            this.lblUrl2.Size = new System.Drawing.Size(19, 13);
            this.lblUrl2.TabIndex = 129;
            this.lblUrl2.Text = "URL";
            // 
            // txtClearpassUsername
            // 
            this.txtClearpassUsername.Location = new System.Drawing.Point(130, 310);
            this.txtClearpassUsername.MenuManager = this.barManager1;
            this.txtClearpassUsername.Name = "txtClearpassUsername";
            this.txtClearpassUsername.Properties.MaxLength = 40;
            this.txtClearpassUsername.Size = new System.Drawing.Size(223, 20);
            this.txtClearpassUsername.TabIndex = 125;
            // 
            // txtClearpassPassword
            // 
            this.txtClearpassPassword.Location = new System.Drawing.Point(130, 340);
            this.txtClearpassPassword.MenuManager = this.barManager1;
            this.txtClearpassPassword.Name = "txtClearpassPassword";
            this.txtClearpassPassword.Properties.MaxLength = 40;
            this.txtClearpassPassword.Size = new System.Drawing.Size(223, 20);
            this.txtClearpassPassword.TabIndex = 126;
            // 
            // txtClearpassUrl
            // 
            this.txtClearpassUrl.Location = new System.Drawing.Point(130, 280);
            this.txtClearpassUrl.MenuManager = this.barManager1;
            this.txtClearpassUrl.Name = "txtClearpassUrl";
            this.txtClearpassUrl.Properties.MaxLength = 120;
            this.txtClearpassUrl.Size = new System.Drawing.Size(355, 20);
            this.txtClearpassUrl.TabIndex = 124;
            // 
            // lblClearpassUsername
            // 
            this.lblClearpassUsername.Location = new System.Drawing.Point(20, 313);
            this.lblClearpassUsername.Name = "lblClearpassUsername";
            this.lblClearpassUsername.Size = new System.Drawing.Size(73, 13);
            this.lblClearpassUsername.TabIndex = 127;
            this.lblClearpassUsername.Text = "Användarnamn";
            // 
            // lblClearpassPassword
            // 
            this.lblClearpassPassword.Location = new System.Drawing.Point(20, 343);
            this.lblClearpassPassword.Name = "lblClearpassPassword";
            this.lblClearpassPassword.Size = new System.Drawing.Size(44, 13);
            this.lblClearpassPassword.TabIndex = 128;
            this.lblClearpassPassword.Text = "Lösenord";
            // 
            // lblCloudCommunication2
            // 
            this.lblCloudCommunication2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblCloudCommunication2.Location = new System.Drawing.Point(364, 180);
            this.lblCloudCommunication2.Name = "lblCloudCommunication2";
            this.lblCloudCommunication2.Size = new System.Drawing.Size(108, 13);
            this.lblCloudCommunication2.TabIndex = 123;
            this.lblCloudCommunication2.Text = "(Cloud kommunikation)";
            this.lblCloudCommunication2.Visible = false;
            // 
            // lblCommunicationCode
            // 
            this.lblCommunicationCode.Location = new System.Drawing.Point(20, 180);
            this.lblCommunicationCode.Name = "lblCommunicationCode";
            this.lblCommunicationCode.Size = new System.Drawing.Size(93, 13);
            this.lblCommunicationCode.TabIndex = 122;
            this.lblCommunicationCode.Text = "Kommunikationskod";
            // 
            // txtWifiCommunicationCode
            // 
            this.txtWifiCommunicationCode.Location = new System.Drawing.Point(130, 177);
            this.txtWifiCommunicationCode.MenuManager = this.barManager1;
            this.txtWifiCommunicationCode.Name = "txtWifiCommunicationCode";
            this.txtWifiCommunicationCode.Properties.MaxLength = 50;
            this.txtWifiCommunicationCode.Size = new System.Drawing.Size(223, 20);
            this.txtWifiCommunicationCode.TabIndex = 121;
            // 
            // txtWifiPort
            // 
            this.txtWifiPort.Location = new System.Drawing.Point(130, 87);
            this.txtWifiPort.MenuManager = this.barManager1;
            this.txtWifiPort.Name = "txtWifiPort";
            this.txtWifiPort.Size = new System.Drawing.Size(53, 20);
            this.txtWifiPort.TabIndex = 114;
            // 
            // lblWifiPort
            // 
            this.lblWifiPort.Location = new System.Drawing.Point(20, 90);
            this.lblWifiPort.Name = "lblWifiPort";
            this.lblWifiPort.Size = new System.Drawing.Size(20, 13);
            this.lblWifiPort.TabIndex = 120;
            this.lblWifiPort.Text = "Port";
            // 
            // lblWifiUrlExplanation
            // 
            this.lblWifiUrlExplanation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblWifiUrlExplanation.Location = new System.Drawing.Point(491, 60);
            this.lblWifiUrlExplanation.Name = "lblWifiUrlExplanation";
            this.lblWifiUrlExplanation.Size = new System.Drawing.Size(95, 13);
            this.lblWifiUrlExplanation.TabIndex = 119;
            this.lblWifiUrlExplanation.Text = "(t.ex. 192.168.1.1)";
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(20, 60);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(58, 13);
            this.lblUrl.TabIndex = 118;
            this.lblUrl.Text = "URL (telnet)";
            // 
            // txtWifiUsername
            // 
            this.txtWifiUsername.Location = new System.Drawing.Point(130, 117);
            this.txtWifiUsername.MenuManager = this.barManager1;
            this.txtWifiUsername.Name = "txtWifiUsername";
            this.txtWifiUsername.Properties.MaxLength = 40;
            this.txtWifiUsername.Size = new System.Drawing.Size(223, 20);
            this.txtWifiUsername.TabIndex = 115;
            // 
            // txtWifiPassword
            // 
            this.txtWifiPassword.Location = new System.Drawing.Point(130, 147);
            this.txtWifiPassword.MenuManager = this.barManager1;
            this.txtWifiPassword.Name = "txtWifiPassword";
            this.txtWifiPassword.Properties.MaxLength = 40;
            this.txtWifiPassword.Size = new System.Drawing.Size(223, 20);
            this.txtWifiPassword.TabIndex = 116;
            // 
            // txtWifiUrl
            // 
            this.txtWifiUrl.Location = new System.Drawing.Point(130, 57);
            this.txtWifiUrl.MenuManager = this.barManager1;
            this.txtWifiUrl.Name = "txtWifiUrl";
            this.txtWifiUrl.Properties.MaxLength = 120;
            this.txtWifiUrl.Size = new System.Drawing.Size(355, 20);
            this.txtWifiUrl.TabIndex = 113;
            // 
            // lblWifiUsername
            // 
            this.lblWifiUsername.Location = new System.Drawing.Point(20, 120);
            this.lblWifiUsername.Name = "lblWifiUsername";
            this.lblWifiUsername.Size = new System.Drawing.Size(73, 13);
            this.lblWifiUsername.TabIndex = 116;
            this.lblWifiUsername.Text = "Användarnamn";
            // 
            // lblWifiPassword
            // 
            this.lblWifiPassword.Location = new System.Drawing.Point(20, 150);
            this.lblWifiPassword.Name = "lblWifiPassword";
            this.lblWifiPassword.Size = new System.Drawing.Size(44, 13);
            this.lblWifiPassword.TabIndex = 117;
            this.lblWifiPassword.Text = "Lösenord";
            // 
            // checkEnableWifiCodes
            // 
            this.checkEnableWifiCodes.AutoSize = true;
            this.checkEnableWifiCodes.Location = new System.Drawing.Point(20, 20);
            this.checkEnableWifiCodes.Name = "checkEnableWifiCodes";
            this.checkEnableWifiCodes.Size = new System.Drawing.Size(117, 17);
            this.checkEnableWifiCodes.TabIndex = 1;
            this.checkEnableWifiCodes.Text = "Aktivera Wifi koder";
            this.checkEnableWifiCodes.UseVisualStyleBackColor = true;
            // 
            // tabPageKone
            // 
            this.tabPageKone.Controls.Add(this.tabControlKone);
            this.tabPageKone.Controls.Add(this.checkEnableKoneIntegration);
            this.tabPageKone.Name = "tabPageKone";
            this.tabPageKone.Size = new System.Drawing.Size(1138, 570);
            this.tabPageKone.Text = "KONE";
            // 
            // tabControlKone
            // 
            this.tabControlKone.Location = new System.Drawing.Point(10, 50);
            this.tabControlKone.Name = "tabControlKone";
            this.tabControlKone.SelectedTabPage = this.tabPageKoneApi;
            this.tabControlKone.Size = new System.Drawing.Size(1125, 520);
            this.tabControlKone.TabIndex = 213;
            this.tabControlKone.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageKoneApi,
            this.tabPageRcoToKoneARMapping,
            this.tabPageRcoToKoneFloorsMapping});
            // 
            // tabPageKoneApi
            // 
            this.tabPageKoneApi.Controls.Add(this.labelControl19);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiUsername2);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiUrl2);
            this.tabPageKoneApi.Controls.Add(this.lblUsernameKone2);
            this.tabPageKoneApi.Controls.Add(this.labelControl17);
            this.tabPageKoneApi.Controls.Add(this.lblPasswordKone2);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiPassword2);
            this.tabPageKoneApi.Controls.Add(this.labelControl16);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiUsername);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiUrl);
            this.tabPageKoneApi.Controls.Add(this.lblUsernameKone);
            this.tabPageKoneApi.Controls.Add(this.labelControl7);
            this.tabPageKoneApi.Controls.Add(this.lblPasswordKone);
            this.tabPageKoneApi.Controls.Add(this.txtKoneApiPassword);
            this.tabPageKoneApi.Name = "tabPageKoneApi";
            this.tabPageKoneApi.Size = new System.Drawing.Size(1119, 492);
            this.tabPageKoneApi.Text = "API";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl19.Location = new System.Drawing.Point(20, 209);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(81, 13);
            this.labelControl19.TabIndex = 218;
            this.labelControl19.Text = "API RCO2KONE";
            // 
            // txtKoneApiUsername2
            // 
            this.txtKoneApiUsername2.Location = new System.Drawing.Point(92, 234);
            this.txtKoneApiUsername2.Name = "txtKoneApiUsername2";
            this.txtKoneApiUsername2.Properties.MaxLength = 50;
            this.txtKoneApiUsername2.Size = new System.Drawing.Size(180, 20);
            this.txtKoneApiUsername2.TabIndex = 212;
            // 
            // txtKoneApiUrl2
            // 
            this.txtKoneApiUrl2.Location = new System.Drawing.Point(92, 294);
            this.txtKoneApiUrl2.MenuManager = this.barManager1;
            this.txtKoneApiUrl2.Name = "txtKoneApiUrl2";
            this.txtKoneApiUrl2.Properties.MaxLength = 140;
            this.txtKoneApiUrl2.Size = new System.Drawing.Size(523, 20);
            this.txtKoneApiUrl2.TabIndex = 216;
            // 
            // lblUsernameKone2
            // 
            this.lblUsernameKone2.Location = new System.Drawing.Point(20, 237);
            this.lblUsernameKone2.Name = "lblUsernameKone2";
            this.lblUsernameKone2.Size = new System.Drawing.Size(48, 13);
            this.lblUsernameKone2.TabIndex = 215;
            this.lblUsernameKone2.Text = "Username";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(20, 297);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 13);
            this.labelControl17.TabIndex = 217;
            this.labelControl17.Text = "API-URL";
            // 
            // lblPasswordKone2
            // 
            this.lblPasswordKone2.Location = new System.Drawing.Point(20, 267);
            this.lblPasswordKone2.Name = "lblPasswordKone2";
            this.lblPasswordKone2.Size = new System.Drawing.Size(46, 13);
            this.lblPasswordKone2.TabIndex = 214;
            this.lblPasswordKone2.Text = "Password";
            // 
            // txtKoneApiPassword2
            // 
            this.txtKoneApiPassword2.Location = new System.Drawing.Point(92, 264);
            this.txtKoneApiPassword2.Name = "txtKoneApiPassword2";
            this.txtKoneApiPassword2.Properties.MaxLength = 20;
            this.txtKoneApiPassword2.Size = new System.Drawing.Size(180, 20);
            this.txtKoneApiPassword2.TabIndex = 213;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.labelControl16.Location = new System.Drawing.Point(20, 20);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(103, 13);
            this.labelControl16.TabIndex = 115;
            this.labelControl16.Text = "API EvvoVo2KONE";
            // 
            // txtKoneApiUsername
            // 
            this.txtKoneApiUsername.Location = new System.Drawing.Point(92, 47);
            this.txtKoneApiUsername.Name = "txtKoneApiUsername";
            this.txtKoneApiUsername.Properties.MaxLength = 50;
            this.txtKoneApiUsername.Size = new System.Drawing.Size(180, 20);
            this.txtKoneApiUsername.TabIndex = 116;
            // 
            // txtKoneApiUrl
            // 
            this.txtKoneApiUrl.Location = new System.Drawing.Point(92, 107);
            this.txtKoneApiUrl.MenuManager = this.barManager1;
            this.txtKoneApiUrl.Name = "txtKoneApiUrl";
            this.txtKoneApiUrl.Properties.MaxLength = 140;
            this.txtKoneApiUrl.Size = new System.Drawing.Size(523, 20);
            this.txtKoneApiUrl.TabIndex = 210;
            // 
            // lblUsernameKone
            // 
            this.lblUsernameKone.Location = new System.Drawing.Point(20, 50);
            this.lblUsernameKone.Name = "lblUsernameKone";
            this.lblUsernameKone.Size = new System.Drawing.Size(48, 13);
            this.lblUsernameKone.TabIndex = 119;
            this.lblUsernameKone.Text = "Username";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 110);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 13);
            this.labelControl7.TabIndex = 211;
            this.labelControl7.Text = "API-URL";
            // 
            // lblPasswordKone
            // 
            this.lblPasswordKone.Location = new System.Drawing.Point(20, 80);
            this.lblPasswordKone.Name = "lblPasswordKone";
            this.lblPasswordKone.Size = new System.Drawing.Size(46, 13);
            this.lblPasswordKone.TabIndex = 118;
            this.lblPasswordKone.Text = "Password";
            // 
            // txtKoneApiPassword
            // 
            this.txtKoneApiPassword.Location = new System.Drawing.Point(92, 77);
            this.txtKoneApiPassword.Name = "txtKoneApiPassword";
            this.txtKoneApiPassword.Properties.MaxLength = 20;
            this.txtKoneApiPassword.Size = new System.Drawing.Size(180, 20);
            this.txtKoneApiPassword.TabIndex = 117;
            // 
            // tabPageRcoToKoneARMapping
            // 
            this.tabPageRcoToKoneARMapping.Controls.Add(this.gridRcoKoneMapping);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.lueKoneAccessRights);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.txtRcoMapping);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.btnGetKoneAccessRights);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.labelControl4);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.btnRemoveRcoKoneMapping);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.labelControl6);
            this.tabPageRcoToKoneARMapping.Controls.Add(this.btnAddRcoKoneMapping);
            this.tabPageRcoToKoneARMapping.Name = "tabPageRcoToKoneARMapping";
            this.tabPageRcoToKoneARMapping.Size = new System.Drawing.Size(1119, 492);
            this.tabPageRcoToKoneARMapping.Text = "RCO -> KONE Access Rights Mapping";
            // 
            // gridRcoKoneMapping
            // 
            this.gridRcoKoneMapping.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridRcoKoneMapping.Location = new System.Drawing.Point(19, 81);
            this.gridRcoKoneMapping.MainView = this.gridViewRcoKoneMapping;
            this.gridRcoKoneMapping.MenuManager = this.barManager1;
            this.gridRcoKoneMapping.Name = "gridRcoKoneMapping";
            this.gridRcoKoneMapping.Size = new System.Drawing.Size(1049, 399);
            this.gridRcoKoneMapping.TabIndex = 126;
            this.gridRcoKoneMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRcoKoneMapping});
            // 
            // gridViewRcoKoneMapping
            // 
            this.gridViewRcoKoneMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8});
            this.gridViewRcoKoneMapping.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRcoKoneMapping.GridControl = this.gridRcoKoneMapping;
            this.gridViewRcoKoneMapping.Name = "gridViewRcoKoneMapping";
            this.gridViewRcoKoneMapping.OptionsBehavior.Editable = false;
            this.gridViewRcoKoneMapping.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRcoKoneMapping.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRcoKoneMapping.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "id";
            this.gridColumn6.FieldName = "id";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 30;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "RCO Access Right";
            this.gridColumn3.FieldName = "rco";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "KONE Displayname";
            this.gridColumn5.FieldName = "kone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 175;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "KONE Access Right Type";
            this.gridColumn7.FieldName = "kone_ar_type";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 140;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "KONE Access Right Id";
            this.gridColumn8.FieldName = "kone_ar_id";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 233;
            // 
            // lueKoneAccessRights
            // 
            this.lueKoneAccessRights.Location = new System.Drawing.Point(275, 47);
            this.lueKoneAccessRights.Name = "lueKoneAccessRights";
            this.lueKoneAccessRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKoneAccessRights.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone_ar_id", 200, "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone", 160, "DisplayName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kone_ar_type", 160, "Type")});
            this.lueKoneAccessRights.Properties.DisplayMember = "kone";
            this.lueKoneAccessRights.Properties.DropDownRows = 15;
            this.lueKoneAccessRights.Properties.NullText = "";
            this.lueKoneAccessRights.Properties.ValueMember = "kone_ar_id";
            this.lueKoneAccessRights.Size = new System.Drawing.Size(793, 20);
            this.lueKoneAccessRights.TabIndex = 212;
            // 
            // txtRcoMapping
            // 
            this.txtRcoMapping.Location = new System.Drawing.Point(48, 47);
            this.txtRcoMapping.Name = "txtRcoMapping";
            this.txtRcoMapping.Properties.MaxLength = 50;
            this.txtRcoMapping.Size = new System.Drawing.Size(171, 20);
            this.txtRcoMapping.TabIndex = 120;
            // 
            // btnGetKoneAccessRights
            // 
            this.btnGetKoneAccessRights.AllowFocus = false;
        }
    }
}
