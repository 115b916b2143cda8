/*
 * Holds the state shared by the parts of frmLocation and turns one stored location back into
 * control values. LoadLocationDBValues reads the locations row column by column, sending
 * credential columns through one StringEncryption and converting flags, numbers and list positions
 * with Convert. It then unpacks the packed strings xfields, hidden_fields and additional_fields
 * and rebuilds the logo from its bytes. Last, it opens its own connection for the
 * locations_xfields row whose facility is the row's id. dtAdditionalFields must be filled first,
 * and a failed read leaves only its own control unchanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.Print;

namespace evvoVo
{
    // The fields every other piece of frmLocation uses: the controls its designer parts create
    // (generated from their `this.X = new T()` lines), the data it keeps while open, the log codes
    // of Delete, and the loader of one locations row (the reverse of Save).
    public partial class frmLocation : _PrototypeForm
    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set from hide_chipnumber in the locations_xfields row. Like every control fed by that
        /// table, it changes only when a row exists for the loaded id; without one it keeps what it
        /// showed.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCardNr;
        /// <summary>
        /// From locations_xfields.hide_checkout through Convert.ToBoolean; a NULL there throws
        /// inside its own try and leaves the box as it was.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckOut;
        /// <summary>
        /// From locations_xfields.host_free_field.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHostFreeText;
        private DevExpress.XtraEditors.GroupControl gcOptionalCheckboxFields;
        /// <summary>
        /// Each of the fifteen optional check boxes has three parts in locations_xfields:
        /// checkActivateCbN from cN, the Swedish caption txtExtraCbN from cN_sv and the English
        /// caption txtExtraCbNen from cN_en. The captions are trimmed, and a NULL caption clears
        /// its box instead of being skipped, because DBNull.ToString returns an empty string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtExtraCb14en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb15en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb11en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb12en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb13en;
        /// <summary>
        /// The loader reads the flags from c1 up to c15, each in its own try, so one bad column
        /// stops only its own box and the rest still load.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateCb15;
        private System.Windows.Forms.CheckBox checkActivateCb14;
        private System.Windows.Forms.CheckBox checkActivateCb13;
        private System.Windows.Forms.CheckBox checkActivateCb12;
        private System.Windows.Forms.CheckBox checkActivateCb11;
        private DevExpress.XtraEditors.TextEdit txtExtraCb14;
        private DevExpress.XtraEditors.TextEdit txtExtraCb15;
        private DevExpress.XtraEditors.TextEdit txtExtraCb11;
        private DevExpress.XtraEditors.TextEdit txtExtraCb12;
        private DevExpress.XtraEditors.TextEdit txtExtraCb13;
        /// <summary>
        /// English captions of the ten optional text fields; txtExtraFieldNen takes tN_en.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtExtraCb9en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb10en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb1en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb5en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb4en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb6en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb7en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb8en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb3en;
        private DevExpress.XtraEditors.TextEdit txtExtraCb2en;
        /// <summary>
        /// Activate flags of the optional text fields, tN as a boolean; tN may be a bit or a
        /// number, where any nonzero value checks the box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateCb10;
        private System.Windows.Forms.CheckBox checkActivateCb9;
        private System.Windows.Forms.CheckBox checkActivateCb8;
        private System.Windows.Forms.CheckBox checkActivateCb7;
        private System.Windows.Forms.CheckBox checkActivateCb6;
        private System.Windows.Forms.CheckBox checkActivateCb5;
        private System.Windows.Forms.CheckBox checkActivateCb4;
        private DevExpress.XtraEditors.TextEdit txtExtraCb9;
        private DevExpress.XtraEditors.TextEdit txtExtraCb10;
        private DevExpress.XtraEditors.TextEdit txtExtraCb1;
        private DevExpress.XtraEditors.TextEdit txtExtraCb5;
        private DevExpress.XtraEditors.TextEdit txtExtraCb4;
        private DevExpress.XtraEditors.TextEdit txtExtraCb6;
        private DevExpress.XtraEditors.TextEdit txtExtraCb7;
        private DevExpress.XtraEditors.TextEdit txtExtraCb8;
        private DevExpress.XtraEditors.TextEdit txtExtraCb3;
        private DevExpress.XtraEditors.TextEdit txtExtraCb2;
        private DevExpress.XtraEditors.LabelControl lblEnglish3;
        private System.Windows.Forms.CheckBox checkActivateCb3;
        private DevExpress.XtraEditors.LabelControl lblSwedish3;
        private System.Windows.Forms.CheckBox checkActivateCb2;
        private DevExpress.XtraEditors.LabelControl lblActivate3;
        private System.Windows.Forms.CheckBox checkActivateCb1;
        /// <summary>
        /// The ten optional text fields: checkActivateFieldN from tN, txtExtraFieldN from tN_sv and
        /// txtExtraFieldNen from tN_en, all from one locations_xfields row. That row is found by
        /// the loaded row's id, so on an import these come from the source location too.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcOptionalTextFields;
        private DevExpress.XtraEditors.TextEdit txtExtraField9en;
        private DevExpress.XtraEditors.TextEdit txtExtraField10en;
        private DevExpress.XtraEditors.TextEdit txtExtraField1en;
        private DevExpress.XtraEditors.TextEdit txtExtraField5en;
        private DevExpress.XtraEditors.TextEdit txtExtraField4en;
        private DevExpress.XtraEditors.TextEdit txtExtraField6en;
        private DevExpress.XtraEditors.TextEdit txtExtraField7en;
        private DevExpress.XtraEditors.TextEdit txtExtraField8en;
        private DevExpress.XtraEditors.TextEdit txtExtraField3en;
        private DevExpress.XtraEditors.TextEdit txtExtraField2en;
        private System.Windows.Forms.CheckBox checkActivateField10;
        private System.Windows.Forms.CheckBox checkActivateField9;
        private System.Windows.Forms.CheckBox checkActivateField8;
        private System.Windows.Forms.CheckBox checkActivateField7;
        private System.Windows.Forms.CheckBox checkActivateField6;
        private System.Windows.Forms.CheckBox checkActivateField5;
        private System.Windows.Forms.CheckBox checkActivateField4;
        private DevExpress.XtraEditors.TextEdit txtExtraField9;
        private DevExpress.XtraEditors.TextEdit txtExtraField10;
        private DevExpress.XtraEditors.TextEdit txtExtraField1;
        private DevExpress.XtraEditors.TextEdit txtExtraField5;
        private DevExpress.XtraEditors.TextEdit txtExtraField4;
        private DevExpress.XtraEditors.TextEdit txtExtraField6;
        private DevExpress.XtraEditors.TextEdit txtExtraField7;
        private DevExpress.XtraEditors.TextEdit txtExtraField8;
        private DevExpress.XtraEditors.TextEdit txtExtraField3;
        private DevExpress.XtraEditors.TextEdit txtExtraField2;
        private DevExpress.XtraEditors.LabelControl lblEnglish;
        private System.Windows.Forms.CheckBox checkActivateField3;
        private DevExpress.XtraEditors.LabelControl lblSwedish;
        private System.Windows.Forms.CheckBox checkActivateField2;
        private DevExpress.XtraEditors.LabelControl lblActivate;
        private System.Windows.Forms.CheckBox checkActivateField1;
        /// <summary>
        /// txtTerms takes the trimmed terms column and checkActivateTerms takes terms_enabled on
        /// every load. The two document pickers lueGDPR and lueGDPR2 take terms_doc_1 and
        /// terms_doc_2 as ints, and only when loadOwnValues is set.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabTerms;
        private System.Windows.Forms.CheckBox checkActivateTerms;
        private DevExpress.XtraEditors.LabelControl lblDocument2;
        private DevExpress.XtraEditors.LookUpEdit lueGDPR2;
        private DevExpress.XtraEditors.LabelControl lblDocument1;
        private DevExpress.XtraEditors.LookUpEdit lueGDPR;
        private DevExpress.XtraEditors.MemoEdit txtTerms;
        /// <summary>
        /// lueAdditionalGDPR and lueAdditionalNDA below take web_gdpr and web_nda as ints with
        /// loadOwnValues only. checkWebAdditionalFieldsEnable takes enable_additional_web on every
        /// load.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabWebAdditionalFields;
        private DevExpress.XtraEditors.LookUpEdit lueAdditionalGDPR;
        private DevExpress.XtraEditors.LabelControl lblGDPRDocument;
        private DevExpress.XtraEditors.LabelControl lblNDADocument;
        private DevExpress.XtraEditors.LookUpEdit lueAdditionalNDA;
        private DevExpress.XtraGrid.GridControl gridControlAdditionalFields;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAdditionalFields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColMandatory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColFields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditStatus;
        private System.Windows.Forms.CheckBox checkWebAdditionalFieldsEnable;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnImportSettings;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblAsterisk2;
        /// <summary>
        /// The trimmed description column, loaded only with loadOwnValues, so an import keeps the
        /// name already in the box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblTerminalName;
        /// <summary>
        /// From the enabled column, also only with loadOwnValues.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEnabled;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageGeneralSettings;
        /// <summary>
        /// Read through Convert.ToInt32 from que_numbers_before, so a NULL or non-numeric value
        /// leaves the previous number. checkEnableQueReminderSms, a few lines down, comes from
        /// enable_que_sms.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinQueReminderNumbersBefore;
        private DevExpress.XtraEditors.LabelControl lblQueNumbersBefore;
        private System.Windows.Forms.CheckBox checkEnableQueReminderSms;
        private DevExpress.XtraEditors.LabelControl lblQueSms;
        /// <summary>
        /// From auto_log_out.
        /// </summary>
        private System.Windows.Forms.CheckBox checkAutoLogOut;
        private DevExpress.XtraEditors.LabelControl lblAutoLogOut;
        private System.Windows.Forms.CheckBox chCreatePDFOnCheckOut;
        private DevExpress.XtraEditors.LabelControl lblMinutesParentes;
        /// <summary>
        /// Unlike the spins loaded through Convert.ToInt32, this one gets def_checkout_minutes as
        /// the raw column object, so a NULL goes to the editor instead of being caught by a
        /// conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDefaultCheckOutMinutes;
        private DevExpress.XtraEditors.LabelControl lblDefaultCheckOutTime;
        private System.Windows.Forms.CheckBox chActivateDefCheckoutByCompany;
        private DevExpress.XtraEditors.LabelControl lblCheckOutTime;
        private DevExpress.XtraEditors.LabelControl lblSecondsPar;
        /// <summary>
        /// Gets view_update_seconds raw, the same way as spinDefaultCheckOutMinutes.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinCVUpdateSeconds;
        private DevExpress.XtraEditors.LabelControl lblUpdateVisitorsView;
        private System.Windows.Forms.CheckBox cbStartOpenVisitorsView;
        private System.Windows.Forms.CheckBox cbShowConfirmBox;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoActivateUndoCheckIn;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoActivateUndoCheckOut;
        private DevExpress.XtraEditors.GroupControl gcTimeSettings;
        private DevExpress.XtraEditors.DateEdit dateLongDateExample;
        private DevExpress.XtraEditors.DateEdit dateShortDateExample;
        private DevExpress.XtraEditors.LabelControl lblTimeNotificationsExplain;
        private DevExpress.XtraEditors.LabelControl lblWhatNotationsMean;
        private DevExpress.XtraEditors.LabelControl lblExample1;
        private DevExpress.XtraEditors.LabelControl lblExample;
        /// <summary>
        /// comboTimeLong and comboTimeShort receive long_date_format and short_date_format as raw
        /// EditValue. They are not set by position like the combos loaded through SelectedIndex.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboTimeLong;
        private DevExpress.XtraEditors.LabelControl lblLongDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboTimeShort;
        private DevExpress.XtraEditors.LabelControl lblShortDate;
        private DevExpress.XtraEditors.LabelControl lblActivatedInDays;
        /// <summary>
        /// photo_remove_after_days, assigned raw.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinPhotoDaysDelete;
        private DevExpress.XtraEditors.LabelControl lblDeleteApplicationAfter;
        private DevExpress.XtraEditors.GroupControl grGDPR;
        private DevExpress.XtraEditors.LabelControl lblActivatedInDays2;
        /// <summary>
        /// gdpr_remove_after_days, assigned raw. timeGDPR below takes gdpr_remove_time as trimmed
        /// text, and chRTBF takes rtbf_enabled.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinGDPR;
        private DevExpress.XtraEditors.LabelControl lblAutoRemoveGDPR;
        private DevExpress.XtraEditors.LabelControl lblRemoveVisitsAfter;
        private DevExpress.XtraEditors.TimeEdit timeGDPR;
        private DevExpress.XtraEditors.LabelControl lblRemoveEveryDayAt;
        private System.Windows.Forms.CheckBox chRTBF;
        private DevExpress.XtraEditors.TextEdit txtExitPassword;
        private DevExpress.XtraEditors.LabelControl lblLogoutPassword;
        private System.Windows.Forms.CheckBox cbShowFieldDepartmentInDropdown;
        /// <summary>
        /// From single_sign_on; checkActivateTemporaryCheckOut on the next line comes from
        /// temporary_check_out.
        /// </summary>
        private System.Windows.Forms.CheckBox cbActivateSignleSignOn;
        private System.Windows.Forms.CheckBox checkActivateTemporaryCheckOut;
        private DevExpress.XtraTab.XtraTabPage tabPageEmailSettings;
        private DevExpress.XtraEditors.GroupControl gcReminder;
        /// <summary>
        /// spinMinutesBefore and spinDaysBefore take reminder_minutes_before and
        /// reminder_days_before raw. timeEditReminderTime gets reminder_time as trimmed text, and
        /// checkEnableReminder gets the reminder flag.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinMinutesBefore;
        private DevExpress.XtraEditors.SpinEdit spinDaysBefore;
        private DevExpress.XtraEditors.LabelControl lblMinutesBefore;
        private DevExpress.XtraEditors.LabelControl lblDaysBefore;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblReminderInfoMessage;
        private DevExpress.XtraEditors.TimeEdit timeEditReminderTime;
        private DevExpress.XtraEditors.LabelControl lblReminderTime;
        private System.Windows.Forms.CheckBox checkEnableReminder;
        private DevExpress.XtraEditors.GroupControl gcEmailOptions;
        private DevExpress.XtraEditors.TextEdit txtEmailAddressDefaultAtArrival;
        private DevExpress.XtraEditors.LabelControl lblEmailAddressDefaultAtArrival;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnApprovedVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblAtApprovededVisitApplication;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnRejectedVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblAtRejectedVisitApplication;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnCreatingNewEmployee;
        private DevExpress.XtraEditors.LabelControl lblAtNewHost;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnReminderBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnReminderBooking;
        private DevExpress.XtraEditors.LabelControl lblAtReminder;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnDeleteBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnReBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnVisitorCheckOut;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnVisitorCheckOut;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnVisitorCheckIn;
        private DevExpress.XtraEditors.LabelControl lblAtCancelBooking;
        private DevExpress.XtraEditors.LabelControl lblAtRebook;
        private DevExpress.XtraEditors.LabelControl lblAtPrebook;
        private DevExpress.XtraEditors.LabelControl lblAtCheckOut;
        private DevExpress.XtraEditors.LabelControl lblAtCheckIn;
        private DevExpress.XtraEditors.LabelControl lblVisitorTitle;
        private DevExpress.XtraEditors.LabelControl lblHostsTitle;
        private DevExpress.XtraEditors.LabelControl lblEventTitle;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnVisitorCheckIn;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToHostOnPreBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnDeleteBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnReBooking;
        private DevExpress.XtraEditors.LookUpEdit lueEmailToVisitorOnPreBooking;
        private DevExpress.XtraEditors.GroupControl gcEmailSettings;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// Decrypted from email_oauh2_client_id with the loader's StringEncryption, as
        /// txtEmailOauth2TenantId is from email_oauh2_tenant_id; checkOauth2Enabled comes from
        /// email_oauh2_enabled. If Decrypt throws, the box keeps its previous text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEmailOauth2ClientId;
        private DevExpress.XtraEditors.TextEdit txtEmailOauth2TenantId;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.CheckBox checkOauth2Enabled;
        private DevExpress.XtraEditors.ComboBoxEdit cbEmailPriority;
        private DevExpress.XtraEditors.LabelControl lblPriority;
        private System.Windows.Forms.CheckBox checkServerRequiresAuthentication;
        private DevExpress.XtraEditors.ComboBoxEdit cbSSL;
        private DevExpress.XtraEditors.LabelControl lblSSL;
        private DevExpress.XtraEditors.GroupControl gcTestMessage;
        private DevExpress.XtraEditors.SimpleButton btnSendTestEmail;
        private DevExpress.XtraEditors.LabelControl lblRecipient;
        private DevExpress.XtraEditors.TextEdit txtEmailTestUtskick;
        private DevExpress.XtraEditors.TextEdit txtCVPort;
        private DevExpress.XtraEditors.TextEdit txtCVUsername;
        private DevExpress.XtraEditors.TextEdit txtCVPassword;
        private DevExpress.XtraEditors.TextEdit txtCVSmtpServer;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl lblEmailUsername;
        private DevExpress.XtraEditors.LabelControl lblPassword2;
        private DevExpress.XtraTab.XtraTabPage tabPageSMSSettings;
        private DevExpress.XtraEditors.ComboBoxEdit comboSmsTypeOfNumber;
        private DevExpress.XtraEditors.LabelControl lblTypeOfNumber;
        private System.Windows.Forms.CheckBox checkSmsSendrefId;
        private System.Windows.Forms.CheckBox checkSmsUseDeliveryReport;
        private DevExpress.XtraEditors.ComboBoxEdit comboSmsAuthentication;
        private DevExpress.XtraEditors.TextEdit txtSmsGateId;
        private DevExpress.XtraEditors.TextEdit txtSmsPlatformPartnerId;
        private DevExpress.XtraEditors.TextEdit txtSmsPlatformId;
        private DevExpress.XtraEditors.LabelControl lblSmsAuthentication;
        private DevExpress.XtraEditors.LabelControl lblSmsGateId;
        private DevExpress.XtraEditors.LabelControl lblSmsPlatformPartnerId;
        private DevExpress.XtraEditors.LabelControl lblSmsPlatformId;
        private DevExpress.XtraEditors.SimpleButton btnSendTestSMS;
        private DevExpress.XtraEditors.GroupControl gcSmsOptions;
        /// <summary>
        /// The seven chSmsWithCommunication boxes map one to one to sms_host_type_1 through
        /// sms_host_type_7, each read in its own try.
        /// </summary>
        private System.Windows.Forms.CheckBox chSmsWithCommunication7;
        private System.Windows.Forms.CheckBox chSmsWithCommunication6;
        private System.Windows.Forms.CheckBox chSmsWithCommunication5;
        private System.Windows.Forms.CheckBox chSmsWithCommunication4;
        private System.Windows.Forms.CheckBox chSmsWithCommunication3;
        private System.Windows.Forms.CheckBox chSmsWithCommunication2;
        private System.Windows.Forms.CheckBox chSmsWithCommunication1;
        private DevExpress.XtraEditors.LabelControl lblWithAnswer;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToReceptionistAtVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblReceptionistHost;
        private DevExpress.XtraEditors.LabelControl lblAtVisitApplication;
        private DevExpress.XtraEditors.LookUpEdit lueSMSToVisitorOnApprovedVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblAtApprovededVisitApplication2;
        private DevExpress.XtraEditors.LookUpEdit lueSMSToVisitorOnRejectedVisitApplication;
        private DevExpress.XtraEditors.LabelControl lblAtRejectedVisitApplication2;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnReminderBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSMSToVisitorOnReminderBooking;
        private DevExpress.XtraEditors.LabelControl lblAtReminder2;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnDeleteBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnReBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToVisitorOnVisitorCheckOut;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnVisitorCheckOut;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToVisitorOnVisitorCheckIn;
        private DevExpress.XtraEditors.LabelControl lblAtCancelBooking2;
        private DevExpress.XtraEditors.LabelControl lblAtRebook2;
        private DevExpress.XtraEditors.LabelControl lblAtPrebook2;
        private DevExpress.XtraEditors.LabelControl lblAtCheckOut2;
        private DevExpress.XtraEditors.LabelControl lblAtCheckIn2;
        private DevExpress.XtraEditors.LabelControl lblVisitorTitle2;
        private DevExpress.XtraEditors.LabelControl lblHostsTitle2;
        private DevExpress.XtraEditors.LabelControl lblEventTitle2;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnVisitorCheckIn;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToHostOnPreBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToVisitorOnDeleteBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToVisitorOnReBooking;
        private DevExpress.XtraEditors.LookUpEdit lueSmsToVisitorOnPreBooking;
        private DevExpress.XtraEditors.TextEdit txtSMSURL;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.PictureBox picBoxWarning;
        private DevExpress.XtraEditors.ComboBoxEdit comboSmsProvider;
        private DevExpress.XtraEditors.LabelControl lblSMSProvide;
        private DevExpress.XtraEditors.TextEdit txtSMSSender;
        private DevExpress.XtraEditors.LabelControl lblSMSSender;
        private DevExpress.XtraEditors.TextEdit txtSMSUsername;
        private DevExpress.XtraEditors.TextEdit txtSMSPassword;
        private DevExpress.XtraEditors.LabelControl lblUsername;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraTab.XtraTabPage tabPageEvacuateSettings;
        /// <summary>
        /// Set by position from alarm_update_status, so the stored number is the index of the item
        /// in the combo: 0 selects the first item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboEvacuateUpdatedStatus;
        private DevExpress.XtraEditors.LabelControl lblEvacuateUpdatedStatus;
        private DevExpress.XtraEditors.LabelControl lblLanguageWeb;
        /// <summary>
        /// Takes alarm_web_language as an int on every load, imports included. The three alarm
        /// templates lueSmsEvacuate, lueSmsEvacuateHost and lueEmailEvacuateAdmin are skipped when
        /// fromImport is set.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueLanguages;
        /// <summary>
        /// From alarm_send_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkAlarmSmsEmailOnEvacuate;
        private DevExpress.XtraEditors.LabelControl lblEmailEvacuateAdmin;
        private DevExpress.XtraEditors.LookUpEdit lueEmailEvacuateAdmin;
        private DevExpress.XtraEditors.LabelControl lblSmsEvacuateHost;
        private DevExpress.XtraEditors.LookUpEdit lueSmsEvacuateHost;
        private DevExpress.XtraEditors.LabelControl lblSmsEvacuate;
        private DevExpress.XtraEditors.LookUpEdit lueSmsEvacuate;
        private DevExpress.XtraEditors.ComboBoxEdit comboEvacListSort;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoEmergencyPrintEnabled;
        private DevExpress.XtraEditors.LabelControl lblAutomaticallyOnELC;
        private DevExpress.XtraEditors.LabelControl lblEvacuationlist;
        private DevExpress.XtraEditors.LookUpEdit cbFormEmergencyList;
        private DevExpress.XtraEditors.SimpleButton btnTestEmergencyListPrint;
        private DevExpress.XtraEditors.ComboBoxEdit cbEvvoVoEmergencyPrinterList;
        private DevExpress.XtraEditors.GroupControl gcEmailMessage;
        private DevExpress.XtraEditors.SimpleButton btnSendEmergencyTestEmail;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoEmergencySendEmailEnabled;
        private DevExpress.XtraEditors.LabelControl lblSeparareWithComma;
        private DevExpress.XtraEditors.TextEdit txtEvvoVoEmergencyEmailReceivers;
        private DevExpress.XtraEditors.LabelControl lblSubject2;
        private DevExpress.XtraEditors.TextEdit txtEvvoVoEmergencyEmailSubject;
        private DevExpress.XtraEditors.LabelControl lblReceivers;
        private DevExpress.XtraEditors.LabelControl lblChoosePrinter;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl lblEvacuateListInfoText;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraTab.XtraTabPage tabPagePrints;
        /// <summary>
        /// From print_badge_enterprise_check_in_qr; cbFormVisitQue below takes que_print as an int.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPrintBadgeOnCheckInEnterpriseQr;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterQue;
        private DevExpress.XtraEditors.LabelControl lblPrinterQue;
        private DevExpress.XtraEditors.LabelControl lblQueBadge;
        private DevExpress.XtraEditors.LookUpEdit cbFormVisitQue;
        private DevExpress.XtraGrid.GridControl gridControlPrintOuts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrintOuts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrintOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrinter;
        private DevExpress.XtraEditors.SimpleButton btnAddPrintOut;
        private DevExpress.XtraEditors.SimpleButton btnDeletePrintOut;
        private System.Windows.Forms.CheckBox checkDontPrintBadgeWhenCardExists;
        private System.Windows.Forms.CheckBox cbShowOptionsWindowBeforePrint;
        private System.Windows.Forms.CheckBox chActivatePrintPerCompany;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterCarPlate;
        private System.Windows.Forms.CheckBox checkPrintBadge;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrinterVisitor;
        private System.Windows.Forms.CheckBox checkPrintBadgeParking;
        private DevExpress.XtraEditors.LabelControl lblVisitorParkingBadgePrinter;
        private DevExpress.XtraEditors.LabelControl lblVisitorBadgePrinter;
        private DevExpress.XtraEditors.LabelControl lblParkingBadge;
        private DevExpress.XtraEditors.LookUpEdit cbFormVisitParking;
        private DevExpress.XtraEditors.LabelControl lblVisitorBadge;
        private DevExpress.XtraEditors.LookUpEdit cbFormVisit;
        private DevExpress.XtraTab.XtraTabPage tabPageLogo;
        /// <summary>
        /// Set by position from image_extension, the column that goes with the bytes in image_logo.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbLogoExtension;
        private DevExpress.XtraEditors.LabelControl lblFileExtension;
        /// <summary>
        /// Shows image_logo decoded with Image.FromStream. An empty array, a NULL, or bytes that
        /// are not an image leave the previous picture in place.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnBrowseForFile;
        private DevExpress.XtraEditors.TextEdit txtImagePath;
        private DevExpress.XtraTab.XtraTabPage tabPagePhotostationEmail;
        private DevExpress.XtraEditors.GroupControl gcOptionalFields2;
        private DevExpress.XtraEditors.LabelControl lblAtVisitorCheckin;
        /// <summary>
        /// photo_email_template, assigned raw and skipped when fromImport is set.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueEmailPhotoStation;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon8;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon7;
        /// <summary>
        /// xfield_values_1 and xfield_values_2 as trimmed text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtFhotoFieldExtraValues2;
        private DevExpress.XtraEditors.MemoEdit txtFhotoFieldExtraValues1;
        private DevExpress.XtraEditors.LabelControl lblValues2;
        private DevExpress.XtraEditors.LabelControl lblValues;
        /// <summary>
        /// The four photo-station extra fields: Swedish captions from xfield_sv_1 to xfield_sv_4,
        /// English from xfield_en_1 to xfield_en_4. Their activate boxes take the four flags of the
        /// xfields string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraEn1;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraEn4;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraEn3;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraEn2;
        /// <summary>
        /// The fourth xfields flag; it is read last, so a string with fewer than four parts leaves
        /// this box unchanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateFhotoField4;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraSv1;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraSv4;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraSv3;
        private DevExpress.XtraEditors.TextEdit txtFhotoFieldExtraSv2;
        private DevExpress.XtraEditors.LabelControl lblEnglish2;
        private System.Windows.Forms.CheckBox checkActivateFhotoField3;
        private DevExpress.XtraEditors.LabelControl lblSwedish2;
        private System.Windows.Forms.CheckBox checkActivateFhotoField2;
        private DevExpress.XtraEditors.LabelControl lblActivatePS;
        private System.Windows.Forms.CheckBox checkActivateFhotoField1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage tabPhotostationEmail;
        private DevExpress.XtraEditors.SimpleButton btnShowSpecialTextes;
        private DevExpress.XtraEditors.MemoEdit txtPhotoStationEmailMessage;
        private DevExpress.XtraEditors.TextEdit txtPhotoStationEmailSubject;
        private DevExpress.XtraEditors.LabelControl lblMessagePS;
        private DevExpress.XtraEditors.LabelControl lblSubject4;
        private DevExpress.XtraTab.XtraTabPage tabTouchScreenSettings;
        /// <summary>
        /// From enable_application_alerts.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateApplicationsAlerts;
        private DevExpress.XtraGrid.GridControl gridControlFieldSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFieldSettings;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraEditors.SimpleButton btnAddFieldSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFieldSettings;
        private System.Windows.Forms.CheckBox checkHideCompanyKiosk;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideEmail;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameCompanyKiosk;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideMobileNumber;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameHostKiosk;
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCarPlateVS;
        /// <summary>
        /// cbApplicationReceiver, cbSelectBehavior and cbSelectHostType are set by position from
        /// appl_receiver, behavior and host_type. lueHosts takes host as an int, with loadOwnValues
        /// only.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbApplicationReceiver;
        private DevExpress.XtraEditors.LabelControl lblSendApplicationTo;
        private DevExpress.XtraEditors.LookUpEdit lueHosts;
        private DevExpress.XtraEditors.ComboBoxEdit cbSelectBehavior;
        private DevExpress.XtraEditors.ComboBoxEdit cbSelectHostType;
        private DevExpress.XtraEditors.LabelControl lblBehavior;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraTab.XtraTabPage tabPageIntegrations;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage tabPageIxbeRex2;
        /// <summary>
        /// cloud_code, loaded only with loadOwnValues. The two web API boxes below take
        /// evvovo_web_api_id and cavisit_web_api_key as plain trimmed text on every load.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCloudCode;
        private DevExpress.XtraEditors.LabelControl lblCloudPassword;
        private DevExpress.XtraEditors.TextEdit txtWebApiEvvoVoCustomerId;
        private DevExpress.XtraEditors.TextEdit txtWebApiEvvoVoKey;
        private DevExpress.XtraEditors.LabelControl lblCustomerId2;
        private DevExpress.XtraEditors.LabelControl lblWebApiKey2;
        private DevExpress.XtraTab.XtraTabPage tabCamptracIntegration2;
        /// <summary>
        /// Takes camptrac_ar_company raw, with loadOwnValues only. checkCampTracGetFromAccount
        /// below comes from camptrac_company_from_account.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueCamptracAccessRightsCompany;
        private DevExpress.XtraEditors.LabelControl lblGetARFromCompany;
        private System.Windows.Forms.CheckBox checkCampTracGetFromAccount;
        /// <summary>
        /// From camptrac_auto_sync. lueCamptracAutoSyncCompany on the next line takes
        /// camptrac_sync_company raw, with loadOwnValues only.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableCampTracAutoSync;
        private DevExpress.XtraEditors.LookUpEdit lueCamptracAutoSyncCompany;
        private DevExpress.XtraEditors.LabelControl lblCompany3;
        /// <summary>
        /// From camptrac_enabled. txtApiCustomerId, txtApiKey and txtApiUrl below take
        /// camptrac_customer_id, camptrac_web_key and camptrac_url as trimmed text, not through
        /// Decrypt.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableCampTracIntegration;
        private DevExpress.XtraEditors.TextEdit txtCamptracAccountType;
        private DevExpress.XtraEditors.LabelControl lblAccountType;
        private DevExpress.XtraEditors.TextEdit txtApiCustomerId;
        private DevExpress.XtraEditors.TextEdit txtApiKey;
        private DevExpress.XtraEditors.TextEdit txtApiUrl;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lblCustomerId;
        private DevExpress.XtraEditors.LabelControl lblWebApiKey;
        private DevExpress.XtraTab.XtraTabPage tabPageGoogleIntegration2;
        /// <summary>
        /// gc_disable_host_notices. The gc_ columns fill this tab: flags through Convert.ToBoolean,
        /// comboGCHost and comboGCPriority by position from gc_host and gc_priority. The SMTP
        /// server, port, user and password come as plain trimmed text, not through Decrypt.
        /// </summary>
        private System.Windows.Forms.CheckBox checkGCNoNotices;
        private DevExpress.XtraEditors.LabelControl lblExplainMovePath;
        private DevExpress.XtraEditors.TextEdit txtMoveToPathGC;
        private DevExpress.XtraEditors.LabelControl lblMoveToFolderPath;
        private DevExpress.XtraEditors.ComboBoxEdit comboGCHost;
        private DevExpress.XtraEditors.LabelControl lblWhoIsHost;
        private System.Windows.Forms.CheckBox checkGCCamptracCards;
        private DevExpress.XtraEditors.LabelControl lblActivateAfterXDays;
        /// <summary>
        /// gc_delete_mail_days, assigned raw.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinGoogleDeleteMail;
        private DevExpress.XtraEditors.LabelControl lblRemoveGoogleMailAfter;
        private DevExpress.XtraEditors.LabelControl lblParticipants;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon3;
        /// <summary>
        /// gc_exclude_mails as trimmed text. memoExcludeDomains below is gc_exclude_domains, and
        /// txtGCDomains is gc_domains.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoExcludeEmails;
        private DevExpress.XtraEditors.LabelControl lblExcludeMails;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon2;
        private DevExpress.XtraEditors.MemoEdit memoExcludeDomains;
        private DevExpress.XtraEditors.LabelControl lblExcludeDomains;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon;
        private DevExpress.XtraEditors.MemoEdit txtGCDomains;
        private DevExpress.XtraEditors.LabelControl lblAllowedDomains;
        private DevExpress.XtraEditors.ComboBoxEdit comboGCPriority;
        private DevExpress.XtraEditors.LabelControl lblPriority1;
        private System.Windows.Forms.CheckBox checkGCAuth;
        /// <summary>
        /// Set from the gc_ssl flag rather than from a number: true selects item 0 and false item
        /// 1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboGCSSL;
        private DevExpress.XtraEditors.LabelControl lblSSL1;
        private DevExpress.XtraEditors.TextEdit txtGCPort;
        private DevExpress.XtraEditors.TextEdit txtGCUsername;
        private DevExpress.XtraEditors.TextEdit txtGCPassword;
        private DevExpress.XtraEditors.TextEdit txtGCSmtpServer;
        private DevExpress.XtraEditors.LabelControl lblSMTPServer1;
        private DevExpress.XtraEditors.LabelControl lblPort1;
        private DevExpress.XtraEditors.LabelControl lblUserName1;
        private DevExpress.XtraEditors.LabelControl lblPassword4;
        /// <summary>
        /// From gc_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkGCEnabled;
        private DevExpress.XtraTab.XtraTabPage tabPageOutlookIntegration2;
        /// <summary>
        /// Decrypted from oc_oauh2_client_id, as txtOCTenantId is from oc_oauh2_tenant_id;
        /// checkOCOauth2Enabled comes from oc_oauh2_enabled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOCClientId;
        private DevExpress.XtraEditors.TextEdit txtOCTenantId;
        private DevExpress.XtraEditors.LabelControl lblOCClientId;
        private DevExpress.XtraEditors.LabelControl lblOCTenantId;
        private System.Windows.Forms.CheckBox checkOCOauth2Enabled;
        private System.Windows.Forms.CheckBox checkOutlookNoNotices;
        private DevExpress.XtraEditors.LabelControl lblExplainMovePathOC;
        private DevExpress.XtraEditors.TextEdit txtMoveToPathOC;
        private DevExpress.XtraEditors.LabelControl lblMoveToFolderPathOC;
        /// <summary>
        /// Set by position from oc_host, as comboGCHost is from gc_host.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboOCHost;
        private DevExpress.XtraEditors.LabelControl lblWhoIsHost2;
        private System.Windows.Forms.CheckBox checkOCCamptracCards;
        private DevExpress.XtraEditors.LabelControl lblActivateAfterXDays1;
        /// <summary>
        /// oc_delete_mail_days, assigned raw.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinOutlookDeleteMail;
        private DevExpress.XtraEditors.LabelControl lblRemoveOutlookMailAfter;
        private DevExpress.XtraEditors.LabelControl lblParticipants1;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon6;
        private DevExpress.XtraEditors.MemoEdit memoExcludeEmailsOutlook;
        private DevExpress.XtraEditors.LabelControl lblExcludeMails1;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon5;
        private DevExpress.XtraEditors.MemoEdit memoExcludeDomainsOutlook;
        private DevExpress.XtraEditors.LabelControl lblExcludeDomains1;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithSemicolon4;
        private DevExpress.XtraEditors.MemoEdit txtOCDomains;
        private DevExpress.XtraEditors.LabelControl lblAllowedDomains1;
        private DevExpress.XtraEditors.ComboBoxEdit comboOCPriority;
        private DevExpress.XtraEditors.LabelControl lblPriority2;
        private System.Windows.Forms.CheckBox checkOCAuth;
        /// <summary>
        /// oc_ssl true selects item 0 and false item 1, the same mapping as comboGCSSL.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboOCSSL;
        private DevExpress.XtraEditors.LabelControl lblSSL2;
        /// <summary>
        /// oc_port, oc_username, oc_password and oc_smtp load as plain trimmed text, unlike the
        /// decrypted OAuth ids of this tab.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOCPort;
        private DevExpress.XtraEditors.TextEdit txtOCUsername;
        private DevExpress.XtraEditors.TextEdit txtOCPassword;
        private DevExpress.XtraEditors.TextEdit txtOCSmtpServer;
        private DevExpress.XtraEditors.LabelControl lblSMTPServer2;
        private DevExpress.XtraEditors.LabelControl lblPort2;
        private DevExpress.XtraEditors.LabelControl lblUserName2;
        private DevExpress.XtraEditors.LabelControl lblPassword3;
        /// <summary>
        /// From oc_enabled. The other oc_ columns mirror the gc_ ones: exclude lists, domains, move
        /// path, priority and auth flag.
        /// </summary>
        private System.Windows.Forms.CheckBox checkOCEnabled;
        private DevExpress.XtraTab.XtraTabPage tabPageIntegrationRCO;
        /// <summary>
        /// From rco_api_to_kone_enable.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableRCOToKone;
        /// <summary>
        /// rco_api_url, rco_api_type, rco_api_id, rco_api_system and rco_api_lang load as plain
        /// text. Only rco_api_user and rco_api_password go through Decrypt.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRcoApiUrl;
        private DevExpress.XtraEditors.LabelControl lblRcoApiUrl;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lblRcoApiType;
        private DevExpress.XtraEditors.TextEdit txtRcoApiType;
        private DevExpress.XtraEditors.LabelControl lblRcoApiPassword;
        private DevExpress.XtraEditors.TextEdit txtRcoApiPassword;
        private DevExpress.XtraEditors.LabelControl lblRcoApiUsername;
        private DevExpress.XtraEditors.TextEdit txtRcoApiUser;
        private DevExpress.XtraEditors.LabelControl lblRcoApiId;
        private DevExpress.XtraEditors.TextEdit txtRcoApiId;
        private DevExpress.XtraEditors.LabelControl lblRcoApiSystem;
        private DevExpress.XtraEditors.TextEdit txtRcoApiSystem;
        private DevExpress.XtraEditors.LabelControl lblRcoApiLanguage;
        private DevExpress.XtraEditors.TextEdit txtRcoApiLanguage;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblForbiddenCharacters;
        /// <summary>
        /// rco_forbidden, assigned raw.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRCOForbiddenCharacters;
        /// <summary>
        /// rco_path as raw EditValue. The file name, pin code and card type boxes take
        /// rco_filename, rco_pincode and rco_card the same way.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtRcoFilePath;
        private DevExpress.XtraEditors.LabelControl lblFileName2;
        private DevExpress.XtraEditors.TextEdit txtRcoFileName;
        private DevExpress.XtraEditors.LabelControl lblRCOPincode;
        private DevExpress.XtraEditors.TextEdit txtRcoPincode;
        private DevExpress.XtraEditors.LabelControl lblCard2;
        private DevExpress.XtraEditors.TextEdit txtRcoCardType;
        private DevExpress.XtraEditors.LabelControl lblRcoFilePath;
        /// <summary>
        /// From rco_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateRCO;
        private DevExpress.XtraTab.XtraTabPage tabPagePacomIntegration;
        private DevExpress.XtraEditors.GroupControl gcQRCode;
        private System.Windows.Forms.CheckBox checkActivatePacomQRCode;
        private DevExpress.XtraEditors.LabelControl lblQRCodeLength;
        private DevExpress.XtraEditors.SpinEdit spinQRCodeLength;
        private DevExpress.XtraEditors.TextEdit txtPacomCardTypeQRCODE;
        private DevExpress.XtraEditors.LabelControl lblPacomCardTypeQRCode;
        private DevExpress.XtraEditors.GroupControl gcLoanCard;
        private DevExpress.XtraEditors.TextEdit txtUnisonIdPrefix;
        private DevExpress.XtraEditors.LabelControl lblUnisonIdPrefix;
        private DevExpress.XtraEditors.TextEdit txtUnisonLoanCardType;
        private DevExpress.XtraEditors.LabelControl lblPacomCardType3;
        private DevExpress.XtraEditors.TextEdit txtUnisonColumnIdLoanCard;
        private DevExpress.XtraEditors.LabelControl lblUnisonColumnIdLoanCard;
        private DevExpress.XtraEditors.LabelControl lblEmailAtlockedCard;
        private DevExpress.XtraEditors.LabelControl lblMinutesPar4;
        private DevExpress.XtraEditors.LookUpEdit lueUnisonEmailAtPNLock;
        private DevExpress.XtraEditors.SpinEdit spinUnisonLoanCardMinutes;
        private DevExpress.XtraEditors.LabelControl lblReceiverAtLockedCard;
        private DevExpress.XtraEditors.LabelControl lblLoanCardValidTime;
        private DevExpress.XtraEditors.TextEdit txtUnisonLockCardEmailReceiver;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage tabPageExportVisitorsToUnison;
        private DevExpress.XtraEditors.GroupControl gcExportVisitorsToUnison;
        private DevExpress.XtraEditors.LabelControl lblColumnId3;
        private DevExpress.XtraEditors.TextEdit txtUnison16;
        private DevExpress.XtraEditors.TextEdit txtUnison15;
        private DevExpress.XtraEditors.TextEdit txtUnison14;
        private DevExpress.XtraEditors.TextEdit txtUnison13;
        private DevExpress.XtraEditors.TextEdit txtUnison12;
        private DevExpress.XtraEditors.TextEdit txtUnison11;
        private DevExpress.XtraEditors.TextEdit txtUnison10;
        private DevExpress.XtraEditors.TextEdit txtUnison9;
        private DevExpress.XtraEditors.TextEdit txtUnison8;
        private DevExpress.XtraEditors.TextEdit txtUnison7;
        private DevExpress.XtraEditors.LabelControl lblColumnId2;
        private DevExpress.XtraEditors.LabelControl lblColumnId1;
        private DevExpress.XtraEditors.LabelControl lblField8;
        private DevExpress.XtraEditors.LabelControl lblField9;
        private DevExpress.XtraEditors.LabelControl lblField5;
        private DevExpress.XtraEditors.LabelControl lblField7;
        private DevExpress.XtraEditors.LabelControl lblField6;
        private DevExpress.XtraEditors.LabelControl lblField10;
        private DevExpress.XtraEditors.LabelControl lblField2;
        private DevExpress.XtraEditors.LabelControl lblField3;
        private DevExpress.XtraEditors.LabelControl lblField4;
        private DevExpress.XtraEditors.LabelControl lblField1;
        private DevExpress.XtraEditors.TextEdit txtUnison6;
        private DevExpress.XtraEditors.TextEdit txtUnison5;
        private DevExpress.XtraEditors.TextEdit txtUnison4;
        private DevExpress.XtraEditors.TextEdit txtUnison3;
        private DevExpress.XtraEditors.TextEdit txtUnison2;
        private DevExpress.XtraEditors.TextEdit txtUnison1;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblMobile;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblCarPlate;
        private DevExpress.XtraEditors.LabelControl lblVisitorCompany;
        private DevExpress.XtraEditors.LabelControl lblVisitorHost;
        private DevExpress.XtraTab.XtraTabPage tabPageExportFromPStoUnison;
        private DevExpress.XtraEditors.GroupControl gcImportFromPS;
        private DevExpress.XtraEditors.TextEdit txtPacomCardTypeFotoStation;
        private DevExpress.XtraEditors.LabelControl lblPacomCardType2;
        private DevExpress.XtraEditors.LabelControl lblColumnId4;
        private DevExpress.XtraEditors.TextEdit txtUnisonPS4;
        private DevExpress.XtraEditors.TextEdit txtUnisonPS3;
        private DevExpress.XtraEditors.TextEdit txtUnisonPS2;
        private DevExpress.XtraEditors.TextEdit txtUnisonPS1;
        private DevExpress.XtraEditors.LabelControl lblPSLocationGetCard;
        private DevExpress.XtraEditors.LabelControl lblMobileNo;
        private DevExpress.XtraEditors.LabelControl lblEmail3;
        private DevExpress.XtraEditors.LabelControl lblPSemployeenr;
        private DevExpress.XtraTab.XtraTabPage tabPageImportFromHostsFromUnison;
        private DevExpress.XtraEditors.LabelControl lblUnisonSyncGroupCode;
        /// <summary>
        /// unison_sync_group as trimmed text. checkUnisonEnabledWebOnOtherUsers is
        /// unison_set_web_settings_others, cbUnisonActionEmployeeNotInList is set by position from
        /// unison_action_not_in_list, and spinUnisonPriority takes unison_sync_priority as an int.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtUnisonSyncGroupCode;
        private System.Windows.Forms.CheckBox checkUnisonEnabledWebOnOtherUsers;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnisonActionEmployeeNotInList;
        private DevExpress.XtraEditors.LabelControl lblUnisonPriority;
        private DevExpress.XtraEditors.LabelControl lblUnisonActionEmployeeNotInList;
        private DevExpress.XtraEditors.SpinEdit spinUnisonPriority;
        private DevExpress.XtraEditors.LookUpEdit lueUbisonVisitCompanies;
        private DevExpress.XtraEditors.LabelControl lblUnisonVisitCompany;
        private DevExpress.XtraEditors.TextEdit txtUnisonColumnId;
        private DevExpress.XtraEditors.LabelControl lblUnisonColumnId;
        private DevExpress.XtraGrid.GridControl gridControlUnisonItemMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnisonItemMapping;
        private DevExpress.XtraGrid.Columns.GridColumn gridColColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColField;
        private DevExpress.XtraEditors.SimpleButton btnAddUnisonMappingItem;
        private DevExpress.XtraEditors.SimpleButton btnRemoveUnisonMappingItem;
        private DevExpress.XtraEditors.LabelControl lblIsHostValueExplanation;
        private DevExpress.XtraEditors.TextEdit txtPacomVisitorValue;
        private DevExpress.XtraEditors.LabelControl lblIsHostValue;
        private DevExpress.XtraEditors.LabelControl lblMinutesPar3;
        private DevExpress.XtraEditors.SpinEdit spinPacomTo;
        private DevExpress.XtraEditors.LabelControl lblValidTo;
        private DevExpress.XtraEditors.LabelControl lblMinutesPar2;
        private DevExpress.XtraEditors.SpinEdit spinPacomFrom;
        private DevExpress.XtraEditors.LabelControl lblValidFrom;
        private DevExpress.XtraEditors.TextEdit txtPacomPincode;
        private DevExpress.XtraEditors.LabelControl lblDefaultPincode;
        private DevExpress.XtraEditors.GroupControl gcTestCommunication2;
        private DevExpress.XtraEditors.SimpleButton btnTryGetAccessGroups;
        private DevExpress.XtraEditors.SimpleButton btnShowPacomUserFields;
        private DevExpress.XtraEditors.LabelControl lblPersonnummer;
        private DevExpress.XtraEditors.ComboBoxEdit comboPacomAccessGroups;
        private DevExpress.XtraEditors.TextEdit txtPacomUserId;
        private DevExpress.XtraEditors.TextEdit txtPacomCardType;
        private DevExpress.XtraEditors.LabelControl lblPacomCardType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPacomPath;
        /// <summary>
        /// From pa_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivatePacom;
        private DevExpress.XtraTab.XtraTabPage tabAccessTrackIntegration;
        private DevExpress.XtraEditors.LookUpEdit lueATCompanies;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnAccessTrackCheckConnection;
        private DevExpress.XtraEditors.LabelControl lblATPassword;
        private DevExpress.XtraEditors.TextEdit txtAccessTrackPassword;
        private DevExpress.XtraEditors.LabelControl lblATUsername;
        private DevExpress.XtraEditors.TextEdit txtAccessTrackUsername;
        private DevExpress.XtraEditors.LabelControl lblATHost;
        private DevExpress.XtraEditors.TextEdit txtAccessTrackServerHost;
        private DevExpress.XtraEditors.LabelControl lblATDatabase;
        private DevExpress.XtraEditors.TextEdit txtAccessTrackDatabase;
        /// <summary>
        /// From act_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkActivateAccessTrack;
        private DevExpress.XtraTab.XtraTabPage tabPageNetIdIntegration;
        private System.Windows.Forms.CheckBox checkNetIdAcivated;
        private DevExpress.XtraTab.XtraTabPage tabPageActiveDirectory;
        /// <summary>
        /// Set by position from ad_action_not_in_list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbActionEmployeeNotInAdList;
        private DevExpress.XtraEditors.LabelControl lblActionEmployeeNotInAdList;
        private System.Windows.Forms.CheckBox checkADEnabledWebOnOtherUsers;
        /// <summary>
        /// ad_time as trimmed text.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeRunAD;
        private DevExpress.XtraEditors.LabelControl lblRunEveryDayAt;
        private DevExpress.XtraEditors.LabelControl lblADInactiveDueToManyAssosiatedCompanies;
        /// <summary>
        /// From ad_create_pwd; checkADEnabledWebOnOtherUsers above comes from
        /// ad_set_web_settings_others.
        /// </summary>
        private System.Windows.Forms.CheckBox checkADGenerateWebCredentials;
        /// <summary>
        /// Holds ad_order, read through Convert.ToInt32, so a NULL keeps the previous number.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinShowOrder;
        private DevExpress.XtraEditors.LabelControl lblPriorityAD;
        /// <summary>
        /// From ad_user_web_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkADEnabledWeb;
        private DevExpress.XtraEditors.LabelControl lblCloudConnection;
        private DevExpress.XtraEditors.LabelControl lblGroupCode;
        /// <summary>
        /// From ad_code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtGroupCode;
        private DevExpress.XtraEditors.LabelControl lblADGroups;
        private DevExpress.XtraEditors.LabelControl lblDomain;
        /// <summary>
        /// ad_company, assigned raw and only with loadOwnValues.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueCompanies;
        private DevExpress.XtraEditors.LabelControl lblADCompany;
        private DevExpress.XtraEditors.LabelControl lblSeparateWithCommasExplain;
        /// <summary>
        /// ad_group, assigned raw.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtADGroups;
        private DevExpress.XtraEditors.GroupControl gcTestCommunication;
        private DevExpress.XtraEditors.SimpleButton btnTestGetADUsers;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.ComboBoxEdit comboADTestUsers;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        /// <summary>
        /// ad_username, ad_password and ad_domain reach these boxes as raw EditValue without
        /// Decrypt, unlike the azure_ad_ credentials.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtADUsername;
        private DevExpress.XtraEditors.TextEdit txtADPassword;
        private DevExpress.XtraEditors.TextEdit txtADDomain;
        private DevExpress.XtraEditors.LabelControl lblADUsername;
        private DevExpress.XtraEditors.LabelControl lblADPassword;
        /// <summary>
        /// From ad_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkADEnabled;
        private DevExpress.XtraTab.XtraTabPage tabPageHpAruba;
        private DevExpress.XtraEditors.LabelControl lblClearpassField3;
        /// <summary>
        /// clearpass_f3 is plain trimmed text, while clearpass_f1 and clearpass_f2 go through
        /// Decrypt.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtClearpassField3;
        private DevExpress.XtraEditors.LabelControl lblClearpassField2;
        private DevExpress.XtraEditors.TextEdit txtClearpassField2;
        private DevExpress.XtraEditors.LabelControl lblClearpassField1;
        private DevExpress.XtraEditors.TextEdit txtClearpassField1;
        private DevExpress.XtraEditors.LabelControl lblClearPass;
        private DevExpress.XtraEditors.LabelControl lblUrl2;
        /// <summary>
        /// clearpass_username, clearpass_password and clearpass_url are all decrypted; if Decrypt
        /// throws, that box keeps its old text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtClearpassUsername;
        private DevExpress.XtraEditors.TextEdit txtClearpassPassword;
        private DevExpress.XtraEditors.TextEdit txtClearpassUrl;
        private DevExpress.XtraEditors.LabelControl lblClearpassUsername;
        private DevExpress.XtraEditors.LabelControl lblClearpassPassword;
        private DevExpress.XtraEditors.LabelControl lblCloudCommunication2;
        private DevExpress.XtraEditors.LabelControl lblCommunicationCode;
        /// <summary>
        /// wifi_code as plain text. txtWifiPort and txtWifiUrl take wifi_port and wifi_url raw.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtWifiCommunicationCode;
        private DevExpress.XtraEditors.TextEdit txtWifiPort;
        private DevExpress.XtraEditors.LabelControl lblWifiPort;
        private DevExpress.XtraEditors.LabelControl lblWifiUrlExplanation;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        /// <summary>
        /// wifi_username and wifi_password are decrypted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtWifiUsername;
        private DevExpress.XtraEditors.TextEdit txtWifiPassword;
        private DevExpress.XtraEditors.TextEdit txtWifiUrl;
        private DevExpress.XtraEditors.LabelControl lblWifiUsername;
        private DevExpress.XtraEditors.LabelControl lblWifiPassword;
        /// <summary>
        /// From wifi_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableWifiCodes;
        private DevExpress.XtraTab.XtraTabPage tabPageKone;
        private DevExpress.XtraTab.XtraTabControl tabControlKone;
        private DevExpress.XtraTab.XtraTabPage tabPageKoneApi;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// The second set of API credentials: kone_api_user2 and kone_api_password2 are decrypted,
        /// and kone_api_url2 is plain text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKoneApiUsername2;
        private DevExpress.XtraEditors.TextEdit txtKoneApiUrl2;
        private DevExpress.XtraEditors.LabelControl lblUsernameKone2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblPasswordKone2;
        private DevExpress.XtraEditors.TextEdit txtKoneApiPassword2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// The first set: kone_api_user and kone_api_password are decrypted, and kone_api_url is
        /// plain text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKoneApiUsername;
        private DevExpress.XtraEditors.TextEdit txtKoneApiUrl;
        private DevExpress.XtraEditors.LabelControl lblUsernameKone;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblPasswordKone;
        private DevExpress.XtraEditors.TextEdit txtKoneApiPassword;
        private DevExpress.XtraTab.XtraTabPage tabPageRcoToKoneARMapping;
        private DevExpress.XtraGrid.GridControl gridRcoKoneMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRcoKoneMapping;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LookUpEdit lueKoneAccessRights;
        private DevExpress.XtraEditors.TextEdit txtRcoMapping;
        private DevExpress.XtraEditors.SimpleButton btnGetKoneAccessRights;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnRemoveRcoKoneMapping;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnAddRcoKoneMapping;
        private DevExpress.XtraTab.XtraTabPage tabPageRcoToKoneFloorsMapping;
        private DevExpress.XtraGrid.GridControl gridRcoKoneMappingHomeFloors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRcoKoneMappingHomeFloors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.LookUpEdit lueKoneHomeFloors;
        private DevExpress.XtraEditors.TextEdit txtRcoHomeFloor;
        private DevExpress.XtraEditors.SimpleButton btnGetKoneHomeFloors;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnRemoveKoneHomeFloorMapping;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnAddKoneHomeFloorMapping;
        /// <summary>
        /// From kone_enable.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableKoneIntegration;
        private DevExpress.XtraTab.XtraTabPage tabPageCiscoWifi;
        /// <summary>
        /// The cisco_ credential rules: the letter-type and type combos take
        /// cisco_password_letters, cisco_username_letters, cisco_password_type and
        /// cisco_username_type by position. The two length spins take cisco_password_length and
        /// cisco_username_length as ints.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboCiscoPasswordLetterType;
        private DevExpress.XtraEditors.ComboBoxEdit comboCiscoUsernameLetterType;
        private DevExpress.XtraEditors.LabelControl lblCiscoPLetterType;
        private DevExpress.XtraEditors.LabelControl lblCiscoULetterType;
        /// <summary>
        /// From cisco_delete_on_checkout.
        /// </summary>
        private System.Windows.Forms.CheckBox chCiscoDeleteWifiOnCheckout;
        private DevExpress.XtraEditors.LabelControl lblCiscoGroupCode;
        private DevExpress.XtraEditors.TextEdit txtCiscoGroupCode;
        private DevExpress.XtraEditors.LabelControl lblCiscoCredentialsCaption;
        private DevExpress.XtraEditors.LabelControl lblCiscoPType;
        private DevExpress.XtraEditors.ComboBoxEdit comboCiscoPasswordType;
        private DevExpress.XtraEditors.SpinEdit spinCiscoLengthPassword;
        private DevExpress.XtraEditors.LabelControl lblCiscoPLength;
        private DevExpress.XtraEditors.LabelControl lblCiscoUType;
        private DevExpress.XtraEditors.ComboBoxEdit comboCiscoUsernameType;
        private DevExpress.XtraEditors.SpinEdit spinCiscoLengthUsername;
        private DevExpress.XtraEditors.LabelControl lblCiscoULength;
        private DevExpress.XtraEditors.LabelControl lblCiscoCredentialsPasswordCaption;
        private DevExpress.XtraEditors.LabelControl lblCiscoCredentialsUsernameCaption;
        /// <summary>
        /// From cisco_random_credentials.
        /// </summary>
        private System.Windows.Forms.CheckBox chCiscoCreateRandomCredentials;
        private DevExpress.XtraEditors.LabelControl lblCiscoLocation;
        /// <summary>
        /// cisco_location, cisco_visit_reason, cisco_guest_type, cisco_portal_id and
        /// cisco_group_code load as plain trimmed text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCiscoLocation;
        private DevExpress.XtraEditors.LabelControl lblCiscoVisitReason;
        private DevExpress.XtraEditors.TextEdit txtCiscoReasonForVisit;
        private DevExpress.XtraEditors.LabelControl lblCiscoGuestType;
        private DevExpress.XtraEditors.TextEdit txtCiscoGuestType;
        private DevExpress.XtraEditors.LabelControl lblCiscoPortalId;
        private DevExpress.XtraEditors.TextEdit txtCiscoPortalId;
        /// <summary>
        /// From cisco_enabled. The URL, user and password boxes below are decrypted from cisco_url,
        /// cisco_username and cisco_password.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableCisco;
        private DevExpress.XtraEditors.LabelControl lblCiscoUrl;
        private DevExpress.XtraEditors.TextEdit txtCiscoUsername;
        private DevExpress.XtraEditors.TextEdit txtCiscoPassword;
        private DevExpress.XtraEditors.TextEdit txtCiscoUrl;
        private DevExpress.XtraEditors.LabelControl lblCiscoUsername;
        private DevExpress.XtraEditors.LabelControl lblCiscoPassword;
        private DevExpress.XtraTab.XtraTabPage tabLime;
        private DevExpress.XtraEditors.LabelControl lblLimeApiKey;
        /// <summary>
        /// lime_api_key, decrypted; txtLimeUrl takes lime_url, also decrypted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtLimeApiKey;
        /// <summary>
        /// Given lime_sync_field as trimmed text, so that stored text becomes the EditValue itself.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueLimeSyncField;
        private DevExpress.XtraEditors.LabelControl lblLimeSyncField;
        /// <summary>
        /// From lime_enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkLimeEnable;
        private DevExpress.XtraEditors.LabelControl lblLimeUrl;
        private DevExpress.XtraEditors.TextEdit txtLimeUrl;
        private DevExpress.XtraTab.XtraTabPage tabMicrosoftEntraId;
        /// <summary>
        /// azure_ad_secretid, decrypted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEntraSecretId;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage tabPageEntraIdHostSync;
        private DevExpress.XtraEditors.LabelControl lblEntraGroup;
        /// <summary>
        /// azure_ad_group as trimmed text; txtEntraGroupCode takes azure_ad_group_code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEntraGroup;
        /// <summary>
        /// Set by position from azure_ad_action_not_in_list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbEntraActionEmployeeNotInAdList;
        private DevExpress.XtraEditors.LabelControl lblEntraSeparateWithCommasExplain;
        private DevExpress.XtraEditors.LabelControl lblEntraCompany;
        /// <summary>
        /// azure_ad_company as an int, loaded only with loadOwnValues.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueEntraCompany;
        /// <summary>
        /// From azure_ad_user_web_enable.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableEntraWebUsers;
        private DevExpress.XtraEditors.LabelControl lblEntraPriority;
        private DevExpress.XtraEditors.LabelControl lblEntraActionEmployeeNotInAdList;
        /// <summary>
        /// azure_ad_order as an int; spinEntraPriority2 takes azure_ad_users_order the same way.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEntraPriority;
        private System.Windows.Forms.CheckBox checkEntraEnabledWebOnOtherUsers;
        /// <summary>
        /// From azure_ad_create_pwd; checkEntraEnabledWebOnOtherUsers above is
        /// azure_ad_set_web_settings_others.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEntraGenerateWebPortalPassword;
        /// <summary>
        /// azure_ad_time as trimmed text; timeRunEntra2 takes azure_ad_users_time.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeRunEntra;
        private DevExpress.XtraEditors.LabelControl lblEntraRunEveryDayAt;
        /// <summary>
        /// From azure_ad_enable; checkEnableMicrosoftEntraUsersSync takes azure_ad_users_enable.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEnableMicrosoftEntra;
        private DevExpress.XtraTab.XtraTabPage tabPageEntraIdUsersSync;
        /// <summary>
        /// Set by position from azure_ad_users_status_on_created. cbEntraActionUserNotInAdList
        /// comes from azure_ad_users_action_not_in_list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbEntraActionUserStatusOnCreated;
        private DevExpress.XtraEditors.LabelControl lblEntraActionUserStatusOnCreated;
        private DevExpress.XtraEditors.ComboBoxEdit cbEntraActionUserNotInAdList;
        private DevExpress.XtraEditors.LabelControl lblEntraActionUserNotInAdList;
        private DevExpress.XtraGrid.GridControl gridControlEntraUserGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntraUserGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEntraGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColEntraUsergroup;
        private DevExpress.XtraEditors.LabelControl lblEntraPriority2;
        private DevExpress.XtraEditors.SpinEdit spinEntraPriority2;
        private DevExpress.XtraEditors.TimeEdit timeRunEntra2;
        private DevExpress.XtraEditors.LabelControl lblEntraRunEveryDayAt2;
        private DevExpress.XtraEditors.SimpleButton btnDeleteEntraUserGroups;
        private System.Windows.Forms.CheckBox checkEnableMicrosoftEntraUsersSync;
        private DevExpress.XtraEditors.SimpleButton btnAddEntraUserGroups;
        /// <summary>
        /// azure_ad_clientid and azure_ad_tenantid, both decrypted.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEntraClientId;
        private DevExpress.XtraEditors.TextEdit txtEntraTenantId;
        private DevExpress.XtraEditors.LabelControl lblEntraClientId;
        private DevExpress.XtraEditors.LabelControl lblEntraTenantId;
        private DevExpress.XtraEditors.LabelControl lblEntraADInactiveDueToManyAssosiatedCompanies;
        private DevExpress.XtraEditors.LabelControl lblEntraCloudConnection;
        private DevExpress.XtraEditors.LabelControl lblEntraGroupCode;
        private DevExpress.XtraEditors.TextEdit txtEntraGroupCode;
        private DevExpress.XtraEditors.LabelControl lblEntraUrl;
        /// <summary>
        /// azure_ad_username and azure_ad_password are decrypted, while txtEntraUrl takes
        /// azure_ad_url as plain text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEntraUsername;
        private DevExpress.XtraEditors.TextEdit txtEntraPassword;
        private DevExpress.XtraEditors.TextEdit txtEntraUrl;
        private DevExpress.XtraEditors.LabelControl lblEntraUsername;
        private DevExpress.XtraEditors.LabelControl lblEntraPassword;
        private DevExpress.XtraTab.XtraTabPage tabUnifi;
        /// <summary>
        /// From unifi_delete_on_checkout.
        /// </summary>
        private System.Windows.Forms.CheckBox chUnifiDeleteWifiOnCheckout;
        private DevExpress.XtraEditors.LabelControl lblUnifiExplanation1;
        private DevExpress.XtraEditors.LabelControl lblUnifiExplanation2;
        /// <summary>
        /// unifi_devices as an int; spinUnifiExtraMinutes takes unifi_extra_minutes the same way.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinUnifiDevices;
        private DevExpress.XtraEditors.LabelControl lblUnifiDevices;
        private DevExpress.XtraEditors.LabelControl lblMinutesPar5;
        private DevExpress.XtraEditors.SpinEdit spinUnifiExtraMinutes;
        private DevExpress.XtraEditors.LabelControl lblExtraVilidityTime;
        private DevExpress.XtraEditors.LabelControl lblUnifiSite;
        /// <summary>
        /// unifi_site as plain text. The URL, user and password boxes below are decrypted from
        /// unifi_url, unifi_username and unifi_password.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtUnifiSite;
        /// <summary>
        /// From unifi_enable.
        /// </summary>
        private System.Windows.Forms.CheckBox checkUnifiEnable;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtUnifiUsername;
        private DevExpress.XtraEditors.TextEdit txtUnifiPassword;
        private DevExpress.XtraEditors.TextEdit txtUnifiUrl;
        private DevExpress.XtraEditors.LabelControl lblUnifiUsername;
        private DevExpress.XtraEditors.LabelControl lblUnifiPassword;
        private DevExpress.XtraTab.XtraTabPage tabLicenses;
        /// <summary>
        /// From cloud_cs_encrypted.
        /// </summary>
        private System.Windows.Forms.CheckBox checkEncryptedCS;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraTab.XtraTabPage tabPageFields;
        private DevExpress.XtraEditors.GroupControl gcFields;
        /// <summary>
        /// From locations_xfields.company_mandatory. Like the other kiosk field flags in this
        /// group, it loads only when the location has a row in that table.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCompanyMandatoryInKiosk;
        /// <summary>
        /// From show_phone.
        /// </summary>
        private System.Windows.Forms.CheckBox checkShowTelephoneField;
        /// <summary>
        /// From hide_same_host; the box for default_same_host is separate.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameHost;
        /// <summary>
        /// mand_cardnr_checkin, read apart from mand_cardnr; the loader doesn't tie one to the
        /// other.
        /// </summary>
        private System.Windows.Forms.CheckBox cbCardMandatoryOnlyCheckIn;
        /// <summary>
        /// From default_same_host.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameHostChecked;
        /// <summary>
        /// From visitors_autocomplete.
        /// </summary>
        private System.Windows.Forms.CheckBox cbVisitorNameAutocomplete;
        private DevExpress.XtraEditors.LabelControl lblMandatoryFields;
        /// <summary>
        /// From mand_cardnr.
        /// </summary>
        private System.Windows.Forms.CheckBox cbCardMandatory;
        /// <summary>
        /// From default_same_company.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameCompanyChecked;
        /// <summary>
        /// From hide_company.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCompany;
        /// <summary>
        /// From hide_carplate.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCarPlate;
        /// <summary>
        /// From enable_groupname.
        /// </summary>
        private System.Windows.Forms.CheckBox cbActivateGroupName;
        /// <summary>
        /// From hide_same_company.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEvvoVoHideCheckInFromSameCompany;

        #endregion

        #region Data

        /// <summary>
        /// id of the edited location; 0 for a new one until its first save.
        /// </summary>
        private int CURRENT_ID = 0;
        /// <summary>
        /// true while the constructor sets the form up, so loading values does not change other
        /// controls.
        /// </summary>
        private bool INITMODE = false;
        private char passwordChar = '●';
        /// <summary>
        /// Separator (character code 1) inside the stored flag strings (xfields, hidden_fields) and
        /// between the two parts of a Unison column mapping.
        /// </summary>
        private string ena = ((char)1).ToString();
        /// <summary>
        /// Separator (character code 2) after each Unison column mapping pair.
        /// </summary>
        private string duo = ((char)2).ToString();

        /// <summary>
        /// Working tables for the other parts of the form. Each is created with the form, so a read
        /// before any fill sees an empty table rather than null.
        /// </summary>
        private dataTable dTable = new dataTable();
        private DataSet ds = new DataSet();
        private dataTable settingsTable = new dataTable();
        private dataTable dtForms = new dataTable();
        private dataTable dtPrintOuts = new dataTable();
        private dataTable dtEnterpriseFieldSettings = new dataTable();
        /// <summary>
        /// Must already hold rows with rowid, active and mandatory before LoadLocationDBValues
        /// runs. The additional_fields string only updates rows it finds by rowid and adds none.
        /// </summary>
        private dataTable dtAdditionalFields = new dataTable();
        private dataTable dtUnisonMappingItemsTable = new dataTable();
        private dataTable hostsDt = new dataTable();
        private DataTable limeSyncTbl = new DataTable();
        private DataTable tblKoneAccessRights = new DataTable();
        private DataTable tblKoneHomeFloors = new DataTable();
        private dataTable tblRcoKoneMapping = new dataTable();
        private dataTable tblRcoKoneMappingHomeFloors = new dataTable();
        /// <summary>
        /// Group DNs already visited by the recursive Active Directory group searches.
        /// </summary>
        private static Hashtable searchedGroups;
        private PrintClass pc;
        /// <summary>
        /// Last mouse-up points on the terminal settings and Entra group grids, read by their
        /// double-click handlers.
        /// </summary>
        private System.Drawing.Point location;
        private System.Drawing.Point locationEntra;

        /// <summary>
        /// Codes of the log table's action column (as frmSupportTools lists them).
        /// </summary>
        private enum eLogEvent
        {
            deleted = 3000
        }

        /// <summary>
        /// Codes of the log table's section column: 71 is "Facilities" in frmSupportTools.
        /// </summary>
        private enum eLogSection
        {
            Settings = 71
        }

        #endregion

        #region Load

        /// <summary>
        /// Shows one locations row in the controls, the reverse of Save, and then its
        /// locations_xfields row. fromImport (copying another site's settings) leaves the site's own
        /// SMS and e-mail template choices as they are, as LoadSettings does; loadOwnValues loads
        /// what belongs to this site only: its name, state, cloud code, host, companies and GDPR
        /// documents. Each value has its own try, so a missing column or a value that does not
        /// convert leaves only that control unchanged.
        /// </summary>
        private void LoadLocationDBValues(DataRow dr, bool fromImport, bool loadOwnValues)
        {
            // One StringEncryption, built with true, serves every Decrypt in the load. It is the
            // only step outside a try, so if its constructor throws, no control changes.
            StringEncryption enc = new StringEncryption(true);

            // The pattern for flags: Convert.ToBoolean accepts a bit, a number (0 is false,
            // anything else true) or the strings True and False. A NULL, a missing column or a
            // string such as "1" throws, and the try leaves the box as it was.
            try { chSmsWithCommunication1.Checked = Convert.ToBoolean(dr["sms_host_type_1"]); } catch { }
            try { chSmsWithCommunication2.Checked = Convert.ToBoolean(dr["sms_host_type_2"]); } catch { }
            try { chSmsWithCommunication3.Checked = Convert.ToBoolean(dr["sms_host_type_3"]); } catch { }
            try { chSmsWithCommunication4.Checked = Convert.ToBoolean(dr["sms_host_type_4"]); } catch { }
            try { chSmsWithCommunication5.Checked = Convert.ToBoolean(dr["sms_host_type_5"]); } catch { }
            try { chSmsWithCommunication6.Checked = Convert.ToBoolean(dr["sms_host_type_6"]); } catch { }
            try { chSmsWithCommunication7.Checked = Convert.ToBoolean(dr["sms_host_type_7"]); } catch { }
            try { checkBoxPrintBadgeOnCheckInEnterpriseQr.Checked = Convert.ToBoolean(dr["print_badge_enterprise_check_in_qr"]); } catch { }
            try { checkEnableQueReminderSms.Checked = Convert.ToBoolean(dr["enable_que_sms"]); } catch { }
            // Convert.ToInt32 rounds a decimal, so 4.6 becomes 5, and throws on NULL, leaving the
            // spin at its old value.
            try { spinQueReminderNumbersBefore.EditValue = Convert.ToInt32(dr["que_numbers_before"]); } catch { }
            try { checkEncryptedCS.Checked = Convert.ToBoolean(dr["cloud_cs_encrypted"]); } catch { }
            try { cbFormVisitQue.EditValue = Convert.ToInt32(dr["que_print"]); } catch { }
            // Time editors get the column as trimmed text, so a NULL clears them rather than
            // keeping the old time.
            try { timeEditReminderTime.Text = dr["reminder_time"].ToString().Trim(); } catch { }
            // A raw assignment: the editor gets the column object itself, DBNull included, and the
            // try catches only what the editor throws.
            try { spinDaysBefore.EditValue = dr["reminder_days_before"]; } catch { }
            try { spinMinutesBefore.EditValue = dr["reminder_minutes_before"]; } catch { }
            try { checkEnableReminder.Checked = Convert.ToBoolean(dr["reminder"]); } catch { }
            try { cbActivateSignleSignOn.Checked = Convert.ToBoolean(dr["single_sign_on"]); } catch { }
            try { checkActivateTemporaryCheckOut.Checked = Convert.ToBoolean(dr["temporary_check_out"]); } catch { }
            try { checkActivatePacom.Checked = Convert.ToBoolean(dr["pa_enabled"]); } catch { }
            try { checkEnableMicrosoftEntra.Checked = Convert.ToBoolean(dr["azure_ad_enable"]); } catch { }
            try { txtEntraUrl.Text = dr["azure_ad_url"].ToString().Trim(); } catch { }
            try { checkEntraEnabledWebOnOtherUsers.Checked = Convert.ToBoolean(dr["azure_ad_set_web_settings_others"]); } catch { }
            try { checkEnableEntraWebUsers.Checked = Convert.ToBoolean(dr["azure_ad_user_web_enable"]); } catch { }
            try { checkEntraGenerateWebPortalPassword.Checked = Convert.ToBoolean(dr["azure_ad_create_pwd"]); } catch { }
            try { timeRunEntra.Text = dr["azure_ad_time"].ToString().Trim(); } catch { }
            try { txtEntraGroup.Text = dr["azure_ad_group"].ToString().Trim(); } catch { }
            try { txtEntraGroupCode.Text = dr["azure_ad_group_code"].ToString().Trim(); } catch { }
            try { spinEntraPriority.EditValue = Convert.ToInt32(dr["azure_ad_order"]); } catch { }
            // Credential columns are stored encrypted: the trimmed text goes through enc.Decrypt
            // and the result is shown. If Decrypt throws, the box keeps its old text.
            try { txtEntraUsername.Text = enc.Decrypt(dr["azure_ad_username"].ToString().Trim()); } catch { }
            try { txtEntraPassword.Text = enc.Decrypt(dr["azure_ad_password"].ToString().Trim()); } catch { }
            try { txtEntraClientId.Text = enc.Decrypt(dr["azure_ad_clientid"].ToString().Trim()); } catch { }
            try { txtEntraTenantId.Text = enc.Decrypt(dr["azure_ad_tenantid"].ToString().Trim()); } catch { }
            try { txtEntraSecretId.Text = enc.Decrypt(dr["azure_ad_secretid"].ToString().Trim()); } catch { }
            // Combos loaded through SelectedIndex store the item's position: 2 selects the third
            // item.
            try { cbEntraActionEmployeeNotInAdList.SelectedIndex = Convert.ToInt32(dr["azure_ad_action_not_in_list"]); } catch { }
            try { checkEnableMicrosoftEntraUsersSync.Checked = Convert.ToBoolean(dr["azure_ad_users_enable"]); } catch { }
            try { spinEntraPriority2.EditValue = Convert.ToInt32(dr["azure_ad_users_order"]); } catch { }
            try { timeRunEntra2.Text = dr["azure_ad_users_time"].ToString().Trim(); } catch { }
            try { cbEntraActionUserNotInAdList.SelectedIndex = Convert.ToInt32(dr["azure_ad_users_action_not_in_list"]); } catch { }
            try { cbEntraActionUserStatusOnCreated.SelectedIndex = Convert.ToInt32(dr["azure_ad_users_status_on_created"]); } catch { }
            try { cbUnisonActionEmployeeNotInList.SelectedIndex = Convert.ToInt32(dr["unison_action_not_in_list"]); } catch { }
            try { txtUnisonSyncGroupCode.Text = dr["unison_sync_group"].ToString().Trim(); } catch { }
            try { spinUnisonPriority.EditValue = Convert.ToInt32(dr["unison_sync_priority"]); } catch { }
            try { checkUnisonEnabledWebOnOtherUsers.Checked = Convert.ToBoolean(dr["unison_set_web_settings_others"]); } catch { }
            try { txtKoneApiUsername.Text = enc.Decrypt(dr["kone_api_user"].ToString().Trim()); } catch { }
            try { txtKoneApiPassword.Text = enc.Decrypt(dr["kone_api_password"].ToString().Trim()); } catch { }
            try { checkEnableKoneIntegration.Checked = Convert.ToBoolean(dr["kone_enable"]); } catch { }
            try { txtKoneApiUrl.Text = dr["kone_api_url"].ToString().Trim(); } catch { }
            try { txtKoneApiUsername2.Text = enc.Decrypt(dr["kone_api_user2"].ToString().Trim()); } catch { }
            try { txtKoneApiPassword2.Text = enc.Decrypt(dr["kone_api_password2"].ToString().Trim()); } catch { }
            try { txtKoneApiUrl2.Text = dr["kone_api_url2"].ToString().Trim(); } catch { }
            try { checkEnableRCOToKone.Checked = Convert.ToBoolean(dr["rco_api_to_kone_enable"]); } catch { }
            try { txtRcoApiId.Text = dr["rco_api_id"].ToString().Trim(); } catch { }
            try { txtRcoApiSystem.Text = dr["rco_api_system"].ToString().Trim(); } catch { }
            try { txtRcoApiLanguage.Text = dr["rco_api_lang"].ToString().Trim(); } catch { }
            try { txtRcoApiType.Text = dr["rco_api_type"].ToString().Trim(); } catch { }
            try { txtRcoApiUrl.Text = dr["rco_api_url"].ToString().Trim(); } catch { }
            try { txtRcoApiUser.Text = enc.Decrypt(dr["rco_api_user"].ToString().Trim()); } catch { }
            try { txtRcoApiPassword.Text = enc.Decrypt(dr["rco_api_password"].ToString().Trim()); } catch { }
            try { txtFhotoFieldExtraSv1.Text = dr["xfield_sv_1"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraSv2.Text = dr["xfield_sv_2"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraSv3.Text = dr["xfield_sv_3"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraSv4.Text = dr["xfield_sv_4"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraEn1.Text = dr["xfield_en_1"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraEn2.Text = dr["xfield_en_2"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraEn3.Text = dr["xfield_en_3"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraEn4.Text = dr["xfield_en_4"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraValues1.Text = dr["xfield_values_1"].ToString().Trim(); } catch { }
            try { txtFhotoFieldExtraValues2.Text = dr["xfield_values_2"].ToString().Trim(); } catch { }
            try { chRTBF.Checked = Convert.ToBoolean(dr["rtbf_enabled"]); } catch { }
            try { spinGDPR.EditValue = dr["gdpr_remove_after_days"]; } catch { }
            try { timeGDPR.Text = dr["gdpr_remove_time"].ToString().Trim(); } catch { }
            try { spinPhotoDaysDelete.EditValue = dr["photo_remove_after_days"]; } catch { }
            try { spinCVUpdateSeconds.EditValue = dr["view_update_seconds"]; } catch { }
            try { spinDefaultCheckOutMinutes.EditValue = dr["def_checkout_minutes"]; } catch { }
            try { txtApiUrl.Text = dr["camptrac_url"].ToString().Trim(); } catch { }
            try { txtApiKey.Text = dr["camptrac_web_key"].ToString().Trim(); } catch { }
            try { txtApiCustomerId.Text = dr["camptrac_customer_id"].ToString().Trim(); } catch { }
            try { txtWebApiEvvoVoCustomerId.Text = dr["evvovo_web_api_id"].ToString().Trim(); } catch { }
            try { txtWebApiEvvoVoKey.Text = dr["cavisit_web_api_key"].ToString().Trim(); } catch { }
            try { cbLogoExtension.SelectedIndex = Convert.ToInt32(dr["image_extension"]); } catch { }
            try { cbSelectHostType.SelectedIndex = Convert.ToInt32(dr["host_type"]); } catch { }
            try { cbSelectBehavior.SelectedIndex = Convert.ToInt32(dr["behavior"]); } catch { }
            try { cbApplicationReceiver.SelectedIndex = Convert.ToInt32(dr["appl_receiver"]); } catch { }
            try { checkEnableCampTracIntegration.Checked = Convert.ToBoolean(dr["camptrac_enabled"]); } catch { }
            try { checkEnableCampTracAutoSync.Checked = Convert.ToBoolean(dr["camptrac_auto_sync"]); } catch { }
            try { checkCampTracGetFromAccount.Checked = Convert.ToBoolean(dr["camptrac_company_from_account"]); } catch { }
            try { checkGCEnabled.Checked = Convert.ToBoolean(dr["gc_enabled"]); } catch { }
            try { checkGCCamptracCards.Checked = Convert.ToBoolean(dr["gc_camptrac_enabled"]); } catch { }
            try { checkGCNoNotices.Checked = Convert.ToBoolean(dr["gc_disable_host_notices"]); } catch { }
            try { txtGCSmtpServer.Text = dr["gc_smtp"].ToString().Trim(); } catch { }
            try { txtGCPort.Text = dr["gc_port"].ToString().Trim(); } catch { }
            try { txtGCUsername.Text = dr["gc_username"].ToString().Trim(); } catch { }
            try { txtGCPassword.Text = dr["gc_password"].ToString().Trim(); } catch { }
            try { txtMoveToPathGC.Text = dr["gc_m_path"].ToString().Trim(); } catch { }
            // The flag becomes a position: true selects item 0 and false item 1. A NULL throws in
            // Convert.ToBoolean and leaves the selection.
            try { comboGCSSL.SelectedIndex = Convert.ToBoolean(dr["gc_ssl"]) ? 0 : 1; } catch { }
            try { comboGCPriority.SelectedIndex = Convert.ToInt32(dr["gc_priority"]); } catch { }
            try { checkGCAuth.Checked = Convert.ToBoolean(dr["gc_smtp_auth"]); } catch { }
            try { txtGCDomains.Text = dr["gc_domains"].ToString().Trim(); } catch { }
            try { memoExcludeDomains.Text = dr["gc_exclude_domains"].ToString().Trim(); } catch { }
            try { memoExcludeEmails.Text = dr["gc_exclude_mails"].ToString().Trim(); } catch { }
            try { spinGoogleDeleteMail.EditValue = dr["gc_delete_mail_days"]; } catch { }
            // Date formats are assigned raw as EditValue, not by position.
            try { comboTimeShort.EditValue = dr["short_date_format"]; } catch { }
            try { comboTimeLong.EditValue = dr["long_date_format"]; } catch { }
            try { checkOauth2Enabled.Checked = Convert.ToBoolean(dr["email_oauh2_enabled"]); } catch { }
            try { txtEmailOauth2ClientId.Text = enc.Decrypt(dr["email_oauh2_client_id"].ToString().Trim()); } catch { }
            try { txtEmailOauth2TenantId.Text = enc.Decrypt(dr["email_oauh2_tenant_id"].ToString().Trim()); } catch { }
            try { checkOCEnabled.Checked = Convert.ToBoolean(dr["oc_enabled"]); } catch { }
            try { checkOCCamptracCards.Checked = Convert.ToBoolean(dr["oc_camptrac_enabled"]); } catch { }
            try { checkOutlookNoNotices.Checked = Convert.ToBoolean(dr["oc_disable_host_notices"]); } catch { }
            try { checkOCOauth2Enabled.Checked = Convert.ToBoolean(dr["oc_oauh2_enabled"]); } catch { }
            try { txtOCClientId.Text = enc.Decrypt(dr["oc_oauh2_client_id"].ToString().Trim()); } catch { }
            try { txtOCTenantId.Text = enc.Decrypt(dr["oc_oauh2_tenant_id"].ToString().Trim()); } catch { }
            try { txtOCSmtpServer.Text = dr["oc_smtp"].ToString().Trim(); } catch { }
            try { txtOCPort.Text = dr["oc_port"].ToString().Trim(); } catch { }
            try { txtOCUsername.Text = dr["oc_username"].ToString().Trim(); } catch { }
            try { txtOCPassword.Text = dr["oc_password"].ToString().Trim(); } catch { }
            try { txtMoveToPathOC.Text = dr["oc_m_path"].ToString().Trim(); } catch { }
            try { comboOCSSL.SelectedIndex = Convert.ToBoolean(dr["oc_ssl"]) ? 0 : 1; } catch { }
            try { comboOCHost.SelectedIndex = Convert.ToInt32(dr["oc_host"]); } catch { }
            try { comboGCHost.SelectedIndex = Convert.ToInt32(dr["gc_host"]); } catch { }
            try { comboOCPriority.SelectedIndex = Convert.ToInt32(dr["oc_priority"]); } catch { }
            try { checkOCAuth.Checked = Convert.ToBoolean(dr["oc_smtp_auth"]); } catch { }
            try { txtOCDomains.Text = dr["oc_domains"].ToString().Trim(); } catch { }
            try { memoExcludeDomainsOutlook.Text = dr["oc_exclude_domains"].ToString().Trim(); } catch { }
            try { memoExcludeEmailsOutlook.Text = dr["oc_exclude_mails"].ToString().Trim(); } catch { }
            try { spinOutlookDeleteMail.EditValue = dr["oc_delete_mail_days"]; } catch { }
            try { checkActivateRCO.Checked = Convert.ToBoolean(dr["rco_enabled"]); } catch { }
            try { checkActivateAccessTrack.Checked = Convert.ToBoolean(dr["act_enabled"]); } catch { }
            // The rco_ path, file name, pin code, card and forbidden-character values are assigned
            // raw.
            try { txtRcoFilePath.EditValue = dr["rco_path"]; } catch { }
            try { txtRcoFileName.EditValue = dr["rco_filename"]; } catch { }
            try { txtRcoPincode.EditValue = dr["rco_pincode"]; } catch { }
            try { txtRcoCardType.EditValue = dr["rco_card"]; } catch { }
            try { txtRCOForbiddenCharacters.EditValue = dr["rco_forbidden"]; } catch { }
            try { txtTerms.Text = dr["terms"].ToString().Trim(); } catch { }
            try { checkActivateTerms.Checked = Convert.ToBoolean(dr["terms_enabled"]); } catch { }
            try { checkLimeEnable.Checked = Convert.ToBoolean(dr["lime_enabled"]); } catch { }
            try { txtLimeUrl.Text = enc.Decrypt(dr["lime_url"].ToString().Trim()); } catch { }
            try { txtLimeApiKey.Text = enc.Decrypt(dr["lime_api_key"].ToString().Trim()); } catch { }
            // The lookup gets the trimmed text, not a converted number.
            try { lueLimeSyncField.EditValue = dr["lime_sync_field"].ToString().Trim(); } catch { }
            try { checkUnifiEnable.Checked = Convert.ToBoolean(dr["unifi_enable"]); } catch { }
            try { chUnifiDeleteWifiOnCheckout.Checked = Convert.ToBoolean(dr["unifi_delete_on_checkout"]); } catch { }
            try { txtUnifiUrl.Text = enc.Decrypt(dr["unifi_url"].ToString().Trim()); } catch { }
            try { txtUnifiUsername.Text = enc.Decrypt(dr["unifi_username"].ToString().Trim()); } catch { }
            try { txtUnifiPassword.Text = enc.Decrypt(dr["unifi_password"].ToString().Trim()); } catch { }
            try { txtUnifiSite.Text = dr["unifi_site"].ToString().Trim(); } catch { }
            try { spinUnifiDevices.EditValue = Convert.ToInt32(dr["unifi_devices"]); } catch { }
            try { spinUnifiExtraMinutes.EditValue = Convert.ToInt32(dr["unifi_extra_minutes"]); } catch { }
            try { checkEnableCisco.Checked = Convert.ToBoolean(dr["cisco_enabled"]); } catch { }
            try { chCiscoDeleteWifiOnCheckout.Checked = Convert.ToBoolean(dr["cisco_delete_on_checkout"]); } catch { }
            try { txtCiscoUrl.Text = enc.Decrypt(dr["cisco_url"].ToString().Trim()); } catch { }
            try { txtCiscoUsername.Text = enc.Decrypt(dr["cisco_username"].ToString().Trim()); } catch { }
            try { txtCiscoPassword.Text = enc.Decrypt(dr["cisco_password"].ToString().Trim()); } catch { }
            try { txtCiscoPortalId.Text = dr["cisco_portal_id"].ToString().Trim(); } catch { }
            try { txtCiscoGuestType.Text = dr["cisco_guest_type"].ToString().Trim(); } catch { }
            try { txtCiscoReasonForVisit.Text = dr["cisco_visit_reason"].ToString().Trim(); } catch { }
            try { txtCiscoLocation.Text = dr["cisco_location"].ToString().Trim(); } catch { }
            try { txtCiscoGroupCode.Text = dr["cisco_group_code"].ToString().Trim(); } catch { }
            try { chCiscoCreateRandomCredentials.Checked = Convert.ToBoolean(dr["cisco_random_credentials"]); } catch { }
            try { spinCiscoLengthUsername.EditValue = Convert.ToInt32(dr["cisco_username_length"]); } catch { }
            try { comboCiscoUsernameType.SelectedIndex = Convert.ToInt32(dr["cisco_username_type"]); } catch { }
            try { comboCiscoUsernameLetterType.SelectedIndex = Convert.ToInt32(dr["cisco_username_letters"]); } catch { }
            try { spinCiscoLengthPassword.EditValue = Convert.ToInt32(dr["cisco_password_length"]); } catch { }
            try { comboCiscoPasswordType.SelectedIndex = Convert.ToInt32(dr["cisco_password_type"]); } catch { }
            try { comboCiscoPasswordLetterType.SelectedIndex = Convert.ToInt32(dr["cisco_password_letters"]); } catch { }
            try { checkEnableWifiCodes.Checked = Convert.ToBoolean(dr["wifi_enabled"]); } catch { }
            try { txtWifiUrl.EditValue = dr["wifi_url"]; } catch { }
            try { txtWifiPort.EditValue = dr["wifi_port"]; } catch { }
            try { txtWifiUsername.Text = enc.Decrypt(dr["wifi_username"].ToString().Trim()); } catch { }
            try { txtWifiPassword.Text = enc.Decrypt(dr["wifi_password"].ToString().Trim()); } catch { }
            try { txtWifiCommunicationCode.Text = dr["wifi_code"].ToString().Trim(); } catch { }
            try { txtClearpassUrl.Text = enc.Decrypt(dr["clearpass_url"].ToString().Trim()); } catch { }
            try { txtClearpassUsername.Text = enc.Decrypt(dr["clearpass_username"].ToString().Trim()); } catch { }
            try { txtClearpassPassword.Text = enc.Decrypt(dr["clearpass_password"].ToString().Trim()); } catch { }
            try { txtClearpassField1.Text = enc.Decrypt(dr["clearpass_f1"].ToString().Trim()); } catch { }
            try { txtClearpassField2.Text = enc.Decrypt(dr["clearpass_f2"].ToString().Trim()); } catch { }
            // clearpass_f3 is not decrypted, unlike clearpass_f1 and clearpass_f2.
            try { txtClearpassField3.Text = dr["clearpass_f3"].ToString().Trim(); } catch { }
            try { checkWebAdditionalFieldsEnable.Checked = Convert.ToBoolean(dr["enable_additional_web"]); } catch { }
            try { checkADEnabled.Checked = Convert.ToBoolean(dr["ad_enabled"]); } catch { }
            try { txtGroupCode.Text = dr["ad_code"].ToString().Trim(); } catch { }
            try { checkADEnabledWeb.Checked = Convert.ToBoolean(dr["ad_user_web_enabled"]); } catch { }
            try { checkADEnabledWebOnOtherUsers.Checked = Convert.ToBoolean(dr["ad_set_web_settings_others"]); } catch { }
            try { checkADGenerateWebCredentials.Checked = Convert.ToBoolean(dr["ad_create_pwd"]); } catch { }
            try { timeRunAD.Text = dr["ad_time"].ToString().Trim(); } catch { }
            // The ad_ domain, user, password and group are assigned raw and not decrypted.
            try { txtADDomain.EditValue = dr["ad_domain"]; } catch { }
            try { txtADUsername.EditValue = dr["ad_username"]; } catch { }
            try { txtADPassword.EditValue = dr["ad_password"]; } catch { }
            try { txtADGroups.EditValue = dr["ad_group"]; } catch { }
            try { cbActionEmployeeNotInAdList.SelectedIndex = Convert.ToInt32(dr["ad_action_not_in_list"]); } catch { }
            try { spinShowOrder.EditValue = Convert.ToInt32(dr["ad_order"]); } catch { }
            // Converted to int, while lookups such as lueEmailPhotoStation and lueCompanies get
            // the raw column object.
            try { lueLanguages.EditValue = Convert.ToInt32(dr["alarm_web_language"]); } catch { }
            try { checkAlarmSmsEmailOnEvacuate.Checked = Convert.ToBoolean(dr["alarm_send_enabled"]); } catch { }
            try { checkActivateApplicationsAlerts.Checked = Convert.ToBoolean(dr["enable_application_alerts"]); } catch { }
            try { comboEvacuateUpdatedStatus.SelectedIndex = Convert.ToInt32(dr["alarm_update_status"]); } catch { }
            try { checkAutoLogOut.Checked = Convert.ToBoolean(dr["auto_log_out"]); } catch { }

            // Skipped entirely when loadOwnValues is false; these controls then keep what they
            // show rather than being cleared.
            if (loadOwnValues)
            {
                try { txtName.Text = dr["description"].ToString().Trim(); } catch { }
                try { checkEnabled.Checked = Convert.ToBoolean(dr["enabled"]); } catch { }
                // azure_ad_company, host and the four document ids go through Convert.ToInt32. The
                // camptrac_ company lookups and ad_company take the raw value.
                try { lueEntraCompany.EditValue = Convert.ToInt32(dr["azure_ad_company"]); } catch { }
                try { lueCamptracAutoSyncCompany.EditValue = dr["camptrac_sync_company"]; } catch { }
                try { lueCamptracAccessRightsCompany.EditValue = dr["camptrac_ar_company"]; } catch { }
                try { txtCloudCode.Text = dr["cloud_code"].ToString().Trim(); } catch { }
                try { lueHosts.EditValue = Convert.ToInt32(dr["host"]); } catch { }
                try { lueGDPR.EditValue = Convert.ToInt32(dr["terms_doc_1"]); } catch { }
                try { lueGDPR2.EditValue = Convert.ToInt32(dr["terms_doc_2"]); } catch { }
                try { lueAdditionalGDPR.EditValue = Convert.ToInt32(dr["web_gdpr"]); } catch { }
                try { lueAdditionalNDA.EditValue = Convert.ToInt32(dr["web_nda"]); } catch { }
                try { lueCompanies.EditValue = dr["ad_company"]; } catch { }
            }

            // Independent of loadOwnValues: an import that also loads its own values still skips
            // these four templates.
            if (!fromImport)
            {
                try { lueEmailPhotoStation.EditValue = dr["photo_email_template"]; } catch { }
                try { lueSmsEvacuate.EditValue = Convert.ToInt32(dr["alarm_sms"]); } catch { }
                try { lueSmsEvacuateHost.EditValue = Convert.ToInt32(dr["alarm_sms_host"]); } catch { }
                try { lueEmailEvacuateAdmin.EditValue = Convert.ToInt32(dr["alarm_email_admin"]); } catch { }
            }

            // Four flags, "1" or "0" each followed by ena (GetXFields).
            try
            {
                // A value of 1, ena, 0, ena, 1, ena, 1, ena splits into 1, 0, 1, 1 and an empty
                // last part, which checks fields 1, 3 and 4. A NULL column gives one empty part:
                // field 1 is unchecked, then xf[1] throws and fields 2 to 4 keep their state.
                string[] xf = dr["xfields"].ToString().Split(ena.ToCharArray());
                checkActivateFhotoField1.Checked = xf[0].Equals("1");
                checkActivateFhotoField2.Checked = xf[1].Equals("1");
                checkActivateFhotoField3.Checked = xf[2].Equals("1");
                checkActivateFhotoField4.Checked = xf[3].Equals("1");
            }
            catch { }

            // The raw hidden_fields string is handed on; a NULL column arrives as an empty string,
            // so SetHiddenFields is still called.
            try { SetHiddenFields(dr["hidden_fields"].ToString()); } catch { }

            // "rowid,active,mandatory#" per row of the additional fields grid.
            try
            {
                // "3,1,0#7,0,1#" gives the items 3,1,0 and 7,0,1: rowid 3 becomes active and not
                // mandatory, rowid 7 inactive and mandatory. The empty piece after the trailing #
                // is dropped.
                foreach (string item in dr["additional_fields"].ToString().Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = item.Split(',');
                    // parts[0] goes through Convert.ToInt32 before it enters the filter text, so
                    // only a number reaches the Select expression. A rowid with no row changes
                    // nothing.
                    foreach (DataRow row in dtAdditionalFields.Select("rowid=" + Convert.ToInt32(parts[0])))
                    {
                        // Only "1" counts as true; any other text sets false. An item with fewer
                        // than three parts throws and ends the loop.
                        row["active"] = parts[1].Equals("1");
                        row["mandatory"] = parts[2].Equals("1");
                    }
                }
                // Reached only when every item parsed; one malformed item skips both the remaining
                // items and this call.
                dtAdditionalFields.AcceptChanges();
            }
            catch { }

            // The logo bytes as Save wrote them in the format of image_extension.
            try
            {
                // The cast throws for a NULL column, leaving the picture as it was.
                byte[] imageBytes = (byte[])dr["image_logo"];
                // An empty array is skipped, and bytes that are not an image make FromStream throw
                // inside the try. The MemoryStream stays open because an image from
                // Image.FromStream needs its stream for as long as it lives.
                if (imageBytes.Length > 0)
                    pictureBox1.Image = System.Drawing.Image.FromStream(new MemoryStream(imageBytes));
            }
            catch { }

            // Reads the extra-field row over its own connection, which the using block closes once
            // the adapter has filled the table.
            try
            {
                DataTable dTableXFields = new DataTable();
                using (SqlConnection cnn = new SqlConnection(Database.connectionString))
                {
                    SqlCommand cmnd = new SqlCommand("select * from locations_xfields where facility=@facility", cnn);
                    // The key is the loaded row's id, so an import reads the source location's
                    // extra fields. A missing or non-numeric id throws here and skips the whole
                    // block.
                    cmnd.Parameters.AddWithValue("@facility", Convert.ToInt32(dr["id"]));
                    new SqlDataAdapter(cmnd).Fill(dTableXFields);
                }
                // Only the first row is used; with none, every control below keeps its current
                // value.
                if (dTableXFields.Rows.Count > 0)
                {
                    DataRow drX = dTableXFields.Rows[0];
                    // The same per-column try as above: a NULL flag leaves only that box
                    // untouched.
                    try { checkActivateField1.Checked = Convert.ToBoolean(drX["t1"]); } catch { }
                    try { checkActivateField2.Checked = Convert.ToBoolean(drX["t2"]); } catch { }
                    try { checkActivateField3.Checked = Convert.ToBoolean(drX["t3"]); } catch { }
                    try { checkActivateField4.Checked = Convert.ToBoolean(drX["t4"]); } catch { }
                    try { checkActivateField5.Checked = Convert.ToBoolean(drX["t5"]); } catch { }
                    try { checkActivateField6.Checked = Convert.ToBoolean(drX["t6"]); } catch { }
                    try { checkActivateField7.Checked = Convert.ToBoolean(drX["t7"]); } catch { }
                    try { checkActivateField8.Checked = Convert.ToBoolean(drX["t8"]); } catch { }
                    try { checkActivateField9.Checked = Convert.ToBoolean(drX["t9"]); } catch { }
                    try { checkActivateField10.Checked = Convert.ToBoolean(drX["t10"]); } catch { }
                    // Captions are trimmed text, so a NULL column clears its box rather than
                    // keeping it.
                    try { txtExtraField1.Text = drX["t1_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField1en.Text = drX["t1_en"].ToString().Trim(); } catch { }
                    try { txtExtraField2.Text = drX["t2_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField2en.Text = drX["t2_en"].ToString().Trim(); } catch { }
                    try { txtExtraField3.Text = drX["t3_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField3en.Text = drX["t3_en"].ToString().Trim(); } catch { }
                    try { txtExtraField4.Text = drX["t4_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField4en.Text = drX["t4_en"].ToString().Trim(); } catch { }
                    try { txtExtraField5.Text = drX["t5_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField5en.Text = drX["t5_en"].ToString().Trim(); } catch { }
                    try { txtExtraField6.Text = drX["t6_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField6en.Text = drX["t6_en"].ToString().Trim(); } catch { }
                    try { txtExtraField7.Text = drX["t7_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField7en.Text = drX["t7_en"].ToString().Trim(); } catch { }
                    try { txtExtraField8.Text = drX["t8_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField8en.Text = drX["t8_en"].ToString().Trim(); } catch { }
                    try { txtExtraField9.Text = drX["t9_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField9en.Text = drX["t9_en"].ToString().Trim(); } catch { }
                    try { txtExtraField10.Text = drX["t10_sv"].ToString().Trim(); } catch { }
                    try { txtExtraField10en.Text = drX["t10_en"].ToString().Trim(); } catch { }
                    // The fifteen check-box activate flags c1 to c15, each read on its own.
                    try { checkActivateCb1.Checked = Convert.ToBoolean(drX["c1"]); } catch { }
                    try { checkActivateCb2.Checked = Convert.ToBoolean(drX["c2"]); } catch { }
                    try { checkActivateCb3.Checked = Convert.ToBoolean(drX["c3"]); } catch { }
                    try { checkActivateCb4.Checked = Convert.ToBoolean(drX["c4"]); } catch { }
                    try { checkActivateCb5.Checked = Convert.ToBoolean(drX["c5"]); } catch { }
                    try { checkActivateCb6.Checked = Convert.ToBoolean(drX["c6"]); } catch { }
                    try { checkActivateCb7.Checked = Convert.ToBoolean(drX["c7"]); } catch { }
                    try { checkActivateCb8.Checked = Convert.ToBoolean(drX["c8"]); } catch { }
                    try { checkActivateCb9.Checked = Convert.ToBoolean(drX["c9"]); } catch { }
                    try { checkActivateCb10.Checked = Convert.ToBoolean(drX["c10"]); } catch { }
                    try { checkActivateCb11.Checked = Convert.ToBoolean(drX["c11"]); } catch { }
                    try { checkActivateCb12.Checked = Convert.ToBoolean(drX["c12"]); } catch { }
                    try { checkActivateCb13.Checked = Convert.ToBoolean(drX["c13"]); } catch { }
                    try { checkActivateCb14.Checked = Convert.ToBoolean(drX["c14"]); } catch { }
                    try { checkActivateCb15.Checked = Convert.ToBoolean(drX["c15"]); } catch { }
                    // Check-box captions in pairs, Swedish from cN_sv and English from cN_en.
                    try { txtExtraCb1.Text = drX["c1_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb1en.Text = drX["c1_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb2.Text = drX["c2_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb2en.Text = drX["c2_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb3.Text = drX["c3_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb3en.Text = drX["c3_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb4.Text = drX["c4_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb4en.Text = drX["c4_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb5.Text = drX["c5_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb5en.Text = drX["c5_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb6.Text = drX["c6_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb6en.Text = drX["c6_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb7.Text = drX["c7_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb7en.Text = drX["c7_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb8.Text = drX["c8_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb8en.Text = drX["c8_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb9.Text = drX["c9_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb9en.Text = drX["c9_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb10.Text = drX["c10_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb10en.Text = drX["c10_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb11.Text = drX["c11_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb11en.Text = drX["c11_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb12.Text = drX["c12_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb12en.Text = drX["c12_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb13.Text = drX["c13_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb13en.Text = drX["c13_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb14.Text = drX["c14_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb14en.Text = drX["c14_en"].ToString().Trim(); } catch { }
                    try { txtExtraCb15.Text = drX["c15_sv"].ToString().Trim(); } catch { }
                    try { txtExtraCb15en.Text = drX["c15_en"].ToString().Trim(); } catch { }
                    // The kiosk field flags, read from the same locations_xfields row as the extra
                    // fields.
                    try { checkBoxEvvoVoHideCheckInFromSameHost.Checked = Convert.ToBoolean(drX["hide_same_host"]); } catch { }
                    try { checkBoxEvvoVoHideCheckInFromSameCompany.Checked = Convert.ToBoolean(drX["hide_same_company"]); } catch { }
                    try { checkBoxEvvoVoHideCheckOut.Checked = Convert.ToBoolean(drX["hide_checkout"]); } catch { }
                    try { checkBoxEvvoVoHideCardNr.Checked = Convert.ToBoolean(drX["hide_chipnumber"]); } catch { }
                    try { checkBoxEvvoVoHideCarPlate.Checked = Convert.ToBoolean(drX["hide_carplate"]); } catch { }
                    try { checkBoxEvvoVoHideCompany.Checked = Convert.ToBoolean(drX["hide_company"]); } catch { }
                    try { checkBoxCompanyMandatoryInKiosk.Checked = Convert.ToBoolean(drX["company_mandatory"]); } catch { }
                    try { checkBoxEvvoVoHideCheckInFromSameHostChecked.Checked = Convert.ToBoolean(drX["default_same_host"]); } catch { }
                    try { checkBoxEvvoVoHideCheckInFromSameCompanyChecked.Checked = Convert.ToBoolean(drX["default_same_company"]); } catch { }
                    try { checkBoxEvvoVoHostFreeText.Checked = Convert.ToBoolean(drX["host_free_field"]); } catch { }
                    try { cbVisitorNameAutocomplete.Checked = Convert.ToBoolean(drX["visitors_autocomplete"]); } catch { }
                    try { cbActivateGroupName.Checked = Convert.ToBoolean(drX["enable_groupname"]); } catch { }
                    try { checkShowTelephoneField.Checked = Convert.ToBoolean(drX["show_phone"]); } catch { }
                    // mand_cardnr and mand_cardnr_checkin load separately, and neither box's value
                    // changes the other.
                    try { cbCardMandatory.Checked = Convert.ToBoolean(drX["mand_cardnr"]); } catch { }
                    try { cbCardMandatoryOnlyCheckIn.Checked = Convert.ToBoolean(drX["mand_cardnr_checkin"]); } catch { }
                }
            }
            catch { }
        }

        #endregion
    }
}
