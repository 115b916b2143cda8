namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string msgDatesNotValid {
            get {
                return ResourceManager.GetString("msgDatesNotValid", resourceCulture);
            }
        }
        
        public static string msgDaysLeft {
            get {
                return ResourceManager.GetString("msgDaysLeft", resourceCulture);
            }
        }
        
        public static string msgDeleteNdaNotAllowed {
            get {
                return ResourceManager.GetString("msgDeleteNdaNotAllowed", resourceCulture);
            }
        }
        
        public static string msgDeletePrintForm {
            get {
                return ResourceManager.GetString("msgDeletePrintForm", resourceCulture);
            }
        }
        
        public static string msgDeleteRecord {
            get {
                return ResourceManager.GetString("msgDeleteRecord", resourceCulture);
            }
        }
        
        public static string msgDepartureAfterArrivalDate {
            get {
                return ResourceManager.GetString("msgDepartureAfterArrivalDate", resourceCulture);
            }
        }
        
        public static string msgDescription {
            get {
                return ResourceManager.GetString("msgDescription", resourceCulture);
            }
        }
        
        public static string msgEmailSent {
            get {
                return ResourceManager.GetString("msgEmailSent", resourceCulture);
            }
        }
        
        public static string msgEmployee {
            get {
                return ResourceManager.GetString("msgEmployee", resourceCulture);
            }
        }
        
        public static string msgEmployees {
            get {
                return ResourceManager.GetString("msgEmployees", resourceCulture);
            }
        }
        
        public static string msgEntertFile {
            get {
                return ResourceManager.GetString("msgEntertFile", resourceCulture);
            }
        }
        
        public static string msgError {
            get {
                return ResourceManager.GetString("msgError", resourceCulture);
            }
        }
        
        public static string msgExists {
            get {
                return ResourceManager.GetString("msgExists", resourceCulture);
            }
        }
        
        public static string msgExitApplication {
            get {
                return ResourceManager.GetString("msgExitApplication", resourceCulture);
            }
        }
        
        public static string msgExitApplicationCaption {
            get {
                return ResourceManager.GetString("msgExitApplicationCaption", resourceCulture);
            }
        }
        
        public static string msgFacility {
            get {
                return ResourceManager.GetString("msgFacility", resourceCulture);
            }
        }
        
        public static string msgField {
            get {
                return ResourceManager.GetString("msgField", resourceCulture);
            }
        }
        
        public static string msgFieldsToFill {
            get {
                return ResourceManager.GetString("msgFieldsToFill", resourceCulture);
            }
        }
        
        public static string msgFileContainsNoAcceptedNames {
            get {
                return ResourceManager.GetString("msgFileContainsNoAcceptedNames", resourceCulture);
            }
        }
        
        public static string msgFiles {
            get {
                return ResourceManager.GetString("msgFiles", resourceCulture);
            }
        }
        
        public static string msgFillIn {
            get {
                return ResourceManager.GetString("msgFillIn", resourceCulture);
            }
        }
        
        public static string msgFillInAllFields {
            get {
                return ResourceManager.GetString("msgFillInAllFields", resourceCulture);
            }
        }
        
        public static string msgFillInAtLeastOneYear {
            get {
                return ResourceManager.GetString("msgFillInAtLeastOneYear", resourceCulture);
            }
        }
        
        public static string msgFillInDateFieldsCorrect {
            get {
                return ResourceManager.GetString("msgFillInDateFieldsCorrect", resourceCulture);
            }
        }
        
        public static string msgFillInDescriptionField {
            get {
                return ResourceManager.GetString("msgFillInDescriptionField", resourceCulture);
            }
        }
        
        public static string msgFillInNameForNewPrintout {
            get {
                return ResourceManager.GetString("msgFillInNameForNewPrintout", resourceCulture);
            }
        }
        
        public static string msgFillInVatCategoryField {
            get {
                return ResourceManager.GetString("msgFillInVatCategoryField", resourceCulture);
            }
        }
        
        public static string msgFillMissingFields {
            get {
                return ResourceManager.GetString("msgFillMissingFields", resourceCulture);
            }
        }
        
        public static string msgFirstName {
            get {
                return ResourceManager.GetString("msgFirstName", resourceCulture);
            }
        }
        
        public static string msgGetAccessGroups {
            get {
                return ResourceManager.GetString("msgGetAccessGroups", resourceCulture);
            }
        }
        
        public static string msgGetPersonalFields {
            get {
                return ResourceManager.GetString("msgGetPersonalFields", resourceCulture);
            }
        }
        
        public static string msgGuests {
            get {
                return ResourceManager.GetString("msgGuests", resourceCulture);
            }
        }
        
        public static string msgGuestsNationatlitiesNotSpecified {
            get {
                return ResourceManager.GetString("msgGuestsNationatlitiesNotSpecified", resourceCulture);
            }
        }
        
        public static string msgGuestsNotSpecified {
            get {
                return ResourceManager.GetString("msgGuestsNotSpecified", resourceCulture);
            }
        }
        
        public static string msgHasNoDocument {
            get {
                return ResourceManager.GetString("msgHasNoDocument", resourceCulture);
            }
        }
        
        public static string msgHideStatusBar {
            get {
                return ResourceManager.GetString("msgHideStatusBar", resourceCulture);
            }
        }
        
        public static string msgHomeLocation {
            get {
                return ResourceManager.GetString("msgHomeLocation", resourceCulture);
            }
        }
        
        public static string msgHostsSaved {
            get {
                return ResourceManager.GetString("msgHostsSaved", resourceCulture);
            }
        }
        
        public static string msgInactive {
            get {
                return ResourceManager.GetString("msgInactive", resourceCulture);
            }
        }
        
        public static string msgInactivet {
            get {
                return ResourceManager.GetString("msgInactivet", resourceCulture);
            }
        }
        
        public static string msgInsertCode {
            get {
                return ResourceManager.GetString("msgInsertCode", resourceCulture);
            }
        }
        
        public static string msgInsertDate {
            get {
                return ResourceManager.GetString("msgInsertDate", resourceCulture);
            }
        }
        
        public static string msgIsMandatory {
            get {
                return ResourceManager.GetString("msgIsMandatory", resourceCulture);
            }
        }
        
        public static string msgLastName {
            get {
                return ResourceManager.GetString("msgLastName", resourceCulture);
            }
        }
        
        public static string msgLoadingData {
            get {
                return ResourceManager.GetString("msgLoadingData", resourceCulture);
            }
        }
        
        public static string msgLoadingRoomPlan {
            get {
                return ResourceManager.GetString("msgLoadingRoomPlan", resourceCulture);
            }
        }
        
        public static string msgLoadingSettings {
            get {
                return ResourceManager.GetString("msgLoadingSettings", resourceCulture);
            }
        }
        
        public static string msgLoadUsers {
            get {
                return ResourceManager.GetString("msgLoadUsers", resourceCulture);
            }
        }
        
        public static string msgLoginError {
            get {
                return ResourceManager.GetString("msgLoginError", resourceCulture);
            }
        }
        
        public static string msgLoginErrorCaption {
            get {
                return ResourceManager.GetString("msgLoginErrorCaption", resourceCulture);
            }
        }
        
        public static string msgLoginErrorCaptionLocked {
            get {
                return ResourceManager.GetString("msgLoginErrorCaptionLocked", resourceCulture);
            }
        }
        
        public static string msgLoginErrorLocked {
            get {
                return ResourceManager.GetString("msgLoginErrorLocked", resourceCulture);
            }
        }
        
        public static string msgMandatory {
            get {
                return ResourceManager.GetString("msgMandatory", resourceCulture);
            }
        }
        
        public static string msgMaximumFacilities {
            get {
                return ResourceManager.GetString("msgMaximumFacilities", resourceCulture);
            }
        }
        
        public static string msgName {
            get {
                return ResourceManager.GetString("msgName", resourceCulture);
            }
        }
        
        public static string msgNew {
            get {
                return ResourceManager.GetString("msgNew", resourceCulture);
            }
        }
        
        public static string msgNewPrintOut {
            get {
                return ResourceManager.GetString("msgNewPrintOut", resourceCulture);
            }
        }
        
        public static string msgNewUpdateExists {
            get {
                return ResourceManager.GetString("msgNewUpdateExists", resourceCulture);
            }
        }
        
        public static string msgNextPageToBePrinted {
            get {
                return ResourceManager.GetString("msgNextPageToBePrinted", resourceCulture);
            }
        }
        
        public static string msgNights {
            get {
                return ResourceManager.GetString("msgNights", resourceCulture);
            }
        }
        
        public static string msgNotAllowedToDeleteEmailTemplate {
            get {
                return ResourceManager.GetString("msgNotAllowedToDeleteEmailTemplate", resourceCulture);
            }
        }
        
        public static string msgNotAllowedToDeletePrintForm {
            get {
                return ResourceManager.GetString("msgNotAllowedToDeletePrintForm", resourceCulture);
            }
        }
        
        public static string msgNotAllowToDeleteVisitorGroup {
            get {
                return ResourceManager.GetString("msgNotAllowToDeleteVisitorGroup", resourceCulture);
            }
        }
        
        public static string msgNotCorrect {
            get {
                return ResourceManager.GetString("msgNotCorrect", resourceCulture);
            }
        }
        
        public static string msgPageNumbering {
            get {
                return ResourceManager.GetString("msgPageNumbering", resourceCulture);
            }
        }
        
        public static string msgPassword {
            get {
                return ResourceManager.GetString("msgPassword", resourceCulture);
            }
        }
        
        public static string msgPasswordNotMatch {
            get {
                return ResourceManager.GetString("msgPasswordNotMatch", resourceCulture);
            }
        }
        
        public static string msgPasswordsDoNotMatch {
            get {
                return ResourceManager.GetString("msgPasswordsDoNotMatch", resourceCulture);
            }
        }
        
        public static string msgPaymentsOnlyWhenResSaved {
            get {
                return ResourceManager.GetString("msgPaymentsOnlyWhenResSaved", resourceCulture);
            }
        }
        
        public static string msgPendingCharges {
            get {
                return ResourceManager.GetString("msgPendingCharges", resourceCulture);
            }
        }
        
        public static string msgPleaseWait {
            get {
                return ResourceManager.GetString("msgPleaseWait", resourceCulture);
            }
        }
        
        public static string msgPriceNotSpecified {
            get {
                return ResourceManager.GetString("msgPriceNotSpecified", resourceCulture);
            }
        }
        
        public static string msgPrinfFormSaved {
            get {
                return ResourceManager.GetString("msgPrinfFormSaved", resourceCulture);
            }
        }
        
        public static string msgPrintDataProcess {
            get {
                return ResourceManager.GetString("msgPrintDataProcess", resourceCulture);
            }
        }
        
        public static string msgPrinterScreen {
            get {
                return ResourceManager.GetString("msgPrinterScreen", resourceCulture);
            }
        }
        
        public static string msgPrintFormNotDeclared {
            get {
                return ResourceManager.GetString("msgPrintFormNotDeclared", resourceCulture);
            }
        }
        
        public static string msgPrintingInvoice {
            get {
                return ResourceManager.GetString("msgPrintingInvoice", resourceCulture);
            }
        }
        
        public static string msgPrintResConfFormNotDeclared {
            get {
                return ResourceManager.GetString("msgPrintResConfFormNotDeclared", resourceCulture);
            }
        }
        
        public static string msgPrintReservationConfirmation {
            get {
                return ResourceManager.GetString("msgPrintReservationConfirmation", resourceCulture);
            }
        }
        
        public static string msgPrintReservationDetails {
            get {
                return ResourceManager.GetString("msgPrintReservationDetails", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteAccessRight {
            get {
                return ResourceManager.GetString("msgProceedDeleteAccessRight", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteApplication {
            get {
                return ResourceManager.GetString("msgProceedDeleteApplication", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteClient {
            get {
                return ResourceManager.GetString("msgProceedDeleteClient", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteCustomer {
            get {
                return ResourceManager.GetString("msgProceedDeleteCustomer", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteEmailTemplate {
            get {
                return ResourceManager.GetString("msgProceedDeleteEmailTemplate", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteFieldSettings {
            get {
                return ResourceManager.GetString("msgProceedDeleteFieldSettings", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteHost {
            get {
                return ResourceManager.GetString("msgProceedDeleteHost", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteLanguage {
            get {
                return ResourceManager.GetString("msgProceedDeleteLanguage", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteLoanKiosk {
            get {
                return ResourceManager.GetString("msgProceedDeleteLoanKiosk", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteLocation {
            get {
                return ResourceManager.GetString("msgProceedDeleteLocation", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteLocationPrintout {
            get {
                return ResourceManager.GetString("msgProceedDeleteLocationPrintout", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteLocationSetting {
            get {
                return ResourceManager.GetString("msgProceedDeleteLocationSetting", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteNda {
            get {
                return ResourceManager.GetString("msgProceedDeleteNda", resourceCulture);
            }
        }
        
        public static string msgProceedDeletePhotostationLocations {
            get {
                return ResourceManager.GetString("msgProceedDeletePhotostationLocations", resourceCulture);
            }
        }
        
        public static string msgProceedDeletePrintForm {
            get {
                return ResourceManager.GetString("msgProceedDeletePrintForm", resourceCulture);
            }
        }
        
        public static string msgProceedDeletePrintingForm {
            get {
                return ResourceManager.GetString("msgProceedDeletePrintingForm", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteSmsTemplate {
            get {
                return ResourceManager.GetString("msgProceedDeleteSmsTemplate", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteTask {
            get {
                return ResourceManager.GetString("msgProceedDeleteTask", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteTerminal {
            get {
                return ResourceManager.GetString("msgProceedDeleteTerminal", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteUserGroup {
            get {
                return ResourceManager.GetString("msgProceedDeleteUserGroup", resourceCulture);
            }
        }
        
        public static string msgProceedDeleteWeekSchedule {
            get {
                return ResourceManager.GetString("msgProceedDeleteWeekSchedule", resourceCulture);
            }
        }
        
        public static string msgProceedEvacuate {
            get {
                return ResourceManager.GetString("msgProceedEvacuate", resourceCulture);
            }
        }
        
        public static string msgProceedMapping {
            get {
                return ResourceManager.GetString("msgProceedMapping", resourceCulture);
            }
        }
        
        public static string msgProceedWithCloseDay {
            get {
                return ResourceManager.GetString("msgProceedWithCloseDay", resourceCulture);
            }
        }
        
        public static string msgProformaPrinting {
            get {
                return ResourceManager.GetString("msgProformaPrinting", resourceCulture);
            }
        }
        
        public static string msgRecipient {
            get {
                return ResourceManager.GetString("msgRecipient", resourceCulture);
            }
        }
        
        public static string msgReservationCancelled {
            get {
                return ResourceManager.GetString("msgReservationCancelled", resourceCulture);
            }
        }
        
        public static string msgResetDay {
            get {
                return ResourceManager.GetString("msgResetDay", resourceCulture);
            }
        }
        
        public static string msgResetDayText {
            get {
                return ResourceManager.GetString("msgResetDayText", resourceCulture);
            }
        }
        
        public static string msgResetWorkingDay {
            get {
                return ResourceManager.GetString("msgResetWorkingDay", resourceCulture);
            }
        }
        
        public static string msgRoom {
            get {
                return ResourceManager.GetString("msgRoom", resourceCulture);
            }
        }
        
        public static string msgRoomAlreadyCheckedIn {
            get {
                return ResourceManager.GetString("msgRoomAlreadyCheckedIn", resourceCulture);
            }
        }
        
        public static string msgRoomCheckedIn {
            get {
                return ResourceManager.GetString("msgRoomCheckedIn", resourceCulture);
            }
        }
        
        public static string msgRoomCheckedOut {
            get {
                return ResourceManager.GetString("msgRoomCheckedOut", resourceCulture);
            }
        }
        
        public static string msgRoomCheckInNotAllowed {
            get {
                return ResourceManager.GetString("msgRoomCheckInNotAllowed", resourceCulture);
            }
        }
        
        public static string msgRoomCheckInProceed {
            get {
                return ResourceManager.GetString("msgRoomCheckInProceed", resourceCulture);
            }
        }
        
        public static string msgRoomCheckOutNotAllowed {
            get {
                return ResourceManager.GetString("msgRoomCheckOutNotAllowed", resourceCulture);
            }
        }
        
        public static string msgRoomCheckOutProceed {
            get {
                return ResourceManager.GetString("msgRoomCheckOutProceed", resourceCulture);
            }
        }
        
        public static string msgRoomHasBeenCheckedIn {
            get {
                return ResourceManager.GetString("msgRoomHasBeenCheckedIn", resourceCulture);
            }
        }
        
        public static string msgRoomNotAvailableForPeriod {
            get {
                return ResourceManager.GetString("msgRoomNotAvailableForPeriod", resourceCulture);
            }
        }
        
        public static string msgRoomType {
            get {
                return ResourceManager.GetString("msgRoomType", resourceCulture);
            }
        }
        
        public static string msgRoomView {
            get {
                return ResourceManager.GetString("msgRoomView", resourceCulture);
            }
        }
        
        public static string msgRTBFDescription {
            get {
                return ResourceManager.GetString("msgRTBFDescription", resourceCulture);
            }
        }
        
        public static string msgRTBFTitle {
            get {
                return ResourceManager.GetString("msgRTBFTitle", resourceCulture);
            }
        }
        
        public static string msgSaveChanges {
            get {
                return ResourceManager.GetString("msgSaveChanges", resourceCulture);
            }
        }
        
        public static string msgScreen {
            get {
                return ResourceManager.GetString("msgScreen", resourceCulture);
            }
        }
        
        public static string msgSearchError12 {
            get {
                return ResourceManager.GetString("msgSearchError12", resourceCulture);
            }
        }
        
        public static string msgSearchError12Caption {
            get {
                return ResourceManager.GetString("msgSearchError12Caption", resourceCulture);
            }
        }
        
        public static string msgSection9999 {
            get {
                return ResourceManager.GetString("msgSection9999", resourceCulture);
            }
        }
        
        public static string msgSectionCodeExists {
            get {
                return ResourceManager.GetString("msgSectionCodeExists", resourceCulture);
            }
        }
        
        public static string msgSelectAnotherCode {
            get {
                return ResourceManager.GetString("msgSelectAnotherCode", resourceCulture);
            }
        }
        
        public static string msgSelectCompany {
            get {
                return ResourceManager.GetString("msgSelectCompany", resourceCulture);
            }
        }
        
        public static string msgSelectDates {
            get {
                return ResourceManager.GetString("msgSelectDates", resourceCulture);
            }
        }
        
        public static string msgSendingEmail {
            get {
                return ResourceManager.GetString("msgSendingEmail", resourceCulture);
            }
        }
        
        public static string msgSendsEmail {
            get {
                return ResourceManager.GetString("msgSendsEmail", resourceCulture);
            }
        }
        
        public static string msgSetColumnId {
            get {
                return ResourceManager.GetString("msgSetColumnId", resourceCulture);
            }
        }
        
        public static string msgSetHostValueInSettings {
            get {
                return ResourceManager.GetString("msgSetHostValueInSettings", resourceCulture);
            }
        }
        
        public static string msgSettingsSaved {
            get {
                return ResourceManager.GetString("msgSettingsSaved", resourceCulture);
            }
        }
        
        public static string msgShowStatusBar {
            get {
                return ResourceManager.GetString("msgShowStatusBar", resourceCulture);
            }
        }
        
        public static string msgSmsSent {
            get {
                return ResourceManager.GetString("msgSmsSent", resourceCulture);
            }
        }
        
        public static string msgSMTPServer {
            get {
                return ResourceManager.GetString("msgSMTPServer", resourceCulture);
            }
        }
        
        public static string msgSyncReady {
            get {
                return ResourceManager.GetString("msgSyncReady", resourceCulture);
            }
        }
        
        public static string msgTelesysCode {
            get {
                return ResourceManager.GetString("msgTelesysCode", resourceCulture);
            }
        }
        
        public static string msgTemporaryCheckOutQuestion {
            get {
                return ResourceManager.GetString("msgTemporaryCheckOutQuestion", resourceCulture);
            }
        }
        
        public static string msgTemporaryCheckOutTitle {
            get {
                return ResourceManager.GetString("msgTemporaryCheckOutTitle", resourceCulture);
            }
        }
        
        public static string msgTestEmailSent {
            get {
                return ResourceManager.GetString("msgTestEmailSent", resourceCulture);
            }
        }
        
        public static string msgTheKey {
            get {
                return ResourceManager.GetString("msgTheKey", resourceCulture);
            }
        }
        
        public static string msgTheVAT {
            get {
                return ResourceManager.GetString("msgTheVAT", resourceCulture);
            }
        }
        
        public static string msgType {
            get {
                return ResourceManager.GetString("msgType", resourceCulture);
            }
        }
        
        public static string msgUnisonSyncInProgress {
            get {
                return ResourceManager.GetString("msgUnisonSyncInProgress", resourceCulture);
            }
        }
        
        public static string msgUserLimitExceed {
            get {
                return ResourceManager.GetString("msgUserLimitExceed", resourceCulture);
            }
        }
        
        public static string msgUsername {
            get {
                return ResourceManager.GetString("msgUsername", resourceCulture);
            }
        }
        
        public static string msgUsernameAllreadyExists {
            get {
                return ResourceManager.GetString("msgUsernameAllreadyExists", resourceCulture);
            }
        }
        
        public static string msgUsernameAlreadyExists {
            get {
                return ResourceManager.GetString("msgUsernameAlreadyExists", resourceCulture);
            }
        }
        
        public static string msgUsernameExistsRows {
            get {
                return ResourceManager.GetString("msgUsernameExistsRows", resourceCulture);
            }
        }
        
        public static string msgUsernameReserved {
            get {
                return ResourceManager.GetString("msgUsernameReserved", resourceCulture);
            }
        }
        
        public static string msgUserNotFound {
            get {
                return ResourceManager.GetString("msgUserNotFound", resourceCulture);
            }
        }
        
        public static string msgVatExistsOnOtherCustomer {
            get {
                return ResourceManager.GetString("msgVatExistsOnOtherCustomer", resourceCulture);
            }
        }
        
        public static string msgVisitDeleted {
            get {
                return ResourceManager.GetString("msgVisitDeleted", resourceCulture);
            }
        }
        
        public static string msgVisitorsSaved {
            get {
                return ResourceManager.GetString("msgVisitorsSaved", resourceCulture);
            }
        }
        
        public static string msgWarning {
            get {
                return ResourceManager.GetString("msgWarning", resourceCulture);
            }
        }
        
        public static string msgYouHaveSentNotification {
            get {
                return ResourceManager.GetString("msgYouHaveSentNotification", resourceCulture);
            }
        }
        
        public static string navBarGroupCloseDay {
            get {
                return ResourceManager.GetString("navBarGroupCloseDay", resourceCulture);
            }
        }
        
        public static string navBarGroupImportExportFiles {
            get {
                return ResourceManager.GetString("navBarGroupImportExportFiles", resourceCulture);
            }
        }
        
        public static string navBarItemCloseDay {
            get {
                return ResourceManager.GetString("navBarItemCloseDay", resourceCulture);
            }
        }
        
        public static string navBarItemImportExport {
            get {
                return ResourceManager.GetString("navBarItemImportExport", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingDetails {
            get {
                return ResourceManager.GetString("navBarItemInvoicingDetails", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingExtrasDetails {
            get {
                return ResourceManager.GetString("navBarItemInvoicingExtrasDetails", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroup {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroup", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroupDetails {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroupDetails", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroupExtras {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroupExtras", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroupExtrasDetails {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroupExtrasDetails", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroupWithExtras {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroupWithExtras", resourceCulture);
            }
        }
        
        public static string navBarItemInvoicingGroupWithExtrasDetails {
            get {
                return ResourceManager.GetString("navBarItemInvoicingGroupWithExtrasDetails", resourceCulture);
            }
        }
        
        public static string navBarItemProforma {
            get {
                return ResourceManager.GetString("navBarItemProforma", resourceCulture);
            }
        }
        
        public static string navBarItemProformaDetails {
            get {
                return ResourceManager.GetString("navBarItemProformaDetails", resourceCulture);
            }
        }
        
        public static string navBarItemProGroup {
            get {
                return ResourceManager.GetString("navBarItemProGroup", resourceCulture);
            }
        }
        
        public static string navBarItemProGroupDetails {
            get {
                return ResourceManager.GetString("navBarItemProGroupDetails", resourceCulture);
            }
        }
        
        public static string navBarProformaInvoiceChoose {
            get {
                return ResourceManager.GetString("navBarProformaInvoiceChoose", resourceCulture);
            }
        }
        
        public static string navBarReports {
            get {
                return ResourceManager.GetString("navBarReports", resourceCulture);
            }
        }
        
        public static string nbgApplicationDefaults {
            get {
                return ResourceManager.GetString("nbgApplicationDefaults", resourceCulture);
            }
        }
        
        public static string nbgApplicationParameters {
            get {
                return ResourceManager.GetString("nbgApplicationParameters", resourceCulture);
            }
        }
        
        public static string nbgCallCenter {
            get {
                return ResourceManager.GetString("nbgCallCenter", resourceCulture);
            }
        }
        
        public static string nbgWizard {
            get {
                return ResourceManager.GetString("nbgWizard", resourceCulture);
            }
        }
        
        public static string nbiAccessRights {
            get {
                return ResourceManager.GetString("nbiAccessRights", resourceCulture);
            }
        }
        
        public static string nbiClientsTerminals {
            get {
                return ResourceManager.GetString("nbiClientsTerminals", resourceCulture);
            }
        }
        
        public static string nbiCompanySettings {
            get {
                return ResourceManager.GetString("nbiCompanySettings", resourceCulture);
            }
        }
        
        public static string nbiCustomers {
            get {
                return ResourceManager.GetString("nbiCustomers", resourceCulture);
            }
        }
        
        public static string nbiDatabase {
            get {
                return ResourceManager.GetString("nbiDatabase", resourceCulture);
            }
        }
        
        public static string nbiDebits {
            get {
                return ResourceManager.GetString("nbiDebits", resourceCulture);
            }
        }
        
        public static string nbiFacilities {
            get {
                return ResourceManager.GetString("nbiFacilities", resourceCulture);
            }
        }
        
        public static string nbiGeneral {
            get {
                return ResourceManager.GetString("nbiGeneral", resourceCulture);
            }
        }
        
        public static string nbiGenerellSettings {
            get {
                return ResourceManager.GetString("nbiGenerellSettings", resourceCulture);
            }
        }
        
        public static string nbiHotel {
            get {
                return ResourceManager.GetString("nbiHotel", resourceCulture);
            }
        }
        
        public static string nbiRooms {
            get {
                return ResourceManager.GetString("nbiRooms", resourceCulture);
            }
        }
        
        public static string nbiSettingsMail {
            get {
                return ResourceManager.GetString("nbiSettingsMail", resourceCulture);
            }
        }
        
        public static string nbiSettingsProgram {
            get {
                return ResourceManager.GetString("nbiSettingsProgram", resourceCulture);
            }
        }
        
        public static string nbiSettingsReservations {
            get {
                return ResourceManager.GetString("nbiSettingsReservations", resourceCulture);
            }
        }
        
        public static string nbiTemplates {
            get {
                return ResourceManager.GetString("nbiTemplates", resourceCulture);
            }
        }
        
        public static string nbiThemes {
            get {
                return ResourceManager.GetString("nbiThemes", resourceCulture);
            }
        }
        
        public static string nbiUsersRights {
            get {
                return ResourceManager.GetString("nbiUsersRights", resourceCulture);
            }
        }
        
        public static string newArrivedPerson {
            get {
                return ResourceManager.GetString("newArrivedPerson", resourceCulture);
            }
        }
        
        public static string newVisitor {
            get {
                return ResourceManager.GetString("newVisitor", resourceCulture);
            }
        }
        
        public static string noRows {
            get {
                return ResourceManager.GetString("noRows", resourceCulture);
            }
        }
        
        public static string notAllowedDeleteInUse {
            get {
                return ResourceManager.GetString("notAllowedDeleteInUse", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteClient {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteClient", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteDeliveryPoint {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteDeliveryPoint", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteFacility {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteFacility", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteLanguage {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteLanguage", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteUserGroup {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteUserGroup", resourceCulture);
            }
        }
        
        public static string nowtAllowedDeleteWeekSchedule {
            get {
                return ResourceManager.GetString("nowtAllowedDeleteWeekSchedule", resourceCulture);
            }
        }
        
        public static string numericOption {
            get {
                return ResourceManager.GetString("numericOption", resourceCulture);
            }
        }
        
        public static string nviSettingsCustomers {
            get {
                return ResourceManager.GetString("nviSettingsCustomers", resourceCulture);
            }
        }
        
        public static string nviSettingsPayments {
            get {
                return ResourceManager.GetString("nviSettingsPayments", resourceCulture);
            }
        }
        
        public static string nviSettingsRoomPlan {
            get {
                return ResourceManager.GetString("nviSettingsRoomPlan", resourceCulture);
            }
        }
        
        public static string nviSettingsSkins {
            get {
                return ResourceManager.GetString("nviSettingsSkins", resourceCulture);
            }
        }
        
        public static string nviSettingsXreoseis {
            get {
                return ResourceManager.GetString("nviSettingsXreoseis", resourceCulture);
            }
        }
        
        public static string optionCheckedOut {
            get {
                return ResourceManager.GetString("optionCheckedOut", resourceCulture);
            }
        }
        
        public static string optionHandleAsApplication {
            get {
                return ResourceManager.GetString("optionHandleAsApplication", resourceCulture);
            }
        }
        
        public static string optionHandleAsCheckin {
            get {
                return ResourceManager.GetString("optionHandleAsCheckin", resourceCulture);
            }
        }
        
        public static string optionHandleAsPrebooking {
            get {
                return ResourceManager.GetString("optionHandleAsPrebooking", resourceCulture);
            }
        }
        
        public static string optionSelectCompany {
            get {
                return ResourceManager.GetString("optionSelectCompany", resourceCulture);
            }
        }
        
        public static string optionTempCheckedOut {
            get {
                return ResourceManager.GetString("optionTempCheckedOut", resourceCulture);
            }
        }
        
        public static string PelathsLink {
            get {
                return ResourceManager.GetString("PelathsLink", resourceCulture);
            }
        }
        
        public static string pntAvailableRoomPlanHeader {
            get {
                return ResourceManager.GetString("pntAvailableRoomPlanHeader", resourceCulture);
            }
        }
    }
}
