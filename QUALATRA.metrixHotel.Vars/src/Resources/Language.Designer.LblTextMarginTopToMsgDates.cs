namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string lblTextMarginTop {
            get {
                return ResourceManager.GetString("lblTextMarginTop", resourceCulture);
            }
        }
        
        public static string lblTextTopMargin {
            get {
                return ResourceManager.GetString("lblTextTopMargin", resourceCulture);
            }
        }
        
        public static string lblThursday {
            get {
                return ResourceManager.GetString("lblThursday", resourceCulture);
            }
        }
        
        public static string lblTime1 {
            get {
                return ResourceManager.GetString("lblTime1", resourceCulture);
            }
        }
        
        public static string lblTime2 {
            get {
                return ResourceManager.GetString("lblTime2", resourceCulture);
            }
        }
        
        public static string lblTimeNotificationsExplain {
            get {
                return ResourceManager.GetString("lblTimeNotificationsExplain", resourceCulture);
            }
        }
        
        public static string lblTitle {
            get {
                return ResourceManager.GetString("lblTitle", resourceCulture);
            }
        }
        
        public static string lblTitle20 {
            get {
                return ResourceManager.GetString("lblTitle20", resourceCulture);
            }
        }
        
        public static string lblTitle21 {
            get {
                return ResourceManager.GetString("lblTitle21", resourceCulture);
            }
        }
        
        public static string lblTitle3 {
            get {
                return ResourceManager.GetString("lblTitle3", resourceCulture);
            }
        }
        
        public static string lblTitle3SF {
            get {
                return ResourceManager.GetString("lblTitle3SF", resourceCulture);
            }
        }
        
        public static string lblTitleAdditional {
            get {
                return ResourceManager.GetString("lblTitleAdditional", resourceCulture);
            }
        }
        
        public static string lblTitleLK1 {
            get {
                return ResourceManager.GetString("lblTitleLK1", resourceCulture);
            }
        }
        
        public static string lblTitleLK2 {
            get {
                return ResourceManager.GetString("lblTitleLK2", resourceCulture);
            }
        }
        
        public static string lblTitleLK3 {
            get {
                return ResourceManager.GetString("lblTitleLK3", resourceCulture);
            }
        }
        
        public static string lblTitleMarginTop {
            get {
                return ResourceManager.GetString("lblTitleMarginTop", resourceCulture);
            }
        }
        
        public static string lblTitlePage3 {
            get {
                return ResourceManager.GetString("lblTitlePage3", resourceCulture);
            }
        }
        
        public static string lblTitleTopMargin {
            get {
                return ResourceManager.GetString("lblTitleTopMargin", resourceCulture);
            }
        }
        
        public static string lblTK2 {
            get {
                return ResourceManager.GetString("lblTK2", resourceCulture);
            }
        }
        
        public static string lblTo {
            get {
                return ResourceManager.GetString("lblTo", resourceCulture);
            }
        }
        
        public static string lblTo2 {
            get {
                return ResourceManager.GetString("lblTo2", resourceCulture);
            }
        }
        
        public static string lblTo5 {
            get {
                return ResourceManager.GetString("lblTo5", resourceCulture);
            }
        }
        
        public static string lblTo6 {
            get {
                return ResourceManager.GetString("lblTo6", resourceCulture);
            }
        }
        
        public static string lblTo7 {
            get {
                return ResourceManager.GetString("lblTo7", resourceCulture);
            }
        }
        
        public static string lblToContinuePressEnd {
            get {
                return ResourceManager.GetString("lblToContinuePressEnd", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNex5 {
            get {
                return ResourceManager.GetString("lblToContinuePressNex5", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNex6 {
            get {
                return ResourceManager.GetString("lblToContinuePressNex6", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext {
            get {
                return ResourceManager.GetString("lblToContinuePressNext", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext1 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext1", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext2 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext2", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext3 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext3", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext4 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext4", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext7 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext7", resourceCulture);
            }
        }
        
        public static string lblToContinuePressNext8 {
            get {
                return ResourceManager.GetString("lblToContinuePressNext8", resourceCulture);
            }
        }
        
        public static string lblToDoListDays {
            get {
                return ResourceManager.GetString("lblToDoListDays", resourceCulture);
            }
        }
        
        public static string lblTotal {
            get {
                return ResourceManager.GetString("lblTotal", resourceCulture);
            }
        }
        
        public static string lblTotalPrice {
            get {
                return ResourceManager.GetString("lblTotalPrice", resourceCulture);
            }
        }
        
        public static string lblTuesday {
            get {
                return ResourceManager.GetString("lblTuesday", resourceCulture);
            }
        }
        
        public static string lblType {
            get {
                return ResourceManager.GetString("lblType", resourceCulture);
            }
        }
        
        public static string lblTypeOfNumber {
            get {
                return ResourceManager.GetString("lblTypeOfNumber", resourceCulture);
            }
        }
        
        public static string lblUnifiDevices {
            get {
                return ResourceManager.GetString("lblUnifiDevices", resourceCulture);
            }
        }
        
        public static string lblUnifiExplanation1 {
            get {
                return ResourceManager.GetString("lblUnifiExplanation1", resourceCulture);
            }
        }
        
        public static string lblUnifiExplanation2 {
            get {
                return ResourceManager.GetString("lblUnifiExplanation2", resourceCulture);
            }
        }
        
        public static string lblUnifiPassword {
            get {
                return ResourceManager.GetString("lblUnifiPassword", resourceCulture);
            }
        }
        
        public static string lblUnifiUsername {
            get {
                return ResourceManager.GetString("lblUnifiUsername", resourceCulture);
            }
        }
        
        public static string lblUnisonActionEmployeeNotInList {
            get {
                return ResourceManager.GetString("lblUnisonActionEmployeeNotInList", resourceCulture);
            }
        }
        
        public static string lblUnisonColumnId {
            get {
                return ResourceManager.GetString("lblUnisonColumnId", resourceCulture);
            }
        }
        
        public static string lblUnisonColumnIdLoanCard {
            get {
                return ResourceManager.GetString("lblUnisonColumnIdLoanCard", resourceCulture);
            }
        }
        
        public static string lblUnisonPriority {
            get {
                return ResourceManager.GetString("lblUnisonPriority", resourceCulture);
            }
        }
        
        public static string lblUnisonSyncGroupCode {
            get {
                return ResourceManager.GetString("lblUnisonSyncGroupCode", resourceCulture);
            }
        }
        
        public static string lblUnisonVisitCompany {
            get {
                return ResourceManager.GetString("lblUnisonVisitCompany", resourceCulture);
            }
        }
        
        public static string lblUpdateVisitorsView {
            get {
                return ResourceManager.GetString("lblUpdateVisitorsView", resourceCulture);
            }
        }
        
        public static string lblUrl {
            get {
                return ResourceManager.GetString("lblUrl", resourceCulture);
            }
        }
        
        public static string lblUrl2 {
            get {
                return ResourceManager.GetString("lblUrl2", resourceCulture);
            }
        }
        
        public static string lblUser {
            get {
                return ResourceManager.GetString("lblUser", resourceCulture);
            }
        }
        
        public static string lblUserGroup {
            get {
                return ResourceManager.GetString("lblUserGroup", resourceCulture);
            }
        }
        
        public static string lblUserGroups {
            get {
                return ResourceManager.GetString("lblUserGroups", resourceCulture);
            }
        }
        
        public static string lblUserLicenses {
            get {
                return ResourceManager.GetString("lblUserLicenses", resourceCulture);
            }
        }
        
        public static string lblUsername {
            get {
                return ResourceManager.GetString("lblUsername", resourceCulture);
            }
        }
        
        public static string lblUserName1 {
            get {
                return ResourceManager.GetString("lblUserName1", resourceCulture);
            }
        }
        
        public static string lblUserName2 {
            get {
                return ResourceManager.GetString("lblUserName2", resourceCulture);
            }
        }
        
        public static string lblUsernameKone {
            get {
                return ResourceManager.GetString("lblUsernameKone", resourceCulture);
            }
        }
        
        public static string lblUsernameKone2 {
            get {
                return ResourceManager.GetString("lblUsernameKone2", resourceCulture);
            }
        }
        
        public static string lblUsernameRowsExists {
            get {
                return ResourceManager.GetString("lblUsernameRowsExists", resourceCulture);
            }
        }
        
        public static string lblUsers {
            get {
                return ResourceManager.GetString("lblUsers", resourceCulture);
            }
        }
        
        public static string lblUserType {
            get {
                return ResourceManager.GetString("lblUserType", resourceCulture);
            }
        }
        
        public static string lblUtlamning {
            get {
                return ResourceManager.GetString("lblUtlamning", resourceCulture);
            }
        }
        
        public static string lblValidAfterVisit {
            get {
                return ResourceManager.GetString("lblValidAfterVisit", resourceCulture);
            }
        }
        
        public static string lblValidBeforeVisit {
            get {
                return ResourceManager.GetString("lblValidBeforeVisit", resourceCulture);
            }
        }
        
        public static string lblValidFrom {
            get {
                return ResourceManager.GetString("lblValidFrom", resourceCulture);
            }
        }
        
        public static string lblValidTo {
            get {
                return ResourceManager.GetString("lblValidTo", resourceCulture);
            }
        }
        
        public static string lblValue {
            get {
                return ResourceManager.GetString("lblValue", resourceCulture);
            }
        }
        
        public static string lblValueBeforeDiscount {
            get {
                return ResourceManager.GetString("lblValueBeforeDiscount", resourceCulture);
            }
        }
        
        public static string lblValues {
            get {
                return ResourceManager.GetString("lblValues", resourceCulture);
            }
        }
        
        public static string lblValues2 {
            get {
                return ResourceManager.GetString("lblValues2", resourceCulture);
            }
        }
        
        public static string lblVat {
            get {
                return ResourceManager.GetString("lblVat", resourceCulture);
            }
        }
        
        public static string lblVatLink {
            get {
                return ResourceManager.GetString("lblVatLink", resourceCulture);
            }
        }
        
        public static string lblVatValue {
            get {
                return ResourceManager.GetString("lblVatValue", resourceCulture);
            }
        }
        
        public static string lblVisitApplication {
            get {
                return ResourceManager.GetString("lblVisitApplication", resourceCulture);
            }
        }
        
        public static string lblVisitDate {
            get {
                return ResourceManager.GetString("lblVisitDate", resourceCulture);
            }
        }
        
        public static string lblVisitorBadge {
            get {
                return ResourceManager.GetString("lblVisitorBadge", resourceCulture);
            }
        }
        
        public static string lblVisitorBadgePrinter {
            get {
                return ResourceManager.GetString("lblVisitorBadgePrinter", resourceCulture);
            }
        }
        
        public static string lblVisitorCompany {
            get {
                return ResourceManager.GetString("lblVisitorCompany", resourceCulture);
            }
        }
        
        public static string lblVisitorHost {
            get {
                return ResourceManager.GetString("lblVisitorHost", resourceCulture);
            }
        }
        
        public static string lblVisitorName {
            get {
                return ResourceManager.GetString("lblVisitorName", resourceCulture);
            }
        }
        
        public static string lblVisitorParkingBadgePrinter {
            get {
                return ResourceManager.GetString("lblVisitorParkingBadgePrinter", resourceCulture);
            }
        }
        
        public static string lblVisitorTitle {
            get {
                return ResourceManager.GetString("lblVisitorTitle", resourceCulture);
            }
        }
        
        public static string lblVisitorTitle2 {
            get {
                return ResourceManager.GetString("lblVisitorTitle2", resourceCulture);
            }
        }
        
        public static string lblVisitTime {
            get {
                return ResourceManager.GetString("lblVisitTime", resourceCulture);
            }
        }
        
        public static string lblVoucher {
            get {
                return ResourceManager.GetString("lblVoucher", resourceCulture);
            }
        }
        
        public static string lblVoucherNr {
            get {
                return ResourceManager.GetString("lblVoucherNr", resourceCulture);
            }
        }
        
        public static string lblVouchers {
            get {
                return ResourceManager.GetString("lblVouchers", resourceCulture);
            }
        }
        
        public static string lblVoucherType {
            get {
                return ResourceManager.GetString("lblVoucherType", resourceCulture);
            }
        }
        
        public static string lblWakeUpAlerts {
            get {
                return ResourceManager.GetString("lblWakeUpAlerts", resourceCulture);
            }
        }
        
        public static string lblWakeUpDate {
            get {
                return ResourceManager.GetString("lblWakeUpDate", resourceCulture);
            }
        }
        
        public static string lblWakeUpTime {
            get {
                return ResourceManager.GetString("lblWakeUpTime", resourceCulture);
            }
        }
        
        public static string lblWarningMessage {
            get {
                return ResourceManager.GetString("lblWarningMessage", resourceCulture);
            }
        }
        
        public static string lblWebAdditionalFields {
            get {
                return ResourceManager.GetString("lblWebAdditionalFields", resourceCulture);
            }
        }
        
        public static string lblWebApiKey {
            get {
                return ResourceManager.GetString("lblWebApiKey", resourceCulture);
            }
        }
        
        public static string lblWebApiKey2 {
            get {
                return ResourceManager.GetString("lblWebApiKey2", resourceCulture);
            }
        }
        
        public static string lblWebsite {
            get {
                return ResourceManager.GetString("lblWebsite", resourceCulture);
            }
        }
        
        public static string lblWednesday {
            get {
                return ResourceManager.GetString("lblWednesday", resourceCulture);
            }
        }
        
        public static string lblWeekend {
            get {
                return ResourceManager.GetString("lblWeekend", resourceCulture);
            }
        }
        
        public static string lblWeekendHeaders {
            get {
                return ResourceManager.GetString("lblWeekendHeaders", resourceCulture);
            }
        }
        
        public static string lblWeeks {
            get {
                return ResourceManager.GetString("lblWeeks", resourceCulture);
            }
        }
        
        public static string lblWeekSchedule {
            get {
                return ResourceManager.GetString("lblWeekSchedule", resourceCulture);
            }
        }
        
        public static string lblWelcomeText {
            get {
                return ResourceManager.GetString("lblWelcomeText", resourceCulture);
            }
        }
        
        public static string lblWhatNotationsMean {
            get {
                return ResourceManager.GetString("lblWhatNotationsMean", resourceCulture);
            }
        }
        
        public static string lblWhoIsHost {
            get {
                return ResourceManager.GetString("lblWhoIsHost", resourceCulture);
            }
        }
        
        public static string lblWhoIsHost2 {
            get {
                return ResourceManager.GetString("lblWhoIsHost2", resourceCulture);
            }
        }
        
        public static string lblWidth10 {
            get {
                return ResourceManager.GetString("lblWidth10", resourceCulture);
            }
        }
        
        public static string lblWidth11 {
            get {
                return ResourceManager.GetString("lblWidth11", resourceCulture);
            }
        }
        
        public static string lblWidth12 {
            get {
                return ResourceManager.GetString("lblWidth12", resourceCulture);
            }
        }
        
        public static string lblWidth13 {
            get {
                return ResourceManager.GetString("lblWidth13", resourceCulture);
            }
        }
        
        public static string lblWidth14 {
            get {
                return ResourceManager.GetString("lblWidth14", resourceCulture);
            }
        }
        
        public static string lblWidthAF {
            get {
                return ResourceManager.GetString("lblWidthAF", resourceCulture);
            }
        }
        
        public static string lblWifiCode {
            get {
                return ResourceManager.GetString("lblWifiCode", resourceCulture);
            }
        }
        
        public static string lblWifiPassword {
            get {
                return ResourceManager.GetString("lblWifiPassword", resourceCulture);
            }
        }
        
        public static string lblWifiPort {
            get {
                return ResourceManager.GetString("lblWifiPort", resourceCulture);
            }
        }
        
        public static string lblWifiUrlExplanation {
            get {
                return ResourceManager.GetString("lblWifiUrlExplanation", resourceCulture);
            }
        }
        
        public static string lblWifiUsername {
            get {
                return ResourceManager.GetString("lblWifiUsername", resourceCulture);
            }
        }
        
        public static string lblWindowHeight {
            get {
                return ResourceManager.GetString("lblWindowHeight", resourceCulture);
            }
        }
        
        public static string lblWindowMarginTop {
            get {
                return ResourceManager.GetString("lblWindowMarginTop", resourceCulture);
            }
        }
        
        public static string lblWindowsUsername {
            get {
                return ResourceManager.GetString("lblWindowsUsername", resourceCulture);
            }
        }
        
        public static string lblWith {
            get {
                return ResourceManager.GetString("lblWith", resourceCulture);
            }
        }
        
        public static string lblWithAnswer {
            get {
                return ResourceManager.GetString("lblWithAnswer", resourceCulture);
            }
        }
        
        public static string lblWorkDay {
            get {
                return ResourceManager.GetString("lblWorkDay", resourceCulture);
            }
        }
        
        public static string lblWorkingDate {
            get {
                return ResourceManager.GetString("lblWorkingDate", resourceCulture);
            }
        }
        
        public static string lblWorkingDay {
            get {
                return ResourceManager.GetString("lblWorkingDay", resourceCulture);
            }
        }
        
        public static string lblWrongPincode {
            get {
                return ResourceManager.GetString("lblWrongPincode", resourceCulture);
            }
        }
        
        public static string lblYear {
            get {
                return ResourceManager.GetString("lblYear", resourceCulture);
            }
        }
        
        public static string lblYears {
            get {
                return ResourceManager.GetString("lblYears", resourceCulture);
            }
        }
        
        public static string lblZip {
            get {
                return ResourceManager.GetString("lblZip", resourceCulture);
            }
        }
        
        public static string ldl4to8characters {
            get {
                return ResourceManager.GetString("ldl4to8characters", resourceCulture);
            }
        }
        
        public static string legendVisitors {
            get {
                return ResourceManager.GetString("legendVisitors", resourceCulture);
            }
        }
        
        public static string lettersOption {
            get {
                return ResourceManager.GetString("lettersOption", resourceCulture);
            }
        }
        
        public static string liAll {
            get {
                return ResourceManager.GetString("liAll", resourceCulture);
            }
        }
        
        public static string liArrivals {
            get {
                return ResourceManager.GetString("liArrivals", resourceCulture);
            }
        }
        
        public static string licenseExpired {
            get {
                return ResourceManager.GetString("licenseExpired", resourceCulture);
            }
        }
        
        public static string liDepartures {
            get {
                return ResourceManager.GetString("liDepartures", resourceCulture);
            }
        }
        
        public static string liDuration2Weeks {
            get {
                return ResourceManager.GetString("liDuration2Weeks", resourceCulture);
            }
        }
        
        public static string liDurationMonth {
            get {
                return ResourceManager.GetString("liDurationMonth", resourceCulture);
            }
        }
        
        public static string liDurationWeek {
            get {
                return ResourceManager.GetString("liDurationWeek", resourceCulture);
            }
        }
        
        public static string liInHouse {
            get {
                return ResourceManager.GetString("liInHouse", resourceCulture);
            }
        }
        
        public static string linkAitiologies {
            get {
                return ResourceManager.GetString("linkAitiologies", resourceCulture);
            }
        }
        
        public static string linkSeasons {
            get {
                return ResourceManager.GetString("linkSeasons", resourceCulture);
            }
        }
        
        public static string linkWebBooking {
            get {
                return ResourceManager.GetString("linkWebBooking", resourceCulture);
            }
        }
        
        public static string liRoomStatusClean {
            get {
                return ResourceManager.GetString("liRoomStatusClean", resourceCulture);
            }
        }
        
        public static string liRoomStatusOOO {
            get {
                return ResourceManager.GetString("liRoomStatusOOO", resourceCulture);
            }
        }
        
        public static string liVacant {
            get {
                return ResourceManager.GetString("liVacant", resourceCulture);
            }
        }
        
        public static string lowercaseLettersOption {
            get {
                return ResourceManager.GetString("lowercaseLettersOption", resourceCulture);
            }
        }
        
        public static string lueCapCustomer {
            get {
                return ResourceManager.GetString("lueCapCustomer", resourceCulture);
            }
        }
        
        public static string lueCapDateTo {
            get {
                return ResourceManager.GetString("lueCapDateTo", resourceCulture);
            }
        }
        
        public static string lueCapRoom {
            get {
                return ResourceManager.GetString("lueCapRoom", resourceCulture);
            }
        }
        
        public static string mailTestBody {
            get {
                return ResourceManager.GetString("mailTestBody", resourceCulture);
            }
        }
        
        public static string mailTestSubject {
            get {
                return ResourceManager.GetString("mailTestSubject", resourceCulture);
            }
        }
        
        public static string mailTestSubjectUnison {
            get {
                return ResourceManager.GetString("mailTestSubjectUnison", resourceCulture);
            }
        }
        
        public static string menuAllotments {
            get {
                return ResourceManager.GetString("menuAllotments", resourceCulture);
            }
        }
        
        public static string menuAmenities {
            get {
                return ResourceManager.GetString("menuAmenities", resourceCulture);
            }
        }
        
        public static string menuCharges {
            get {
                return ResourceManager.GetString("menuCharges", resourceCulture);
            }
        }
        
        public static string menuComments {
            get {
                return ResourceManager.GetString("menuComments", resourceCulture);
            }
        }
        
        public static string menuCountries {
            get {
                return ResourceManager.GetString("menuCountries", resourceCulture);
            }
        }
        
        public static string menuCountriesSort {
            get {
                return ResourceManager.GetString("menuCountriesSort", resourceCulture);
            }
        }
        
        public static string menuCustomerGroups {
            get {
                return ResourceManager.GetString("menuCustomerGroups", resourceCulture);
            }
        }
        
        public static string menuCustomers {
            get {
                return ResourceManager.GetString("menuCustomers", resourceCulture);
            }
        }
        
        public static string menuDatabase {
            get {
                return ResourceManager.GetString("menuDatabase", resourceCulture);
            }
        }
        
        public static string menuDocuments {
            get {
                return ResourceManager.GetString("menuDocuments", resourceCulture);
            }
        }
        
        public static string menuEmail {
            get {
                return ResourceManager.GetString("menuEmail", resourceCulture);
            }
        }
        
        public static string menuFinanceReports {
            get {
                return ResourceManager.GetString("menuFinanceReports", resourceCulture);
            }
        }
        
        public static string menuGeneral {
            get {
                return ResourceManager.GetString("menuGeneral", resourceCulture);
            }
        }
        
        public static string menuMainMaximizeWindows {
            get {
                return ResourceManager.GetString("menuMainMaximizeWindows", resourceCulture);
            }
        }
        
        public static string menuOnlineReservations {
            get {
                return ResourceManager.GetString("menuOnlineReservations", resourceCulture);
            }
        }
        
        public static string menuPayments {
            get {
                return ResourceManager.GetString("menuPayments", resourceCulture);
            }
        }
        
        public static string menuPaymentTypes {
            get {
                return ResourceManager.GetString("menuPaymentTypes", resourceCulture);
            }
        }
        
        public static string menuPBX {
            get {
                return ResourceManager.GetString("menuPBX", resourceCulture);
            }
        }
        
        public static string menuPermissions {
            get {
                return ResourceManager.GetString("menuPermissions", resourceCulture);
            }
        }
        
        public static string menuPricelists {
            get {
                return ResourceManager.GetString("menuPricelists", resourceCulture);
            }
        }
        
        public static string menuPrints {
            get {
                return ResourceManager.GetString("menuPrints", resourceCulture);
            }
        }
        
        public static string menuProgram {
            get {
                return ResourceManager.GetString("menuProgram", resourceCulture);
            }
        }
        
        public static string menuReports {
            get {
                return ResourceManager.GetString("menuReports", resourceCulture);
            }
        }
        
        public static string menuReservations {
            get {
                return ResourceManager.GetString("menuReservations", resourceCulture);
            }
        }
        
        public static string menuRoomPlan {
            get {
                return ResourceManager.GetString("menuRoomPlan", resourceCulture);
            }
        }
        
        public static string menuRooms {
            get {
                return ResourceManager.GetString("menuRooms", resourceCulture);
            }
        }
        
        public static string menuRoomTypes {
            get {
                return ResourceManager.GetString("menuRoomTypes", resourceCulture);
            }
        }
        
        public static string menuSeasons {
            get {
                return ResourceManager.GetString("menuSeasons", resourceCulture);
            }
        }
        
        public static string menuToolsUpdate {
            get {
                return ResourceManager.GetString("menuToolsUpdate", resourceCulture);
            }
        }
        
        public static string menuUserGroups {
            get {
                return ResourceManager.GetString("menuUserGroups", resourceCulture);
            }
        }
        
        public static string menuUsers {
            get {
                return ResourceManager.GetString("menuUsers", resourceCulture);
            }
        }
        
        public static string menuVAT {
            get {
                return ResourceManager.GetString("menuVAT", resourceCulture);
            }
        }
        
        public static string menuViews {
            get {
                return ResourceManager.GetString("menuViews", resourceCulture);
            }
        }
        
        public static string menuVisitors {
            get {
                return ResourceManager.GetString("menuVisitors", resourceCulture);
            }
        }
        
        public static string msDateDeparture {
            get {
                return ResourceManager.GetString("msDateDeparture", resourceCulture);
            }
        }
        
        public static string msgActive {
            get {
                return ResourceManager.GetString("msgActive", resourceCulture);
            }
        }
        
        public static string msgActivet {
            get {
                return ResourceManager.GetString("msgActivet", resourceCulture);
            }
        }
        
        public static string msgAdd {
            get {
                return ResourceManager.GetString("msgAdd", resourceCulture);
            }
        }
        
        public static string msgAddDefaultSettings {
            get {
                return ResourceManager.GetString("msgAddDefaultSettings", resourceCulture);
            }
        }
        
        public static string msgAdminGroup {
            get {
                return ResourceManager.GetString("msgAdminGroup", resourceCulture);
            }
        }
        
        public static string msgArrivalDateBeforeWorkingDate {
            get {
                return ResourceManager.GetString("msgArrivalDateBeforeWorkingDate", resourceCulture);
            }
        }
        
        public static string msgArrivalDateNotEqualToWorkingDate {
            get {
                return ResourceManager.GetString("msgArrivalDateNotEqualToWorkingDate", resourceCulture);
            }
        }
        
        public static string msgArrivalDepartureDatesWrong {
            get {
                return ResourceManager.GetString("msgArrivalDepartureDatesWrong", resourceCulture);
            }
        }
        
        public static string msgAttention {
            get {
                return ResourceManager.GetString("msgAttention", resourceCulture);
            }
        }
        
        public static string msgBackupCompleted {
            get {
                return ResourceManager.GetString("msgBackupCompleted", resourceCulture);
            }
        }
        
        public static string msgCancelWizard {
            get {
                return ResourceManager.GetString("msgCancelWizard", resourceCulture);
            }
        }
        
        public static string msgCancelWizardCaption {
            get {
                return ResourceManager.GetString("msgCancelWizardCaption", resourceCulture);
            }
        }
        
        public static string msgChange {
            get {
                return ResourceManager.GetString("msgChange", resourceCulture);
            }
        }
        
        public static string msgCheckConnectionFailed {
            get {
                return ResourceManager.GetString("msgCheckConnectionFailed", resourceCulture);
            }
        }
        
        public static string msgCheckConnectionSuccess {
            get {
                return ResourceManager.GetString("msgCheckConnectionSuccess", resourceCulture);
            }
        }
        
        public static string msgCheckIn {
            get {
                return ResourceManager.GetString("msgCheckIn", resourceCulture);
            }
        }
        
        public static string msgCheckInCaption {
            get {
                return ResourceManager.GetString("msgCheckInCaption", resourceCulture);
            }
        }
        
        public static string msgCheckInQuestion {
            get {
                return ResourceManager.GetString("msgCheckInQuestion", resourceCulture);
            }
        }
        
        public static string msgCheckInTitle {
            get {
                return ResourceManager.GetString("msgCheckInTitle", resourceCulture);
            }
        }
        
        public static string msgCheckOutQuestion {
            get {
                return ResourceManager.GetString("msgCheckOutQuestion", resourceCulture);
            }
        }
        
        public static string msgCheckOutTitle {
            get {
                return ResourceManager.GetString("msgCheckOutTitle", resourceCulture);
            }
        }
        
        public static string msgChooseCompany {
            get {
                return ResourceManager.GetString("msgChooseCompany", resourceCulture);
            }
        }
        
        public static string msgChooseDates {
            get {
                return ResourceManager.GetString("msgChooseDates", resourceCulture);
            }
        }
        
        public static string msgChooseOtherUsername {
            get {
                return ResourceManager.GetString("msgChooseOtherUsername", resourceCulture);
            }
        }
        
        public static string msgCloseDayNot1 {
            get {
                return ResourceManager.GetString("msgCloseDayNot1", resourceCulture);
            }
        }
        
        public static string msgCloseDayNot2 {
            get {
                return ResourceManager.GetString("msgCloseDayNot2", resourceCulture);
            }
        }
        
        public static string msgCloseDayNot3 {
            get {
                return ResourceManager.GetString("msgCloseDayNot3", resourceCulture);
            }
        }
        
        public static string msgCode {
            get {
                return ResourceManager.GetString("msgCode", resourceCulture);
            }
        }
        
        public static string msgCodeHasTransactions {
            get {
                return ResourceManager.GetString("msgCodeHasTransactions", resourceCulture);
            }
        }
        
        public static string msgCodeRegisteredInTelesys {
            get {
                return ResourceManager.GetString("msgCodeRegisteredInTelesys", resourceCulture);
            }
        }
        
        public static string msgColumnId {
            get {
                return ResourceManager.GetString("msgColumnId", resourceCulture);
            }
        }
        
        public static string msgCommentAdded {
            get {
                return ResourceManager.GetString("msgCommentAdded", resourceCulture);
            }
        }
        
        public static string msgCompanyName {
            get {
                return ResourceManager.GetString("msgCompanyName", resourceCulture);
            }
        }
        
        public static string msgCompressBackup {
            get {
                return ResourceManager.GetString("msgCompressBackup", resourceCulture);
            }
        }
        
        public static string msgContinue {
            get {
                return ResourceManager.GetString("msgContinue", resourceCulture);
            }
        }
        
        public static string msgCopyFacilityTemplates {
            get {
                return ResourceManager.GetString("msgCopyFacilityTemplates", resourceCulture);
            }
        }
        
        public static string msgCopyPrintOuts {
            get {
                return ResourceManager.GetString("msgCopyPrintOuts", resourceCulture);
            }
        }
        
        public static string msgCopyRoom {
            get {
                return ResourceManager.GetString("msgCopyRoom", resourceCulture);
            }
        }
        
        public static string msgCopyRoomQuestion {
            get {
                return ResourceManager.GetString("msgCopyRoomQuestion", resourceCulture);
            }
        }
        
        public static string msgCorrect {
            get {
                return ResourceManager.GetString("msgCorrect", resourceCulture);
            }
        }
        
        public static string msgCouldNotConnectToUnison {
            get {
                return ResourceManager.GetString("msgCouldNotConnectToUnison", resourceCulture);
            }
        }
        
        public static string msgCreateBackup {
            get {
                return ResourceManager.GetString("msgCreateBackup", resourceCulture);
            }
        }
        
        public static string msgCreatesUpdatesApplication {
            get {
                return ResourceManager.GetString("msgCreatesUpdatesApplication", resourceCulture);
            }
        }
        
        public static string msgcreateUnisonValues {
            get {
                return ResourceManager.GetString("msgcreateUnisonValues", resourceCulture);
            }
        }
        
        public static string msgCustomer {
            get {
                return ResourceManager.GetString("msgCustomer", resourceCulture);
            }
        }
        
        public static string msgCustomerHasTransactions {
            get {
                return ResourceManager.GetString("msgCustomerHasTransactions", resourceCulture);
            }
        }
        
        public static string msgDatabaseCheck {
            get {
                return ResourceManager.GetString("msgDatabaseCheck", resourceCulture);
            }
        }
        
        public static string msgDataSent {
            get {
                return ResourceManager.GetString("msgDataSent", resourceCulture);
            }
        }
        
        public static string msgDate {
            get {
                return ResourceManager.GetString("msgDate", resourceCulture);
            }
        }
        
        public static string msgDateArrival {
            get {
                return ResourceManager.GetString("msgDateArrival", resourceCulture);
            }
        }
        
        public static string msgDates {
            get {
                return ResourceManager.GetString("msgDates", resourceCulture);
            }
        }
    }
}
