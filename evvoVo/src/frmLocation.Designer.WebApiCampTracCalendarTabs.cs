/*
 * Sets the layout, captions and default values of this form's controls, and nests an integrations
 * tab with pages for web API, CampTrac, Google and Outlook calendar settings. Several
 * visitor-handling controls start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using QUALATRA;
using QUALATRA.Core;
using QUALATRA.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using DevExpress.XtraLayout;

namespace evvoVo {
    public partial class frmLocation : QUALATRA.Core._PrototypeForm {
        #region Designer Code (Part 7)
        /// <summary>
        /// Every control field must already be constructed before this runs. The lookup editors
        /// store "id" and display another column, with the id columns hidden.
        /// </summary>
        private void InitializeComponentPart7() {
            this.checkBoxEvvoVoHideCarPlateVS.Location = new System.Drawing.Point(695, 559);
            this.checkBoxEvvoVoHideCarPlateVS.Name = "checkBoxEvvoVoHideCarPlateVS";
            this.checkBoxEvvoVoHideCarPlateVS.Size = new System.Drawing.Size(181, 17);
            this.checkBoxEvvoVoHideCarPlateVS.TabIndex = 95;
            this.checkBoxEvvoVoHideCarPlateVS.Text = "Dölj fältet 'Registreringsnummer'";
            this.checkBoxEvvoVoHideCarPlateVS.UseVisualStyleBackColor = true;
            this.checkBoxEvvoVoHideCarPlateVS.Visible = false;
            // 
            // cbApplicationReceiver
            // 
            this.cbApplicationReceiver.EditValue = "Receptionist";
            this.cbApplicationReceiver.EnterMoveNextControl = true;
            this.cbApplicationReceiver.Location = new System.Drawing.Point(130, 577);
            this.cbApplicationReceiver.Name = "cbApplicationReceiver";
            this.cbApplicationReceiver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbApplicationReceiver.Properties.Items.AddRange(new object[] {
            "Receptionist",
            "Besöksmottagare"});
            this.cbApplicationReceiver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbApplicationReceiver.Size = new System.Drawing.Size(160, 20);
            this.cbApplicationReceiver.TabIndex = 80;
            this.cbApplicationReceiver.Visible = false;
            // 
            // lblSendApplicationTo
            // 
            this.lblSendApplicationTo.Location = new System.Drawing.Point(17, 580);
            this.lblSendApplicationTo.Name = "lblSendApplicationTo";
            this.lblSendApplicationTo.Size = new System.Drawing.Size(85, 13);
            this.lblSendApplicationTo.TabIndex = 79;
            this.lblSendApplicationTo.Text = "Skicka ansökan till";
            this.lblSendApplicationTo.Visible = false;
            // 
            // lueHosts
            // 
            this.lueHosts.Location = new System.Drawing.Point(309, 496);
            this.lueHosts.MenuManager = this.barManager1;
            this.lueHosts.Name = "lueHosts";
            this.lueHosts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueHosts.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("host", 180, "Host"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company", 180, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("company_id", "company_id", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueHosts.Properties.DisplayMember = "host";
            this.lueHosts.Properties.DropDownRows = 15;
            this.lueHosts.Properties.NullText = "";
            this.lueHosts.Properties.PopupFormMinSize = new System.Drawing.Size(360, 0);
            this.lueHosts.Properties.ValueMember = "id";
            this.lueHosts.Size = new System.Drawing.Size(248, 20);
            this.lueHosts.TabIndex = 78;
            this.lueHosts.Visible = false;
            // 
            // cbSelectBehavior
            // 
            this.cbSelectBehavior.EditValue = "Drop in application";
            this.cbSelectBehavior.EnterMoveNextControl = true;
            this.cbSelectBehavior.Location = new System.Drawing.Point(130, 540);
            this.cbSelectBehavior.Name = "cbSelectBehavior";
            this.cbSelectBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectBehavior.Properties.Items.AddRange(new object[] {
            "Drop in application",
            "Automatically approved"});
            this.cbSelectBehavior.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSelectBehavior.Size = new System.Drawing.Size(160, 20);
            this.cbSelectBehavior.TabIndex = 77;
            this.cbSelectBehavior.Visible = false;
            // 
            // cbSelectHostType
            // 
            this.cbSelectHostType.EditValue = "Free text";
            this.cbSelectHostType.EnterMoveNextControl = true;
            this.cbSelectHostType.Location = new System.Drawing.Point(130, 496);
            this.cbSelectHostType.Name = "cbSelectHostType";
            this.cbSelectHostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectHostType.Properties.Items.AddRange(new object[] {
            "Free text",
            "Master host",
            "List of hosts"});
            this.cbSelectHostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSelectHostType.Size = new System.Drawing.Size(160, 20);
            this.cbSelectHostType.TabIndex = 76;
            this.cbSelectHostType.Visible = false;
            this.cbSelectHostType.SelectedIndexChanged += new System.EventHandler(this.cbSelectHostType_SelectedIndexChanged);
            // 
            // lblBehavior
            // 
            this.lblBehavior.Location = new System.Drawing.Point(17, 543);
            this.lblBehavior.Name = "lblBehavior";
            this.lblBehavior.Size = new System.Drawing.Size(46, 13);
            this.lblBehavior.TabIndex = 75;
            this.lblBehavior.Text = "Beteende";
            this.lblBehavior.Visible = false;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(17, 499);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(83, 13);
            this.lblHost.TabIndex = 74;
            this.lblHost.Text = "Besöksmottagare";
            this.lblHost.Visible = false;
            // 
            // tabPageIntegrations
            // 
            this.tabPageIntegrations.Controls.Add(this.xtraTabControl3);
            this.tabPageIntegrations.Name = "tabPageIntegrations";
            this.tabPageIntegrations.Size = new System.Drawing.Size(1159, 610);
            this.tabPageIntegrations.Text = "Integrationer";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Location = new System.Drawing.Point(7, 9);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.tabPageIxbeRex2;
            this.xtraTabControl3.Size = new System.Drawing.Size(1144, 598);
            this.xtraTabControl3.TabIndex = 13;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageIxbeRex2,
            this.tabCamptracIntegration2,
            this.tabPageGoogleIntegration2,
            this.tabPageOutlookIntegration2,
            this.tabPageIntegrationRCO,
            this.tabPagePacomIntegration,
            this.tabAccessTrackIntegration,
            this.tabPageNetIdIntegration,
            this.tabPageActiveDirectory,
            this.tabPageHpAruba,
            this.tabPageKone,
            this.tabPageCiscoWifi,
            this.tabLime,
            this.tabMicrosoftEntraId,
            this.tabUnifi});
            // 
            // tabPageIxbeRex2
            // 
            this.tabPageIxbeRex2.Controls.Add(this.txtCloudCode);
            this.tabPageIxbeRex2.Controls.Add(this.lblCloudPassword);
            this.tabPageIxbeRex2.Controls.Add(this.txtWebApiEvvoVoCustomerId);
            this.tabPageIxbeRex2.Controls.Add(this.txtWebApiEvvoVoKey);
            this.tabPageIxbeRex2.Controls.Add(this.lblCustomerId2);
            this.tabPageIxbeRex2.Controls.Add(this.lblWebApiKey2);
            this.tabPageIxbeRex2.Name = "tabPageIxbeRex2";
            this.tabPageIxbeRex2.Size = new System.Drawing.Size(1138, 570);
            this.tabPageIxbeRex2.Text = "EvvoVo Web Api";
            // 
            // txtCloudCode
            // 
            this.txtCloudCode.Location = new System.Drawing.Point(99, 107);
            this.txtCloudCode.MenuManager = this.barManager1;
            this.txtCloudCode.Name = "txtCloudCode";
            this.txtCloudCode.Properties.MaxLength = 200;
            this.txtCloudCode.Size = new System.Drawing.Size(155, 20);
            this.txtCloudCode.TabIndex = 93;
            // 
            // lblCloudPassword
            // 
            this.lblCloudPassword.Location = new System.Drawing.Point(14, 110);
            this.lblCloudPassword.Name = "lblCloudPassword";
            this.lblCloudPassword.Size = new System.Drawing.Size(72, 13);
            this.lblCloudPassword.TabIndex = 94;
            this.lblCloudPassword.Text = "Cloud-lösenord";
            // 
            // txtWebApiEvvoVoCustomerId
            // 
            this.txtWebApiEvvoVoCustomerId.Location = new System.Drawing.Point(99, 19);
            this.txtWebApiEvvoVoCustomerId.MenuManager = this.barManager1;
            this.txtWebApiEvvoVoCustomerId.Name = "txtWebApiEvvoVoCustomerId";
            this.txtWebApiEvvoVoCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWebApiEvvoVoCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWebApiEvvoVoCustomerId.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWebApiEvvoVoCustomerId.Size = new System.Drawing.Size(61, 20);
            this.txtWebApiEvvoVoCustomerId.TabIndex = 89;
            // 
            // txtWebApiEvvoVoKey
            // 
            this.txtWebApiEvvoVoKey.Location = new System.Drawing.Point(99, 44);
            this.txtWebApiEvvoVoKey.MenuManager = this.barManager1;
            this.txtWebApiEvvoVoKey.Name = "txtWebApiEvvoVoKey";
            this.txtWebApiEvvoVoKey.Properties.MaxLength = 200;
            this.txtWebApiEvvoVoKey.Size = new System.Drawing.Size(441, 20);
            this.txtWebApiEvvoVoKey.TabIndex = 90;
            // 
            // lblCustomerId2
            // 
            this.lblCustomerId2.Location = new System.Drawing.Point(14, 22);
            this.lblCustomerId2.Name = "lblCustomerId2";
            this.lblCustomerId2.Size = new System.Drawing.Size(32, 13);
            this.lblCustomerId2.TabIndex = 91;
            this.lblCustomerId2.Text = "Kundid";
            // 
            // lblWebApiKey2
            // 
            this.lblWebApiKey2.Location = new System.Drawing.Point(14, 47);
            this.lblWebApiKey2.Name = "lblWebApiKey2";
            this.lblWebApiKey2.Size = new System.Drawing.Size(44, 13);
            this.lblWebApiKey2.TabIndex = 92;
            this.lblWebApiKey2.Text = "Lösenord";
            // 
            // tabCamptracIntegration2
            // 
            this.tabCamptracIntegration2.Controls.Add(this.lueCamptracAccessRightsCompany);
            this.tabCamptracIntegration2.Controls.Add(this.lblGetARFromCompany);
            this.tabCamptracIntegration2.Controls.Add(this.checkCampTracGetFromAccount);
            this.tabCamptracIntegration2.Controls.Add(this.checkEnableCampTracAutoSync);
            this.tabCamptracIntegration2.Controls.Add(this.lueCamptracAutoSyncCompany);
            this.tabCamptracIntegration2.Controls.Add(this.lblCompany3);
            this.tabCamptracIntegration2.Controls.Add(this.checkEnableCampTracIntegration);
            this.tabCamptracIntegration2.Controls.Add(this.txtCamptracAccountType);
            this.tabCamptracIntegration2.Controls.Add(this.lblAccountType);
            this.tabCamptracIntegration2.Controls.Add(this.txtApiCustomerId);
            this.tabCamptracIntegration2.Controls.Add(this.txtApiKey);
            this.tabCamptracIntegration2.Controls.Add(this.txtApiUrl);
            this.tabCamptracIntegration2.Controls.Add(this.labelControl20);
            this.tabCamptracIntegration2.Controls.Add(this.lblCustomerId);
            this.tabCamptracIntegration2.Controls.Add(this.lblWebApiKey);
            this.tabCamptracIntegration2.Name = "tabCamptracIntegration2";
            this.tabCamptracIntegration2.Size = new System.Drawing.Size(1138, 570);
            this.tabCamptracIntegration2.Text = "CampTrac integration";
            // 
            // lueCamptracAccessRightsCompany
            // 
            this.lueCamptracAccessRightsCompany.Location = new System.Drawing.Point(264, 359);
            this.lueCamptracAccessRightsCompany.Name = "lueCamptracAccessRightsCompany";
            this.lueCamptracAccessRightsCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCamptracAccessRightsCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code", "Code", 150, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueCamptracAccessRightsCompany.Properties.DisplayMember = "fullname";
            this.lueCamptracAccessRightsCompany.Properties.DropDownRows = 15;
            this.lueCamptracAccessRightsCompany.Properties.NullText = "";
            this.lueCamptracAccessRightsCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCamptracAccessRightsCompany.Properties.ValueMember = "id";
            this.lueCamptracAccessRightsCompany.Size = new System.Drawing.Size(282, 20);
            this.lueCamptracAccessRightsCompany.TabIndex = 9;
            // 
            // lblGetARFromCompany
            // 
            this.lblGetARFromCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblGetARFromCompany.Location = new System.Drawing.Point(17, 362);
            this.lblGetARFromCompany.Name = "lblGetARFromCompany";
            this.lblGetARFromCompany.Size = new System.Drawing.Size(162, 13);
            this.lblGetARFromCompany.TabIndex = 131;
            this.lblGetARFromCompany.Text = "Hämta Access Rights från företag";
            // 
            // checkCampTracGetFromAccount
            // 
            this.checkCampTracGetFromAccount.AutoSize = true;
            this.checkCampTracGetFromAccount.Location = new System.Drawing.Point(17, 295);
            this.checkCampTracGetFromAccount.Name = "checkCampTracGetFromAccount";
            this.checkCampTracGetFromAccount.Size = new System.Drawing.Size(200, 17);
            this.checkCampTracGetFromAccount.TabIndex = 8;
            this.checkCampTracGetFromAccount.Text = "Hämta företag från CampTrac konto";
            this.checkCampTracGetFromAccount.UseVisualStyleBackColor = true;
            this.checkCampTracGetFromAccount.CheckedChanged += new System.EventHandler(this.checkCampTracGetFromAccount_CheckedChanged);
            // 
            // checkEnableCampTracAutoSync
            // 
            this.checkEnableCampTracAutoSync.AutoSize = true;
            this.checkEnableCampTracAutoSync.Location = new System.Drawing.Point(17, 220);
            this.checkEnableCampTracAutoSync.Name = "checkEnableCampTracAutoSync";
            this.checkEnableCampTracAutoSync.Size = new System.Drawing.Size(252, 17);
            this.checkEnableCampTracAutoSync.TabIndex = 6;
            this.checkEnableCampTracAutoSync.Text = "Aktivera automatisk besöksmottagare synkning";
            this.checkEnableCampTracAutoSync.UseVisualStyleBackColor = true;
            // 
            // lueCamptracAutoSyncCompany
            // 
            this.lueCamptracAutoSyncCompany.Location = new System.Drawing.Point(105, 257);
            this.lueCamptracAutoSyncCompany.Name = "lueCamptracAutoSyncCompany";
            this.lueCamptracAutoSyncCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCamptracAutoSyncCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fullname", 150, "Företag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("code", "Code", 150, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueCamptracAutoSyncCompany.Properties.DisplayMember = "fullname";
            this.lueCamptracAutoSyncCompany.Properties.DropDownRows = 15;
            this.lueCamptracAutoSyncCompany.Properties.NullText = "";
            this.lueCamptracAutoSyncCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCamptracAutoSyncCompany.Properties.ValueMember = "id";
            this.lueCamptracAutoSyncCompany.Size = new System.Drawing.Size(282, 20);
            this.lueCamptracAutoSyncCompany.TabIndex = 7;
            // 
            // lblCompany3
            // 
            this.lblCompany3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany3.Location = new System.Drawing.Point(20, 260);
            this.lblCompany3.Name = "lblCompany3";
            this.lblCompany3.Size = new System.Drawing.Size(38, 13);
            this.lblCompany3.TabIndex = 127;
            this.lblCompany3.Text = "Företag";
            // 
            // checkEnableCampTracIntegration
            // 
            this.checkEnableCampTracIntegration.AutoSize = true;
            this.checkEnableCampTracIntegration.Location = new System.Drawing.Point(20, 20);
            this.checkEnableCampTracIntegration.Name = "checkEnableCampTracIntegration";
            this.checkEnableCampTracIntegration.Size = new System.Drawing.Size(172, 17);
            this.checkEnableCampTracIntegration.TabIndex = 1;
            this.checkEnableCampTracIntegration.Text = "Aktivera CampTrac integration";
            this.checkEnableCampTracIntegration.UseVisualStyleBackColor = true;
            // 
            // txtCamptracAccountType
            // 
            this.txtCamptracAccountType.Location = new System.Drawing.Point(105, 147);
            this.txtCamptracAccountType.MenuManager = this.barManager1;
            this.txtCamptracAccountType.Name = "txtCamptracAccountType";
            this.txtCamptracAccountType.Properties.MaxLength = 40;
            this.txtCamptracAccountType.Size = new System.Drawing.Size(223, 20);
            this.txtCamptracAccountType.TabIndex = 5;
            this.txtCamptracAccountType.Visible = false;
            // 
            // lblAccountType
            // 
            this.lblAccountType.Location = new System.Drawing.Point(20, 150);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(44, 13);
            this.lblAccountType.TabIndex = 125;
            this.lblAccountType.Text = "Kontotyp";
            this.lblAccountType.Visible = false;
            // 
            // txtApiCustomerId
            // 
            this.txtApiCustomerId.Location = new System.Drawing.Point(105, 87);
            this.txtApiCustomerId.MenuManager = this.barManager1;
            this.txtApiCustomerId.Name = "txtApiCustomerId";
            this.txtApiCustomerId.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApiCustomerId.Size = new System.Drawing.Size(61, 20);
            this.txtApiCustomerId.TabIndex = 3;
            // 
            // txtApiKey
            // 
            this.txtApiKey.Location = new System.Drawing.Point(105, 117);
            this.txtApiKey.MenuManager = this.barManager1;
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Properties.MaxLength = 200;
            this.txtApiKey.Size = new System.Drawing.Size(441, 20);
            this.txtApiKey.TabIndex = 4;
            // 
            // txtApiUrl
            // 
            this.txtApiUrl.Location = new System.Drawing.Point(105, 57);
            this.txtApiUrl.MenuManager = this.barManager1;
            this.txtApiUrl.Name = "txtApiUrl";
            this.txtApiUrl.Properties.MaxLength = 100;
            this.txtApiUrl.Size = new System.Drawing.Size(441, 20);
            this.txtApiUrl.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(20, 60);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(40, 13);
            this.labelControl20.TabIndex = 121;
            this.labelControl20.Text = "API-URL";
            // 
            // lblCustomerId
            // 
            this.lblCustomerId.Location = new System.Drawing.Point(20, 90);
            this.lblCustomerId.Name = "lblCustomerId";
            this.lblCustomerId.Size = new System.Drawing.Size(32, 13);
            this.lblCustomerId.TabIndex = 122;
            this.lblCustomerId.Text = "Kundid";
            // 
            // lblWebApiKey
            // 
            this.lblWebApiKey.Location = new System.Drawing.Point(20, 120);
            this.lblWebApiKey.Name = "lblWebApiKey";
            this.lblWebApiKey.Size = new System.Drawing.Size(44, 13);
            this.lblWebApiKey.TabIndex = 123;
            this.lblWebApiKey.Text = "Lösenord";
            // 
            // tabPageGoogleIntegration2
            // 
            this.tabPageGoogleIntegration2.Controls.Add(this.checkGCNoNotices);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblExplainMovePath);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtMoveToPathGC);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblMoveToFolderPath);
            this.tabPageGoogleIntegration2.Controls.Add(this.comboGCHost);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblWhoIsHost);
            this.tabPageGoogleIntegration2.Controls.Add(this.checkGCCamptracCards);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblActivateAfterXDays);
            this.tabPageGoogleIntegration2.Controls.Add(this.spinGoogleDeleteMail);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblRemoveGoogleMailAfter);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblParticipants);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblSeparateWithSemicolon3);
            this.tabPageGoogleIntegration2.Controls.Add(this.memoExcludeEmails);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblExcludeMails);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblSeparateWithSemicolon2);
            this.tabPageGoogleIntegration2.Controls.Add(this.memoExcludeDomains);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblExcludeDomains);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblSeparateWithSemicolon);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtGCDomains);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblAllowedDomains);
            this.tabPageGoogleIntegration2.Controls.Add(this.comboGCPriority);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblPriority1);
            this.tabPageGoogleIntegration2.Controls.Add(this.checkGCAuth);
            this.tabPageGoogleIntegration2.Controls.Add(this.comboGCSSL);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblSSL1);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtGCPort);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtGCUsername);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtGCPassword);
            this.tabPageGoogleIntegration2.Controls.Add(this.txtGCSmtpServer);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblSMTPServer1);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblPort1);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblUserName1);
            this.tabPageGoogleIntegration2.Controls.Add(this.lblPassword4);
            this.tabPageGoogleIntegration2.Controls.Add(this.checkGCEnabled);
            this.tabPageGoogleIntegration2.Name = "tabPageGoogleIntegration2";
            this.tabPageGoogleIntegration2.Size = new System.Drawing.Size(1138, 570);
            this.tabPageGoogleIntegration2.Text = "Google Calendar Integration";
            // 
            // checkGCNoNotices
            // 
            this.checkGCNoNotices.AutoSize = true;
            this.checkGCNoNotices.Location = new System.Drawing.Point(733, 20);
            this.checkGCNoNotices.Name = "checkGCNoNotices";
            this.checkGCNoNotices.Size = new System.Drawing.Size(213, 17);
            this.checkGCNoNotices.TabIndex = 208;
            this.checkGCNoNotices.Text = "Skicka inga notiser till besöksmottagare";
            this.checkGCNoNotices.UseVisualStyleBackColor = true;
            // 
            // lblExplainMovePath
            // 
            this.lblExplainMovePath.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblExplainMovePath.Location = new System.Drawing.Point(733, 90);
            this.lblExplainMovePath.Name = "lblExplainMovePath";
            this.lblExplainMovePath.Size = new System.Drawing.Size(242, 13);
            this.lblExplainMovePath.TabIndex = 179;
            this.lblExplainMovePath.Text = "(om tom, då är standardvärdet INBOX.Proceeded)";
            // 
            // txtMoveToPathGC
            // 
            this.txtMoveToPathGC.Location = new System.Drawing.Point(554, 87);
            this.txtMoveToPathGC.MenuManager = this.barManager1;
            this.txtMoveToPathGC.Name = "txtMoveToPathGC";
            this.txtMoveToPathGC.Properties.MaxLength = 50;
            this.txtMoveToPathGC.Size = new System.Drawing.Size(173, 20);
            this.txtMoveToPathGC.TabIndex = 177;
            // 
            // lblMoveToFolderPath
            // 
            this.lblMoveToFolderPath.Location = new System.Drawing.Point(420, 90);
            this.lblMoveToFolderPath.Name = "lblMoveToFolderPath";
            this.lblMoveToFolderPath.Size = new System.Drawing.Size(107, 13);
            this.lblMoveToFolderPath.TabIndex = 178;
            this.lblMoveToFolderPath.Text = "Flytta till mapp sökväg";
            // 
            // comboGCHost
            // 
            this.comboGCHost.EditValue = "Organizer";
            this.comboGCHost.EnterMoveNextControl = true;
            this.comboGCHost.Location = new System.Drawing.Point(554, 57);
            this.comboGCHost.Name = "comboGCHost";
            this.comboGCHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGCHost.Properties.Items.AddRange(new object[] {
            "Organizer",
            "Sender"});
            this.comboGCHost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGCHost.Size = new System.Drawing.Size(173, 20);
            this.comboGCHost.TabIndex = 175;
            // 
            // lblWhoIsHost
            // 
            this.lblWhoIsHost.Location = new System.Drawing.Point(420, 60);
            this.lblWhoIsHost.Name = "lblWhoIsHost";
            this.lblWhoIsHost.Size = new System.Drawing.Size(119, 13);
            this.lblWhoIsHost.TabIndex = 176;
            this.lblWhoIsHost.Text = "Vem är besöksmottagare";
            // 
            // checkGCCamptracCards
            // 
            this.checkGCCamptracCards.AutoSize = true;
            this.checkGCCamptracCards.Location = new System.Drawing.Point(420, 20);
            this.checkGCCamptracCards.Name = "checkGCCamptracCards";
            this.checkGCCamptracCards.Size = new System.Drawing.Size(128, 17);
            this.checkGCCamptracCards.TabIndex = 174;
            this.checkGCCamptracCards.Text = "Skapa CampTrac kort";
            this.checkGCCamptracCards.UseVisualStyleBackColor = true;
            // 
            // lblActivateAfterXDays
            // 
            this.lblActivateAfterXDays.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblActivateAfterXDays.Location = new System.Drawing.Point(283, 549);
            this.lblActivateAfterXDays.Name = "lblActivateAfterXDays";
            this.lblActivateAfterXDays.Size = new System.Drawing.Size(115, 13);
            this.lblActivateAfterXDays.TabIndex = 173;
            this.lblActivateAfterXDays.Text = "(Aktiveras om dagar>0)";
            // 
            // spinGoogleDeleteMail
            // 
            this.spinGoogleDeleteMail.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGoogleDeleteMail.Location = new System.Drawing.Point(215, 546);
            this.spinGoogleDeleteMail.MenuManager = this.barManager1;
            this.spinGoogleDeleteMail.Name = "spinGoogleDeleteMail";
            this.spinGoogleDeleteMail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinGoogleDeleteMail.Properties.Mask.EditMask = "n0";
            this.spinGoogleDeleteMail.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinGoogleDeleteMail.Size = new System.Drawing.Size(62, 20);
            this.spinGoogleDeleteMail.TabIndex = 171;
            // 
            // lblRemoveGoogleMailAfter
            // 
            this.lblRemoveGoogleMailAfter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRemoveGoogleMailAfter.Location = new System.Drawing.Point(20, 550);
            this.lblRemoveGoogleMailAfter.Name = "lblRemoveGoogleMailAfter";
            this.lblRemoveGoogleMailAfter.Size = new System.Drawing.Size(154, 13);
            this.lblRemoveGoogleMailAfter.TabIndex = 172;
            this.lblRemoveGoogleMailAfter.Text = "Radera epost efter antal dagar:";
            // 
            // lblParticipants
            // 
            this.lblParticipants.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblParticipants.Location = new System.Drawing.Point(20, 351);
            this.lblParticipants.Name = "lblParticipants";
            this.lblParticipants.Size = new System.Drawing.Size(64, 16);
            this.lblParticipants.TabIndex = 170;
            this.lblParticipants.Text = "Deltagare";
            // 
            // lblSeparateWithSemicolon3
            // 
            this.lblSeparateWithSemicolon3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon3.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSeparateWithSemicolon3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSeparateWithSemicolon3.Location = new System.Drawing.Point(20, 493);
            this.lblSeparateWithSemicolon3.Name = "lblSeparateWithSemicolon3";
            this.lblSeparateWithSemicolon3.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon3.TabIndex = 169;
            this.lblSeparateWithSemicolon3.Text = "(Separera med semikolon ;)";
            // 
            // memoExcludeEmails
            // 
            this.memoExcludeEmails.Location = new System.Drawing.Point(105, 456);
            this.memoExcludeEmails.Name = "memoExcludeEmails";
            this.memoExcludeEmails.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoExcludeEmails.Size = new System.Drawing.Size(622, 68);
            this.memoExcludeEmails.TabIndex = 167;
            this.memoExcludeEmails.UseOptimizedRendering = true;
            // 
            // lblExcludeMails
            // 
            this.lblExcludeMails.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcludeMails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblExcludeMails.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExcludeMails.Location = new System.Drawing.Point(20, 459);
            this.lblExcludeMails.Name = "lblExcludeMails";
            this.lblExcludeMails.Size = new System.Drawing.Size(74, 38);
            this.lblExcludeMails.TabIndex = 168;
            this.lblExcludeMails.Text = "Exkludera epostadresser";
            // 
            // lblSeparateWithSemicolon2
            // 
            this.lblSeparateWithSemicolon2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSeparateWithSemicolon2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSeparateWithSemicolon2.Location = new System.Drawing.Point(20, 404);
            this.lblSeparateWithSemicolon2.Name = "lblSeparateWithSemicolon2";
            this.lblSeparateWithSemicolon2.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon2.TabIndex = 166;
            this.lblSeparateWithSemicolon2.Text = "(Separera med semikolon ;)";
            // 
            // memoExcludeDomains
            // 
            this.memoExcludeDomains.Location = new System.Drawing.Point(105, 367);
            this.memoExcludeDomains.Name = "memoExcludeDomains";
            this.memoExcludeDomains.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoExcludeDomains.Size = new System.Drawing.Size(622, 68);
            this.memoExcludeDomains.TabIndex = 164;
            this.memoExcludeDomains.UseOptimizedRendering = true;
            // 
            // lblExcludeDomains
            // 
            this.lblExcludeDomains.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcludeDomains.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblExcludeDomains.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExcludeDomains.Location = new System.Drawing.Point(20, 370);
            this.lblExcludeDomains.Name = "lblExcludeDomains";
            this.lblExcludeDomains.Size = new System.Drawing.Size(74, 38);
            this.lblExcludeDomains.TabIndex = 165;
            this.lblExcludeDomains.Text = "Exludera domäner";
            // 
            // lblSeparateWithSemicolon
            // 
            this.lblSeparateWithSemicolon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblSeparateWithSemicolon.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSeparateWithSemicolon.Location = new System.Drawing.Point(20, 299);
            this.lblSeparateWithSemicolon.Name = "lblSeparateWithSemicolon";
            this.lblSeparateWithSemicolon.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon.TabIndex = 163;
            this.lblSeparateWithSemicolon.Text = "(Separera med semikolon ;)";
            // 
            // txtGCDomains
            // 
            this.txtGCDomains.Location = new System.Drawing.Point(105, 262);
            this.txtGCDomains.Name = "txtGCDomains";
            this.txtGCDomains.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGCDomains.Size = new System.Drawing.Size(622, 68);
            this.txtGCDomains.TabIndex = 161;
            this.txtGCDomains.UseOptimizedRendering = true;
            // 
            // lblAllowedDomains
            // 
            this.lblAllowedDomains.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAllowedDomains.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAllowedDomains.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAllowedDomains.Location = new System.Drawing.Point(20, 265);
            this.lblAllowedDomains.Name = "lblAllowedDomains";
            this.lblAllowedDomains.Size = new System.Drawing.Size(74, 38);
            this.lblAllowedDomains.TabIndex = 162;
            this.lblAllowedDomains.Text = "Tillåtna domäner";
            // 
            // comboGCPriority
            // 
            this.comboGCPriority.EditValue = "Normal";
            this.comboGCPriority.EnterMoveNextControl = true;
            this.comboGCPriority.Location = new System.Drawing.Point(230, 177);
            this.comboGCPriority.Name = "comboGCPriority";
            this.comboGCPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGCPriority.Properties.Items.AddRange(new object[] {
            "Normal",
            "Hög",
            "Låg"});
            this.comboGCPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGCPriority.Size = new System.Drawing.Size(98, 20);
            this.comboGCPriority.TabIndex = 153;
            // 
            // lblPriority1
            // 
            this.lblPriority1.Location = new System.Drawing.Point(175, 180);
            this.lblPriority1.Name = "lblPriority1";
            this.lblPriority1.Size = new System.Drawing.Size(38, 13);
            this.lblPriority1.TabIndex = 160;
            this.lblPriority1.Text = "Prioritet";
            // 
            // checkGCAuth
            // 
            this.checkGCAuth.AutoSize = true;
            this.checkGCAuth.Location = new System.Drawing.Point(420, 180);
            this.checkGCAuth.Name = "checkGCAuth";
            this.checkGCAuth.Size = new System.Drawing.Size(201, 17);
            this.checkGCAuth.TabIndex = 159;
            this.checkGCAuth.Text = "Servern (SMTP) kräver autentisering";
            this.checkGCAuth.UseVisualStyleBackColor = true;
            // 
            // comboGCSSL
            // 
            this.comboGCSSL.EditValue = "Ja";
            this.comboGCSSL.EnterMoveNextControl = true;
            this.comboGCSSL.Location = new System.Drawing.Point(105, 177);
            this.comboGCSSL.Name = "comboGCSSL";
            this.comboGCSSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGCSSL.Properties.Items.AddRange(new object[] {
            "Ja",
            "Nej"});
            this.comboGCSSL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGCSSL.Size = new System.Drawing.Size(53, 20);
            this.comboGCSSL.TabIndex = 152;
            // 
            // lblSSL1
            // 
            this.lblSSL1.Location = new System.Drawing.Point(20, 180);
            this.lblSSL1.Name = "lblSSL1";
            this.lblSSL1.Size = new System.Drawing.Size(17, 13);
            this.lblSSL1.TabIndex = 158;
            this.lblSSL1.Text = "SSL";
            // 
            // txtGCPort
            // 
            this.txtGCPort.Location = new System.Drawing.Point(105, 87);
            this.txtGCPort.MenuManager = this.barManager1;
            this.txtGCPort.Name = "txtGCPort";
            this.txtGCPort.Size = new System.Drawing.Size(53, 20);
            this.txtGCPort.TabIndex = 149;
            // 
            // txtGCUsername
            // 
            this.txtGCUsername.Location = new System.Drawing.Point(105, 117);
            this.txtGCUsername.MenuManager = this.barManager1;
            this.txtGCUsername.Name = "txtGCUsername";
            this.txtGCUsername.Size = new System.Drawing.Size(223, 20);
            this.txtGCUsername.TabIndex = 150;
            // 
            // txtGCPassword
            // 
            this.txtGCPassword.Location = new System.Drawing.Point(105, 147);
            this.txtGCPassword.MenuManager = this.barManager1;
            this.txtGCPassword.Name = "txtGCPassword";
            this.txtGCPassword.Properties.MaxLength = 100;
            this.txtGCPassword.Size = new System.Drawing.Size(223, 20);
            this.txtGCPassword.TabIndex = 151;
            // 
            // txtGCSmtpServer
            // 
            this.txtGCSmtpServer.Location = new System.Drawing.Point(105, 57);
            this.txtGCSmtpServer.MenuManager = this.barManager1;
            this.txtGCSmtpServer.Name = "txtGCSmtpServer";
            this.txtGCSmtpServer.Size = new System.Drawing.Size(223, 20);
            this.txtGCSmtpServer.TabIndex = 148;
            // 
            // lblSMTPServer1
            // 
            this.lblSMTPServer1.Location = new System.Drawing.Point(20, 60);
            this.lblSMTPServer1.Name = "lblSMTPServer1";
            this.lblSMTPServer1.Size = new System.Drawing.Size(62, 13);
            this.lblSMTPServer1.TabIndex = 154;
            this.lblSMTPServer1.Text = "SMTP-Server";
            // 
            // lblPort1
            // 
            this.lblPort1.Location = new System.Drawing.Point(20, 90);
            this.lblPort1.Name = "lblPort1";
            this.lblPort1.Size = new System.Drawing.Size(20, 13);
            this.lblPort1.TabIndex = 155;
            this.lblPort1.Text = "Port";
            // 
            // lblUserName1
            // 
            this.lblUserName1.Location = new System.Drawing.Point(20, 120);
            this.lblUserName1.Name = "lblUserName1";
            this.lblUserName1.Size = new System.Drawing.Size(73, 13);
            this.lblUserName1.TabIndex = 156;
            this.lblUserName1.Text = "Användarnamn";
            // 
            // lblPassword4
            // 
            this.lblPassword4.Location = new System.Drawing.Point(20, 150);
            this.lblPassword4.Name = "lblPassword4";
            this.lblPassword4.Size = new System.Drawing.Size(44, 13);
            this.lblPassword4.TabIndex = 157;
            this.lblPassword4.Text = "Lösenord";
            // 
            // checkGCEnabled
            // 
            this.checkGCEnabled.AutoSize = true;
            this.checkGCEnabled.Location = new System.Drawing.Point(20, 20);
            this.checkGCEnabled.Name = "checkGCEnabled";
            this.checkGCEnabled.Size = new System.Drawing.Size(205, 17);
            this.checkGCEnabled.TabIndex = 147;
            this.checkGCEnabled.Text = "Aktivera Google Calendar Integration";
            this.checkGCEnabled.UseVisualStyleBackColor = true;
            // 
            // tabPageOutlookIntegration2
            // 
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCClientId);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCTenantId);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblOCClientId);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblOCTenantId);
            this.tabPageOutlookIntegration2.Controls.Add(this.checkOCOauth2Enabled);
            this.tabPageOutlookIntegration2.Controls.Add(this.checkOutlookNoNotices);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblExplainMovePathOC);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtMoveToPathOC);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblMoveToFolderPathOC);
            this.tabPageOutlookIntegration2.Controls.Add(this.comboOCHost);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblWhoIsHost2);
            this.tabPageOutlookIntegration2.Controls.Add(this.checkOCCamptracCards);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblActivateAfterXDays1);
            this.tabPageOutlookIntegration2.Controls.Add(this.spinOutlookDeleteMail);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblRemoveOutlookMailAfter);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblParticipants1);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblSeparateWithSemicolon6);
            this.tabPageOutlookIntegration2.Controls.Add(this.memoExcludeEmailsOutlook);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblExcludeMails1);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblSeparateWithSemicolon5);
            this.tabPageOutlookIntegration2.Controls.Add(this.memoExcludeDomainsOutlook);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblExcludeDomains1);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblSeparateWithSemicolon4);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCDomains);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblAllowedDomains1);
            this.tabPageOutlookIntegration2.Controls.Add(this.comboOCPriority);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblPriority2);
            this.tabPageOutlookIntegration2.Controls.Add(this.checkOCAuth);
            this.tabPageOutlookIntegration2.Controls.Add(this.comboOCSSL);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblSSL2);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCPort);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCUsername);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCPassword);
            this.tabPageOutlookIntegration2.Controls.Add(this.txtOCSmtpServer);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblSMTPServer2);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblPort2);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblUserName2);
            this.tabPageOutlookIntegration2.Controls.Add(this.lblPassword3);
            this.tabPageOutlookIntegration2.Controls.Add(this.checkOCEnabled);
            this.tabPageOutlookIntegration2.Name = "tabPageOutlookIntegration2";
            this.tabPageOutlookIntegration2.Size = new System.Drawing.Size(1138, 570);
            this.tabPageOutlookIntegration2.Text = "Outlook Calendar Integration";
            // 
            // txtOCClientId
            // 
            this.txtOCClientId.Location = new System.Drawing.Point(296, 207);
            this.txtOCClientId.MenuManager = this.barManager1;
            this.txtOCClientId.Name = "txtOCClientId";
            this.txtOCClientId.Size = new System.Drawing.Size(431, 20);
            this.txtOCClientId.TabIndex = 9;
            // 
            // txtOCTenantId
            // 
            this.txtOCTenantId.Location = new System.Drawing.Point(296, 237);
            this.txtOCTenantId.MenuManager = this.barManager1;
            this.txtOCTenantId.Name = "txtOCTenantId";
            this.txtOCTenantId.Properties.MaxLength = 100;
            this.txtOCTenantId.Size = new System.Drawing.Size(431, 20);
            this.txtOCTenantId.TabIndex = 10;
            // 
            // lblOCClientId
            // 
            this.lblOCClientId.Location = new System.Drawing.Point(175, 210);
            this.lblOCClientId.Name = "lblOCClientId";
        }
        #endregion
    }
}
