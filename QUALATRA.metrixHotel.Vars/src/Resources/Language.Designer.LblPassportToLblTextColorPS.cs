namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string lblPassport {
            get {
                return ResourceManager.GetString("lblPassport", resourceCulture);
            }
        }
        
        public static string lblPassword {
            get {
                return ResourceManager.GetString("lblPassword", resourceCulture);
            }
        }
        
        public static string lblPassword2 {
            get {
                return ResourceManager.GetString("lblPassword2", resourceCulture);
            }
        }
        
        public static string lblPassword3 {
            get {
                return ResourceManager.GetString("lblPassword3", resourceCulture);
            }
        }
        
        public static string lblPassword4 {
            get {
                return ResourceManager.GetString("lblPassword4", resourceCulture);
            }
        }
        
        public static string lblPasswordKone {
            get {
                return ResourceManager.GetString("lblPasswordKone", resourceCulture);
            }
        }
        
        public static string lblPasswordKone2 {
            get {
                return ResourceManager.GetString("lblPasswordKone2", resourceCulture);
            }
        }
        
        public static string lblPathToPCFile {
            get {
                return ResourceManager.GetString("lblPathToPCFile", resourceCulture);
            }
        }
        
        public static string lblPayment {
            get {
                return ResourceManager.GetString("lblPayment", resourceCulture);
            }
        }
        
        public static string lblPayments {
            get {
                return ResourceManager.GetString("lblPayments", resourceCulture);
            }
        }
        
        public static string lblPaymentType {
            get {
                return ResourceManager.GetString("lblPaymentType", resourceCulture);
            }
        }
        
        public static string lblPercent {
            get {
                return ResourceManager.GetString("lblPercent", resourceCulture);
            }
        }
        
        public static string lblPeriod {
            get {
                return ResourceManager.GetString("lblPeriod", resourceCulture);
            }
        }
        
        public static string lblPeriod2 {
            get {
                return ResourceManager.GetString("lblPeriod2", resourceCulture);
            }
        }
        
        public static string lblPersonnumberText {
            get {
                return ResourceManager.GetString("lblPersonnumberText", resourceCulture);
            }
        }
        
        public static string lblPersonnummer {
            get {
                return ResourceManager.GetString("lblPersonnummer", resourceCulture);
            }
        }
        
        public static string lblPersonnummer2 {
            get {
                return ResourceManager.GetString("lblPersonnummer2", resourceCulture);
            }
        }
        
        public static string lblPersons {
            get {
                return ResourceManager.GetString("lblPersons", resourceCulture);
            }
        }
        
        public static string lblPersons1 {
            get {
                return ResourceManager.GetString("lblPersons1", resourceCulture);
            }
        }
        
        public static string lblPersons2 {
            get {
                return ResourceManager.GetString("lblPersons2", resourceCulture);
            }
        }
        
        public static string lblPhone {
            get {
                return ResourceManager.GetString("lblPhone", resourceCulture);
            }
        }
        
        public static string lblPhone1 {
            get {
                return ResourceManager.GetString("lblPhone1", resourceCulture);
            }
        }
        
        public static string lblPhone2 {
            get {
                return ResourceManager.GetString("lblPhone2", resourceCulture);
            }
        }
        
        public static string lblPhoneH {
            get {
                return ResourceManager.GetString("lblPhoneH", resourceCulture);
            }
        }

        public static string lblPhotoCardnumber {
            get {
                return ResourceManager.GetString("lblPhotoCardnumber", resourceCulture);
            }
        }
        
        public static string lblPhotoDeliveryLocation {
            get {
                return ResourceManager.GetString("lblPhotoDeliveryLocation", resourceCulture);
            }
        }
        
        public static string lblPhotoEmail {
            get {
                return ResourceManager.GetString("lblPhotoEmail", resourceCulture);
            }
        }
        
        public static string lblPhotoEmployeeNr {
            get {
                return ResourceManager.GetString("lblPhotoEmployeeNr", resourceCulture);
            }
        }
        
        public static string lblPhotoId {
            get {
                return ResourceManager.GetString("lblPhotoId", resourceCulture);
            }
        }
        
        public static string lblPhotoName {
            get {
                return ResourceManager.GetString("lblPhotoName", resourceCulture);
            }
        }
        
        public static string lblPhotoPersonnr {
            get {
                return ResourceManager.GetString("lblPhotoPersonnr", resourceCulture);
            }
        }
        
        public static string lblPhotoPincode {
            get {
                return ResourceManager.GetString("lblPhotoPincode", resourceCulture);
            }
        }
        
        public static string lblPhotostation {
            get {
                return ResourceManager.GetString("lblPhotostation", resourceCulture);
            }
        }
        
        public static string lblPhotoStatus {
            get {
                return ResourceManager.GetString("lblPhotoStatus", resourceCulture);
            }
        }
        
        public static string lblPhotoStatusEn {
            get {
                return ResourceManager.GetString("lblPhotoStatusEn", resourceCulture);
            }
        }
        
        public static string lblPhotoSurname {
            get {
                return ResourceManager.GetString("lblPhotoSurname", resourceCulture);
            }
        }
        
        public static string lblPhotoTelephone {
            get {
                return ResourceManager.GetString("lblPhotoTelephone", resourceCulture);
            }
        }
        
        public static string lblPhotoXField1 {
            get {
                return ResourceManager.GetString("lblPhotoXField1", resourceCulture);
            }
        }
        
        public static string lblPhotoXField2 {
            get {
                return ResourceManager.GetString("lblPhotoXField2", resourceCulture);
            }
        }
        
        public static string lblPhotoXField3 {
            get {
                return ResourceManager.GetString("lblPhotoXField3", resourceCulture);
            }
        }
        
        public static string lblPhotoXField4 {
            get {
                return ResourceManager.GetString("lblPhotoXField4", resourceCulture);
            }
        }
        
        public static string lblPinCode {
            get {
                return ResourceManager.GetString("lblPinCode", resourceCulture);
            }
        }
        
        public static string lblPincode2 {
            get {
                return ResourceManager.GetString("lblPincode2", resourceCulture);
            }
        }
        
        public static string lblPlace {
            get {
                return ResourceManager.GetString("lblPlace", resourceCulture);
            }
        }
        
        public static string lblPlaceholders {
            get {
                return ResourceManager.GetString("lblPlaceholders", resourceCulture);
            }
        }
        
        public static string lblPlateNr {
            get {
                return ResourceManager.GetString("lblPlateNr", resourceCulture);
            }
        }
        
        public static string lblPN {
            get {
                return ResourceManager.GetString("lblPN", resourceCulture);
            }
        }
        
        public static string lblPNCardNotUsers {
            get {
                return ResourceManager.GetString("lblPNCardNotUsers", resourceCulture);
            }
        }
        
        public static string lblPNCardReactivated {
            get {
                return ResourceManager.GetString("lblPNCardReactivated", resourceCulture);
            }
        }
        
        public static string lblPNLoanCardCreated {
            get {
                return ResourceManager.GetString("lblPNLoanCardCreated", resourceCulture);
            }
        }
        
        public static string lblPNlocked {
            get {
                return ResourceManager.GetString("lblPNlocked", resourceCulture);
            }
        }
        
        public static string lblPNnotexists {
            get {
                return ResourceManager.GetString("lblPNnotexists", resourceCulture);
            }
        }
        
        public static string lblPort1 {
            get {
                return ResourceManager.GetString("lblPort1", resourceCulture);
            }
        }
        
        public static string lblPort2 {
            get {
                return ResourceManager.GetString("lblPort2", resourceCulture);
            }
        }
        
        public static string lblPositionFromTo3 {
            get {
                return ResourceManager.GetString("lblPositionFromTo3", resourceCulture);
            }
        }
        
        public static string lblPositionFromTop {
            get {
                return ResourceManager.GetString("lblPositionFromTop", resourceCulture);
            }
        }
        
        public static string lblPositionFromTop1 {
            get {
                return ResourceManager.GetString("lblPositionFromTop1", resourceCulture);
            }
        }
        
        public static string lblPositionFromTop2 {
            get {
                return ResourceManager.GetString("lblPositionFromTop2", resourceCulture);
            }
        }
        
        public static string lblPositionFromTop3 {
            get {
                return ResourceManager.GetString("lblPositionFromTop3", resourceCulture);
            }
        }
        
        public static string lblPositionTopManualBtn {
            get {
                return ResourceManager.GetString("lblPositionTopManualBtn", resourceCulture);
            }
        }
        
        public static string lblPositionTopManualField {
            get {
                return ResourceManager.GetString("lblPositionTopManualField", resourceCulture);
            }
        }
        
        public static string lblPositionTopSelfRegBtn {
            get {
                return ResourceManager.GetString("lblPositionTopSelfRegBtn", resourceCulture);
            }
        }
        
        public static string lblPostalCode {
            get {
                return ResourceManager.GetString("lblPostalCode", resourceCulture);
            }
        }
        
        public static string lblPrebooked {
            get {
                return ResourceManager.GetString("lblPrebooked", resourceCulture);
            }
        }
        
        public static string lblPrebookingsToday {
            get {
                return ResourceManager.GetString("lblPrebookingsToday", resourceCulture);
            }
        }
        
        public static string lblPrice {
            get {
                return ResourceManager.GetString("lblPrice", resourceCulture);
            }
        }
        
        public static string lblPriceByPricelist {
            get {
                return ResourceManager.GetString("lblPriceByPricelist", resourceCulture);
            }
        }
        
        public static string lblPrintDocumentType {
            get {
                return ResourceManager.GetString("lblPrintDocumentType", resourceCulture);
            }
        }
        
        public static string lblPrinter {
            get {
                return ResourceManager.GetString("lblPrinter", resourceCulture);
            }
        }
        
        public static string lblPrintForm {
            get {
                return ResourceManager.GetString("lblPrintForm", resourceCulture);
            }
        }
        
        public static string lblPrintPreview {
            get {
                return ResourceManager.GetString("lblPrintPreview", resourceCulture);
            }
        }
        
        public static string lblPrintSentEvac {
            get {
                return ResourceManager.GetString("lblPrintSentEvac", resourceCulture);
            }
        }
        
        public static string lblPrintTo {
            get {
                return ResourceManager.GetString("lblPrintTo", resourceCulture);
            }
        }
        
        public static string lblPriority {
            get {
                return ResourceManager.GetString("lblPriority", resourceCulture);
            }
        }
        
        public static string lblPriority1 {
            get {
                return ResourceManager.GetString("lblPriority1", resourceCulture);
            }
        }
        
        public static string lblPriority2 {
            get {
                return ResourceManager.GetString("lblPriority2", resourceCulture);
            }
        }
        
        public static string lblPriorityAD {
            get {
                return ResourceManager.GetString("lblPriorityAD", resourceCulture);
            }
        }
        
        public static string lblProductCode {
            get {
                return ResourceManager.GetString("lblProductCode", resourceCulture);
            }
        }
        
        public static string lblProductCodeText {
            get {
                return ResourceManager.GetString("lblProductCodeText", resourceCulture);
            }
        }
        
        public static string lblPSEmail {
            get {
                return ResourceManager.GetString("lblPSEmail", resourceCulture);
            }
        }
        
        public static string lblPSemployeenr {
            get {
                return ResourceManager.GetString("lblPSemployeenr", resourceCulture);
            }
        }
        
        public static string lblPSLocationGetCard {
            get {
                return ResourceManager.GetString("lblPSLocationGetCard", resourceCulture);
            }
        }
        
        public static string lblPSName {
            get {
                return ResourceManager.GetString("lblPSName", resourceCulture);
            }
        }
        
        public static string lblPSpersonnumber {
            get {
                return ResourceManager.GetString("lblPSpersonnumber", resourceCulture);
            }
        }
        
        public static string lblPSpincode {
            get {
                return ResourceManager.GetString("lblPSpincode", resourceCulture);
            }
        }
        
        public static string lblPSSurname {
            get {
                return ResourceManager.GetString("lblPSSurname", resourceCulture);
            }
        }
        
        public static string lblPSTelephone {
            get {
                return ResourceManager.GetString("lblPSTelephone", resourceCulture);
            }
        }
        
        public static string lblQrCodeCheckVia {
            get {
                return ResourceManager.GetString("lblQrCodeCheckVia", resourceCulture);
            }
        }
        
        public static string lblQRCodeLength {
            get {
                return ResourceManager.GetString("lblQRCodeLength", resourceCulture);
            }
        }
        
        public static string lblQRCodeType {
            get {
                return ResourceManager.GetString("lblQRCodeType", resourceCulture);
            }
        }
        
        public static string lblQuantity {
            get {
                return ResourceManager.GetString("lblQuantity", resourceCulture);
            }
        }
        
        public static string lblQueBadge {
            get {
                return ResourceManager.GetString("lblQueBadge", resourceCulture);
            }
        }
        
        public static string lblQueDate {
            get {
                return ResourceManager.GetString("lblQueDate", resourceCulture);
            }
        }
        
        public static string lblQueDateOnly {
            get {
                return ResourceManager.GetString("lblQueDateOnly", resourceCulture);
            }
        }
        
        public static string lblQueFacilityId {
            get {
                return ResourceManager.GetString("lblQueFacilityId", resourceCulture);
            }
        }
        
        public static string lblQueFacilityName {
            get {
                return ResourceManager.GetString("lblQueFacilityName", resourceCulture);
            }
        }
        
        public static string lblQueHandled {
            get {
                return ResourceManager.GetString("lblQueHandled", resourceCulture);
            }
        }
        
        public static string lblQueNumber {
            get {
                return ResourceManager.GetString("lblQueNumber", resourceCulture);
            }
        }
        
        public static string lblQueNumbersBefore {
            get {
                return ResourceManager.GetString("lblQueNumbersBefore", resourceCulture);
            }
        }
        
        public static string lblQueRowId {
            get {
                return ResourceManager.GetString("lblQueRowId", resourceCulture);
            }
        }
        
        public static string lblQueSms {
            get {
                return ResourceManager.GetString("lblQueSms", resourceCulture);
            }
        }
        
        public static string lblQueTimeOnly {
            get {
                return ResourceManager.GetString("lblQueTimeOnly", resourceCulture);
            }
        }
        
        public static string lblQueues {
            get {
                return ResourceManager.GetString("lblQueues", resourceCulture);
            }
        }
        
        public static string lblQueueWebParameter {
            get {
                return ResourceManager.GetString("lblQueueWebParameter", resourceCulture);
            }
        }
        
        public static string lblRate {
            get {
                return ResourceManager.GetString("lblRate", resourceCulture);
            }
        }
        
        public static string lblRCOAccessGroup {
            get {
                return ResourceManager.GetString("lblRCOAccessGroup", resourceCulture);
            }
        }
        
        public static string lblRcoApiLanguage {
            get {
                return ResourceManager.GetString("lblRcoApiLanguage", resourceCulture);
            }
        }
        
        public static string lblRcoApiPassword {
            get {
                return ResourceManager.GetString("lblRcoApiPassword", resourceCulture);
            }
        }
        
        public static string lblRcoApiType {
            get {
                return ResourceManager.GetString("lblRcoApiType", resourceCulture);
            }
        }
        
        public static string lblRcoApiUsername {
            get {
                return ResourceManager.GetString("lblRcoApiUsername", resourceCulture);
            }
        }
        
        public static string lblRcoFilePath {
            get {
                return ResourceManager.GetString("lblRcoFilePath", resourceCulture);
            }
        }
        
        public static string lblRCOPincode {
            get {
                return ResourceManager.GetString("lblRCOPincode", resourceCulture);
            }
        }
        
        public static string lblRCOToKoneAccessGroup {
            get {
                return ResourceManager.GetString("lblRCOToKoneAccessGroup", resourceCulture);
            }
        }
        
        public static string lblRCOToKoneDefFloor {
            get {
                return ResourceManager.GetString("lblRCOToKoneDefFloor", resourceCulture);
            }
        }
        
        public static string lblReadersManagement {
            get {
                return ResourceManager.GetString("lblReadersManagement", resourceCulture);
            }
        }
        
        public static string lblReason {
            get {
                return ResourceManager.GetString("lblReason", resourceCulture);
            }
        }
        
        public static string lblReceiverAtLockedCard {
            get {
                return ResourceManager.GetString("lblReceiverAtLockedCard", resourceCulture);
            }
        }
        
        public static string lblReceivers {
            get {
                return ResourceManager.GetString("lblReceivers", resourceCulture);
            }
        }
        
        public static string lblReceptionistHost {
            get {
                return ResourceManager.GetString("lblReceptionistHost", resourceCulture);
            }
        }
        
        public static string lblRecipient {
            get {
                return ResourceManager.GetString("lblRecipient", resourceCulture);
            }
        }
        
        public static string lblRegDate {
            get {
                return ResourceManager.GetString("lblRegDate", resourceCulture);
            }
        }
        
        public static string lblRegDate2 {
            get {
                return ResourceManager.GetString("lblRegDate2", resourceCulture);
            }
        }
        
        public static string lblRejectedVisitApplication {
            get {
                return ResourceManager.GetString("lblRejectedVisitApplication", resourceCulture);
            }
        }
        
        public static string lblReminderInfoMessage {
            get {
                return ResourceManager.GetString("lblReminderInfoMessage", resourceCulture);
            }
        }
        
        public static string lblReminderTime {
            get {
                return ResourceManager.GetString("lblReminderTime", resourceCulture);
            }
        }
        
        public static string lblRemoveEveryDayAt {
            get {
                return ResourceManager.GetString("lblRemoveEveryDayAt", resourceCulture);
            }
        }
        
        public static string lblRemoveGoogleMailAfter {
            get {
                return ResourceManager.GetString("lblRemoveGoogleMailAfter", resourceCulture);
            }
        }
        
        public static string lblRemoveOutlookMailAfter {
            get {
                return ResourceManager.GetString("lblRemoveOutlookMailAfter", resourceCulture);
            }
        }
        
        public static string lblRemoveVisitsAfter {
            get {
                return ResourceManager.GetString("lblRemoveVisitsAfter", resourceCulture);
            }
        }
        
        public static string lblReport {
            get {
                return ResourceManager.GetString("lblReport", resourceCulture);
            }
        }
        
        public static string lblReportDebitMonthYear {
            get {
                return ResourceManager.GetString("lblReportDebitMonthYear", resourceCulture);
            }
        }
        
        public static string lblResultsCaption {
            get {
                return ResourceManager.GetString("lblResultsCaption", resourceCulture);
            }
        }
        
        public static string lblRetakePicture {
            get {
                return ResourceManager.GetString("lblRetakePicture", resourceCulture);
            }
        }
        
        public static string lblRights {
            get {
                return ResourceManager.GetString("lblRights", resourceCulture);
            }
        }
        
        public static string lblRubrik {
            get {
                return ResourceManager.GetString("lblRubrik", resourceCulture);
            }
        }
        
        public static string lblRunEveryDayAt {
            get {
                return ResourceManager.GetString("lblRunEveryDayAt", resourceCulture);
            }
        }
        
        public static string lblSameCompany {
            get {
                return ResourceManager.GetString("lblSameCompany", resourceCulture);
            }
        }
        
        public static string lblSameHost {
            get {
                return ResourceManager.GetString("lblSameHost", resourceCulture);
            }
        }
        
        public static string lblSaturday {
            get {
                return ResourceManager.GetString("lblSaturday", resourceCulture);
            }
        }
        
        public static string lblSaveButton {
            get {
                return ResourceManager.GetString("lblSaveButton", resourceCulture);
            }
        }
        
        public static string lblSavePath {
            get {
                return ResourceManager.GetString("lblSavePath", resourceCulture);
            }
        }
        
        public static string lblSearch {
            get {
                return ResourceManager.GetString("lblSearch", resourceCulture);
            }
        }
        
        public static string lblSearchFilter {
            get {
                return ResourceManager.GetString("lblSearchFilter", resourceCulture);
            }
        }
        
        public static string lblSearchOptions {
            get {
                return ResourceManager.GetString("lblSearchOptions", resourceCulture);
            }
        }
        
        public static string lblSearchWith {
            get {
                return ResourceManager.GetString("lblSearchWith", resourceCulture);
            }
        }
        
        public static string lblSeason {
            get {
                return ResourceManager.GetString("lblSeason", resourceCulture);
            }
        }
        
        public static string lblSecondsPar {
            get {
                return ResourceManager.GetString("lblSecondsPar", resourceCulture);
            }
        }
        
        public static string lblSecs {
            get {
                return ResourceManager.GetString("lblSecs", resourceCulture);
            }
        }
        
        public static string lblSection {
            get {
                return ResourceManager.GetString("lblSection", resourceCulture);
            }
        }
        
        public static string lblSectionDescription {
            get {
                return ResourceManager.GetString("lblSectionDescription", resourceCulture);
            }
        }
        
        public static string lblSelectTheme {
            get {
                return ResourceManager.GetString("lblSelectTheme", resourceCulture);
            }
        }
        
        public static string lblSendApplicationTo {
            get {
                return ResourceManager.GetString("lblSendApplicationTo", resourceCulture);
            }
        }
        
        public static string lblSender {
            get {
                return ResourceManager.GetString("lblSender", resourceCulture);
            }
        }
        
        public static string lblSeparareWithComma {
            get {
                return ResourceManager.GetString("lblSeparareWithComma", resourceCulture);
            }
        }
        
        public static string lblSeparareWithComma2 {
            get {
                return ResourceManager.GetString("lblSeparareWithComma2", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon2 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon2", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon3 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon3", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon4 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon4", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon5 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon5", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon6 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon6", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon7 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon7", resourceCulture);
            }
        }
        
        public static string lblSeparateWithSemicolon8 {
            get {
                return ResourceManager.GetString("lblSeparateWithSemicolon8", resourceCulture);
            }
        }
        
        public static string lblSeries {
            get {
                return ResourceManager.GetString("lblSeries", resourceCulture);
            }
        }
        
        public static string lblShortDate {
            get {
                return ResourceManager.GetString("lblShortDate", resourceCulture);
            }
        }
        
        public static string lblShowDaysBefore {
            get {
                return ResourceManager.GetString("lblShowDaysBefore", resourceCulture);
            }
        }
        
        public static string lblShowDeliveryPoints {
            get {
                return ResourceManager.GetString("lblShowDeliveryPoints", resourceCulture);
            }
        }
        
        public static string lblShowFacilities {
            get {
                return ResourceManager.GetString("lblShowFacilities", resourceCulture);
            }
        }
        
        public static string lblShowHostsAfterLength {
            get {
                return ResourceManager.GetString("lblShowHostsAfterLength", resourceCulture);
            }
        }
        
        public static string lblShowLanguages {
            get {
                return ResourceManager.GetString("lblShowLanguages", resourceCulture);
            }
        }
        
        public static string lblShowOrder {
            get {
                return ResourceManager.GetString("lblShowOrder", resourceCulture);
            }
        }
        
        public static string lblShowTerms {
            get {
                return ResourceManager.GetString("lblShowTerms", resourceCulture);
            }
        }
        
        public static string lblShowVatDetails {
            get {
                return ResourceManager.GetString("lblShowVatDetails", resourceCulture);
            }
        }
        
        public static string lblSmsAuthentication {
            get {
                return ResourceManager.GetString("lblSmsAuthentication", resourceCulture);
            }
        }
        
        public static string lblSmsEvacuate {
            get {
                return ResourceManager.GetString("lblSmsEvacuate", resourceCulture);
            }
        }
        
        public static string lblSmsEvacuateHost {
            get {
                return ResourceManager.GetString("lblSmsEvacuateHost", resourceCulture);
            }
        }
        
        public static string lblSMSProvide {
            get {
                return ResourceManager.GetString("lblSMSProvide", resourceCulture);
            }
        }
        
        public static string lblSMSSender {
            get {
                return ResourceManager.GetString("lblSMSSender", resourceCulture);
            }
        }
        
        public static string lblSmsTemplate {
            get {
                return ResourceManager.GetString("lblSmsTemplate", resourceCulture);
            }
        }
        
        public static string lblSMTPServer1 {
            get {
                return ResourceManager.GetString("lblSMTPServer1", resourceCulture);
            }
        }
        
        public static string lblSMTPServer2 {
            get {
                return ResourceManager.GetString("lblSMTPServer2", resourceCulture);
            }
        }
        
        public static string lblSortBy {
            get {
                return ResourceManager.GetString("lblSortBy", resourceCulture);
            }
        }
        
        public static string lblSource {
            get {
                return ResourceManager.GetString("lblSource", resourceCulture);
            }
        }
        
        public static string lblSourceKone {
            get {
                return ResourceManager.GetString("lblSourceKone", resourceCulture);
            }
        }
        
        public static string lblSpecialTextsDescription {
            get {
                return ResourceManager.GetString("lblSpecialTextsDescription", resourceCulture);
            }
        }
        
        public static string lblSplittBetweenBtns {
            get {
                return ResourceManager.GetString("lblSplittBetweenBtns", resourceCulture);
            }
        }
        
        public static string lblSSL1 {
            get {
                return ResourceManager.GetString("lblSSL1", resourceCulture);
            }
        }
        
        public static string lblSSL2 {
            get {
                return ResourceManager.GetString("lblSSL2", resourceCulture);
            }
        }
        
        public static string lblStatus {
            get {
                return ResourceManager.GetString("lblStatus", resourceCulture);
            }
        }
        
        public static string lblStopBytes {
            get {
                return ResourceManager.GetString("lblStopBytes", resourceCulture);
            }
        }
        
        public static string lblSTVisitorCompany {
            get {
                return ResourceManager.GetString("lblSTVisitorCompany", resourceCulture);
            }
        }
        
        public static string lblSTVisitorDate {
            get {
                return ResourceManager.GetString("lblSTVisitorDate", resourceCulture);
            }
        }
        
        public static string lblSTVisitorEmail {
            get {
                return ResourceManager.GetString("lblSTVisitorEmail", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField1 {
            get {
                return ResourceManager.GetString("lblSTVisitorField1", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField10 {
            get {
                return ResourceManager.GetString("lblSTVisitorField10", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField2 {
            get {
                return ResourceManager.GetString("lblSTVisitorField2", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField3 {
            get {
                return ResourceManager.GetString("lblSTVisitorField3", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField4 {
            get {
                return ResourceManager.GetString("lblSTVisitorField4", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField5 {
            get {
                return ResourceManager.GetString("lblSTVisitorField5", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField6 {
            get {
                return ResourceManager.GetString("lblSTVisitorField6", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField7 {
            get {
                return ResourceManager.GetString("lblSTVisitorField7", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField8 {
            get {
                return ResourceManager.GetString("lblSTVisitorField8", resourceCulture);
            }
        }
        
        public static string lblSTVisitorField9 {
            get {
                return ResourceManager.GetString("lblSTVisitorField9", resourceCulture);
            }
        }
        
        public static string lblSTVisitorGroupName {
            get {
                return ResourceManager.GetString("lblSTVisitorGroupName", resourceCulture);
            }
        }
        
        public static string lblSTVisitorHost {
            get {
                return ResourceManager.GetString("lblSTVisitorHost", resourceCulture);
            }
        }
        
        public static string lblSTVisitorMobile {
            get {
                return ResourceManager.GetString("lblSTVisitorMobile", resourceCulture);
            }
        }
        
        public static string lblSTVisitorName {
            get {
                return ResourceManager.GetString("lblSTVisitorName", resourceCulture);
            }
        }
        
        public static string lblSTVisitorNotes {
            get {
                return ResourceManager.GetString("lblSTVisitorNotes", resourceCulture);
            }
        }
        
        public static string lblSTVisitorPhone {
            get {
                return ResourceManager.GetString("lblSTVisitorPhone", resourceCulture);
            }
        }
        
        public static string lblSTVisitorPlace {
            get {
                return ResourceManager.GetString("lblSTVisitorPlace", resourceCulture);
            }
        }
        
        public static string lblSTVisitorTime {
            get {
                return ResourceManager.GetString("lblSTVisitorTime", resourceCulture);
            }
        }
        
        public static string lblSubject {
            get {
                return ResourceManager.GetString("lblSubject", resourceCulture);
            }
        }
        
        public static string lblSubject1 {
            get {
                return ResourceManager.GetString("lblSubject1", resourceCulture);
            }
        }
        
        public static string lblSubject2 {
            get {
                return ResourceManager.GetString("lblSubject2", resourceCulture);
            }
        }
        
        public static string lblSubject4 {
            get {
                return ResourceManager.GetString("lblSubject4", resourceCulture);
            }
        }
        
        public static string lblSubtitle2 {
            get {
                return ResourceManager.GetString("lblSubtitle2", resourceCulture);
            }
        }
        
        public static string lblSubTitle20 {
            get {
                return ResourceManager.GetString("lblSubTitle20", resourceCulture);
            }
        }
        
        public static string lblSubTitle21 {
            get {
                return ResourceManager.GetString("lblSubTitle21", resourceCulture);
            }
        }
        
        public static string lblSubtitle2SF {
            get {
                return ResourceManager.GetString("lblSubtitle2SF", resourceCulture);
            }
        }
        
        public static string lblSubTitleLK1 {
            get {
                return ResourceManager.GetString("lblSubTitleLK1", resourceCulture);
            }
        }
        
        public static string lblSubTitleLK2 {
            get {
                return ResourceManager.GetString("lblSubTitleLK2", resourceCulture);
            }
        }
        
        public static string lblSubTitleLK3 {
            get {
                return ResourceManager.GetString("lblSubTitleLK3", resourceCulture);
            }
        }
        
        public static string lblSunday {
            get {
                return ResourceManager.GetString("lblSunday", resourceCulture);
            }
        }
        
        public static string lblSurname {
            get {
                return ResourceManager.GetString("lblSurname", resourceCulture);
            }
        }
        
        public static string lblSwedish {
            get {
                return ResourceManager.GetString("lblSwedish", resourceCulture);
            }
        }
        
        public static string lblSwedish2 {
            get {
                return ResourceManager.GetString("lblSwedish2", resourceCulture);
            }
        }
        
        public static string lblSwedish3 {
            get {
                return ResourceManager.GetString("lblSwedish3", resourceCulture);
            }
        }
        
        public static string lblSyncVisitorsBasedOn {
            get {
                return ResourceManager.GetString("lblSyncVisitorsBasedOn", resourceCulture);
            }
        }
        
        public static string lblSystemLanguage {
            get {
                return ResourceManager.GetString("lblSystemLanguage", resourceCulture);
            }
        }
        
        public static string lblTakePicture {
            get {
                return ResourceManager.GetString("lblTakePicture", resourceCulture);
            }
        }
        
        public static string lblTax {
            get {
                return ResourceManager.GetString("lblTax", resourceCulture);
            }
        }
        
        public static string lblTeminalSettings {
            get {
                return ResourceManager.GetString("lblTeminalSettings", resourceCulture);
            }
        }
        
        public static string lblTemporaryCheckedOut {
            get {
                return ResourceManager.GetString("lblTemporaryCheckedOut", resourceCulture);
            }
        }
        
        public static string lblTerminalId {
            get {
                return ResourceManager.GetString("lblTerminalId", resourceCulture);
            }
        }
        
        public static string lblTerminalName {
            get {
                return ResourceManager.GetString("lblTerminalName", resourceCulture);
            }
        }
        
        public static string lblTextColor {
            get {
                return ResourceManager.GetString("lblTextColor", resourceCulture);
            }
        }
        
        public static string lblTextColor2 {
            get {
                return ResourceManager.GetString("lblTextColor2", resourceCulture);
            }
        }
        
        public static string lblTextColorPS {
            get {
                return ResourceManager.GetString("lblTextColorPS", resourceCulture);
            }
        }
    }
}
