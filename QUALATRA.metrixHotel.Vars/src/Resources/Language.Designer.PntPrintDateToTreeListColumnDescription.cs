namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {

        public static string pntPrintDate {
            get {
                return ResourceManager.GetString("pntPrintDate", resourceCulture);
            }
        }

        public static string pntPrintPeriod {
            get {
                return ResourceManager.GetString("pntPrintPeriod", resourceCulture);
            }
        }

        public static string pntRoomPlanHeader {
            get {
                return ResourceManager.GetString("pntRoomPlanHeader", resourceCulture);
            }
        }

        public static string popupCustomer {
            get {
                return ResourceManager.GetString("popupCustomer", resourceCulture);
            }
        }

        public static string popupDebitRoom {
            get {
                return ResourceManager.GetString("popupDebitRoom", resourceCulture);
            }
        }

        public static string popupEditHost {
            get {
                return ResourceManager.GetString("popupEditHost", resourceCulture);
            }
        }

        public static string popupGroupInformation {
            get {
                return ResourceManager.GetString("popupGroupInformation", resourceCulture);
            }
        }

        public static string popupLogin {
            get {
                return ResourceManager.GetString("popupLogin", resourceCulture);
            }
        }

        public static string popupLogInGroup {
            get {
                return ResourceManager.GetString("popupLogInGroup", resourceCulture);
            }
        }

        public static string popupLogInGroupNoPrint {
            get {
                return ResourceManager.GetString("popupLogInGroupNoPrint", resourceCulture);
            }
        }

        public static string popupLogout {
            get {
                return ResourceManager.GetString("popupLogout", resourceCulture);
            }
        }

        public static string popupLogoutGroup {
            get {
                return ResourceManager.GetString("popupLogoutGroup", resourceCulture);
            }
        }

        public static string popupOutOfOrder {
            get {
                return ResourceManager.GetString("popupOutOfOrder", resourceCulture);
            }
        }

        public static string popupPrintLabel {
            get {
                return ResourceManager.GetString("popupPrintLabel", resourceCulture);
            }
        }

        public static string popupPrintLabelGroup {
            get {
                return ResourceManager.GetString("popupPrintLabelGroup", resourceCulture);
            }
        }

        public static string popupProforma {
            get {
                return ResourceManager.GetString("popupProforma", resourceCulture);
            }
        }

        public static string popupReservation {
            get {
                return ResourceManager.GetString("popupReservation", resourceCulture);
            }
        }

        public static string popupReservationDebitArrival {
            get {
                return ResourceManager.GetString("popupReservationDebitArrival", resourceCulture);
            }
        }

        public static string popupReservationDebitArrivalq {
            get {
                return ResourceManager.GetString("popupReservationDebitArrivalq", resourceCulture);
            }
        }

        public static string popupReservationInfo {
            get {
                return ResourceManager.GetString("popupReservationInfo", resourceCulture);
            }
        }

        public static string popupReservations {
            get {
                return ResourceManager.GetString("popupReservations", resourceCulture);
            }
        }

        public static string popupRoomContains {
            get {
                return ResourceManager.GetString("popupRoomContains", resourceCulture);
            }
        }

        public static string popupRoomDebit {
            get {
                return ResourceManager.GetString("popupRoomDebit", resourceCulture);
            }
        }

        public static string popupShowCustomer {
            get {
                return ResourceManager.GetString("popupShowCustomer", resourceCulture);
            }
        }

        public static string popupShowReservation {
            get {
                return ResourceManager.GetString("popupShowReservation", resourceCulture);
            }
        }

        public static string popupShowReservationGroup {
            get {
                return ResourceManager.GetString("popupShowReservationGroup", resourceCulture);
            }
        }

        public static string popupTemporaryCheckOut {
            get {
                return ResourceManager.GetString("popupTemporaryCheckOut", resourceCulture);
            }
        }

        public static string popupVisitInformation {
            get {
                return ResourceManager.GetString("popupVisitInformation", resourceCulture);
            }
        }

        public static string Prebooked {
            get {
                return ResourceManager.GetString("Prebooked", resourceCulture);
            }
        }

        public static string radioCancelationType0 {
            get {
                return ResourceManager.GetString("radioCancelationType0", resourceCulture);
            }
        }

        public static string radioCancelationType1 {
            get {
                return ResourceManager.GetString("radioCancelationType1", resourceCulture);
            }
        }

        public static string radioGroupPaymentType0 {
            get {
                return ResourceManager.GetString("radioGroupPaymentType0", resourceCulture);
            }
        }

        public static string radioGroupRoomPlanView0 {
            get {
                return ResourceManager.GetString("radioGroupRoomPlanView0", resourceCulture);
            }
        }

        public static string radioGroupRoomPlanView1 {
            get {
                return ResourceManager.GetString("radioGroupRoomPlanView1", resourceCulture);
            }
        }

        public static string radioGroupRoomPlanView2 {
            get {
                return ResourceManager.GetString("radioGroupRoomPlanView2", resourceCulture);
            }
        }

        public static string radioReceptionType0 {
            get {
                return ResourceManager.GetString("radioReceptionType0", resourceCulture);
            }
        }

        public static string radioReceptionType1 {
            get {
                return ResourceManager.GetString("radioReceptionType1", resourceCulture);
            }
        }

        public static string radioReceptionType2 {
            get {
                return ResourceManager.GetString("radioReceptionType2", resourceCulture);
            }
        }

        public static string radioReceptionType3 {
            get {
                return ResourceManager.GetString("radioReceptionType3", resourceCulture);
            }
        }

        public static string randomOption {
            get {
                return ResourceManager.GetString("randomOption", resourceCulture);
            }
        }

        public static string rbAll {
            get {
                return ResourceManager.GetString("rbAll", resourceCulture);
            }
        }

        public static string rbCheckIn {
            get {
                return ResourceManager.GetString("rbCheckIn", resourceCulture);
            }
        }

        public static string rbCheckInOut {
            get {
                return ResourceManager.GetString("rbCheckInOut", resourceCulture);
            }
        }

        public static string rbCheckOut {
            get {
                return ResourceManager.GetString("rbCheckOut", resourceCulture);
            }
        }

        public static string rbCI {
            get {
                return ResourceManager.GetString("rbCI", resourceCulture);
            }
        }

        public static string rbClient {
            get {
                return ResourceManager.GetString("rbClient", resourceCulture);
            }
        }

        public static string rbCO {
            get {
                return ResourceManager.GetString("rbCO", resourceCulture);
            }
        }

        public static string rbColor {
            get {
                return ResourceManager.GetString("rbColor", resourceCulture);
            }
        }

        public static string rbCOMAutomatically {
            get {
                return ResourceManager.GetString("rbCOMAutomatically", resourceCulture);
            }
        }

        public static string rbCOMManual {
            get {
                return ResourceManager.GetString("rbCOMManual", resourceCulture);
            }
        }

        public static string rbCOMOnStart {
            get {
                return ResourceManager.GetString("rbCOMOnStart", resourceCulture);
            }
        }

        public static string rbCOMOnStartGDPR {
            get {
                return ResourceManager.GetString("rbCOMOnStartGDPR", resourceCulture);
            }
        }

        public static string rbImage {
            get {
                return ResourceManager.GetString("rbImage", resourceCulture);
            }
        }

        public static string rbPrebooked {
            get {
                return ResourceManager.GetString("rbPrebooked", resourceCulture);
            }
        }

        public static string rbRV {
            get {
                return ResourceManager.GetString("rbRV", resourceCulture);
            }
        }

        public static string rbServer {
            get {
                return ResourceManager.GetString("rbServer", resourceCulture);
            }
        }

        public static string rbSoundOff {
            get {
                return ResourceManager.GetString("rbSoundOff", resourceCulture);
            }
        }

        public static string rbSoundOn {
            get {
                return ResourceManager.GetString("rbSoundOn", resourceCulture);
            }
        }

        public static string rbTCO {
            get {
                return ResourceManager.GetString("rbTCO", resourceCulture);
            }
        }

        public static string rbUpdateMethodManually {
            get {
                return ResourceManager.GetString("rbUpdateMethodManually", resourceCulture);
            }
        }

        public static string rbUpdateThroughInternet {
            get {
                return ResourceManager.GetString("rbUpdateThroughInternet", resourceCulture);
            }
        }

        public static string rbUpdateThroughServerOrLocalPath {
            get {
                return ResourceManager.GetString("rbUpdateThroughServerOrLocalPath", resourceCulture);
            }
        }

        public static string rbVA {
            get {
                return ResourceManager.GetString("rbVA", resourceCulture);
            }
        }

        public static string recipientHost {
            get {
                return ResourceManager.GetString("recipientHost", resourceCulture);
            }
        }

        public static string recipientRecepionist {
            get {
                return ResourceManager.GetString("recipientRecepionist", resourceCulture);
            }
        }

        public static string recipientVisitor {
            get {
                return ResourceManager.GetString("recipientVisitor", resourceCulture);
            }
        }

        public static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }

        public static string repArrivals {
            get {
                return ResourceManager.GetString("repArrivals", resourceCulture);
            }
        }

        public static string repCash {
            get {
                return ResourceManager.GetString("repCash", resourceCulture);
            }
        }

        public static string repCustomers {
            get {
                return ResourceManager.GetString("repCustomers", resourceCulture);
            }
        }

        public static string repDailyReports {
            get {
                return ResourceManager.GetString("repDailyReports", resourceCulture);
            }
        }

        public static string repDepartures {
            get {
                return ResourceManager.GetString("repDepartures", resourceCulture);
            }
        }

        public static string reportTagAll {
            get {
                return ResourceManager.GetString("reportTagAll", resourceCulture);
            }
        }

        public static string repPBX {
            get {
                return ResourceManager.GetString("repPBX", resourceCulture);
            }
        }

        public static string repReports {
            get {
                return ResourceManager.GetString("repReports", resourceCulture);
            }
        }

        public static string repReservations {
            get {
                return ResourceManager.GetString("repReservations", resourceCulture);
            }
        }

        public static string rgCheckOutMethod {
            get {
                return ResourceManager.GetString("rgCheckOutMethod", resourceCulture);
            }
        }

        public static string riMonth {
            get {
                return ResourceManager.GetString("riMonth", resourceCulture);
            }
        }

        public static string riTwoWeeks {
            get {
                return ResourceManager.GetString("riTwoWeeks", resourceCulture);
            }
        }

        public static string riWeek {
            get {
                return ResourceManager.GetString("riWeek", resourceCulture);
            }
        }

        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }

        public static string selectLanguage {
            get {
                return ResourceManager.GetString("selectLanguage", resourceCulture);
            }
        }

        public static string SeriesColumn {
            get {
                return ResourceManager.GetString("SeriesColumn", resourceCulture);
            }
        }

        public static string SeriesColumn1 {
            get {
                return ResourceManager.GetString("SeriesColumn1", resourceCulture);
            }
        }

        public static string SeriesColumn2 {
            get {
                return ResourceManager.GetString("SeriesColumn2", resourceCulture);
            }
        }

        public static string SeriesColumn3 {
            get {
                return ResourceManager.GetString("SeriesColumn3", resourceCulture);
            }
        }

        public static string statusCheckedIn {
            get {
                return ResourceManager.GetString("statusCheckedIn", resourceCulture);
            }
        }

        public static string statusCheckedOut {
            get {
                return ResourceManager.GetString("statusCheckedOut", resourceCulture);
            }
        }

        public static string statusDenied {
            get {
                return ResourceManager.GetString("statusDenied", resourceCulture);
            }
        }

        public static string statusNotCheckedIn {
            get {
                return ResourceManager.GetString("statusNotCheckedIn", resourceCulture);
            }
        }

        public static string statusNotCheckedOut {
            get {
                return ResourceManager.GetString("statusNotCheckedOut", resourceCulture);
            }
        }

        public static string statusPending {
            get {
                return ResourceManager.GetString("statusPending", resourceCulture);
            }
        }

        public static string statusPrinted {
            get {
                return ResourceManager.GetString("statusPrinted", resourceCulture);
            }
        }

        public static string statusReadyToPrintAndApproved {
            get {
                return ResourceManager.GetString("statusReadyToPrintAndApproved", resourceCulture);
            }
        }

        public static string statusTemporaryCheckedOut {
            get {
                return ResourceManager.GetString("statusTemporaryCheckedOut", resourceCulture);
            }
        }

        public static string tabAccessTrackIntegration {
            get {
                return ResourceManager.GetString("tabAccessTrackIntegration", resourceCulture);
            }
        }

        public static string tabAdditionalFields {
            get {
                return ResourceManager.GetString("tabAdditionalFields", resourceCulture);
            }
        }

        public static string tabAdditionalFieldsWindow {
            get {
                return ResourceManager.GetString("tabAdditionalFieldsWindow", resourceCulture);
            }
        }

        public static string tabAdditionalFieldsWindowLayout {
            get {
                return ResourceManager.GetString("tabAdditionalFieldsWindowLayout", resourceCulture);
            }
        }

        public static string tabCampTrac {
            get {
                return ResourceManager.GetString("tabCampTrac", resourceCulture);
            }
        }

        public static string tabCamptracIntegration {
            get {
                return ResourceManager.GetString("tabCamptracIntegration", resourceCulture);
            }
        }

        public static string tabCode {
            get {
                return ResourceManager.GetString("tabCode", resourceCulture);
            }
        }

        public static string tabCounter {
            get {
                return ResourceManager.GetString("tabCounter", resourceCulture);
            }
        }

        public static string tabEmailSettings {
            get {
                return ResourceManager.GetString("tabEmailSettings", resourceCulture);
            }
        }

        public static string tabEmailToHostOnVisitorCI {
            get {
                return ResourceManager.GetString("tabEmailToHostOnVisitorCI", resourceCulture);
            }
        }

        public static string tabEmployeeParameters {
            get {
                return ResourceManager.GetString("tabEmployeeParameters", resourceCulture);
            }
        }

        public static string tabEmployees {
            get {
                return ResourceManager.GetString("tabEmployees", resourceCulture);
            }
        }

        public static string tabEmployees2 {
            get {
                return ResourceManager.GetString("tabEmployees2", resourceCulture);
            }
        }

        public static string tabFields {
            get {
                return ResourceManager.GetString("tabFields", resourceCulture);
            }
        }

        public static string tabFields1 {
            get {
                return ResourceManager.GetString("tabFields1", resourceCulture);
            }
        }

        public static string tabFlags {
            get {
                return ResourceManager.GetString("tabFlags", resourceCulture);
            }
        }

        public static string tabFlagsSettings {
            get {
                return ResourceManager.GetString("tabFlagsSettings", resourceCulture);
            }
        }

        public static string tabKone {
            get {
                return ResourceManager.GetString("tabKone", resourceCulture);
            }
        }

        public static string tabmailToVisitor {
            get {
                return ResourceManager.GetString("tabmailToVisitor", resourceCulture);
            }
        }

        public static string tabMessage {
            get {
                return ResourceManager.GetString("tabMessage", resourceCulture);
            }
        }

        public static string tabMessages {
            get {
                return ResourceManager.GetString("tabMessages", resourceCulture);
            }
        }

        public static string tabNotifications {
            get {
                return ResourceManager.GetString("tabNotifications", resourceCulture);
            }
        }

        public static string tabPageAdmin {
            get {
                return ResourceManager.GetString("tabPageAdmin", resourceCulture);
            }
        }

        public static string tabPageAlarmHosts {
            get {
                return ResourceManager.GetString("tabPageAlarmHosts", resourceCulture);
            }
        }

        public static string tabPageAlarmVisitors {
            get {
                return ResourceManager.GetString("tabPageAlarmVisitors", resourceCulture);
            }
        }

        public static string tabPageAlarmWeb {
            get {
                return ResourceManager.GetString("tabPageAlarmWeb", resourceCulture);
            }
        }

        public static string tabPageAlertMessages {
            get {
                return ResourceManager.GetString("tabPageAlertMessages", resourceCulture);
            }
        }

        public static string TabPageAlerts {
            get {
                return ResourceManager.GetString("TabPageAlerts", resourceCulture);
            }
        }

        public static string tabPageAllmanaSettings {
            get {
                return ResourceManager.GetString("tabPageAllmanaSettings", resourceCulture);
            }
        }

        public static string TabPageArrivals {
            get {
                return ResourceManager.GetString("TabPageArrivals", resourceCulture);
            }
        }

        public static string tabPageBackgroundColors {
            get {
                return ResourceManager.GetString("tabPageBackgroundColors", resourceCulture);
            }
        }

        public static string TabPageBasic {
            get {
                return ResourceManager.GetString("TabPageBasic", resourceCulture);
            }
        }

        public static string tabPageIxbeRex {
            get {
                return ResourceManager.GetString("tabPageIxbeRex", resourceCulture);
            }
        }

        public static string tabPageCheckboxes {
            get {
                return ResourceManager.GetString("tabPageCheckboxes", resourceCulture);
            }
        }

        public static string tabPageCiscoWifi {
            get {
                return ResourceManager.GetString("tabPageCiscoWifi", resourceCulture);
            }
        }

        public static string tabPageColorsBackground {
            get {
                return ResourceManager.GetString("tabPageColorsBackground", resourceCulture);
            }
        }

        public static string tabPageColorsBGPhotoStation {
            get {
                return ResourceManager.GetString("tabPageColorsBGPhotoStation", resourceCulture);
            }
        }

        public static string tabPageCreenShowCard {
            get {
                return ResourceManager.GetString("tabPageCreenShowCard", resourceCulture);
            }
        }

        public static string tabPageDayView {
            get {
                return ResourceManager.GetString("tabPageDayView", resourceCulture);
            }
        }

        public static string tabPageDecimals {
            get {
                return ResourceManager.GetString("tabPageDecimals", resourceCulture);
            }
        }

        public static string TabPageDepartures {
            get {
                return ResourceManager.GetString("TabPageDepartures", resourceCulture);
            }
        }

        public static string tabPageEmailMessage {
            get {
                return ResourceManager.GetString("tabPageEmailMessage", resourceCulture);
            }
        }

        public static string tabPageEmailSettings {
            get {
                return ResourceManager.GetString("tabPageEmailSettings", resourceCulture);
            }
        }

        public static string tabPageEntraIdHostSync {
            get {
                return ResourceManager.GetString("tabPageEntraIdHostSync", resourceCulture);
            }
        }

        public static string tabPageEntraIdUsersSync {
            get {
                return ResourceManager.GetString("tabPageEntraIdUsersSync", resourceCulture);
            }
        }

        public static string tabPageEvacuateSettings {
            get {
                return ResourceManager.GetString("tabPageEvacuateSettings", resourceCulture);
            }
        }

        public static string tabPageExportFromPStoUnison {
            get {
                return ResourceManager.GetString("tabPageExportFromPStoUnison", resourceCulture);
            }
        }

        public static string tabPageExportVisitorsToUnison {
            get {
                return ResourceManager.GetString("tabPageExportVisitorsToUnison", resourceCulture);
            }
        }

        public static string tabPageFields {
            get {
                return ResourceManager.GetString("tabPageFields", resourceCulture);
            }
        }

        public static string tabPageFieldsCheckInKiosk {
            get {
                return ResourceManager.GetString("tabPageFieldsCheckInKiosk", resourceCulture);
            }
        }

        public static string tabPageFieldsSelfRegisteringTerminal {
            get {
                return ResourceManager.GetString("tabPageFieldsSelfRegisteringTerminal", resourceCulture);
            }
        }

        public static string tabPageFieldsTouchScreen {
            get {
                return ResourceManager.GetString("tabPageFieldsTouchScreen", resourceCulture);
            }
        }

        public static string tabPageGeneral2 {
            get {
                return ResourceManager.GetString("tabPageGeneral2", resourceCulture);
            }
        }

        public static string tabPageGeneralSettings {
            get {
                return ResourceManager.GetString("tabPageGeneralSettings", resourceCulture);
            }
        }

        public static string tabPageHosts {
            get {
                return ResourceManager.GetString("tabPageHosts", resourceCulture);
            }
        }

        public static string tabPageHpAruba {
            get {
                return ResourceManager.GetString("tabPageHpAruba", resourceCulture);
            }
        }

        public static string tabPageImportFromHostsFromUnison {
            get {
                return ResourceManager.GetString("tabPageImportFromHostsFromUnison", resourceCulture);
            }
        }

        public static string tabPageIntegrationRCO {
            get {
                return ResourceManager.GetString("tabPageIntegrationRCO", resourceCulture);
            }
        }

        public static string tabPageIntegrations {
            get {
                return ResourceManager.GetString("tabPageIntegrations", resourceCulture);
            }
        }

        public static string TabPageKarteles {
            get {
                return ResourceManager.GetString("TabPageKarteles", resourceCulture);
            }
        }

        public static string tabPageKioskSettings {
            get {
                return ResourceManager.GetString("tabPageKioskSettings", resourceCulture);
            }
        }

        public static string tabPageLKExplImage {
            get {
                return ResourceManager.GetString("tabPageLKExplImage", resourceCulture);
            }
        }

        public static string tabPageLKPage1 {
            get {
                return ResourceManager.GetString("tabPageLKPage1", resourceCulture);
            }
        }

        public static string tabPageLKPage2 {
            get {
                return ResourceManager.GetString("tabPageLKPage2", resourceCulture);
            }
        }

        public static string tabPageLKPage3 {
            get {
                return ResourceManager.GetString("tabPageLKPage3", resourceCulture);
            }
        }

        public static string tabPageLKPage4 {
            get {
                return ResourceManager.GetString("tabPageLKPage4", resourceCulture);
            }
        }

        public static string tabPageLoanCardTerminal {
            get {
                return ResourceManager.GetString("tabPageLoanCardTerminal", resourceCulture);
            }
        }

        public static string tabPageLogo {
            get {
                return ResourceManager.GetString("tabPageLogo", resourceCulture);
            }
        }

        public static string tabPageMessage {
            get {
                return ResourceManager.GetString("tabPageMessage", resourceCulture);
            }
        }

        public static string tabPageMessages {
            get {
                return ResourceManager.GetString("tabPageMessages", resourceCulture);
            }
        }

        public static string tabPageMonthView {
            get {
                return ResourceManager.GetString("tabPageMonthView", resourceCulture);
            }
        }

        public static string tabPageNdaWindow {
            get {
                return ResourceManager.GetString("tabPageNdaWindow", resourceCulture);
            }
        }

        public static string tabPageNetIdIntegration {
            get {
                return ResourceManager.GetString("tabPageNetIdIntegration", resourceCulture);
            }
        }

        public static string tabPageNotes {
            get {
                return ResourceManager.GetString("tabPageNotes", resourceCulture);
            }
        }

        public static string tabPageOptionalFields {
            get {
                return ResourceManager.GetString("tabPageOptionalFields", resourceCulture);
            }
        }

        public static string tabPageOutlookIntegration {
            get {
                return ResourceManager.GetString("tabPageOutlookIntegration", resourceCulture);
            }
        }

        public static string tabPagePage1 {
            get {
                return ResourceManager.GetString("tabPagePage1", resourceCulture);
            }
        }

        public static string tabPagePage2 {
            get {
                return ResourceManager.GetString("tabPagePage2", resourceCulture);
            }
        }

        public static string tabPagePage3 {
            get {
                return ResourceManager.GetString("tabPagePage3", resourceCulture);
            }
        }

        public static string tabPagePage4 {
            get {
                return ResourceManager.GetString("tabPagePage4", resourceCulture);
            }
        }

        public static string tabPagePhotoStation {
            get {
                return ResourceManager.GetString("tabPagePhotoStation", resourceCulture);
            }
        }

        public static string tabPagePhotostationEmail {
            get {
                return ResourceManager.GetString("tabPagePhotostationEmail", resourceCulture);
            }
        }

        public static string tabPagePrints {
            get {
                return ResourceManager.GetString("tabPagePrints", resourceCulture);
            }
        }

        public static string TabPageProgramSettings {
            get {
                return ResourceManager.GetString("TabPageProgramSettings", resourceCulture);
            }
        }

        public static string tabPageRCO {
            get {
                return ResourceManager.GetString("tabPageRCO", resourceCulture);
            }
        }

        public static string tabPageRcoToKoneARMapping {
            get {
                return ResourceManager.GetString("tabPageRcoToKoneARMapping", resourceCulture);
            }
        }

        public static string tabPageRcoToKoneFloorsMapping {
            get {
                return ResourceManager.GetString("tabPageRcoToKoneFloorsMapping", resourceCulture);
            }
        }

        public static string TabPageRemainingCharges {
            get {
                return ResourceManager.GetString("TabPageRemainingCharges", resourceCulture);
            }
        }

        public static string tabPageReminders {
            get {
                return ResourceManager.GetString("tabPageReminders", resourceCulture);
            }
        }

        public static string tabPageReservationDefaults {
            get {
                return ResourceManager.GetString("tabPageReservationDefaults", resourceCulture);
            }
        }

        public static string TabPageReservationHistory {
            get {
                return ResourceManager.GetString("TabPageReservationHistory", resourceCulture);
            }
        }

        public static string TabPageReservationInfo {
            get {
                return ResourceManager.GetString("TabPageReservationInfo", resourceCulture);
            }
        }

        public static string TabPageRoomDebits {
            get {
                return ResourceManager.GetString("TabPageRoomDebits", resourceCulture);
            }
        }

        public static string tabPageScanner {
            get {
                return ResourceManager.GetString("tabPageScanner", resourceCulture);
            }
        }

        public static string tabPageScreen1Options {
            get {
                return ResourceManager.GetString("tabPageScreen1Options", resourceCulture);
            }
        }

        public static string tabPageScreenPersonnummer {
            get {
                return ResourceManager.GetString("tabPageScreenPersonnummer", resourceCulture);
            }
        }

        public static string tabPageScreenPincode {
            get {
                return ResourceManager.GetString("tabPageScreenPincode", resourceCulture);
            }
        }

        public static string tabPageSettings {
            get {
                return ResourceManager.GetString("tabPageSettings", resourceCulture);
            }
        }

        public static string tabPageSettings2 {
            get {
                return ResourceManager.GetString("tabPageSettings2", resourceCulture);
            }
        }

        public static string tabPageSettingsPS {
            get {
                return ResourceManager.GetString("tabPageSettingsPS", resourceCulture);
            }
        }

        public static string tabPageSMSSettings {
            get {
                return ResourceManager.GetString("tabPageSMSSettings", resourceCulture);
            }
        }

        public static string tabPageTextfields {
            get {
                return ResourceManager.GetString("tabPageTextfields", resourceCulture);
            }
        }

        public static string tabPageTimeSettings {
            get {
                return ResourceManager.GetString("tabPageTimeSettings", resourceCulture);
            }
        }

        public static string TabPageTransactions {
            get {
                return ResourceManager.GetString("TabPageTransactions", resourceCulture);
            }
        }

        public static string tabPageUserActions {
            get {
                return ResourceManager.GetString("tabPageUserActions", resourceCulture);
            }
        }

        public static string tabPageVisitorsToday {
            get {
                return ResourceManager.GetString("tabPageVisitorsToday", resourceCulture);
            }
        }

        public static string tabPageVisits {
            get {
                return ResourceManager.GetString("tabPageVisits", resourceCulture);
            }
        }

        public static string tabPageWebPortal {
            get {
                return ResourceManager.GetString("tabPageWebPortal", resourceCulture);
            }
        }

        public static string tabPageWeekVisits {
            get {
                return ResourceManager.GetString("tabPageWeekVisits", resourceCulture);
            }
        }

        public static string tabPageWiFi {
            get {
                return ResourceManager.GetString("tabPageWiFi", resourceCulture);
            }
        }

        public static string tabParameters {
            get {
                return ResourceManager.GetString("tabParameters", resourceCulture);
            }
        }

        public static string tabPersons {
            get {
                return ResourceManager.GetString("tabPersons", resourceCulture);
            }
        }

        public static string tabPhotostationEmail {
            get {
                return ResourceManager.GetString("tabPhotostationEmail", resourceCulture);
            }
        }

        public static string tabPhotoStationParameters {
            get {
                return ResourceManager.GetString("tabPhotoStationParameters", resourceCulture);
            }
        }

        public static string tabQueParameters {
            get {
                return ResourceManager.GetString("tabQueParameters", resourceCulture);
            }
        }

        public static string tabScannerSettings {
            get {
                return ResourceManager.GetString("tabScannerSettings", resourceCulture);
            }
        }

        public static string tabSelectFacilityScreen {
            get {
                return ResourceManager.GetString("tabSelectFacilityScreen", resourceCulture);
            }
        }

        public static string tabTechnicalDetails {
            get {
                return ResourceManager.GetString("tabTechnicalDetails", resourceCulture);
            }
        }

        public static string tabTerms {
            get {
                return ResourceManager.GetString("tabTerms", resourceCulture);
            }
        }

        public static string tabTouchScreenSettings {
            get {
                return ResourceManager.GetString("tabTouchScreenSettings", resourceCulture);
            }
        }

        public static string tabUnifi {
            get {
                return ResourceManager.GetString("tabUnifi", resourceCulture);
            }
        }

        public static string tabUpdates {
            get {
                return ResourceManager.GetString("tabUpdates", resourceCulture);
            }
        }

        public static string tabVersions {
            get {
                return ResourceManager.GetString("tabVersions", resourceCulture);
            }
        }

        public static string tabVisitorCategories {
            get {
                return ResourceManager.GetString("tabVisitorCategories", resourceCulture);
            }
        }

        public static string tabVisitParameters {
            get {
                return ResourceManager.GetString("tabVisitParameters", resourceCulture);
            }
        }

        public static string tabWebAdditionalFields {
            get {
                return ResourceManager.GetString("tabWebAdditionalFields", resourceCulture);
            }
        }

        public static string TempCheckOut {
            get {
                return ResourceManager.GetString("TempCheckOut", resourceCulture);
            }
        }

        public static string TempUtCheckad {
            get {
                return ResourceManager.GetString("TempUtCheckad", resourceCulture);
            }
        }

        public static string textAutomatically {
            get {
                return ResourceManager.GetString("textAutomatically", resourceCulture);
            }
        }

        public static string textField {
            get {
                return ResourceManager.GetString("textField", resourceCulture);
            }
        }

        public static string textRandomCode {
            get {
                return ResourceManager.GetString("textRandomCode", resourceCulture);
            }
        }

        public static string textVisitors {
            get {
                return ResourceManager.GetString("textVisitors", resourceCulture);
            }
        }

        public static string textYes {
            get {
                return ResourceManager.GetString("textYes", resourceCulture);
            }
        }

        public static string titleAdd {
            get {
                return ResourceManager.GetString("titleAdd", resourceCulture);
            }
        }

        public static string titleChooseEmailTemplate {
            get {
                return ResourceManager.GetString("titleChooseEmailTemplate", resourceCulture);
            }
        }

        public static string titleChooseLanguage {
            get {
                return ResourceManager.GetString("titleChooseLanguage", resourceCulture);
            }
        }

        public static string titleChooseSmsTemplate {
            get {
                return ResourceManager.GetString("titleChooseSmsTemplate", resourceCulture);
            }
        }

        public static string titleEvacuatingList {
            get {
                return ResourceManager.GetString("titleEvacuatingList", resourceCulture);
            }
        }

        public static string titlePerson {
            get {
                return ResourceManager.GetString("titlePerson", resourceCulture);
            }
        }

        public static string titlePersons {
            get {
                return ResourceManager.GetString("titlePersons", resourceCulture);
            }
        }

        public static string toolTipPrint {
            get {
                return ResourceManager.GetString("toolTipPrint", resourceCulture);
            }
        }

        public static string treeListColumnActive {
            get {
                return ResourceManager.GetString("treeListColumnActive", resourceCulture);
            }
        }

        public static string treeListColumnDescription {
            get {
                return ResourceManager.GetString("treeListColumnDescription", resourceCulture);
            }
        }
    }
}
