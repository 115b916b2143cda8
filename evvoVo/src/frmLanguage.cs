/*
 * A DevExpress WinForms edit form, derived from QUALATRA.Core._PrototypeForm, that holds a large
 * set of text editors and labels arranged on nested tab pages. The constructor builds the
 * controls, then fills the location lookup from LocationsFunctions.GetUserLocations and preselects
 * the current user's home location. Four toolbar handlers control how the form ends. Cancel closes
 * it without calling Save. Save persists and keeps it open. Save-and-close closes only when Save
 * reports success. Delete asks a resource-driven confirmation question first and closes only when
 * Delete returns true.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using QUALATRA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Data.SqlClient;
using QUALATRA.Data;

namespace evvoVo
{
    public partial class frmLanguage : QUALATRA.Core._PrototypeForm
    {
        #region Fields

        /// <summary>
        /// Instance int, so it holds 0 from construction until something assigns it.
        /// </summary>
        private int CURRENT_ID;
        /// <summary>
        /// Standard WinForms designer container for the form's non-visual components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A DevExpress BarManager owns bars and docks them into BarDockControl areas. The four
        /// dock-control fields below give it the top, bottom, left and right edges of the form.
        /// </summary>
        private BarManager barManager1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// The four action buttons on the toolbar. The ItemClick handlers in the Events region
        /// carry the same names, and each handler decides on its own whether the form closes
        /// afterwards.
        /// </summary>
        private BarButtonItem btnSaveAndClose;
        private BarButtonItem btnSave;
        private BarButtonItem btnDelete;
        private BarButtonItem btnCancel;
        private LabelControl lblImage;
        private LabelControl lblCode;
        private LabelControl lblDescription;
        private SimpleButton btnBrowseForFile;
        private TextEdit txtImagePath;
        /// <summary>
        /// A plain WinForms PictureBox. It is a separate image control from the DevExpress
        /// PictureEdit picEnglish declared further down, so updating one does not affect the other.
        /// </summary>
        private PictureBox pictureBox;
        private LabelControl lblSameCompany;
        private LabelControl lblHost;
        private LabelControl lblSameHost;
        private LabelControl lblCompany;
        private LabelControl lblCarPlate;
        private LabelControl lblName;
        private LabelControl lblCheckaInField;
        private LabelControl lblIhhaveQrCode;
        private GroupControl groupControl2;
        /// <summary>
        /// DevExpress CheckEdit, a boolean toggle. checkDefault further down is the same kind of
        /// control.
        /// </summary>
        private CheckEdit checkEnabled;
        private TextEdit txtLanguageCode;
        private TextEdit txtDescription;
        private TextEdit txtFieldName;
        private TextEdit txtFieldCompany;
        private TextEdit txtFieldHost;
        private TextEdit txtFieldQRCode;
        private TextEdit txtFieldCheckInBtnText;
        private TextEdit txtFieldSameHost;
        private TextEdit txtFieldCarplate;
        private TextEdit txtFieldCheckInMorePersons;
        private LabelControl lblAsterisk2;
        /// <summary>
        /// DevExpress combo box editor whose item list is fixed on the control rather than bound to
        /// data.
        /// </summary>
        private ComboBoxEdit cbImageLayout2;
        private LabelControl labelControl21;
        private PictureEdit picEnglish;
        /// <summary>
        /// DevExpress SpinEdit exposes its number as a decimal through Value. Storing it in an int
        /// field or column needs an explicit conversion, and any fractional part is dropped unless
        /// the spinner is limited to whole numbers.
        /// </summary>
        private SpinEdit spinOrder;
        private LabelControl lblShowOrder;
        private CheckEdit checkDefault;
        /// <summary>
        /// Ten extra-field editors, txtExtraField1 to txtExtraField10, declared out of numeric
        /// order. Their labels run lblField10 down to lblField1 just after. Pair an editor with its
        /// label by the number suffix, not by position in this list.
        /// </summary>
        private TextEdit txtExtraField9;
        private TextEdit txtExtraField10;
        private TextEdit txtExtraField1;
        private TextEdit txtExtraField5;
        private TextEdit txtExtraField4;
        private TextEdit txtExtraField6;
        private TextEdit txtExtraField7;
        private TextEdit txtExtraField8;
        private TextEdit txtExtraField3;
        private TextEdit txtExtraField2;
        private LabelControl lblField10;
        private LabelControl lblField9;
        private LabelControl lblField8;
        private LabelControl lblField7;
        private LabelControl lblField6;
        private LabelControl lblField5;
        private LabelControl lblField4;
        private LabelControl lblField3;
        private LabelControl lblField2;
        private LabelControl lblField1;
        private LabelControl lblEmail2;
        private TextEdit txtFieldEmail;
        private LabelControl lblMobile;
        private TextEdit txtFieldMobileNumber;
        /// <summary>
        /// Tab control with four pages, tabPagePage1 to tabPagePage4. It is one of seven
        /// XtraTabControl fields in this form; the others are xtraTabControl1 to xtraTabControl6.
        /// The declarations alone do not show which page hosts which control.
        /// </summary>
        private XtraTabControl tabControlPages;
        private XtraTabPage tabPagePage1;
        /// <summary>
        /// The txtPhotoTab editors carry a two-digit suffix. The first digit runs from 1 to 5 and
        /// the second numbers the editor within that group, for example 11 to 14 here and 41 to 46
        /// later. Each editor is declared next to a label whose name describes its text.
        /// </summary>
        private TextEdit txtPhotoTab11;
        private LabelControl lblWelcomeText;
        private TextEdit txtPhotoTab12;
        private LabelControl lblPersonnumberText;
        private TextEdit txtPhotoTab13;
        private LabelControl lblCancelButton;
        private TextEdit txtPhotoTab14;
        private LabelControl lblContinueButton;
        private XtraTabPage tabPagePage2;
        private XtraTabPage tabPagePage3;
        private XtraTabPage tabPagePage4;
        /// <summary>
        /// txtPhotoTab21 to txtPhotoTab28 are ButtonEdit controls, text editors with embedded
        /// buttons. The other txtPhotoTab groups (1x, 3x, 4x and 5x) are plain TextEdit, so code
        /// that loops over them must handle both types.
        /// </summary>
        private ButtonEdit txtPhotoTab28;
        private ButtonEdit txtPhotoTab22;
        private LabelControl lblPSSurname;
        private LabelControl lblPSName;
        private ButtonEdit txtPhotoTab21;
        private ButtonEdit txtPhotoTab23;
        private ButtonEdit txtPhotoTab24;
        private ButtonEdit txtPhotoTab26;
        private ButtonEdit txtPhotoTab25;
        private LabelControl lblPSemployeenr;
        private ButtonEdit txtPhotoTab27;
        private LabelControl lblPSpincode;
        private LabelControl lblPSpersonnumber;
        private LabelControl lblPSTelephone;
        private LabelControl lblPSLocationGetCard;
        private LabelControl lblPSEmail;
        private TextEdit txtPhotoTab31;
        private LabelControl lblTitlePage3;
        private TextEdit txtPhotoTab32;
        private LabelControl lblChipnumber;
        private TextEdit txtPhotoTab41;
        private LabelControl lblSaveButton;
        private TextEdit txtPhotoTab42;
        private LabelControl lblTakePicture;
        private TextEdit txtPhotoTab43;
        private LabelControl lblRetakePicture;
        /// <summary>
        /// Group box that holds the four txtTab2extra editors and their lblef labels. Both sets are
        /// numbered 1 to 4 but declared out of order.
        /// </summary>
        private GroupControl groupControlXtraFields;
        private LabelControl lblef4;
        private LabelControl lblef3;
        private LabelControl lblef2;
        private LabelControl lblef1;
        private TextEdit txtTab2extra1;
        private TextEdit txtTab2extra4;
        private TextEdit txtTab2extra3;
        private TextEdit txtTab2extra2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabPageFieldsSelfRegisteringTerminal;
        private XtraTabPage tabPageOptionalFields;
        private XtraTabPage tabPagePhotoStation;
        private XtraTabPage tabPageFieldsCheckInKiosk;
        private LabelControl lblCIKTitle;
        private TextEdit txtCIKTitle;
        private TextEdit txtCIKSubTitle;
        private TextEdit txtCIKOkBtn;
        private LabelControl lblCIKSubTitle;
        private LabelControl lblCIKOkBtn;
        private TextEdit txtCIKToSRKBtn;
        private LabelControl lblCIKToSRKBtn;
        private TextEdit txtPhotoTab45;
        private LabelControl lblExplanation;
        private TextEdit txtPhotoTab44;
        private LabelControl lblCountdown;
        private TextEdit txtPhotoTab46;
        private LabelControl lblImageTaken;
        private XtraTabPage tabPageMessage;
        private TextEdit txtPhotoTab51;
        private LabelControl lblTitle;
        private TextEdit txtPhotoTab52;
        private LabelControl lblMessage;
        /// <summary>
        /// xtraTabControl2 and xtraTabControl3 each come with their own pages declared right after
        /// them. Tab-page names such as tabPageFields and tabPageMessages sit close together, so
        /// check the exact field name before moving a control.
        /// </summary>
        private XtraTabControl xtraTabControl2;
        private XtraTabPage tabFields1;
        private XtraTabControl xtraTabControl3;
        private XtraTabPage tabPageFields;
        private XtraTabPage tabMessages;
        private LabelControl lblNotTodayText;
        private LabelControl lblNotTodayTitle;
        private LabelControl lblCheckInTitle;
        private TextEdit txtNotTodayMsgText;
        private TextEdit txtCheckInMsgTitle;
        private TextEdit txtNotTodayMsgTitle;
        private LabelControl lblCheckInText;
        private TextEdit txtNotFoundMsgText;
        private TextEdit txtCheckInMsgText;
        private LabelControl lblNotFoundText;
        private LabelControl lblCheckOutTitle;
        private TextEdit txtNotFoundMsgTitle;
        private TextEdit txtCheckOutMsgTitle;
        private LabelControl lblNotFoundTitle;
        private LabelControl lblCheckOutText;
        private TextEdit txtCheckOutMsgText;
        private LabelControl lblGoToReception;
        private TextEdit txtFieldGoToReception;
        private XtraTabPage tabPageFieldsTouchScreen;
        private TextEdit txtTSTitel;
        private LabelControl lblTitle3SF;
        private TextEdit txtTSText;
        private LabelControl lblSubtitle2SF;
        private LabelControl lblMsgTitle;
        private TextEdit txtTSMsgTitle;
        private LabelControl lblMsgText;
        private TextEdit txtTSMsgMessage;
        private TextEdit txtTSBtnClear;
        private TextEdit txtTSBtnBack;
        private TextEdit txtTSBtnCheckIn;
        private TextEdit txtTSShowTerms;
        private TextEdit txtTSAcceptTerms;
        private LabelControl lblBtnClear;
        private LabelControl lblBtnBack;
        private LabelControl lblBtnCheckIn;
        private LabelControl lblShowTerms;
        private LabelControl lblAcceptTerms;
        private LabelControl lblMobile2;
        private TextEdit txtPlaceholderMobile;
        private LabelControl lblPlaceholders;
        private TextEdit txtTSTitel2;
        private LabelControl lblTitle3;
        private TextEdit txtTSText2;
        private LabelControl lblSubtitle2;
        private LabelControl labelControl1;
        private LabelControl lblFacility;
        /// <summary>
        /// Lookup editor for the location. The constructor fills it, and it is the only control the
        /// constructor changes after InitializeComponent.
        /// </summary>
        private LookUpEdit lueLocation;
        /// <summary>
        /// Fifth toolbar item, declared apart from the other four buttons. No ItemClick handler for
        /// it appears in the Events region.
        /// </summary>
        private BarButtonItem btnImportSettings;
        private XtraTabPage tabAdditionalFields;
        private TextEdit txtAdditionalWindowTitle;
        private LabelControl lblTitleAdditional;
        private XtraTabPage tabPageLoanCardTerminal;
        /// <summary>
        /// The txtCLT_ editors use snake_case suffixes. Names ending in _o2 repeat a title and
        /// subtitle pair for a second option next to txtCLT_pnr_title and txtCLT_pnr_subtitle, so
        /// keep the suffix when pairing them.
        /// </summary>
        private TextEdit txtCLT_title1;
        private LabelControl lblTitleLK1;
        private TextEdit txtCLT_subtitle1;
        private LabelControl lblSubTitleLK1;
        private TextEdit txtCLT_option3;
        private TextEdit txtCLT_option2;
        private TextEdit txtCLT_option1;
        private LabelControl lblBtnToPhotostation;
        private LabelControl lblBtnResetCard;
        private LabelControl lblBtnLoanCard;
        private TextEdit txtCLT_pincode_btn_ok;
        private TextEdit txtCLT_pincode_btn_cancel;
        private LabelControl lblBtnOk;
        private LabelControl lblBtnCancel1;
        private TextEdit txtCLT_pincode_title;
        private LabelControl lblTitleLK3;
        private TextEdit txtCLT_pincode_subtitle;
        private LabelControl lblSubTitleLK3;
        private XtraTabControl xtraTabControl4;
        private XtraTabPage tabPageScreen1Options;
        private XtraTabPage tabPageScreenPersonnummer;
        private LabelControl lblTitleLK2;
        private TextEdit txtCLT_pnr_btn_ok;
        private LabelControl lblSubTitleLK2;
        private TextEdit txtCLT_pnr_btn_cancel;
        private TextEdit txtCLT_pnr_subtitle;
        private LabelControl lblBtnOk1;
        private TextEdit txtCLT_pnr_title;
        private LabelControl lblBtnCancel;
        private XtraTabPage tabPageScreenPincode;
        private LabelControl lblAfter3failedAttemps;
        private TextEdit txtCLT_wrong_pincode_3_times;
        private LabelControl lblWrongPincode;
        private TextEdit txtCLT_wrong_pincode;
        private LabelControl lblPNnotexists;
        private TextEdit txtCLT_pid_not_exists;
        private LabelControl lblPNlocked;
        private TextEdit txtCLT_pid_locked;
        private XtraTabPage tabPageMessages;
        private LabelControl lblPNLoanCardCreated;
        private TextEdit txtCLT_loan_card_created;
        private XtraTabPage tabPageCreenShowCard;
        private LabelControl lblTitle20;
        private LabelControl lblSubTitle20;
        private TextEdit txtCLT_showcard_subtitle;
        private TextEdit txtCLT_showcard_title;
        private LabelControl lblOption2ReactivateCard;
        private LabelControl lblOption1LoanCard;
        private LabelControl lblTitle21;
        private LabelControl lblSubTitle21;
        private TextEdit txtCLT_pnr_subtitle_o2;
        private TextEdit txtCLT_pnr_title_o2;
        private LabelControl lblPNCardReactivated;
        private TextEdit txtCLT_card_reactivated;
        private LabelControl lblPNCardNotUsers;
        private TextEdit txtCLT_card_not_users;
        private XtraTabControl xtraTabControl5;
        private XtraTabPage tabPageTextfields;
        private XtraTabPage tabPageCheckboxes;
        private LabelControl lblCheckbox15;
        /// <summary>
        /// Fifteen checkbox caption editors, txtCheck1 to txtCheck15, interleaved with labels
        /// lblCheckbox1 to lblCheckbox15. Both sets are declared out of numeric order, so match
        /// them by number suffix.
        /// </summary>
        private TextEdit txtCheck14;
        private TextEdit txtCheck15;
        private LabelControl lblCheckbox14;
        private LabelControl lblCheckbox13;
        private LabelControl lblCheckbox12;
        private TextEdit txtCheck13;
        private LabelControl lblCheckbox11;
        private TextEdit txtCheck11;
        private TextEdit txtCheck12;
        private LabelControl lblCheckbox1;
        private LabelControl lblCheckbox10;
        private TextEdit txtCheck9;
        private TextEdit txtCheck10;
        private LabelControl lblCheckbox9;
        private TextEdit txtCheck1;
        private TextEdit txtCheck2;
        private LabelControl lblCheckbox2;
        private LabelControl lblCheckbox8;
        private TextEdit txtCheck5;
        private TextEdit txtCheck3;
        private LabelControl lblCheckbox3;
        private LabelControl lblCheckbox7;
        private TextEdit txtCheck4;
        private TextEdit txtCheck8;
        private LabelControl lblCheckbox4;
        private LabelControl lblCheckbox6;
        private TextEdit txtCheck6;
        private TextEdit txtCheck7;
        private LabelControl lblCheckbox5;
        private TextEdit txtHostCaption;
        private LabelControl lblDepartment;
        private LabelControl lblCompany2;
        private TextEdit txtDepartmentCaption;
        private TextEdit txtCompanyCaption;
        private LabelControl lblHost2;
        private LabelControl lblHostsColumnsCaptions;
        private TextEdit txtAdditionalWindowBtnCancel;
        private TextEdit txtAdditionalWindowBtnOK;
        private LabelControl lblAdditionalBtnCancel;
        private LabelControl lblAdditionalBtnOk;
        private TextEdit txtQueBtn;
        private LabelControl lblBtnQueue;
        private LabelControl lblWarningMessage;
        private TextEdit txtWarningMessage;
        private TextEdit txtCheckBoxWifi;
        private LabelControl lblWifiCode;
        private TextEdit txtAfSaveBtn;
        private LabelControl lblAfSaveBtn;
        private TextEdit txtAfTitle;
        private LabelControl lblAfTitle;
        private LabelControl lblWebAdditionalFields;
        private TextEdit txtShowNDA;
        private TextEdit txtAcceptNDA;
        private LabelControl lblShowNDA;
        private LabelControl lblAcceptNDA;
        /// <summary>
        /// Alarm-related pages. The txtAlarm, txtAlarmHost and txtAlarmAdmin groups reuse the same
        /// suffixes (Title, Info, AtMeetingPoint, NotAtMeetingPoint, Visitor) on different pages.
        /// Changing one prefix's field does not change its counterpart in another group.
        /// </summary>
        private XtraTabPage tabPageAlarmWeb;
        private XtraTabControl xtraTabControl6;
        private XtraTabPage tabPageAlarmVisitors;
        private TextEdit txtAlarmSendAnswer;
        private LabelControl lblAlarmSendAnswer;
        private TextEdit txtAlarmNo;
        private TextEdit txtAlarmYes;
        private TextEdit txtAlarmNoButOutside;
        private LabelControl lblAlarmNoButOutside;
        private LabelControl lblAlarmNo;
        private LabelControl lblAlarmYes;
        private TextEdit txtAlarmTitle;
        private LabelControl lblAlarmTitle;
        private LabelControl lblAlarmAtMeetingPoint;
        private TextEdit txtAlarmAtMeetingPoint;
        private TextEdit txtAlarmTime;
        private LabelControl lblAlarmName;
        private TextEdit txtAlarmName;
        private LabelControl lblAlarmTime;
        private XtraTabPage tabPageAlarmHosts;
        private TextEdit txtAlarmHostNotAtMeetingPointButSafe;
        private LabelControl lblAlarmHostNotAtMeetingPointButSafe;
        private TextEdit txtAlarmHostAtMeetingPoint;
        private TextEdit txtAlarmHostInfo;
        private TextEdit txtAlarmHostNotAtMeetingPoint;
        private LabelControl lblAlarmHostNotAtMeetingPoint;
        private LabelControl lblAlarmHostAtMeetingPoint;
        private LabelControl lblAlarmHostInfo;
        private TextEdit txtAlarmHostTitle;
        private LabelControl lblAlarmHostTitle;
        private LabelControl lblAlarmHostVisitor;
        private TextEdit txtAlarmHostVisitor;
        private TextEdit txtAlarmHostTime;
        private LabelControl lblAlarmHostName;
        private TextEdit txtAlarmHostName;
        private LabelControl lblAlarmHostTime;
        private TextEdit txtAlarmYes2;
        private LabelControl lblAlarmYes2;
        private XtraTabPage tabPageAlertMessages;
        private TextEdit txtAlarmSuccessMsg;
        private LabelControl lblAlarmSuccessMsg;
        private TextEdit txtAlarmNvf;
        private LabelControl lblAlarmNvf;
        private TextEdit txtAlarmMp;
        private LabelControl lblAlarmMp;
        private TextEdit txtAlarmSww;
        private LabelControl lblAlarmSww;
        private TextEdit txtAlarmInfo;
        private LabelControl lblAlarmInfo;
        private TextEdit txtAlarmWarning;
        private LabelControl lblAlarmWarning;
        private TextEdit txtAlarmUpdatedMsg;
        private LabelControl lblAlarmUpdatedMsg;
        private XtraTabPage tabPageAdmin;
        private TextEdit txtAlarmAdminNotAtMeetingPointButSafe;
        private LabelControl lblAlarmAdminNotAtMeetingPointButSafe;
        private TextEdit txtAlarmAdminAtMeetingPoint;
        private TextEdit txtAlarmAdminInfo;
        private TextEdit txtAlarmAdminNotAtMeetingPoint;
        private LabelControl lblAlarmAdminNotAtMeetingPoint;
        private LabelControl lblAlarmAdminAtMeetingPoint;
        private LabelControl lblAlarmAdminInfo;
        private TextEdit txtAlarmAdminTitle;
        private LabelControl lblAlarmAdminTitle;
        private LabelControl lblAlarmAdminVisitor;
        private TextEdit txtAlarmAdminVisitor;
        private TextEdit txtAcceptNdaWeb;
        private LabelControl lblAcceptNdaWeb;
        private TextEdit txtAcceptGdprWeb;
        private LabelControl lblAcceptGdprWeb;
        private XtraTabPage tabPageNdaWindow;
        private TextEdit txtNdaBtnApprove;
        private TextEdit txtNdaBtnClose;
        private LabelControl lblNdaBtnApprove;
        private LabelControl lblNdaBtnClose;
        private TextEdit txtNdaBtnCancel;
        private LabelControl lblNdaBtnCancel;
        /// <summary>
        /// Created by the field initializer when the form is constructed, so it is non-null before
        /// the constructor body runs. Every member then sees the same instance unless it is
        /// reassigned.
        /// </summary>
        private dataTable dTable = new dataTable();
        /// <summary>
        /// A one-character string made from the control character U+0002, which does not print. It
        /// is built per instance when the field initializes, so it is an ordinary field and not a
        /// compile-time constant.
        /// </summary>
        string duo = '\u0002'.ToString();
        #endregion

        /// <summary>
        /// Builds the form and picks the initial location. The two steps after InitializeComponent
        /// depend on it having created lueLocation. Moving them above that call would hit a null
        /// control.
        /// </summary>
        public frmLanguage()
        {
            // Must run first. It creates every control field declared above, and until then they
            // are all null.
            InitializeComponent();            
            //add available buildings
            lueLocation.Properties.DataSource = LocationsFunctions.GetUserLocations();
            // Preselects the current user's home location. If that value is not among the bound
            // locations, the lookup has no matching row to display.
            lueLocation.EditValue = QUALATRA.Core.Users.CurrentUser.HomeLocation;
        }

        #region Events

        #region Form

        /// <summary>
        /// Closes the form without calling Save, so any edits still sitting in the controls are not
        /// passed to Save by this handler.
        /// </summary>
        private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fetches the confirmation text by resource key and calls ToString on the returned
            // value. A missing key therefore affects the text shown, not the flow of this handler.
            string sTemp = QUALATRA.Core.Resources.GetString("msgProceedDeleteLanguage").ToString();
            // Any answer other than Yes, including closing the dialog, returns here and leaves the
            // record and the form as they are.
            if (QUALATRA.Core.Errors.ShowQuestionMessage(QUALATRA.Core.Resources.GetString("captionDelete").ToString(), sTemp) !=
                DialogResult.Yes)
                return;
            // Delete's bool result decides the form's fate. On true the form closes. On false it
            // stays open with its current contents so the user can see the state or try again.
            if (Delete()) Close();
        }

        /// <summary>
        /// Saves and deliberately ignores Save's bool result, so the form stays open whether or not
        /// the save succeeded.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The return value is discarded here. Only the save-and-close handler acts on it.
            Save();
        }

        /// <summary>
        /// Same save as the Save button, but it closes the window only when Save returns true. A
        /// failed save keeps the form open so the entered values are not lost.
        /// </summary>
        private void btnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close runs only after Save finishes and returns true. Reordering these would close
            // the form before the save result is known.
            if (Save())  Close();
        }

        #endregion
        #endregion
    }
}
