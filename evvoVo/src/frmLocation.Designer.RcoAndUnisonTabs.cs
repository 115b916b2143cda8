using QUALATRA.Utilities;

namespace evvoVo
{
    partial class frmLocation
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.lblOCClientId.Size = new System.Drawing.Size(102, 13);
            this.lblOCClientId.TabIndex = 211;
            this.lblOCClientId.Text = "Application (client) ID";
            this.lblOCTenantId.Location = new System.Drawing.Point(175, 240);
            this.lblOCTenantId.Name = "lblOCTenantId";
            this.lblOCTenantId.Size = new System.Drawing.Size(101, 13);
            this.lblOCTenantId.TabIndex = 212;
            this.lblOCTenantId.Text = "Directory (tenant) ID";
            // 
            // checkOCOauth2Enabled
            // 
            this.checkOCOauth2Enabled.AutoSize = true;
            this.checkOCOauth2Enabled.Location = new System.Drawing.Point(20, 210);
            this.checkOCOauth2Enabled.Name = "checkOCOauth2Enabled";
            this.checkOCOauth2Enabled.Size = new System.Drawing.Size(106, 17);
            this.checkOCOauth2Enabled.TabIndex = 8;
            this.checkOCOauth2Enabled.Text = "Aktivera OAuth2";
            this.checkOCOauth2Enabled.UseVisualStyleBackColor = true;
            // 
            // checkOutlookNoNotices
            // 
            this.checkOutlookNoNotices.AutoSize = true;
            this.checkOutlookNoNotices.Location = new System.Drawing.Point(733, 20);
            this.checkOutlookNoNotices.Name = "checkOutlookNoNotices";
            this.checkOutlookNoNotices.Size = new System.Drawing.Size(213, 17);
            this.checkOutlookNoNotices.TabIndex = 18;
            this.checkOutlookNoNotices.Text = "Skicka inga notiser till besöksmottagare";
            this.checkOutlookNoNotices.UseVisualStyleBackColor = true;
            // 
            // lblExplainMovePathOC
            // 
            this.lblExplainMovePathOC.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
            this.lblExplainMovePathOC.Location = new System.Drawing.Point(733, 90);
            this.lblExplainMovePathOC.Name = "lblExplainMovePathOC";
            this.lblExplainMovePathOC.Size = new System.Drawing.Size(242, 13);
            this.lblExplainMovePathOC.TabIndex = 206;
            this.lblExplainMovePathOC.Text = "(om tom, då är standardvärdet INBOX.Proceeded)";
            // 
            // txtMoveToPathOC
            // 
            this.txtMoveToPathOC.Location = new System.Drawing.Point(554, 87);
            this.txtMoveToPathOC.MenuManager = this.barManager1;
            this.txtMoveToPathOC.Name = "txtMoveToPathOC";
            this.txtMoveToPathOC.Properties.MaxLength = 50;
            this.txtMoveToPathOC.Size = new System.Drawing.Size(173, 20);
            this.txtMoveToPathOC.TabIndex = 17;
            // 
            // lblMoveToFolderPathOC
            // 
            this.lblMoveToFolderPathOC.Location = new System.Drawing.Point(420, 90);
            this.lblMoveToFolderPathOC.Name = "lblMoveToFolderPathOC";
            this.lblMoveToFolderPathOC.Size = new System.Drawing.Size(107, 13);
            this.lblMoveToFolderPathOC.TabIndex = 205;
            this.lblMoveToFolderPathOC.Text = "Flytta till mapp sökväg";
            // 
            // comboOCHost
            // 
            this.comboOCHost.EditValue = "Organizer";
            this.comboOCHost.EnterMoveNextControl = true;
            this.comboOCHost.Location = new System.Drawing.Point(554, 57);
            this.comboOCHost.Name = "comboOCHost";
            this.comboOCHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOCHost.Properties.Items.AddRange(new object[] {
            "Organizer",
            "Sender"});
            this.comboOCHost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOCHost.Size = new System.Drawing.Size(173, 20);
            this.comboOCHost.TabIndex = 16;
            // 
            // lblWhoIsHost2
            // 
            this.lblWhoIsHost2.Location = new System.Drawing.Point(420, 60);
            this.lblWhoIsHost2.Name = "lblWhoIsHost2";
            this.lblWhoIsHost2.Size = new System.Drawing.Size(119, 13);
            this.lblWhoIsHost2.TabIndex = 203;
            this.lblWhoIsHost2.Text = "Vem är besöksmottagare";
            // 
            // checkOCCamptracCards
            // 
            this.checkOCCamptracCards.AutoSize = true;
            this.checkOCCamptracCards.Location = new System.Drawing.Point(420, 20);
            this.checkOCCamptracCards.Name = "checkOCCamptracCards";
            this.checkOCCamptracCards.Size = new System.Drawing.Size(128, 17);
            this.checkOCCamptracCards.TabIndex = 15;
            this.checkOCCamptracCards.Text = "Skapa CampTrac kort";
            this.checkOCCamptracCards.UseVisualStyleBackColor = true;
            // 
            // lblActivateAfterXDays1
            // 
            this.lblActivateAfterXDays1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
            this.lblActivateAfterXDays1.Location = new System.Drawing.Point(283, 549);
            this.lblActivateAfterXDays1.Name = "lblActivateAfterXDays1";
            this.lblActivateAfterXDays1.Size = new System.Drawing.Size(115, 13);
            this.lblActivateAfterXDays1.TabIndex = 200;
            this.lblActivateAfterXDays1.Text = "(Aktiveras om dagar>0)";
            // 
            // spinOutlookDeleteMail
            // 
            this.spinOutlookDeleteMail.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinOutlookDeleteMail.Location = new System.Drawing.Point(215, 546);
            this.spinOutlookDeleteMail.MenuManager = this.barManager1;
            this.spinOutlookDeleteMail.Name = "spinOutlookDeleteMail";
            this.spinOutlookDeleteMail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOutlookDeleteMail.Properties.Mask.EditMask = "n0";
            this.spinOutlookDeleteMail.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.spinOutlookDeleteMail.Size = new System.Drawing.Size(62, 20);
            this.spinOutlookDeleteMail.TabIndex = 14;
            // 
            // lblRemoveOutlookMailAfter
            // 
            this.lblRemoveOutlookMailAfter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRemoveOutlookMailAfter.Location = new System.Drawing.Point(20, 550);
            this.lblRemoveOutlookMailAfter.Name = "lblRemoveOutlookMailAfter";
            this.lblRemoveOutlookMailAfter.Size = new System.Drawing.Size(154, 13);
            this.lblRemoveOutlookMailAfter.TabIndex = 199;
            this.lblRemoveOutlookMailAfter.Text = "Radera epost efter antal dagar:";
            // 
            // lblParticipants1
            // 
            this.lblParticipants1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte) (161)));
            this.lblParticipants1.Location = new System.Drawing.Point(20, 351);
            this.lblParticipants1.Name = "lblParticipants1";
            this.lblParticipants1.Size = new System.Drawing.Size(64, 16);
            this.lblParticipants1.TabIndex = 197;
            this.lblParticipants1.Text = "Deltagare";
            // 
            // lblSeparateWithSemicolon6
            // 
            this.lblSeparateWithSemicolon6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon6.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (161)));
            this.lblSeparateWithSemicolon6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon6.Location = new System.Drawing.Point(20, 493);
            this.lblSeparateWithSemicolon6.Name = "lblSeparateWithSemicolon6";
            this.lblSeparateWithSemicolon6.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon6.TabIndex = 196;
            this.lblSeparateWithSemicolon6.Text = "(Separera med semikolon ;)";
            // 
            // memoExcludeEmailsOutlook
            // 
            this.memoExcludeEmailsOutlook.Location = new System.Drawing.Point(105, 456);
            this.memoExcludeEmailsOutlook.Name = "memoExcludeEmailsOutlook";
            this.memoExcludeEmailsOutlook.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoExcludeEmailsOutlook.Size = new System.Drawing.Size(622, 68);
            this.memoExcludeEmailsOutlook.TabIndex = 13;
            this.memoExcludeEmailsOutlook.UseOptimizedRendering = true;
            // 
            // lblExcludeMails1
            // 
            this.lblExcludeMails1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcludeMails1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblExcludeMails1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExcludeMails1.Location = new System.Drawing.Point(20, 459);
            this.lblExcludeMails1.Name = "lblExcludeMails1";
            this.lblExcludeMails1.Size = new System.Drawing.Size(74, 38);
            this.lblExcludeMails1.TabIndex = 195;
            this.lblExcludeMails1.Text = "Exkludera epostadresser";
            // 
            // lblSeparateWithSemicolon5
            // 
            this.lblSeparateWithSemicolon5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon5.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (161)));
            this.lblSeparateWithSemicolon5.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon5.Location = new System.Drawing.Point(20, 404);
            this.lblSeparateWithSemicolon5.Name = "lblSeparateWithSemicolon5";
            this.lblSeparateWithSemicolon5.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon5.TabIndex = 193;
            this.lblSeparateWithSemicolon5.Text = "(Separera med semikolon ;)";
            // 
            // memoExcludeDomainsOutlook
            // 
            this.memoExcludeDomainsOutlook.Location = new System.Drawing.Point(105, 367);
            this.memoExcludeDomainsOutlook.Name = "memoExcludeDomainsOutlook";
            this.memoExcludeDomainsOutlook.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoExcludeDomainsOutlook.Size = new System.Drawing.Size(622, 68);
            this.memoExcludeDomainsOutlook.TabIndex = 12;
            this.memoExcludeDomainsOutlook.UseOptimizedRendering = true;
            // 
            // lblExcludeDomains1
            // 
            this.lblExcludeDomains1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcludeDomains1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblExcludeDomains1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExcludeDomains1.Location = new System.Drawing.Point(20, 370);
            this.lblExcludeDomains1.Name = "lblExcludeDomains1";
            this.lblExcludeDomains1.Size = new System.Drawing.Size(74, 38);
            this.lblExcludeDomains1.TabIndex = 192;
            this.lblExcludeDomains1.Text = "Exludera domäner";
            // 
            // lblSeparateWithSemicolon4
            // 
            this.lblSeparateWithSemicolon4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSeparateWithSemicolon4.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (161)));
            this.lblSeparateWithSemicolon4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparateWithSemicolon4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSeparateWithSemicolon4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSeparateWithSemicolon4.Location = new System.Drawing.Point(20, 299);
            this.lblSeparateWithSemicolon4.Name = "lblSeparateWithSemicolon4";
            this.lblSeparateWithSemicolon4.Size = new System.Drawing.Size(74, 34);
            this.lblSeparateWithSemicolon4.TabIndex = 190;
            this.lblSeparateWithSemicolon4.Text = "(Separera med semikolon ;)";
            // 
            // txtOCDomains
            // 
            this.txtOCDomains.Location = new System.Drawing.Point(105, 262);
            this.txtOCDomains.Name = "txtOCDomains";
            this.txtOCDomains.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOCDomains.Size = new System.Drawing.Size(622, 68);
            this.txtOCDomains.TabIndex = 11;
            this.txtOCDomains.UseOptimizedRendering = true;
            // 
            // lblAllowedDomains1
            // 
            this.lblAllowedDomains1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAllowedDomains1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAllowedDomains1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAllowedDomains1.Location = new System.Drawing.Point(20, 265);
            this.lblAllowedDomains1.Name = "lblAllowedDomains1";
            this.lblAllowedDomains1.Size = new System.Drawing.Size(74, 38);
            this.lblAllowedDomains1.TabIndex = 189;
            this.lblAllowedDomains1.Text = "Tillåtna domäner";
            // 
            // comboOCPriority
            // 
            this.comboOCPriority.EditValue = "Normal";
            this.comboOCPriority.EnterMoveNextControl = true;
            this.comboOCPriority.Location = new System.Drawing.Point(230, 177);
            this.comboOCPriority.Name = "comboOCPriority";
            this.comboOCPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOCPriority.Properties.Items.AddRange(new object[] {
            "Normal",
            "Hög",
            "Låg"});
            this.comboOCPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOCPriority.Size = new System.Drawing.Size(98, 20);
            this.comboOCPriority.TabIndex = 6;
            // 
            // lblPriority2
            // 
            this.lblPriority2.Location = new System.Drawing.Point(175, 180);
            this.lblPriority2.Name = "lblPriority2";
            this.lblPriority2.Size = new System.Drawing.Size(38, 13);
            this.lblPriority2.TabIndex = 187;
            this.lblPriority2.Text = "Prioritet";
            // 
            // checkOCAuth
            // 
            this.checkOCAuth.AutoSize = true;
            this.checkOCAuth.Location = new System.Drawing.Point(420, 180);
            this.checkOCAuth.Name = "checkOCAuth";
            this.checkOCAuth.Size = new System.Drawing.Size(201, 17);
            this.checkOCAuth.TabIndex = 7;
            this.checkOCAuth.Text = "Servern (SMTP) kräver autentisering";
            this.checkOCAuth.UseVisualStyleBackColor = true;
            // 
            // comboOCSSL
            // 
            this.comboOCSSL.EditValue = "Ja";
            this.comboOCSSL.EnterMoveNextControl = true;
            this.comboOCSSL.Location = new System.Drawing.Point(105, 177);
            this.comboOCSSL.Name = "comboOCSSL";
            this.comboOCSSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOCSSL.Properties.Items.AddRange(new object[] {
            "Ja",
            "Nej"});
            this.comboOCSSL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOCSSL.Size = new System.Drawing.Size(53, 20);
            this.comboOCSSL.TabIndex = 5;
            // 
            // lblSSL2
            // 
            this.lblSSL2.Location = new System.Drawing.Point(20, 180);
            this.lblSSL2.Name = "lblSSL2";
            this.lblSSL2.Size = new System.Drawing.Size(17, 13);
            this.lblSSL2.TabIndex = 185;
            this.lblSSL2.Text = "SSL";
            // 
            // txtOCPort
            // 
            this.txtOCPort.Location = new System.Drawing.Point(105, 87);
            this.txtOCPort.MenuManager = this.barManager1;
            this.txtOCPort.Name = "txtOCPort";
            this.txtOCPort.Size = new System.Drawing.Size(53, 20);
            this.txtOCPort.TabIndex = 2;
            // 
            // txtOCUsername
            // 
            this.txtOCUsername.Location = new System.Drawing.Point(105, 117);
            this.txtOCUsername.MenuManager = this.barManager1;
            this.txtOCUsername.Name = "txtOCUsername";
            this.txtOCUsername.Size = new System.Drawing.Size(223, 20);
            this.txtOCUsername.TabIndex = 3;
            // 
            // txtOCPassword
            // 
            this.txtOCPassword.Location = new System.Drawing.Point(105, 147);
            this.txtOCPassword.MenuManager = this.barManager1;
            this.txtOCPassword.Name = "txtOCPassword";
            this.txtOCPassword.Properties.MaxLength = 100;
            this.txtOCPassword.Size = new System.Drawing.Size(223, 20);
            this.txtOCPassword.TabIndex = 4;
            // 
            // txtOCSmtpServer
            // 
            this.txtOCSmtpServer.Location = new System.Drawing.Point(105, 57);
            this.txtOCSmtpServer.MenuManager = this.barManager1;
            this.txtOCSmtpServer.Name = "txtOCSmtpServer";
            this.txtOCSmtpServer.Size = new System.Drawing.Size(223, 20);
            this.txtOCSmtpServer.TabIndex = 1;
            // 
            // lblSMTPServer2
            // 
            this.lblSMTPServer2.Location = new System.Drawing.Point(20, 60);
            this.lblSMTPServer2.Name = "lblSMTPServer2";
            this.lblSMTPServer2.Size = new System.Drawing.Size(62, 13);
            this.lblSMTPServer2.TabIndex = 181;
            this.lblSMTPServer2.Text = "SMTP-Server";
            // 
            // lblPort2
            // 
            this.lblPort2.Location = new System.Drawing.Point(20, 90);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(20, 13);
            this.lblPort2.TabIndex = 182;
            this.lblPort2.Text = "Port";
            // 
            // lblUserName2
            // 
            this.lblUserName2.Location = new System.Drawing.Point(20, 120);
            this.lblUserName2.Name = "lblUserName2";
            this.lblUserName2.Size = new System.Drawing.Size(73, 13);
            this.lblUserName2.TabIndex = 183;
            this.lblUserName2.Text = "Användarnamn";
            // 
            // lblPassword3
            // 
            this.lblPassword3.Location = new System.Drawing.Point(20, 150);
            this.lblPassword3.Name = "lblPassword3";
            this.lblPassword3.Size = new System.Drawing.Size(44, 13);
            this.lblPassword3.TabIndex = 184;
            this.lblPassword3.Text = "Lösenord";
            // 
            // checkOCEnabled
            // 
            this.checkOCEnabled.AutoSize = true;
            this.checkOCEnabled.Location = new System.Drawing.Point(20, 20);
            this.checkOCEnabled.Name = "checkOCEnabled";
            this.checkOCEnabled.Size = new System.Drawing.Size(209, 17);
            this.checkOCEnabled.TabIndex = 0;
            this.checkOCEnabled.Text = "Aktivera Outlook Calendar Integration";
            this.checkOCEnabled.UseVisualStyleBackColor = true;
            // 
            // tabPageIntegrationRCO
            // 
            this.tabPageIntegrationRCO.Controls.Add(this.checkEnableRCOToKone);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiUrl);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiUrl);
            this.tabPageIntegrationRCO.Controls.Add(this.labelControl13);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiType);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiType);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiPassword);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiPassword);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiUsername);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiUser);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiId);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiId);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiSystem);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiSystem);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoApiLanguage);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoApiLanguage);
            this.tabPageIntegrationRCO.Controls.Add(this.labelControl2);
            this.tabPageIntegrationRCO.Controls.Add(this.lblForbiddenCharacters);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRCOForbiddenCharacters);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoFilePath);
            this.tabPageIntegrationRCO.Controls.Add(this.lblFileName2);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoFileName);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRCOPincode);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoPincode);
            this.tabPageIntegrationRCO.Controls.Add(this.lblCard2);
            this.tabPageIntegrationRCO.Controls.Add(this.txtRcoCardType);
            this.tabPageIntegrationRCO.Controls.Add(this.lblRcoFilePath);
            this.tabPageIntegrationRCO.Controls.Add(this.checkActivateRCO);
            this.tabPageIntegrationRCO.Name = "tabPageIntegrationRCO";
            this.tabPageIntegrationRCO.Size = new System.Drawing.Size(1138, 570);
            this.tabPageIntegrationRCO.Text = "RCO integration";
            // 
            // checkEnableRCOToKone
            // 
            this.checkEnableRCOToKone.AutoSize = true;
            this.checkEnableRCOToKone.Location = new System.Drawing.Point(20, 280);
            this.checkEnableRCOToKone.Name = "checkEnableRCOToKone";
            this.checkEnableRCOToKone.Size = new System.Drawing.Size(155, 17);
            this.checkEnableRCOToKone.TabIndex = 7;
            this.checkEnableRCOToKone.Text = "Aktivera tjänst RCO2KONE";
            this.checkEnableRCOToKone.UseVisualStyleBackColor = true;
            // 
            // txtRcoApiUrl
            // 
            this.txtRcoApiUrl.Location = new System.Drawing.Point(135, 527);
            this.txtRcoApiUrl.MenuManager = this.barManager1;
            this.txtRcoApiUrl.Name = "txtRcoApiUrl";
            this.txtRcoApiUrl.Properties.MaxLength = 100;
            this.txtRcoApiUrl.Size = new System.Drawing.Size(882, 20);
            this.txtRcoApiUrl.TabIndex = 14;
            // 
            // lblRcoApiUrl
            // 
            this.lblRcoApiUrl.Location = new System.Drawing.Point(10, 265);
            this.lblRcoApiUrl.Name = "lblRcoApiUrl";
            this.lblRcoApiUrl.Size = new System.Drawing.Size(40, 13);
            this.lblRcoApiUrl.TabIndex = 209;
            this.lblRcoApiUrl.Text = "API-URL";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (64)))), ((int) (((byte) (0)))));
            this.labelControl13.Location = new System.Drawing.Point(120, 250);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(79, 13);
            this.labelControl13.TabIndex = 207;
            this.labelControl13.Text = "(main eller easy)";
            // 
            // lblRcoApiType
            // 
            this.lblRcoApiType.Location = new System.Drawing.Point(20, 500);
            this.lblRcoApiType.Name = "lblRcoApiType";
            this.lblRcoApiType.Size = new System.Drawing.Size(37, 13);
            this.lblRcoApiType.TabIndex = 118;
            this.lblRcoApiType.Text = "Apitype";
            // 
            // txtRcoApiType
            // 
            this.txtRcoApiType.Location = new System.Drawing.Point(135, 497);
            this.txtRcoApiType.Name = "txtRcoApiType";
            this.txtRcoApiType.Properties.MaxLength = 20;
            this.txtRcoApiType.Size = new System.Drawing.Size(98, 20);
            this.txtRcoApiType.TabIndex = 13;
            // 
            // lblRcoApiPassword
            // 
            this.lblRcoApiPassword.Location = new System.Drawing.Point(20, 470);
            this.lblRcoApiPassword.Name = "lblRcoApiPassword";
            this.lblRcoApiPassword.Size = new System.Drawing.Size(46, 13);
            this.lblRcoApiPassword.TabIndex = 116;
            this.lblRcoApiPassword.Text = "Password";
            // 
            // txtRcoApiPassword
            // 
            this.txtRcoApiPassword.Location = new System.Drawing.Point(135, 467);
            this.txtRcoApiPassword.Name = "txtRcoApiPassword";
            this.txtRcoApiPassword.Properties.MaxLength = 50;
            this.txtRcoApiPassword.Size = new System.Drawing.Size(180, 20);
            this.txtRcoApiPassword.TabIndex = 12;
            // 
            // lblRcoApiUsername
            // 
            this.lblRcoApiUsername.Location = new System.Drawing.Point(20, 440);
            this.lblRcoApiUsername.Name = "lblRcoApiUsername";
            this.lblRcoApiUsername.Size = new System.Drawing.Size(22, 13);
            this.lblRcoApiUsername.TabIndex = 114;
            this.lblRcoApiUsername.Text = "User";
            // 
            // txtRcoApiUser
            // 
            this.txtRcoApiUser.Location = new System.Drawing.Point(135, 437);
            this.txtRcoApiUser.Name = "txtRcoApiUser";
            this.txtRcoApiUser.Properties.MaxLength = 50;
            this.txtRcoApiUser.Size = new System.Drawing.Size(180, 20);
            this.txtRcoApiUser.TabIndex = 11;
            this.txtRcoApiUser.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // lblRcoApiId
            // 
            this.lblRcoApiId.Location = new System.Drawing.Point(20, 350);
            this.lblRcoApiId.Name = "lblRcoApiId";
            this.lblRcoApiId.Size = new System.Drawing.Size(10, 13);
            this.lblRcoApiId.TabIndex = 113;
            this.lblRcoApiId.Text = "Id";
            // 
            // txtRcoApiId
            // 
            this.txtRcoApiId.EditValue = "";
            this.txtRcoApiId.Location = new System.Drawing.Point(135, 347);
            this.txtRcoApiId.Name = "txtRcoApiId";
            this.txtRcoApiId.Properties.MaxLength = 50;
            this.txtRcoApiId.Size = new System.Drawing.Size(41, 20);
            this.txtRcoApiId.TabIndex = 8;
            // 
            // lblRcoApiSystem
            // 
            this.lblRcoApiSystem.Location = new System.Drawing.Point(20, 380);
            this.lblRcoApiSystem.Name = "lblRcoApiSystem";
            this.lblRcoApiSystem.Size = new System.Drawing.Size(35, 13);
            this.lblRcoApiSystem.TabIndex = 112;
            this.lblRcoApiSystem.Text = "System";
            // 
            // txtRcoApiSystem
            // 
            this.txtRcoApiSystem.Location = new System.Drawing.Point(135, 377);
            this.txtRcoApiSystem.Name = "txtRcoApiSystem";
            this.txtRcoApiSystem.Properties.MaxLength = 20;
            this.txtRcoApiSystem.Size = new System.Drawing.Size(98, 20);
            this.txtRcoApiSystem.TabIndex = 9;
            // 
            // lblRcoApiLanguage
            // 
            this.lblRcoApiLanguage.Location = new System.Drawing.Point(20, 410);
            this.lblRcoApiLanguage.Name = "lblRcoApiLanguage";
            this.lblRcoApiLanguage.Size = new System.Drawing.Size(23, 13);
            this.lblRcoApiLanguage.TabIndex = 111;
            this.lblRcoApiLanguage.Text = "Lang";
            // 
            // txtRcoApiLanguage
            // 
            this.txtRcoApiLanguage.Location = new System.Drawing.Point(135, 407);
            this.txtRcoApiLanguage.Name = "txtRcoApiLanguage";
            this.txtRcoApiLanguage.Properties.MaxLength = 20;
            this.txtRcoApiLanguage.Size = new System.Drawing.Size(98, 20);
            this.txtRcoApiLanguage.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte) (161)));
            this.labelControl2.Location = new System.Drawing.Point(20, 320);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 106;
            this.labelControl2.Text = "API";
            // 
            // lblForbiddenCharacters
            // 
            this.lblForbiddenCharacters.Location = new System.Drawing.Point(20, 180);
            this.lblForbiddenCharacters.Name = "lblForbiddenCharacters";
            this.lblForbiddenCharacters.Size = new System.Drawing.Size(84, 13);
            this.lblForbiddenCharacters.TabIndex = 105;
            this.lblForbiddenCharacters.Text = "Förbjudna tecken";
            // 
            // txtRCOForbiddenCharacters
            // 
            this.txtRCOForbiddenCharacters.Location = new System.Drawing.Point(135, 177);
            this.txtRCOForbiddenCharacters.Name = "txtRCOForbiddenCharacters";
            this.txtRCOForbiddenCharacters.Properties.MaxLength = 50;
            this.txtRCOForbiddenCharacters.Size = new System.Drawing.Size(195, 20);
            this.txtRCOForbiddenCharacters.TabIndex = 6;
            // 
            // txtRcoFilePath
            // 
            this.txtRcoFilePath.EnterMoveNextControl = true;
            this.txtRcoFilePath.Location = new System.Drawing.Point(135, 57);
            this.txtRcoFilePath.Name = "txtRcoFilePath";
            this.txtRcoFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image) (resources.GetObject("txtRcoFilePath.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", "Search", null, true)});
            this.txtRcoFilePath.Properties.MaxLength = 400;
            this.txtRcoFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRcoFilePath_Properties_ButtonClick);
            this.txtRcoFilePath.Size = new System.Drawing.Size(560, 20);
            this.txtRcoFilePath.TabIndex = 2;
            // 
            // lblFileName2
            // 
            this.lblFileName2.Location = new System.Drawing.Point(20, 90);
            this.lblFileName2.Name = "lblFileName2";
            this.lblFileName2.Size = new System.Drawing.Size(36, 13);
            this.lblFileName2.TabIndex = 104;
            this.lblFileName2.Text = "Filnamn";
            // 
            // txtRcoFileName
            // 
            this.txtRcoFileName.Location = new System.Drawing.Point(135, 87);
            this.txtRcoFileName.Name = "txtRcoFileName";
            this.txtRcoFileName.Properties.MaxLength = 50;
            this.txtRcoFileName.Size = new System.Drawing.Size(195, 20);
            this.txtRcoFileName.TabIndex = 3;
            // 
            // lblRCOPincode
            // 
            this.lblRCOPincode.Location = new System.Drawing.Point(20, 120);
            this.lblRCOPincode.Name = "lblRCOPincode";
            this.lblRCOPincode.Size = new System.Drawing.Size(38, 13);
            this.lblRCOPincode.TabIndex = 103;
            this.lblRCOPincode.Text = "PIN-kod";
            // 
            // txtRcoPincode
            // 
            this.txtRcoPincode.Location = new System.Drawing.Point(135, 117);
            this.txtRcoPincode.Name = "txtRcoPincode";
            this.txtRcoPincode.Properties.MaxLength = 20;
            this.txtRcoPincode.Size = new System.Drawing.Size(98, 20);
            this.txtRcoPincode.TabIndex = 4;
            // 
            // lblCard2
            // 
            this.lblCard2.Location = new System.Drawing.Point(20, 150);
            this.lblCard2.Name = "lblCard2";
            this.lblCard2.Size = new System.Drawing.Size(20, 13);
            this.lblCard2.TabIndex = 102;
            this.lblCard2.Text = "Kort";
            // 
            // txtRcoCardType
            // 
            this.txtRcoCardType.Location = new System.Drawing.Point(135, 147);
            this.txtRcoCardType.Name = "txtRcoCardType";
            this.txtRcoCardType.Properties.MaxLength = 20;
            this.txtRcoCardType.Size = new System.Drawing.Size(98, 20);
            this.txtRcoCardType.TabIndex = 5;
            // 
            // lblRcoFilePath
            // 
            this.lblRcoFilePath.Location = new System.Drawing.Point(20, 60);
            this.lblRcoFilePath.Name = "lblRcoFilePath";
            this.lblRcoFilePath.Size = new System.Drawing.Size(64, 13);
            this.lblRcoFilePath.TabIndex = 101;
            this.lblRcoFilePath.Text = "Filens sökväg";
            // 
            // checkActivateRCO
            // 
            this.checkActivateRCO.AutoSize = true;
            this.checkActivateRCO.Location = new System.Drawing.Point(20, 20);
            this.checkActivateRCO.Name = "checkActivateRCO";
            this.checkActivateRCO.Size = new System.Drawing.Size(146, 17);
            this.checkActivateRCO.TabIndex = 1;
            this.checkActivateRCO.Text = "Aktivera RCO integration";
            this.checkActivateRCO.UseVisualStyleBackColor = true;
            // 
            // tabPagePacomIntegration
            // 
            this.tabPagePacomIntegration.Controls.Add(this.gcQRCode);
            this.tabPagePacomIntegration.Controls.Add(this.gcLoanCard);
            this.tabPagePacomIntegration.Controls.Add(this.xtraTabControl6);
            this.tabPagePacomIntegration.Controls.Add(this.lblIsHostValueExplanation);
            this.tabPagePacomIntegration.Controls.Add(this.txtPacomVisitorValue);
            this.tabPagePacomIntegration.Controls.Add(this.lblIsHostValue);
            this.tabPagePacomIntegration.Controls.Add(this.lblMinutesPar3);
            this.tabPagePacomIntegration.Controls.Add(this.spinPacomTo);
            this.tabPagePacomIntegration.Controls.Add(this.lblValidTo);
            this.tabPagePacomIntegration.Controls.Add(this.lblMinutesPar2);
            this.tabPagePacomIntegration.Controls.Add(this.spinPacomFrom);
            this.tabPagePacomIntegration.Controls.Add(this.lblValidFrom);
            this.tabPagePacomIntegration.Controls.Add(this.txtPacomPincode);
            this.tabPagePacomIntegration.Controls.Add(this.lblDefaultPincode);
            this.tabPagePacomIntegration.Controls.Add(this.gcTestCommunication2);
            this.tabPagePacomIntegration.Controls.Add(this.txtPacomCardType);
            this.tabPagePacomIntegration.Controls.Add(this.lblPacomCardType);
            this.tabPagePacomIntegration.Controls.Add(this.labelControl1);
            this.tabPagePacomIntegration.Controls.Add(this.txtPacomPath);
            this.tabPagePacomIntegration.Controls.Add(this.checkActivatePacom);
            this.tabPagePacomIntegration.Name = "tabPagePacomIntegration";
            this.tabPagePacomIntegration.Size = new System.Drawing.Size(1138, 570);
            this.tabPagePacomIntegration.Text = "Unison integration";
            // 
            // gcQRCode
            // 
            this.gcQRCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gcQRCode.Controls.Add(this.checkActivatePacomQRCode);
            this.gcQRCode.Controls.Add(this.lblQRCodeLength);
            this.gcQRCode.Controls.Add(this.spinQRCodeLength);
            this.gcQRCode.Controls.Add(this.txtPacomCardTypeQRCODE);
            this.gcQRCode.Controls.Add(this.lblPacomCardTypeQRCode);
            this.gcQRCode.Location = new System.Drawing.Point(588, 16);
            this.gcQRCode.Name = "gcQRCode";
            this.gcQRCode.Size = new System.Drawing.Size(537, 115);
            this.gcQRCode.TabIndex = 7;
            this.gcQRCode.Text = "QR-kod";
            // 
            // checkActivatePacomQRCode
            // 
            this.checkActivatePacomQRCode.AutoSize = true;
            this.checkActivatePacomQRCode.Location = new System.Drawing.Point(10, 30);
            this.checkActivatePacomQRCode.Name = "checkActivatePacomQRCode";
            this.checkActivatePacomQRCode.Size = new System.Drawing.Size(105, 17);
            this.checkActivatePacomQRCode.TabIndex = 0;
            this.checkActivatePacomQRCode.Text = "Aktivera QR-kod";
            this.checkActivatePacomQRCode.UseVisualStyleBackColor = true;
            // 
            // lblQRCodeLength
            // 
            this.lblQRCodeLength.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblQRCodeLength.Location = new System.Drawing.Point(10, 60);
            this.lblQRCodeLength.Name = "lblQRCodeLength";
            this.lblQRCodeLength.Size = new System.Drawing.Size(65, 13);
            this.lblQRCodeLength.TabIndex = 133;
            this.lblQRCodeLength.Text = "QR-kod längd";
            // 
            // spinQRCodeLength
            // 
            this.spinQRCodeLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinQRCodeLength.Location = new System.Drawing.Point(148, 57);
            this.spinQRCodeLength.MenuManager = this.barManager1;
            this.spinQRCodeLength.Name = "spinQRCodeLength";
            this.spinQRCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinQRCodeLength.Properties.Mask.EditMask = "n0";
            this.spinQRCodeLength.Size = new System.Drawing.Size(54, 20);
            this.spinQRCodeLength.TabIndex = 1;
            // 
            // txtPacomCardTypeQRCODE
            // 
            this.txtPacomCardTypeQRCODE.Location = new System.Drawing.Point(148, 87);
            this.txtPacomCardTypeQRCODE.Name = "txtPacomCardTypeQRCODE";
            this.txtPacomCardTypeQRCODE.Size = new System.Drawing.Size(384, 20);
            this.txtPacomCardTypeQRCODE.TabIndex = 2;
            // 
            // lblPacomCardTypeQRCode
            // 
            this.lblPacomCardTypeQRCode.Location = new System.Drawing.Point(10, 90);
            this.lblPacomCardTypeQRCode.Name = "lblPacomCardTypeQRCode";
            this.lblPacomCardTypeQRCode.Size = new System.Drawing.Size(74, 13);
            this.lblPacomCardTypeQRCode.TabIndex = 130;
            this.lblPacomCardTypeQRCode.Text = "QR-kod korttyp";
            // 
            // gcLoanCard
            // 
            this.gcLoanCard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gcLoanCard.Controls.Add(this.txtUnisonIdPrefix);
            this.gcLoanCard.Controls.Add(this.lblUnisonIdPrefix);
            this.gcLoanCard.Controls.Add(this.txtUnisonLoanCardType);
            this.gcLoanCard.Controls.Add(this.lblPacomCardType3);
            this.gcLoanCard.Controls.Add(this.txtUnisonColumnIdLoanCard);
            this.gcLoanCard.Controls.Add(this.lblUnisonColumnIdLoanCard);
            this.gcLoanCard.Controls.Add(this.lblEmailAtlockedCard);
            this.gcLoanCard.Controls.Add(this.lblMinutesPar4);
            this.gcLoanCard.Controls.Add(this.lueUnisonEmailAtPNLock);
            this.gcLoanCard.Controls.Add(this.spinUnisonLoanCardMinutes);
            this.gcLoanCard.Controls.Add(this.lblReceiverAtLockedCard);
            this.gcLoanCard.Controls.Add(this.lblLoanCardValidTime);
            this.gcLoanCard.Controls.Add(this.txtUnisonLockCardEmailReceiver);
            this.gcLoanCard.Location = new System.Drawing.Point(588, 137);
            this.gcLoanCard.Name = "gcLoanCard";
            this.gcLoanCard.Size = new System.Drawing.Size(537, 145);
            this.gcLoanCard.TabIndex = 8;
            this.gcLoanCard.Text = "Lånekort";
            // 
            // txtUnisonIdPrefix
            // 
            this.txtUnisonIdPrefix.Location = new System.Drawing.Point(326, 87);
            this.txtUnisonIdPrefix.Name = "txtUnisonIdPrefix";
            this.txtUnisonIdPrefix.Size = new System.Drawing.Size(206, 20);
            this.txtUnisonIdPrefix.TabIndex = 150;
            // 
            // lblUnisonIdPrefix
            // 
            this.lblUnisonIdPrefix.Location = new System.Drawing.Point(275, 90);
            this.lblUnisonIdPrefix.Name = "lblUnisonIdPrefix";
            this.lblUnisonIdPrefix.Size = new System.Drawing.Size(42, 13);
            this.lblUnisonIdPrefix.TabIndex = 149;
            this.lblUnisonIdPrefix.Text = "ID prefix";
            // 
            // txtUnisonLoanCardType
            // 
            this.txtUnisonLoanCardType.Location = new System.Drawing.Point(326, 117);
            this.txtUnisonLoanCardType.Name = "txtUnisonLoanCardType";
            this.txtUnisonLoanCardType.Size = new System.Drawing.Size(206, 20);
            this.txtUnisonLoanCardType.TabIndex = 148;
            // 
            // lblPacomCardType3
            // 
            this.lblPacomCardType3.Location = new System.Drawing.Point(275, 120);
            this.lblPacomCardType3.Name = "lblPacomCardType3";
            this.lblPacomCardType3.Size = new System.Drawing.Size(36, 13);
            this.lblPacomCardType3.TabIndex = 147;
            this.lblPacomCardType3.Text = "Korttyp";
            // 
            // txtUnisonColumnIdLoanCard
            // 
            this.txtUnisonColumnIdLoanCard.Location = new System.Drawing.Point(148, 117);
            this.txtUnisonColumnIdLoanCard.Name = "txtUnisonColumnIdLoanCard";
            this.txtUnisonColumnIdLoanCard.Size = new System.Drawing.Size(54, 20);
            this.txtUnisonColumnIdLoanCard.TabIndex = 3;
            // 
            // lblUnisonColumnIdLoanCard
            // 
            this.lblUnisonColumnIdLoanCard.Location = new System.Drawing.Point(10, 120);
            this.lblUnisonColumnIdLoanCard.Name = "lblUnisonColumnIdLoanCard";
            this.lblUnisonColumnIdLoanCard.Size = new System.Drawing.Size(84, 13);
            this.lblUnisonColumnIdLoanCard.TabIndex = 146;
            this.lblUnisonColumnIdLoanCard.Text = "Kolumnid lånekort";
            // 
            // lblEmailAtlockedCard
            // 
            this.lblEmailAtlockedCard.Location = new System.Drawing.Point(10, 30);
            this.lblEmailAtlockedCard.Name = "lblEmailAtlockedCard";
            this.lblEmailAtlockedCard.Size = new System.Drawing.Size(122, 13);
            this.lblEmailAtlockedCard.TabIndex = 140;
            this.lblEmailAtlockedCard.Text = "E-post vid fel pinkod 3ggr";
            // 
            // lblMinutesPar4
            // 
            this.lblMinutesPar4.Location = new System.Drawing.Point(205, 90);
            this.lblMinutesPar4.Name = "lblMinutesPar4";
            this.lblMinutesPar4.Size = new System.Drawing.Size(44, 13);
            this.lblMinutesPar4.TabIndex = 145;
            this.lblMinutesPar4.Text = "(minuter)";
            // 
            // lueUnisonEmailAtPNLock
            // 
            this.lueUnisonEmailAtPNLock.Location = new System.Drawing.Point(214, 26);
            this.lueUnisonEmailAtPNLock.Name = "lueUnisonEmailAtPNLock";
            this.lueUnisonEmailAtPNLock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUnisonEmailAtPNLock.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("description", 300, "Beskrivning")});
            this.lueUnisonEmailAtPNLock.Properties.DisplayMember = "description";
            this.lueUnisonEmailAtPNLock.Properties.DropDownRows = 20;
            this.lueUnisonEmailAtPNLock.Properties.NullText = "";
            this.lueUnisonEmailAtPNLock.Properties.PopupWidth = 300;
            this.lueUnisonEmailAtPNLock.Properties.Tag = "usergroup";
            this.lueUnisonEmailAtPNLock.Properties.ValueMember = "id";
            this.lueUnisonEmailAtPNLock.Size = new System.Drawing.Size(318, 20);
            this.lueUnisonEmailAtPNLock.TabIndex = 0;
            // 
            // spinUnisonLoanCardMinutes
            // 
            this.spinUnisonLoanCardMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUnisonLoanCardMinutes.Location = new System.Drawing.Point(148, 87);
            this.spinUnisonLoanCardMinutes.MenuManager = this.barManager1;
            this.spinUnisonLoanCardMinutes.Name = "spinUnisonLoanCardMinutes";
            this.spinUnisonLoanCardMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUnisonLoanCardMinutes.Properties.Mask.EditMask = "n0";
            this.spinUnisonLoanCardMinutes.Size = new System.Drawing.Size(54, 20);
            this.spinUnisonLoanCardMinutes.TabIndex = 2;
            // 
            // lblReceiverAtLockedCard
            // 
            this.lblReceiverAtLockedCard.Location = new System.Drawing.Point(10, 60);
            this.lblReceiverAtLockedCard.Name = "lblReceiverAtLockedCard";
            this.lblReceiverAtLockedCard.Size = new System.Drawing.Size(186, 13);
            this.lblReceiverAtLockedCard.TabIndex = 141;
            this.lblReceiverAtLockedCard.Text = "Mottagare av spärrat kort meddelande";
            // 
            // lblLoanCardValidTime
            // 
            this.lblLoanCardValidTime.Location = new System.Drawing.Point(10, 90);
            this.lblLoanCardValidTime.Name = "lblLoanCardValidTime";
            this.lblLoanCardValidTime.Size = new System.Drawing.Size(115, 13);
            this.lblLoanCardValidTime.TabIndex = 144;
            this.lblLoanCardValidTime.Text = "Lånekortets giltighetstid";
            // 
            // txtUnisonLockCardEmailReceiver
            // 
            this.txtUnisonLockCardEmailReceiver.Location = new System.Drawing.Point(214, 58);
            this.txtUnisonLockCardEmailReceiver.MenuManager = this.barManager1;
            this.txtUnisonLockCardEmailReceiver.Name = "txtUnisonLockCardEmailReceiver";
            this.txtUnisonLockCardEmailReceiver.Size = new System.Drawing.Size(318, 20);
            this.txtUnisonLockCardEmailReceiver.TabIndex = 1;
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Location = new System.Drawing.Point(16, 287);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.tabPageExportVisitorsToUnison;
            this.xtraTabControl6.Size = new System.Drawing.Size(870, 277);
            this.xtraTabControl6.TabIndex = 9;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageExportVisitorsToUnison,
            this.tabPageExportFromPStoUnison,
            this.tabPageImportFromHostsFromUnison});
            // 
            // tabPageExportVisitorsToUnison
            // 
            this.tabPageExportVisitorsToUnison.Controls.Add(this.gcExportVisitorsToUnison);
            this.tabPageExportVisitorsToUnison.Name = "tabPageExportVisitorsToUnison";
            this.tabPageExportVisitorsToUnison.Size = new System.Drawing.Size(864, 249);
            this.tabPageExportVisitorsToUnison.Text = "Export till Unison";
            // 
            // gcExportVisitorsToUnison
            // 
            this.gcExportVisitorsToUnison.Controls.Add(this.lblColumnId3);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison16);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison15);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison14);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison13);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison12);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison11);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison10);
            this.gcExportVisitorsToUnison.Controls.Add(this.txtUnison9);
        }
    }
}
