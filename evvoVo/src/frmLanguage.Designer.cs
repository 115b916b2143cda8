namespace evvoVo
{
    partial class frmLanguage
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLanguage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseForFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtImagePath = new DevExpress.XtraEditors.TextEdit();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblCarPlate = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblSameHost = new DevExpress.XtraEditors.LabelControl();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.lblSameCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldCompany = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldHost = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldQRCode = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldCheckInBtnText = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldSameHost = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldCarplate = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldCheckInMorePersons = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckaInField = new DevExpress.XtraEditors.LabelControl();
            this.lblIhhaveQrCode = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.checkDefault = new DevExpress.XtraEditors.CheckEdit();
            this.spinOrder = new DevExpress.XtraEditors.SpinEdit();
            this.lblShowOrder = new DevExpress.XtraEditors.LabelControl();
            this.picEnglish = new DevExpress.XtraEditors.PictureEdit();
            this.cbImageLayout2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblAsterisk2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.txtLanguageCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblField10 = new DevExpress.XtraEditors.LabelControl();
            this.lblField9 = new DevExpress.XtraEditors.LabelControl();
            this.lblField8 = new DevExpress.XtraEditors.LabelControl();
            this.lblField7 = new DevExpress.XtraEditors.LabelControl();
            this.lblField6 = new DevExpress.XtraEditors.LabelControl();
            this.lblField5 = new DevExpress.XtraEditors.LabelControl();
            this.lblField4 = new DevExpress.XtraEditors.LabelControl();
            this.lblField3 = new DevExpress.XtraEditors.LabelControl();
            this.lblField2 = new DevExpress.XtraEditors.LabelControl();
            this.lblField1 = new DevExpress.XtraEditors.LabelControl();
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
            this.tabControlPages = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtPhotoTab11 = new DevExpress.XtraEditors.TextEdit();
            this.lblWelcomeText = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab12 = new DevExpress.XtraEditors.TextEdit();
            this.lblPersonnumberText = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab13 = new DevExpress.XtraEditors.TextEdit();
            this.lblCancelButton = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab14 = new DevExpress.XtraEditors.TextEdit();
            this.lblContinueButton = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlXtraFields = new DevExpress.XtraEditors.GroupControl();
            this.lblef4 = new DevExpress.XtraEditors.LabelControl();
            this.lblef3 = new DevExpress.XtraEditors.LabelControl();
            this.lblef2 = new DevExpress.XtraEditors.LabelControl();
            this.lblef1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTab2extra1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTab2extra4 = new DevExpress.XtraEditors.TextEdit();
            this.txtTab2extra3 = new DevExpress.XtraEditors.TextEdit();
            this.txtTab2extra2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPhotoTab28 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhotoTab22 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPSSurname = new DevExpress.XtraEditors.LabelControl();
            this.lblPSName = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab21 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhotoTab23 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhotoTab24 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhotoTab26 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPhotoTab25 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPSemployeenr = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab27 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblPSpincode = new DevExpress.XtraEditors.LabelControl();
            this.lblPSpersonnumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPSTelephone = new DevExpress.XtraEditors.LabelControl();
            this.lblPSLocationGetCard = new DevExpress.XtraEditors.LabelControl();
            this.lblPSEmail = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePage3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtPhotoTab31 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitlePage3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab32 = new DevExpress.XtraEditors.TextEdit();
            this.lblChipnumber = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePage4 = new DevExpress.XtraTab.XtraTabPage();
            this.txtPhotoTab46 = new DevExpress.XtraEditors.TextEdit();
            this.lblImageTaken = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab45 = new DevExpress.XtraEditors.TextEdit();
            this.lblExplanation = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab44 = new DevExpress.XtraEditors.TextEdit();
            this.lblCountdown = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab41 = new DevExpress.XtraEditors.TextEdit();
            this.lblSaveButton = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab42 = new DevExpress.XtraEditors.TextEdit();
            this.lblTakePicture = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab43 = new DevExpress.XtraEditors.TextEdit();
            this.lblRetakePicture = new DevExpress.XtraEditors.LabelControl();
            this.tabPageMessage = new DevExpress.XtraTab.XtraTabPage();
            this.txtPhotoTab51 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtPhotoTab52 = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageFieldsSelfRegisteringTerminal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.tabFields1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtCheckBoxWifi = new DevExpress.XtraEditors.TextEdit();
            this.lblWifiCode = new DevExpress.XtraEditors.LabelControl();
            this.txtHostCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDepartmentCaption = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblHost2 = new DevExpress.XtraEditors.LabelControl();
            this.lblHostsColumnsCaptions = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldGoToReception = new DevExpress.XtraEditors.TextEdit();
            this.lblGoToReception = new DevExpress.XtraEditors.LabelControl();
            this.tabPageOptionalFields = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTextfields = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageCheckboxes = new DevExpress.XtraTab.XtraTabPage();
            this.lblCheckbox15 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck14 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck15 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox14 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox13 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox12 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck13 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck11 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck12 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck9 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck10 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck2 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck5 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck3 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck8 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckbox6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheck6 = new DevExpress.XtraEditors.TextEdit();
            this.txtCheck7 = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckbox5 = new DevExpress.XtraEditors.LabelControl();
            this.tabPagePhotoStation = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageFieldsCheckInKiosk = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageFields = new DevExpress.XtraTab.XtraTabPage();
            this.txtCIKTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblCIKTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCIKToSRKBtn = new DevExpress.XtraEditors.LabelControl();
            this.txtCIKToSRKBtn = new DevExpress.XtraEditors.TextEdit();
            this.txtCIKSubTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblCIKOkBtn = new DevExpress.XtraEditors.LabelControl();
            this.txtCIKOkBtn = new DevExpress.XtraEditors.TextEdit();
            this.lblCIKSubTitle = new DevExpress.XtraEditors.LabelControl();
            this.tabMessages = new DevExpress.XtraTab.XtraTabPage();
            this.lblNotTodayText = new DevExpress.XtraEditors.LabelControl();
            this.lblNotTodayTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckInTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtNotTodayMsgText = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckInMsgTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtNotTodayMsgTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblCheckInText = new DevExpress.XtraEditors.LabelControl();
            this.txtNotFoundMsgText = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckInMsgText = new DevExpress.XtraEditors.TextEdit();
            this.lblNotFoundText = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckOutTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtNotFoundMsgTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtCheckOutMsgTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblNotFoundTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckOutText = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckOutMsgText = new DevExpress.XtraEditors.TextEdit();
            this.tabPageFieldsTouchScreen = new DevExpress.XtraTab.XtraTabPage();
            this.lblWarningMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtWarningMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtQueBtn = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnQueue = new DevExpress.XtraEditors.LabelControl();
            this.txtTSTitel2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTSText2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSubtitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaceholderMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaceholders = new DevExpress.XtraEditors.LabelControl();
            this.txtTSBtnClear = new DevExpress.XtraEditors.TextEdit();
            this.txtTSBtnBack = new DevExpress.XtraEditors.TextEdit();
            this.txtTSBtnCheckIn = new DevExpress.XtraEditors.TextEdit();
            this.txtTSShowTerms = new DevExpress.XtraEditors.TextEdit();
            this.txtTSAcceptTerms = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnClear = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnBack = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnCheckIn = new DevExpress.XtraEditors.LabelControl();
            this.lblShowTerms = new DevExpress.XtraEditors.LabelControl();
            this.lblAcceptTerms = new DevExpress.XtraEditors.LabelControl();
            this.lblMsgTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTSMsgTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblMsgText = new DevExpress.XtraEditors.LabelControl();
            this.txtTSMsgMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtTSTitel = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle3SF = new DevExpress.XtraEditors.LabelControl();
            this.txtTSText = new DevExpress.XtraEditors.TextEdit();
            this.lblSubtitle2SF = new DevExpress.XtraEditors.LabelControl();
            this.tabAdditionalFields = new DevExpress.XtraTab.XtraTabPage();
            this.txtAcceptNdaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblAcceptNdaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtAcceptGdprWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblAcceptGdprWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtShowNDA = new DevExpress.XtraEditors.TextEdit();
            this.txtAcceptNDA = new DevExpress.XtraEditors.TextEdit();
            this.lblShowNDA = new DevExpress.XtraEditors.LabelControl();
            this.lblAcceptNDA = new DevExpress.XtraEditors.LabelControl();
            this.txtAfSaveBtn = new DevExpress.XtraEditors.TextEdit();
            this.lblAfSaveBtn = new DevExpress.XtraEditors.LabelControl();
            this.txtAfTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblAfTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblWebAdditionalFields = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalWindowBtnCancel = new DevExpress.XtraEditors.TextEdit();
            this.txtAdditionalWindowBtnOK = new DevExpress.XtraEditors.TextEdit();
            this.lblAdditionalBtnCancel = new DevExpress.XtraEditors.LabelControl();
            this.lblAdditionalBtnOk = new DevExpress.XtraEditors.LabelControl();
            this.txtAdditionalWindowTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblTitleAdditional = new DevExpress.XtraEditors.LabelControl();
            this.tabPageLoanCardTerminal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageScreen1Options = new DevExpress.XtraTab.XtraTabPage();
            this.lblBtnLoanCard = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnResetCard = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnToPhotostation = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_option1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_option2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_option3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_title1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSubTitleLK1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_subtitle1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitleLK1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageScreenPersonnummer = new DevExpress.XtraTab.XtraTabPage();
            this.lblOption2ReactivateCard = new DevExpress.XtraEditors.LabelControl();
            this.lblOption1LoanCard = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle21 = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTitle21 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pnr_subtitle_o2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_pnr_title_o2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitleLK2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pnr_btn_ok = new DevExpress.XtraEditors.TextEdit();
            this.lblSubTitleLK2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pnr_btn_cancel = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_pnr_subtitle = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnOk1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pnr_title = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnCancel = new DevExpress.XtraEditors.LabelControl();
            this.tabPageScreenPincode = new DevExpress.XtraTab.XtraTabPage();
            this.lblTitleLK3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pincode_btn_ok = new DevExpress.XtraEditors.TextEdit();
            this.lblSubTitleLK3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pincode_btn_cancel = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_pincode_subtitle = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnOk = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pincode_title = new DevExpress.XtraEditors.TextEdit();
            this.lblBtnCancel1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageCreenShowCard = new DevExpress.XtraTab.XtraTabPage();
            this.lblTitle20 = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTitle20 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_showcard_subtitle = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_showcard_title = new DevExpress.XtraEditors.TextEdit();
            this.tabPageMessages = new DevExpress.XtraTab.XtraTabPage();
            this.lblPNCardReactivated = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_card_reactivated = new DevExpress.XtraEditors.TextEdit();
            this.lblPNCardNotUsers = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_card_not_users = new DevExpress.XtraEditors.TextEdit();
            this.lblPNLoanCardCreated = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_loan_card_created = new DevExpress.XtraEditors.TextEdit();
            this.lblPNlocked = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_pid_not_exists = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_pid_locked = new DevExpress.XtraEditors.TextEdit();
            this.lblPNnotexists = new DevExpress.XtraEditors.LabelControl();
            this.lblAfter3failedAttemps = new DevExpress.XtraEditors.LabelControl();
            this.txtCLT_wrong_pincode = new DevExpress.XtraEditors.TextEdit();
            this.txtCLT_wrong_pincode_3_times = new DevExpress.XtraEditors.TextEdit();
            this.lblWrongPincode = new DevExpress.XtraEditors.LabelControl();
            this.tabPageAlarmWeb = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageAlarmVisitors = new DevExpress.XtraTab.XtraTabPage();
            this.txtAlarmYes2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmYes2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmSendAnswer = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmSendAnswer = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmYes = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmNoButOutside = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmNoButOutside = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmYes = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmAtMeetingPoint = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmAtMeetingPoint = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmTime = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmName = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmName = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmTime = new DevExpress.XtraEditors.LabelControl();
            this.tabPageAlarmHosts = new DevExpress.XtraTab.XtraTabPage();
            this.txtAlarmHostNotAtMeetingPointButSafe = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHostNotAtMeetingPointButSafe = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmHostAtMeetingPoint = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmHostInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmHostNotAtMeetingPoint = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHostNotAtMeetingPoint = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmHostAtMeetingPoint = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmHostInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmHostTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHostTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmHostVisitor = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmHostVisitor = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmHostTime = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHostName = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmHostName = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmHostTime = new DevExpress.XtraEditors.LabelControl();
            this.tabPageAdmin = new DevExpress.XtraTab.XtraTabPage();
            this.txtAlarmAdminNotAtMeetingPointButSafe = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmAdminNotAtMeetingPointButSafe = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmAdminAtMeetingPoint = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmAdminInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmAdminNotAtMeetingPoint = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmAdminNotAtMeetingPoint = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmAdminAtMeetingPoint = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmAdminInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmAdminTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmAdminTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmAdminVisitor = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmAdminVisitor = new DevExpress.XtraEditors.TextEdit();
            this.tabPageAlertMessages = new DevExpress.XtraTab.XtraTabPage();
            this.txtAlarmUpdatedMsg = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmUpdatedMsg = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmSuccessMsg = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmSuccessMsg = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmNvf = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmNvf = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmMp = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmMp = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmSww = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmSww = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmInfo = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtAlarmWarning = new DevExpress.XtraEditors.TextEdit();
            this.lblAlarmWarning = new DevExpress.XtraEditors.LabelControl();
            this.tabPageNdaWindow = new DevExpress.XtraTab.XtraTabPage();
            this.txtNdaBtnApprove = new DevExpress.XtraEditors.TextEdit();
            this.txtNdaBtnClose = new DevExpress.XtraEditors.TextEdit();
            this.lblNdaBtnApprove = new DevExpress.XtraEditors.LabelControl();
            this.lblNdaBtnClose = new DevExpress.XtraEditors.LabelControl();
            this.txtNdaBtnCancel = new DevExpress.XtraEditors.TextEdit();
            this.lblNdaBtnCancel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldQRCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCheckInBtnText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldSameHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCarplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCheckInMorePersons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImageLayout2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanguageCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldMobileNumber.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPages)).BeginInit();
            this.tabControlPages.SuspendLayout();
            this.tabPagePage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab14.Properties)).BeginInit();
            this.tabPagePage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXtraFields)).BeginInit();
            this.groupControlXtraFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab2extra2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab27.Properties)).BeginInit();
            this.tabPagePage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab32.Properties)).BeginInit();
            this.tabPagePage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab43.Properties)).BeginInit();
            this.tabPageMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhotoTab52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageFieldsSelfRegisteringTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabFields1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckBoxWifi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartmentCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldGoToReception.Properties)).BeginInit();
            this.tabPageOptionalFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.tabPageTextfields.SuspendLayout();
            this.tabPageCheckboxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheck7.Properties)).BeginInit();
            this.tabPagePhotoStation.SuspendLayout();
            this.tabPageFieldsCheckInKiosk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.tabPageFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKToSRKBtn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKSubTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCIKOkBtn.Properties)).BeginInit();
            this.tabMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotTodayMsgText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInMsgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotTodayMsgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotFoundMsgText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckInMsgText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotFoundMsgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutMsgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckOutMsgText.Properties)).BeginInit();
            this.tabPageFieldsTouchScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarningMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueBtn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSTitel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSText2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaceholderMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSBtnCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSShowTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSAcceptTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSMsgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSMsgMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTSText.Properties)).BeginInit();
            this.tabAdditionalFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptNdaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptGdprWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowNDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptNDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfSaveBtn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowBtnCancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowBtnOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalWindowTitle.Properties)).BeginInit();
            this.tabPageLoanCardTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.tabPageScreen1Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_option3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_title1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_subtitle1.Properties)).BeginInit();
            this.tabPageScreenPersonnummer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_subtitle_o2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_title_o2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_btn_ok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_btn_cancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_subtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pnr_title.Properties)).BeginInit();
            this.tabPageScreenPincode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_btn_ok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_btn_cancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_subtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pincode_title.Properties)).BeginInit();
            this.tabPageCreenShowCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_showcard_subtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_showcard_title.Properties)).BeginInit();
            this.tabPageMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_card_reactivated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_card_not_users.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_loan_card_created.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pid_not_exists.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_pid_locked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_wrong_pincode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLT_wrong_pincode_3_times.Properties)).BeginInit();
            this.tabPageAlarmWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.tabPageAlarmVisitors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmYes2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSendAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmYes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNoButOutside.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAtMeetingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmName.Properties)).BeginInit();
            this.tabPageAlarmHosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostNotAtMeetingPointButSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostAtMeetingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostNotAtMeetingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmHostName.Properties)).BeginInit();
            this.tabPageAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminNotAtMeetingPointButSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminAtMeetingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminNotAtMeetingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmAdminVisitor.Properties)).BeginInit();
            this.tabPageAlertMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmUpdatedMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSuccessMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmNvf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmMp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmSww.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmWarning.Properties)).BeginInit();
            this.tabPageNdaWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnApprove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNdaBtnCancel.Properties)).BeginInit();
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportSettings)});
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
            this.btnImportSettings.Caption = "Importera inställningar";
            this.btnImportSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportSettings.Glyph")));
            this.btnImportSettings.Id = 4;
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImportSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportSettings_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 801);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 761);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 761);
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(15, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(54, 13);
            this.lblDescription.TabIndex = 16;
            this.lblDescription.Text = "Beskrivning";
            // 
            // lblCode
            // 
            this.lblCode.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Location = new System.Drawing.Point(15, 99);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(18, 13);
            this.lblCode.TabIndex = 17;
            this.lblCode.Text = "Kod";
            // 
            // lblImage
            // 
            this.lblImage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblImage.Location = new System.Drawing.Point(15, 169);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(16, 13);
            this.lblImage.TabIndex = 18;
            this.lblImage.Text = "Bild";
            // 
            // btnBrowseForFile
            // 
            this.btnBrowseForFile.Location = new System.Drawing.Point(421, 164);
            this.btnBrowseForFile.Name = "btnBrowseForFile";
            this.btnBrowseForFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseForFile.TabIndex = 5;
            this.btnBrowseForFile.Text = "Hitta";
            this.btnBrowseForFile.Click += new System.EventHandler(this.btnBrowseForFile_Click);
            // 
            // txtImagePath
            // 
            this.txtImagePath.EnterMoveNextControl = true;
            this.txtImagePath.Location = new System.Drawing.Point(110, 166);
            this.txtImagePath.MenuManager = this.barManager1;
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(305, 20);
            this.txtImagePath.TabIndex = 4;
            // 
            // pictureBox
            // 
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox.Location = new System.Drawing.Point(590, 59);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(64, 47);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 20;
            this.pictureBox.TabStop = false;
            this.pictureBox.Visible = false;
            // 
            // lblName
            // 
            this.lblName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(20, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 46;
            this.lblName.Text = "Namn";
            // 
            // lblCarPlate
            // 
            this.lblCarPlate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCarPlate.Location = new System.Drawing.Point(20, 110);
            this.lblCarPlate.Name = "lblCarPlate";
            this.lblCarPlate.Size = new System.Drawing.Size(101, 13);
            this.lblCarPlate.TabIndex = 47;
            this.lblCarPlate.Text = "Registreringsnummer";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Location = new System.Drawing.Point(20, 50);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(38, 13);
            this.lblCompany.TabIndex = 48;
            this.lblCompany.Text = "Företag";
            // 
            // lblSameHost
            // 
            this.lblSameHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSameHost.Location = new System.Drawing.Point(20, 170);
            this.lblSameHost.Name = "lblSameHost";
            this.lblSameHost.Size = new System.Drawing.Size(120, 13);
            this.lblSameHost.TabIndex = 51;
            this.lblSameHost.Text = "Samma besöksmottagare";
            // 
            // lblHost
            // 
            this.lblHost.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblHost.Location = new System.Drawing.Point(20, 80);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(115, 13);
            this.lblHost.TabIndex = 52;
            this.lblHost.Text = "Besöksmottagare / Värd";
            // 
            // lblSameCompany
            // 
            this.lblSameCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSameCompany.Location = new System.Drawing.Point(20, 140);
            this.lblSameCompany.Name = "lblSameCompany";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
