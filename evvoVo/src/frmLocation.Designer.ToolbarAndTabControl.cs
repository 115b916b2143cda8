/*
 * Sets up part of a settings form's designer layout. It creates the extra text and checkbox field,
 * terms and web additional field controls. It opens BeginInit and SuspendLayout on many existing
 * controls so that property changes are applied as a batch. It then wires the toolbar's five
 * buttons to their click handlers and loads the thirteen pages of the main tab control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using QUALATRA.Core;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing;
using System.Net.Mail;
using System.Runtime.ExceptionServices;
using DevExpress.XtraEditors.Repository;
using System.Net.NetworkInformation;
using System.Net.Http;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;

using DevExpress.XtraPdfViewer;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Net.WebSockets;
using static System.Net.Mime.MediaTypeNames;
using MessageBox = System.Windows.Forms.MessageBox;
using DevExpress.XtraCharts.Native;

using DevExpress.XtraPrinting;
using QUALATRA;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using MySqlX.XDevAPI;

namespace evvoVo
{
    public partial class frmLocation : QUALATRA.Core._PrototypeForm
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout opened here stays open, so the matching EndInit and
        /// ResumeLayout calls must run after this method returns. Toolbar item Ids run from 0 to 4
        /// with MaxItemId set to 5, so any new item needs the next Id and a higher MaxItemId.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.checkBoxEvvoVoHideCardNr = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHideCheckOut = new System.Windows.Forms.CheckBox();
            this.checkBoxEvvoVoHostFreeText = new System.Windows.Forms.CheckBox();
            this.gcOptionalCheckboxFields = new DevExpress.XtraEditors.GroupControl();
            this.txtExtraCb14en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb15en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb11en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb12en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb13en = new DevExpress.XtraEditors.TextEdit();
            this.checkActivateCb15 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb14 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb13 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb12 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb11 = new System.Windows.Forms.CheckBox();
            this.txtExtraCb14 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb15 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb11 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb12 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb13 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb9en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb10en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb1en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb5en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb4en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb6en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb7en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb8en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb3en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb2en = new DevExpress.XtraEditors.TextEdit();
            this.checkActivateCb10 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb9 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb8 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb7 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb6 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb5 = new System.Windows.Forms.CheckBox();
            this.checkActivateCb4 = new System.Windows.Forms.CheckBox();
            this.txtExtraCb9 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb10 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb1 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb5 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb4 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb6 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb7 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb8 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb3 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraCb2 = new DevExpress.XtraEditors.TextEdit();
            this.lblEnglish3 = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateCb3 = new System.Windows.Forms.CheckBox();
            this.lblSwedish3 = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateCb2 = new System.Windows.Forms.CheckBox();
            this.lblActivate3 = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateCb1 = new System.Windows.Forms.CheckBox();
            this.gcOptionalTextFields = new DevExpress.XtraEditors.GroupControl();
            this.txtExtraField9en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField10en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField1en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField5en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField4en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField6en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField7en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField8en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField3en = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField2en = new DevExpress.XtraEditors.TextEdit();
            this.checkActivateField10 = new System.Windows.Forms.CheckBox();
            this.checkActivateField9 = new System.Windows.Forms.CheckBox();
            this.checkActivateField8 = new System.Windows.Forms.CheckBox();
            this.checkActivateField7 = new System.Windows.Forms.CheckBox();
            this.checkActivateField6 = new System.Windows.Forms.CheckBox();
            this.checkActivateField5 = new System.Windows.Forms.CheckBox();
            this.checkActivateField4 = new System.Windows.Forms.CheckBox();
            this.txtExtraField9 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField10 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField1 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField5 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField4 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField6 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField7 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField8 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField3 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtraField2 = new DevExpress.XtraEditors.TextEdit();
            this.lblEnglish = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateField3 = new System.Windows.Forms.CheckBox();
            this.lblSwedish = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateField2 = new System.Windows.Forms.CheckBox();
            this.lblActivate = new DevExpress.XtraEditors.LabelControl();
            this.checkActivateField1 = new System.Windows.Forms.CheckBox();
            this.tabTerms = new DevExpress.XtraTab.XtraTabPage();
            this.checkActivateTerms = new System.Windows.Forms.CheckBox();
            this.lblDocument2 = new DevExpress.XtraEditors.LabelControl();
            this.lueGDPR2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDocument1 = new DevExpress.XtraEditors.LabelControl();
            this.lueGDPR = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTerms = new DevExpress.XtraEditors.MemoEdit();
            this.tabWebAdditionalFields = new DevExpress.XtraTab.XtraTabPage();
            this.lueAdditionalGDPR = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGDPRDocument = new DevExpress.XtraEditors.LabelControl();
            this.lblNDADocument = new DevExpress.XtraEditors.LabelControl();
            this.lueAdditionalNDA = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlAdditionalFields = new DevExpress.XtraGrid.GridControl();
            this.gridAdditionalFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.checkWebAdditionalFieldsEnable = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinQueReminderNumbersBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDefaultCheckOutMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCVUpdateSeconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSettings)).BeginInit();
            this.gcTimeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLongDateExample.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLongDateExample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShortDateExample.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateShortDateExample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTimeShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPhotoDaysDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGDPR)).BeginInit();
            this.grGDPR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitPassword.Properties)).BeginInit();
            this.tabPageEmailSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReminder)).BeginInit();
            this.gcReminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinutesBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDaysBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditReminderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailOptions)).BeginInit();
            this.gcEmailOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddressDefaultAtArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnApprovedVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnRejectedVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnCreatingNewEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnReminderBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnReminderBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnDeleteBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnReBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnVisitorCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnVisitorCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnVisitorCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnVisitorCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToHostOnPreBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnDeleteBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnReBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailToVisitorOnPreBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailSettings)).BeginInit();
            this.gcEmailSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOauth2ClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOauth2TenantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmailPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestMessage)).BeginInit();
            this.gcTestMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailTestUtskick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCVSmtpServer.Properties)).BeginInit();
            this.tabPageSMSSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsTypeOfNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsGateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPlatformPartnerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPlatformId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSmsOptions)).BeginInit();
            this.gcSmsOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToReceptionistAtVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnApprovedVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnRejectedVisitApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnReminderBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSMSToVisitorOnReminderBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnDeleteBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnReBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnVisitorCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnVisitorCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnVisitorCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnVisitorCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToHostOnPreBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnDeleteBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnReBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsToVisitorOnPreBooking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSmsProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMSPassword.Properties)).BeginInit();
            this.tabPageEvacuateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacuateUpdatedStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLanguages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailEvacuateAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsEvacuateHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSmsEvacuate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEvacListSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormEmergencyList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEvvoVoEmergencyPrinterList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmailMessage)).BeginInit();
            this.gcEmailMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvvoVoEmergencyEmailReceivers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvvoVoEmergencyEmailSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.tabPagePrints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterQue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisitQue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrintOuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrintOuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterCarPlate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrinterVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisitParking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormVisit.Properties)).BeginInit();
            this.tabPageLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogoExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            this.tabPagePhotostationEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalFields2)).BeginInit();
            this.gcOptionalFields2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmailPhotoStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraValues2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraValues1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraEn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFhotoFieldExtraSv2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabPhotostationEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoStationEmailMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoStationEmailSubject.Properties)).BeginInit();
            this.tabTouchScreenSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFieldSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFieldSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApplicationReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueHosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectBehavior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectHostType.Properties)).BeginInit();
            this.tabPageIntegrations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.tabPageIxbeRex2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloudCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebApiEvvoVoCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebApiEvvoVoKey.Properties)).BeginInit();
            this.tabCamptracIntegration2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCamptracAccessRightsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCamptracAutoSyncCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCamptracAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiUrl.Properties)).BeginInit();
            this.tabPageGoogleIntegration2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveToPathGC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGoogleDeleteMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeEmails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeDomains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCDomains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGCSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCSmtpServer.Properties)).BeginInit();
            this.tabPageOutlookIntegration2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCTenantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveToPathOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutlookDeleteMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeEmailsOutlook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExcludeDomainsOutlook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCDomains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOCSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCSmtpServer.Properties)).BeginInit();
            this.tabPageIntegrationRCO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoApiLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRCOForbiddenCharacters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoPincode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoCardType.Properties)).BeginInit();
            this.tabPagePacomIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).BeginInit();
            this.gcQRCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinQRCodeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardTypeQRCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoanCard)).BeginInit();
            this.gcLoanCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonIdPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonLoanCardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonColumnIdLoanCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUnisonEmailAtPNLock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnisonLoanCardMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonLockCardEmailReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.tabPageExportVisitorsToUnison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportVisitorsToUnison)).BeginInit();
            this.gcExportVisitorsToUnison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnison1.Properties)).BeginInit();
            this.tabPageExportFromPStoUnison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportFromPS)).BeginInit();
            this.gcImportFromPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardTypeFotoStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonPS1.Properties)).BeginInit();
            this.tabPageImportFromHostsFromUnison.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonSyncGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnisonActionEmployeeNotInList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnisonPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUbisonVisitCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnisonColumnId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnisonItemMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnisonItemMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomVisitorValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPacomTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPacomFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomPincode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestCommunication2)).BeginInit();
            this.gcTestCommunication2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPacomAccessGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomCardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPacomPath.Properties)).BeginInit();
            this.tabAccessTrackIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueATCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackServerHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessTrackDatabase.Properties)).BeginInit();
            this.tabPageNetIdIntegration.SuspendLayout();
            this.tabPageActiveDirectory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbActionEmployeeNotInAdList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinShowOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestCommunication)).BeginInit();
            this.gcTestCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboADTestUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDomain.Properties)).BeginInit();
            this.tabPageHpAruba.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearpassUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiCommunicationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWifiUrl.Properties)).BeginInit();
            this.tabPageKone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlKone)).BeginInit();
            this.tabControlKone.SuspendLayout();
            this.tabPageKoneApi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiUsername2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiUrl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKoneApiPassword.Properties)).BeginInit();
            this.tabPageRcoToKoneARMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneAccessRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoMapping.Properties)).BeginInit();
            this.tabPageRcoToKoneFloorsMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRcoKoneMappingHomeFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRcoKoneMappingHomeFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKoneHomeFloors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcoHomeFloor.Properties)).BeginInit();
            this.tabPageCiscoWifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCiscoPasswordLetterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCiscoUsernameLetterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCiscoPasswordType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCiscoLengthPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCiscoUsernameType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCiscoLengthUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoReasonForVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoGuestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoPortalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiscoUrl.Properties)).BeginInit();
            this.tabLime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimeApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLimeSyncField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimeUrl.Properties)).BeginInit();
            this.tabMicrosoftEntraId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraSecretId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.tabPageEntraIdHostSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEntraActionEmployeeNotInAdList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEntraCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEntraPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunEntra.Properties)).BeginInit();
            this.tabPageEntraIdUsersSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEntraActionUserStatusOnCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEntraActionUserNotInAdList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntraUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntraUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEntraPriority2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeRunEntra2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraTenantId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntraUrl.Properties)).BeginInit();
            this.tabUnifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnifiDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUnifiExtraMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnifiSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnifiUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnifiPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnifiUrl.Properties)).BeginInit();
            this.tabLicenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            this.tabPageFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFields)).BeginInit();
            this.gcFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalCheckboxFields)).BeginInit();
            this.gcOptionalCheckboxFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb14en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb15en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb11en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb12en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb13en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb9en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb10en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb1en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb5en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb4en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb6en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb7en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb8en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb3en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb2en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraCb2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptionalTextFields)).BeginInit();
            this.gcOptionalTextFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField9en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField10en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField1en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField5en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField4en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField6en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField7en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField8en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField3en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField2en.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtraField2.Properties)).BeginInit();
            this.tabTerms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms.Properties)).BeginInit();
            this.tabWebAdditionalFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAdditionalGDPR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAdditionalNDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSaveAndClose,
            this.btnSave,
            this.btnDelete,
            this.btnCancel,
            this.btnImportSettings});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportSettings, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Caption = "Spara && Stäng";
            this.btnSaveAndClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Glyph")));
            this.btnSaveAndClose.Id = 0;
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Spara";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Radera";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Avbryt";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // btnImportSettings
            // 
            this.btnImportSettings.Caption = "Kopiera inställningar";
            this.btnImportSettings.Enabled = false;
            this.btnImportSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.Glyph")));
            this.btnImportSettings.Id = 4;
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImportSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopySettings_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 742);
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 702);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 702);
            // 
            // lblAsterisk2
            // 
            this.lblAsterisk2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAsterisk2.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterisk2.Location = new System.Drawing.Point(337, 58);
            this.lblAsterisk2.Name = "lblAsterisk2";
            this.lblAsterisk2.Size = new System.Drawing.Size(6, 13);
            this.lblAsterisk2.TabIndex = 94;
            this.lblAsterisk2.Text = "*";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(104, 57);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 99;
            this.txtName.Size = new System.Drawing.Size(227, 20);
            this.txtName.TabIndex = 92;
            // 
            // lblTerminalName
            // 
            this.lblTerminalName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTerminalName.Location = new System.Drawing.Point(20, 60);
            this.lblTerminalName.Name = "lblTerminalName";
            this.lblTerminalName.Size = new System.Drawing.Size(27, 13);
            this.lblTerminalName.TabIndex = 93;
            this.lblTerminalName.Text = "Namn";
            // 
            // checkEnabled
            // 
            this.checkEnabled.Location = new System.Drawing.Point(376, 58);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Properties.Caption = "Aktiv";
            this.checkEnabled.Size = new System.Drawing.Size(100, 19);
            this.checkEnabled.TabIndex = 95;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 98);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageGeneralSettings;
            this.xtraTabControl1.Size = new System.Drawing.Size(1165, 638);
            this.xtraTabControl1.TabIndex = 100;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGeneralSettings,
            this.tabPageEmailSettings,
            this.tabPageSMSSettings,
            this.tabPageEvacuateSettings,
            this.tabPagePrints,
            this.tabPageLogo,
            this.tabPagePhotostationEmail,
            this.tabTouchScreenSettings,
            this.tabPageIntegrations,
            this.tabLicenses,
            this.tabPageFields,
            this.tabTerms,
            this.tabWebAdditionalFields});
            // 
            // tabPageGeneralSettings
            // 
            this.tabPageGeneralSettings.Controls.Add(this.spinQueReminderNumbersBefore);
            this.tabPageGeneralSettings.Controls.Add(this.lblQueNumbersBefore);
            this.tabPageGeneralSettings.Controls.Add(this.checkEnableQueReminderSms);
            this.tabPageGeneralSettings.Controls.Add(this.lblQueSms);
            this.tabPageGeneralSettings.Controls.Add(this.checkAutoLogOut);
            this.tabPageGeneralSettings.Controls.Add(this.lblAutoLogOut);
            this.tabPageGeneralSettings.Controls.Add(this.chCreatePDFOnCheckOut);
            this.tabPageGeneralSettings.Controls.Add(this.lblMinutesParentes);
            this.tabPageGeneralSettings.Controls.Add(this.spinDefaultCheckOutMinutes);
            this.tabPageGeneralSettings.Controls.Add(this.lblDefaultCheckOutTime);
            this.tabPageGeneralSettings.Controls.Add(this.chActivateDefCheckoutByCompany);
            this.tabPageGeneralSettings.Controls.Add(this.lblCheckOutTime);
            this.tabPageGeneralSettings.Controls.Add(this.lblSecondsPar);
            this.tabPageGeneralSettings.Controls.Add(this.spinCVUpdateSeconds);
            this.tabPageGeneralSettings.Controls.Add(this.lblUpdateVisitorsView);
            this.tabPageGeneralSettings.Controls.Add(this.cbStartOpenVisitorsView);
            this.tabPageGeneralSettings.Controls.Add(this.cbShowConfirmBox);
            this.tabPageGeneralSettings.Controls.Add(this.checkBoxEvvoVoActivateUndoCheckIn);
            this.tabPageGeneralSettings.Controls.Add(this.checkBoxEvvoVoActivateUndoCheckOut);
        }
    }
}
