namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string checkCF14 {
            get {
                return ResourceManager.GetString("checkCF14", resourceCulture);
            }
        }
        
        public static string checkCF15 {
            get {
                return ResourceManager.GetString("checkCF15", resourceCulture);
            }
        }
        
        public static string checkCF2 {
            get {
                return ResourceManager.GetString("checkCF2", resourceCulture);
            }
        }
        
        public static string checkCF3 {
            get {
                return ResourceManager.GetString("checkCF3", resourceCulture);
            }
        }
        
        public static string checkCF4 {
            get {
                return ResourceManager.GetString("checkCF4", resourceCulture);
            }
        }
        
        public static string checkCF5 {
            get {
                return ResourceManager.GetString("checkCF5", resourceCulture);
            }
        }
        
        public static string checkCF6 {
            get {
                return ResourceManager.GetString("checkCF6", resourceCulture);
            }
        }
        
        public static string checkCF7 {
            get {
                return ResourceManager.GetString("checkCF7", resourceCulture);
            }
        }
        
        public static string checkCF8 {
            get {
                return ResourceManager.GetString("checkCF8", resourceCulture);
            }
        }
        
        public static string checkCF9 {
            get {
                return ResourceManager.GetString("checkCF9", resourceCulture);
            }
        }
        
        public static string checkComplete {
            get {
                return ResourceManager.GetString("checkComplete", resourceCulture);
            }
        }
        
        public static string checkCreateCamptracCard {
            get {
                return ResourceManager.GetString("checkCreateCamptracCard", resourceCulture);
            }
        }
        
        public static string checkDaily {
            get {
                return ResourceManager.GetString("checkDaily", resourceCulture);
            }
        }
        
        public static string checkDay1 {
            get {
                return ResourceManager.GetString("checkDay1", resourceCulture);
            }
        }
        
        public static string checkDay2 {
            get {
                return ResourceManager.GetString("checkDay2", resourceCulture);
            }
        }
        
        public static string checkDay3 {
            get {
                return ResourceManager.GetString("checkDay3", resourceCulture);
            }
        }
        
        public static string checkDay4 {
            get {
                return ResourceManager.GetString("checkDay4", resourceCulture);
            }
        }
        
        public static string checkDay5 {
            get {
                return ResourceManager.GetString("checkDay5", resourceCulture);
            }
        }
        
        public static string checkDay6 {
            get {
                return ResourceManager.GetString("checkDay6", resourceCulture);
            }
        }
        
        public static string checkDay7 {
            get {
                return ResourceManager.GetString("checkDay7", resourceCulture);
            }
        }
        
        public static string checkDefault {
            get {
                return ResourceManager.GetString("checkDefault", resourceCulture);
            }
        }
        
        public static string checkDoNotShowAdditionalFields {
            get {
                return ResourceManager.GetString("checkDoNotShowAdditionalFields", resourceCulture);
            }
        }
        
        public static string checkDontPrintBadgeWhenCardExists {
            get {
                return ResourceManager.GetString("checkDontPrintBadgeWhenCardExists", resourceCulture);
            }
        }
        
        public static string Checked_in {
            get {
                return ResourceManager.GetString("Checked_in", resourceCulture);
            }
        }
        
        public static string Checked_out {
            get {
                return ResourceManager.GetString("Checked_out", resourceCulture);
            }
        }
        
        public static string checkEnableAdditionalFields {
            get {
                return ResourceManager.GetString("checkEnableAdditionalFields", resourceCulture);
            }
        }
        
        public static string checkEnableCampTracAutoSync {
            get {
                return ResourceManager.GetString("checkEnableCampTracAutoSync", resourceCulture);
            }
        }
        
        public static string checkEnableCampTracIntegration {
            get {
                return ResourceManager.GetString("checkEnableCampTracIntegration", resourceCulture);
            }
        }
        
        public static string checkEnableCisco {
            get {
                return ResourceManager.GetString("checkEnableCisco", resourceCulture);
            }
        }
        
        public static string checkEnabled {
            get {
                return ResourceManager.GetString("checkEnabled", resourceCulture);
            }
        }
        
        public static string checkEnableEntraWebUsers {
            get {
                return ResourceManager.GetString("checkEnableEntraWebUsers", resourceCulture);
            }
        }
        
        public static string checkEnableMicrosoftEntra {
            get {
                return ResourceManager.GetString("checkEnableMicrosoftEntra", resourceCulture);
            }
        }
        
        public static string checkEnableMicrosoftEntraUsersSync {
            get {
                return ResourceManager.GetString("checkEnableMicrosoftEntraUsersSync", resourceCulture);
            }
        }
        
        public static string checkEnableNDA {
            get {
                return ResourceManager.GetString("checkEnableNDA", resourceCulture);
            }
        }
        
        public static string checkEnablePhoto {
            get {
                return ResourceManager.GetString("checkEnablePhoto", resourceCulture);
            }
        }
        
        public static string checkEnableQueReminderSms {
            get {
                return ResourceManager.GetString("checkEnableQueReminderSms", resourceCulture);
            }
        }
        
        public static string checkEnableRCOToKone {
            get {
                return ResourceManager.GetString("checkEnableRCOToKone", resourceCulture);
            }
        }
        
        public static string checkEnableReminder {
            get {
                return ResourceManager.GetString("checkEnableReminder", resourceCulture);
            }
        }
        
        public static string checkEnableSignpad {
            get {
                return ResourceManager.GetString("checkEnableSignpad", resourceCulture);
            }
        }
        
        public static string checkEnableVirtualKeyboard {
            get {
                return ResourceManager.GetString("checkEnableVirtualKeyboard", resourceCulture);
            }
        }
        
        public static string checkEnableWifiCodes {
            get {
                return ResourceManager.GetString("checkEnableWifiCodes", resourceCulture);
            }
        }
        
        public static string checkEncryptedCS {
            get {
                return ResourceManager.GetString("checkEncryptedCS", resourceCulture);
            }
        }
        
        public static string checkEntraEnabledWebOnOtherUsers {
            get {
                return ResourceManager.GetString("checkEntraEnabledWebOnOtherUsers", resourceCulture);
            }
        }
        
        public static string checkEntraGenerateWebPortalPassword {
            get {
                return ResourceManager.GetString("checkEntraGenerateWebPortalPassword", resourceCulture);
            }
        }
        
        public static string checkGCAuth {
            get {
                return ResourceManager.GetString("checkGCAuth", resourceCulture);
            }
        }
        
        public static string checkGCCamptracCards {
            get {
                return ResourceManager.GetString("checkGCCamptracCards", resourceCulture);
            }
        }
        
        public static string checkGCEnabled {
            get {
                return ResourceManager.GetString("checkGCEnabled", resourceCulture);
            }
        }
        
        public static string checkGCNoNotices {
            get {
                return ResourceManager.GetString("checkGCNoNotices", resourceCulture);
            }
        }
        
        public static string checkGroupExtras {
            get {
                return ResourceManager.GetString("checkGroupExtras", resourceCulture);
            }
        }
        
        public static string checkGroupExtrasMessage {
            get {
                return ResourceManager.GetString("checkGroupExtrasMessage", resourceCulture);
            }
        }
        
        public static string checkHideCompanyKiosk {
            get {
                return ResourceManager.GetString("checkHideCompanyKiosk", resourceCulture);
            }
        }
        
        public static string checkHideHost {
            get {
                return ResourceManager.GetString("checkHideHost", resourceCulture);
            }
        }
        
        public static string checkHideLogo {
            get {
                return ResourceManager.GetString("checkHideLogo", resourceCulture);
            }
        }
        
        public static string checkHideName {
            get {
                return ResourceManager.GetString("checkHideName", resourceCulture);
            }
        }
        
        public static string checkIfCheckedInPrintBadge {
            get {
                return ResourceManager.GetString("checkIfCheckedInPrintBadge", resourceCulture);
            }
        }
        
        public static string checkIsCheckInTerminal {
            get {
                return ResourceManager.GetString("checkIsCheckInTerminal", resourceCulture);
            }
        }
        
        public static string checkIsPhotoStationUser {
            get {
                return ResourceManager.GetString("checkIsPhotoStationUser", resourceCulture);
            }
        }
        
        public static string checkIsTerminalUser {
            get {
                return ResourceManager.GetString("checkIsTerminalUser", resourceCulture);
            }
        }
        
        public static string checkLCTShowExplanationImage {
            get {
                return ResourceManager.GetString("checkLCTShowExplanationImage", resourceCulture);
            }
        }
        
        public static string checkLCTshowToPhotostation {
            get {
                return ResourceManager.GetString("checkLCTshowToPhotostation", resourceCulture);
            }
        }
        
        public static string checkLimeEnable {
            get {
                return ResourceManager.GetString("checkLimeEnable", resourceCulture);
            }
        }
        
        public static string checkLocationsWarning {
            get {
                return ResourceManager.GetString("checkLocationsWarning", resourceCulture);
            }
        }
        
        public static string checkLocked {
            get {
                return ResourceManager.GetString("checkLocked", resourceCulture);
            }
        }
        
        public static string checkMainCurante {
            get {
                return ResourceManager.GetString("checkMainCurante", resourceCulture);
            }
        }
        
        public static string checkNetIdAcivated {
            get {
                return ResourceManager.GetString("checkNetIdAcivated", resourceCulture);
            }
        }
        
        public static string checkNightCharges {
            get {
                return ResourceManager.GetString("checkNightCharges", resourceCulture);
            }
        }
        
        public static string checkOCAuth {
            get {
                return ResourceManager.GetString("checkOCAuth", resourceCulture);
            }
        }
        
        public static string checkOCCamptracCards {
            get {
                return ResourceManager.GetString("checkOCCamptracCards", resourceCulture);
            }
        }
        
        public static string checkOCEnabled {
            get {
                return ResourceManager.GetString("checkOCEnabled", resourceCulture);
            }
        }
        
        public static string checkOfficeHotel {
            get {
                return ResourceManager.GetString("checkOfficeHotel", resourceCulture);
            }
        }
        
        public static string checkOutlookNoNotices {
            get {
                return ResourceManager.GetString("checkOutlookNoNotices", resourceCulture);
            }
        }
        
        public static string checkPageCount {
            get {
                return ResourceManager.GetString("checkPageCount", resourceCulture);
            }
        }
        
        public static string checkPending {
            get {
                return ResourceManager.GetString("checkPending", resourceCulture);
            }
        }
        
        public static string checkPendingReservations {
            get {
                return ResourceManager.GetString("checkPendingReservations", resourceCulture);
            }
        }
        
        public static string checkPhotoKioskTitleToUpper {
            get {
                return ResourceManager.GetString("checkPhotoKioskTitleToUpper", resourceCulture);
            }
        }
        
        public static string checkPhotoStationAskForPincode {
            get {
                return ResourceManager.GetString("checkPhotoStationAskForPincode", resourceCulture);
            }
        }
        
        public static string checkPhotoStationGetUnisonData {
            get {
                return ResourceManager.GetString("checkPhotoStationGetUnisonData", resourceCulture);
            }
        }
        
        public static string checkPhotoStationPersonnumber {
            get {
                return ResourceManager.GetString("checkPhotoStationPersonnumber", resourceCulture);
            }
        }
        
        public static string checkPricelists {
            get {
                return ResourceManager.GetString("checkPricelists", resourceCulture);
            }
        }
        
        public static string checkPrintBadge {
            get {
                return ResourceManager.GetString("checkPrintBadge", resourceCulture);
            }
        }
        
        public static string checkPrintBadgeAtApplication {
            get {
                return ResourceManager.GetString("checkPrintBadgeAtApplication", resourceCulture);
            }
        }
        
        public static string checkPrintBadgeEnterprise {
            get {
                return ResourceManager.GetString("checkPrintBadgeEnterprise", resourceCulture);
            }
        }
        
        public static string checkPrintBadgeParking {
            get {
                return ResourceManager.GetString("checkPrintBadgeParking", resourceCulture);
            }
        }
        
        public static string checkPrintCarPlateBadgeEnterprise {
            get {
                return ResourceManager.GetString("checkPrintCarPlateBadgeEnterprise", resourceCulture);
            }
        }
        
        public static string checkPrintDoor {
            get {
                return ResourceManager.GetString("checkPrintDoor", resourceCulture);
            }
        }
        
        public static string checkPSHideCardnr {
            get {
                return ResourceManager.GetString("checkPSHideCardnr", resourceCulture);
            }
        }
        
        public static string checkPSHideEmail {
            get {
                return ResourceManager.GetString("checkPSHideEmail", resourceCulture);
            }
        }
        
        public static string checkPSHideEmployeeNr {
            get {
                return ResourceManager.GetString("checkPSHideEmployeeNr", resourceCulture);
            }
        }
        
        public static string checkPSHideImage {
            get {
                return ResourceManager.GetString("checkPSHideImage", resourceCulture);
            }
        }
        
        public static string checkPSHideLocations {
            get {
                return ResourceManager.GetString("checkPSHideLocations", resourceCulture);
            }
        }
        
        public static string checkPSHideName {
            get {
                return ResourceManager.GetString("checkPSHideName", resourceCulture);
            }
        }
        
        public static string checkPSHidePersonnumber {
            get {
                return ResourceManager.GetString("checkPSHidePersonnumber", resourceCulture);
            }
        }
        
        public static string checkPSHidePincode {
            get {
                return ResourceManager.GetString("checkPSHidePincode", resourceCulture);
            }
        }
        
        public static string checkPSHideSurname {
            get {
                return ResourceManager.GetString("checkPSHideSurname", resourceCulture);
            }
        }
        
        public static string checkPSHideTelephone {
            get {
                return ResourceManager.GetString("checkPSHideTelephone", resourceCulture);
            }
        }
        
        public static string checkPSMandCardnr {
            get {
                return ResourceManager.GetString("checkPSMandCardnr", resourceCulture);
            }
        }
        
        public static string checkPSMandEmail {
            get {
                return ResourceManager.GetString("checkPSMandEmail", resourceCulture);
            }
        }
        
        public static string checkPSMandEmployeeNr {
            get {
                return ResourceManager.GetString("checkPSMandEmployeeNr", resourceCulture);
            }
        }
        
        public static string checkPSMandImage {
            get {
                return ResourceManager.GetString("checkPSMandImage", resourceCulture);
            }
        }
        
        public static string checkPSMandLocations {
            get {
                return ResourceManager.GetString("checkPSMandLocations", resourceCulture);
            }
        }
        
        public static string checkPSMandName {
            get {
                return ResourceManager.GetString("checkPSMandName", resourceCulture);
            }
        }
        
        public static string checkPSMandPersonnumber {
            get {
                return ResourceManager.GetString("checkPSMandPersonnumber", resourceCulture);
            }
        }
        
        public static string checkPSMandPincode {
            get {
                return ResourceManager.GetString("checkPSMandPincode", resourceCulture);
            }
        }
        
        public static string checkPSMandSurname {
            get {
                return ResourceManager.GetString("checkPSMandSurname", resourceCulture);
            }
        }
        
        public static string checkPSMandTelephone {
            get {
                return ResourceManager.GetString("checkPSMandTelephone", resourceCulture);
            }
        }
        
        public static string checkRegKioskTitleToUpper {
            get {
                return ResourceManager.GetString("checkRegKioskTitleToUpper", resourceCulture);
            }
        }
        
        public static string checkSameCompany {
            get {
                return ResourceManager.GetString("checkSameCompany", resourceCulture);
            }
        }
        
        public static string checkSameHost {
            get {
                return ResourceManager.GetString("checkSameHost", resourceCulture);
            }
        }
        
        public static string checkSave {
            get {
                return ResourceManager.GetString("checkSave", resourceCulture);
            }
        }
        
        public static string checkSearchOnDates {
            get {
                return ResourceManager.GetString("checkSearchOnDates", resourceCulture);
            }
        }
        
        public static string checkSendEmailOnPrebook {
            get {
                return ResourceManager.GetString("checkSendEmailOnPrebook", resourceCulture);
            }
        }
        
        public static string checkServerRequiresAuthentication {
            get {
                return ResourceManager.GetString("checkServerRequiresAuthentication", resourceCulture);
            }
        }
        
        public static string checkSettingsLogo {
            get {
                return ResourceManager.GetString("checkSettingsLogo", resourceCulture);
            }
        }
        
        public static string checkShowAllAsDefaultInVisitorsList {
            get {
                return ResourceManager.GetString("checkShowAllAsDefaultInVisitorsList", resourceCulture);
            }
        }
        
        public static string checkShowDashboard {
            get {
                return ResourceManager.GetString("checkShowDashboard", resourceCulture);
            }
        }
        
        public static string checkShowFacilitiesLanguage {
            get {
                return ResourceManager.GetString("checkShowFacilitiesLanguage", resourceCulture);
            }
        }
        
        public static string checkShowForm {
            get {
                return ResourceManager.GetString("checkShowForm", resourceCulture);
            }
        }
        
        public static string checkShowTelephoneField {
            get {
                return ResourceManager.GetString("checkShowTelephoneField", resourceCulture);
            }
        }
        
        public static string checkShowTerms {
            get {
                return ResourceManager.GetString("checkShowTerms", resourceCulture);
            }
        }
        
        public static string checkShowWifiCodeCheckbox {
            get {
                return ResourceManager.GetString("checkShowWifiCodeCheckbox", resourceCulture);
            }
        }
        
        public static string checkSmsSendrefId {
            get {
                return ResourceManager.GetString("checkSmsSendrefId", resourceCulture);
            }
        }
        
        public static string checkSmsUseDeliveryReport {
            get {
                return ResourceManager.GetString("checkSmsUseDeliveryReport", resourceCulture);
            }
        }
        
        public static string checkSystemEmailServerRequiresAuthentication {
            get {
                return ResourceManager.GetString("checkSystemEmailServerRequiresAuthentication", resourceCulture);
            }
        }
        
        public static string checkUnifiEnable {
            get {
                return ResourceManager.GetString("checkUnifiEnable", resourceCulture);
            }
        }
        
        public static string checkUnisonEnabledWebOnOtherUsers {
            get {
                return ResourceManager.GetString("checkUnisonEnabledWebOnOtherUsers", resourceCulture);
            }
        }
        
        public static string checkWebActive {
            get {
                return ResourceManager.GetString("checkWebActive", resourceCulture);
            }
        }
        
        public static string checkWebAdditionalFieldsEnable {
            get {
                return ResourceManager.GetString("checkWebAdditionalFieldsEnable", resourceCulture);
            }
        }
        
        public static string checkWebEmailHide {
            get {
                return ResourceManager.GetString("checkWebEmailHide", resourceCulture);
            }
        }
        
        public static string checkWebEmailMandatory {
            get {
                return ResourceManager.GetString("checkWebEmailMandatory", resourceCulture);
            }
        }
        
        public static string checkWebEmailShow {
            get {
                return ResourceManager.GetString("checkWebEmailShow", resourceCulture);
            }
        }
        
        public static string checkWebInfoToReceptionShow {
            get {
                return ResourceManager.GetString("checkWebInfoToReceptionShow", resourceCulture);
            }
        }
        
        public static string checkWebLocationHide {
            get {
                return ResourceManager.GetString("checkWebLocationHide", resourceCulture);
            }
        }
        
        public static string checkWebLocationMandatory {
            get {
                return ResourceManager.GetString("checkWebLocationMandatory", resourceCulture);
            }
        }
        
        public static string checkWebLocationShow {
            get {
                return ResourceManager.GetString("checkWebLocationShow", resourceCulture);
            }
        }
        
        public static string checkWebMobileMandatory {
            get {
                return ResourceManager.GetString("checkWebMobileMandatory", resourceCulture);
            }
        }
        
        public static string checkWebMobileOrEmail {
            get {
                return ResourceManager.GetString("checkWebMobileOrEmail", resourceCulture);
            }
        }
        
        public static string checkWebMobiletHide {
            get {
                return ResourceManager.GetString("checkWebMobiletHide", resourceCulture);
            }
        }
        
        public static string checkWebMobiletShow {
            get {
                return ResourceManager.GetString("checkWebMobiletShow", resourceCulture);
            }
        }
        
        public static string checkWebOrganizerHide {
            get {
                return ResourceManager.GetString("checkWebOrganizerHide", resourceCulture);
            }
        }
        
        public static string checkWebOrganizerShow {
            get {
                return ResourceManager.GetString("checkWebOrganizerShow", resourceCulture);
            }
        }
        
        public static string checkWebSendEmail {
            get {
                return ResourceManager.GetString("checkWebSendEmail", resourceCulture);
            }
        }
        
        public static string checkWebSendPdf {
            get {
                return ResourceManager.GetString("checkWebSendPdf", resourceCulture);
            }
        }
        
        public static string checkWebShowToDateField {
            get {
                return ResourceManager.GetString("checkWebShowToDateField", resourceCulture);
            }
        }
        
        public static string checkWebSubjectHide {
            get {
                return ResourceManager.GetString("checkWebSubjectHide", resourceCulture);
            }
        }
        
        public static string checkWebSubjectMandatory {
            get {
                return ResourceManager.GetString("checkWebSubjectMandatory", resourceCulture);
            }
        }
        
        public static string checkWebSubjectShow {
            get {
                return ResourceManager.GetString("checkWebSubjectShow", resourceCulture);
            }
        }
        
        public static string checkWebTelephoneShow {
            get {
                return ResourceManager.GetString("checkWebTelephoneShow", resourceCulture);
            }
        }
        
        public static string checkWithHeaders {
            get {
                return ResourceManager.GetString("checkWithHeaders", resourceCulture);
            }
        }
        
        public static string checkWithoutDates {
            get {
                return ResourceManager.GetString("checkWithoutDates", resourceCulture);
            }
        }
        
        public static string checkXF1 {
            get {
                return ResourceManager.GetString("checkXF1", resourceCulture);
            }
        }
        
        public static string checkXF10 {
            get {
                return ResourceManager.GetString("checkXF10", resourceCulture);
            }
        }
        
        public static string checkXF2 {
            get {
                return ResourceManager.GetString("checkXF2", resourceCulture);
            }
        }
        
        public static string checkXF3 {
            get {
                return ResourceManager.GetString("checkXF3", resourceCulture);
            }
        }
        
        public static string checkXF4 {
            get {
                return ResourceManager.GetString("checkXF4", resourceCulture);
            }
        }
        
        public static string checkXF5 {
            get {
                return ResourceManager.GetString("checkXF5", resourceCulture);
            }
        }
        
        public static string checkXF6 {
            get {
                return ResourceManager.GetString("checkXF6", resourceCulture);
            }
        }
        
        public static string checkXF7 {
            get {
                return ResourceManager.GetString("checkXF7", resourceCulture);
            }
        }
        
        public static string checkXF8 {
            get {
                return ResourceManager.GetString("checkXF8", resourceCulture);
            }
        }
        
        public static string checkXF9 {
            get {
                return ResourceManager.GetString("checkXF9", resourceCulture);
            }
        }
        
        public static string checkZip {
            get {
                return ResourceManager.GetString("checkZip", resourceCulture);
            }
        }
        
        public static string chEnableCamptracIntegration {
            get {
                return ResourceManager.GetString("chEnableCamptracIntegration", resourceCulture);
            }
        }
        
        public static string chHostActive {
            get {
                return ResourceManager.GetString("chHostActive", resourceCulture);
            }
        }
        
        public static string chIncludeHyphen {
            get {
                return ResourceManager.GetString("chIncludeHyphen", resourceCulture);
            }
        }
        
        public static string chIncludeICS {
            get {
                return ResourceManager.GetString("chIncludeICS", resourceCulture);
            }
        }
        
        public static string chooseColor {
            get {
                return ResourceManager.GetString("chooseColor", resourceCulture);
            }
        }
        
        public static string chooseLanguage {
            get {
                return ResourceManager.GetString("chooseLanguage", resourceCulture);
            }
        }
        
        public static string chRTBF {
            get {
                return ResourceManager.GetString("chRTBF", resourceCulture);
            }
        }
        
        public static string chSendEmailOnVisitApplication {
            get {
                return ResourceManager.GetString("chSendEmailOnVisitApplication", resourceCulture);
            }
        }
        
        public static string chSendSMSOnVisitApplication {
            get {
                return ResourceManager.GetString("chSendSMSOnVisitApplication", resourceCulture);
            }
        }
        
        public static string chShowSellfRegistrationBtn {
            get {
                return ResourceManager.GetString("chShowSellfRegistrationBtn", resourceCulture);
            }
        }
        
        public static string chUnifiDeleteWifiOnCheckout {
            get {
                return ResourceManager.GetString("chUnifiDeleteWifiOnCheckout", resourceCulture);
            }
        }
        
        public static string CodeColumn {
            get {
                return ResourceManager.GetString("CodeColumn", resourceCulture);
            }
        }
        
        public static string CodeColumn2 {
            get {
                return ResourceManager.GetString("CodeColumn2", resourceCulture);
            }
        }
        
        public static string CodeColumn3 {
            get {
                return ResourceManager.GetString("CodeColumn3", resourceCulture);
            }
        }
        
        public static string CodeColumnNew {
            get {
                return ResourceManager.GetString("CodeColumnNew", resourceCulture);
            }
        }
        
        public static string colAction {
            get {
                return ResourceManager.GetString("colAction", resourceCulture);
            }
        }
        
        public static string colAddress {
            get {
                return ResourceManager.GetString("colAddress", resourceCulture);
            }
        }
        
        public static string colCarplate {
            get {
                return ResourceManager.GetString("colCarplate", resourceCulture);
            }
        }
        
        public static string colCH {
            get {
                return ResourceManager.GetString("colCH", resourceCulture);
            }
        }
        
        public static string colCheckintime {
            get {
                return ResourceManager.GetString("colCheckintime", resourceCulture);
            }
        }
        
        public static string colCheckouttime {
            get {
                return ResourceManager.GetString("colCheckouttime", resourceCulture);
            }
        }
        
        public static string colCity {
            get {
                return ResourceManager.GetString("colCity", resourceCulture);
            }
        }
        
        public static string colCompany {
            get {
                return ResourceManager.GetString("colCompany", resourceCulture);
            }
        }
        
        public static string colCountry {
            get {
                return ResourceManager.GetString("colCountry", resourceCulture);
            }
        }
        
        public static string colDate {
            get {
                return ResourceManager.GetString("colDate", resourceCulture);
            }
        }
        
        public static string coldescription {
            get {
                return ResourceManager.GetString("coldescription", resourceCulture);
            }
        }
        
        public static string colEmail {
            get {
                return ResourceManager.GetString("colEmail", resourceCulture);
            }
        }
        
        public static string colGroup {
            get {
                return ResourceManager.GetString("colGroup", resourceCulture);
            }
        }
        
        public static string colHelpAddress {
            get {
                return ResourceManager.GetString("colHelpAddress", resourceCulture);
            }
        }
        
        public static string colHelpCity {
            get {
                return ResourceManager.GetString("colHelpCity", resourceCulture);
            }
        }
        
        public static string colHelpName {
            get {
                return ResourceManager.GetString("colHelpName", resourceCulture);
            }
        }
        
        public static string colHost {
            get {
                return ResourceManager.GetString("colHost", resourceCulture);
            }
        }
        
        public static string colHostcompany {
            get {
                return ResourceManager.GetString("colHostcompany", resourceCulture);
            }
        }
        
        public static string colLocation {
            get {
                return ResourceManager.GetString("colLocation", resourceCulture);
            }
        }
        
        public static string colMobile {
            get {
                return ResourceManager.GetString("colMobile", resourceCulture);
            }
        }
        
        public static string colMobileNo {
            get {
                return ResourceManager.GetString("colMobileNo", resourceCulture);
            }
        }
        
        public static string colName {
            get {
                return ResourceManager.GetString("colName", resourceCulture);
            }
        }
        
        public static string coloperator {
            get {
                return ResourceManager.GetString("coloperator", resourceCulture);
            }
        }
        
        public static string colOptionCustomerCode {
            get {
                return ResourceManager.GetString("colOptionCustomerCode", resourceCulture);
            }
        }
        
        public static string colOptionDate {
            get {
                return ResourceManager.GetString("colOptionDate", resourceCulture);
            }
        }
        
        public static string colOptionMonth {
            get {
                return ResourceManager.GetString("colOptionMonth", resourceCulture);
            }
        }
        
        public static string colOptionNumberDecimal {
            get {
                return ResourceManager.GetString("colOptionNumberDecimal", resourceCulture);
            }
        }
        
        public static string colOptionNumberInteger {
            get {
                return ResourceManager.GetString("colOptionNumberInteger", resourceCulture);
            }
        }
        
        public static string colOptionText {
            get {
                return ResourceManager.GetString("colOptionText", resourceCulture);
            }
        }
        
        public static string colOptionYear {
            get {
                return ResourceManager.GetString("colOptionYear", resourceCulture);
            }
        }
        
        public static string colOptionYesNo {
            get {
                return ResourceManager.GetString("colOptionYesNo", resourceCulture);
            }
        }
        
        public static string colParamDefaultValue {
            get {
                return ResourceManager.GetString("colParamDefaultValue", resourceCulture);
            }
        }
        
        public static string colParamName {
            get {
                return ResourceManager.GetString("colParamName", resourceCulture);
            }
        }
        
        public static string colParamRange {
            get {
                return ResourceManager.GetString("colParamRange", resourceCulture);
            }
        }
        
        public static string colParamType {
            get {
                return ResourceManager.GetString("colParamType", resourceCulture);
            }
        }
        
        public static string colPeriodSeasonId {
            get {
                return ResourceManager.GetString("colPeriodSeasonId", resourceCulture);
            }
        }
        
        public static string colPlace {
            get {
                return ResourceManager.GetString("colPlace", resourceCulture);
            }
        }
        
        public static string colrecipient {
            get {
                return ResourceManager.GetString("colrecipient", resourceCulture);
            }
        }
        
        public static string colresult_code {
            get {
                return ResourceManager.GetString("colresult_code", resourceCulture);
            }
        }
        
        public static string colsent_timestamp {
            get {
                return ResourceManager.GetString("colsent_timestamp", resourceCulture);
            }
        }
        
        public static string colsms_provider {
            get {
                return ResourceManager.GetString("colsms_provider", resourceCulture);
            }
        }
        
        public static string columnAvailable {
            get {
                return ResourceManager.GetString("columnAvailable", resourceCulture);
            }
        }
        
        public static string columnCoverage {
            get {
                return ResourceManager.GetString("columnCoverage", resourceCulture);
            }
        }
        
        public static string columnPersons {
            get {
                return ResourceManager.GetString("columnPersons", resourceCulture);
            }
        }
        
        public static string columnSold {
            get {
                return ResourceManager.GetString("columnSold", resourceCulture);
            }
        }
        
        public static string columnTotal {
            get {
                return ResourceManager.GetString("columnTotal", resourceCulture);
            }
        }
        
        public static string colVatNo {
            get {
                return ResourceManager.GetString("colVatNo", resourceCulture);
            }
        }
        
        public static string colVisitor {
            get {
                return ResourceManager.GetString("colVisitor", resourceCulture);
            }
        }
        
        public static string colVisitorCompany {
            get {
                return ResourceManager.GetString("colVisitorCompany", resourceCulture);
            }
        }
        
        public static string colWifiCodes {
            get {
                return ResourceManager.GetString("colWifiCodes", resourceCulture);
            }
        }
        
        public static string colX1 {
            get {
                return ResourceManager.GetString("colX1", resourceCulture);
            }
        }
        
        public static string colX10 {
            get {
                return ResourceManager.GetString("colX10", resourceCulture);
            }
        }
        
        public static string colX2 {
            get {
                return ResourceManager.GetString("colX2", resourceCulture);
            }
        }
        
        public static string colX3 {
            get {
                return ResourceManager.GetString("colX3", resourceCulture);
            }
        }
        
        public static string colX4 {
            get {
                return ResourceManager.GetString("colX4", resourceCulture);
            }
        }
        
        public static string colX5 {
            get {
                return ResourceManager.GetString("colX5", resourceCulture);
            }
        }
        
        public static string colX6 {
            get {
                return ResourceManager.GetString("colX6", resourceCulture);
            }
        }
        
        public static string colX7 {
            get {
                return ResourceManager.GetString("colX7", resourceCulture);
            }
        }
        
        public static string colX8 {
            get {
                return ResourceManager.GetString("colX8", resourceCulture);
            }
        }
        
        public static string colX9 {
            get {
                return ResourceManager.GetString("colX9", resourceCulture);
            }
        }
        
        public static string colZipcode {
            get {
                return ResourceManager.GetString("colZipcode", resourceCulture);
            }
        }
        
        public static string comboCurrentMonth {
            get {
                return ResourceManager.GetString("comboCurrentMonth", resourceCulture);
            }
        }
        
        public static string comboCurrentWeek {
            get {
                return ResourceManager.GetString("comboCurrentWeek", resourceCulture);
            }
        }
        
        public static string comboCurrentYear {
            get {
                return ResourceManager.GetString("comboCurrentYear", resourceCulture);
            }
        }
        
        public static string comboFromYearStartToLastMonth {
            get {
                return ResourceManager.GetString("comboFromYearStartToLastMonth", resourceCulture);
            }
        }
    }
}
