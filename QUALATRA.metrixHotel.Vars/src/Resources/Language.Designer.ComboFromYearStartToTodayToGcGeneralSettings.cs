namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string comboFromYearStartToToday {
            get {
                return ResourceManager.GetString("comboFromYearStartToToday", resourceCulture);
            }
        }
        
        public static string comboHide {
            get {
                return ResourceManager.GetString("comboHide", resourceCulture);
            }
        }
        
        public static string comboItemAll {
            get {
                return ResourceManager.GetString("comboItemAll", resourceCulture);
            }
        }
        
        public static string comboItemCompany {
            get {
                return ResourceManager.GetString("comboItemCompany", resourceCulture);
            }
        }
        
        public static string comboItemFullname {
            get {
                return ResourceManager.GetString("comboItemFullname", resourceCulture);
            }
        }
        
        public static string comboItemID {
            get {
                return ResourceManager.GetString("comboItemID", resourceCulture);
            }
        }
        
        public static string comboItemPassport {
            get {
                return ResourceManager.GetString("comboItemPassport", resourceCulture);
            }
        }
        
        public static string comboItemRoomsDebits {
            get {
                return ResourceManager.GetString("comboItemRoomsDebits", resourceCulture);
            }
        }
        
        public static string comboItemVAT {
            get {
                return ResourceManager.GetString("comboItemVAT", resourceCulture);
            }
        }
        
        public static string comboLastMonth {
            get {
                return ResourceManager.GetString("comboLastMonth", resourceCulture);
            }
        }
        
        public static string comboLastWeek {
            get {
                return ResourceManager.GetString("comboLastWeek", resourceCulture);
            }
        }
        
        public static string comboLastYear {
            get {
                return ResourceManager.GetString("comboLastYear", resourceCulture);
            }
        }
        
        public static string comboShow {
            get {
                return ResourceManager.GetString("comboShow", resourceCulture);
            }
        }
        
        public static string comboToday {
            get {
                return ResourceManager.GetString("comboToday", resourceCulture);
            }
        }
        
        public static string comboValueAll {
            get {
                return ResourceManager.GetString("comboValueAll", resourceCulture);
            }
        }
        
        public static string comboYesterday {
            get {
                return ResourceManager.GetString("comboYesterday", resourceCulture);
            }
        }
        
        public static string company {
            get {
                return ResourceManager.GetString("company", resourceCulture);
            }
        }
        
        public static string copy {
            get {
                return ResourceManager.GetString("copy", resourceCulture);
            }
        }
        
        public static string country_code {
            get {
                return ResourceManager.GetString("country_code", resourceCulture);
            }
        }
        
        public static string country_name {
            get {
                return ResourceManager.GetString("country_name", resourceCulture);
            }
        }
        
        public static string CreditValueColumn {
            get {
                return ResourceManager.GetString("CreditValueColumn", resourceCulture);
            }
        }
        
        public static string DateColumn {
            get {
                return ResourceManager.GetString("DateColumn", resourceCulture);
            }
        }
        
        public static string description {
            get {
                return ResourceManager.GetString("description", resourceCulture);
            }
        }
        
        public static string DescriptionColumn {
            get {
                return ResourceManager.GetString("DescriptionColumn", resourceCulture);
            }
        }
        
        public static string doNotsendEmail {
            get {
                return ResourceManager.GetString("doNotsendEmail", resourceCulture);
            }
        }
        
        public static string doNotsendSMS {
            get {
                return ResourceManager.GetString("doNotsendSMS", resourceCulture);
            }
        }
        
        public static string doubleClickToMaximizeImage {
            get {
                return ResourceManager.GetString("doubleClickToMaximizeImage", resourceCulture);
            }
        }
        
        public static string ErrorForm {
            get {
                return ResourceManager.GetString("ErrorForm", resourceCulture);
            }
        }
        
        public static string fieldHost {
            get {
                return ResourceManager.GetString("fieldHost", resourceCulture);
            }
        }
        
        public static string fieldTextNewCustomer {
            get {
                return ResourceManager.GetString("fieldTextNewCustomer", resourceCulture);
            }
        }
        
        public static string fileContainsColumnsNotExists {
            get {
                return ResourceManager.GetString("fileContainsColumnsNotExists", resourceCulture);
            }
        }
        
        public static string Förbokade {
            get {
                return ResourceManager.GetString("Förbokade", resourceCulture);
            }
        }
        
        public static string FpaColumn {
            get {
                return ResourceManager.GetString("FpaColumn", resourceCulture);
            }
        }
        
        public static string frmActions {
            get {
                return ResourceManager.GetString("frmActions", resourceCulture);
            }
        }
        
        public static string frmAddPacomValues {
            get {
                return ResourceManager.GetString("frmAddPacomValues", resourceCulture);
            }
        }
        
        public static string frmAddPacomValuesKiosk {
            get {
                return ResourceManager.GetString("frmAddPacomValuesKiosk", resourceCulture);
            }
        }
        
        public static string frmAdminDashboard {
            get {
                return ResourceManager.GetString("frmAdminDashboard", resourceCulture);
            }
        }
        
        public static string frmApplication {
            get {
                return ResourceManager.GetString("frmApplication", resourceCulture);
            }
        }
        
        public static string frmArrivals {
            get {
                return ResourceManager.GetString("frmArrivals", resourceCulture);
            }
        }
        
        public static string frmAvailableRooms {
            get {
                return ResourceManager.GetString("frmAvailableRooms", resourceCulture);
            }
        }
        
        public static string frmBackup {
            get {
                return ResourceManager.GetString("frmBackup", resourceCulture);
            }
        }
        
        public static string frmCallDebits {
            get {
                return ResourceManager.GetString("frmCallDebits", resourceCulture);
            }
        }
        
        public static string frmCamptracSync {
            get {
                return ResourceManager.GetString("frmCamptracSync", resourceCulture);
            }
        }
        
        public static string frmChooseTerminal {
            get {
                return ResourceManager.GetString("frmChooseTerminal", resourceCulture);
            }
        }
        
        public static string frmChooseUserType {
            get {
                return ResourceManager.GetString("frmChooseUserType", resourceCulture);
            }
        }
        
        public static string frmClientsManagement {
            get {
                return ResourceManager.GetString("frmClientsManagement", resourceCulture);
            }
        }
        
        public static string frmCloseDate {
            get {
                return ResourceManager.GetString("frmCloseDate", resourceCulture);
            }
        }
        
        public static string frmCompany {
            get {
                return ResourceManager.GetString("frmCompany", resourceCulture);
            }
        }
        
        public static string frmCopyLocationSettings {
            get {
                return ResourceManager.GetString("frmCopyLocationSettings", resourceCulture);
            }
        }
        
        public static string frmCountries {
            get {
                return ResourceManager.GetString("frmCountries", resourceCulture);
            }
        }
        
        public static string frmCountryOrder {
            get {
                return ResourceManager.GetString("frmCountryOrder", resourceCulture);
            }
        }
        
        public static string frmCustomerGroups {
            get {
                return ResourceManager.GetString("frmCustomerGroups", resourceCulture);
            }
        }
        
        public static string frmCustomers {
            get {
                return ResourceManager.GetString("frmCustomers", resourceCulture);
            }
        }
        
        public static string frmCustomersManagement {
            get {
                return ResourceManager.GetString("frmCustomersManagement", resourceCulture);
            }
        }
        
        public static string frmDashboard {
            get {
                return ResourceManager.GetString("frmDashboard", resourceCulture);
            }
        }
        
        public static string frmDeliveryPoint {
            get {
                return ResourceManager.GetString("frmDeliveryPoint", resourceCulture);
            }
        }
        
        public static string frmDepartures {
            get {
                return ResourceManager.GetString("frmDepartures", resourceCulture);
            }
        }
        
        public static string frmDoorBookDetails {
            get {
                return ResourceManager.GetString("frmDoorBookDetails", resourceCulture);
            }
        }
        
        public static string frmEditHost {
            get {
                return ResourceManager.GetString("frmEditHost", resourceCulture);
            }
        }
        
        public static string frmEmailTemplate {
            get {
                return ResourceManager.GetString("frmEmailTemplate", resourceCulture);
            }
        }
        
        public static string frmEmailTemplatesManager {
            get {
                return ResourceManager.GetString("frmEmailTemplatesManager", resourceCulture);
            }
        }
        
        public static string frmEmployeeEdit {
            get {
                return ResourceManager.GetString("frmEmployeeEdit", resourceCulture);
            }
        }
        
        public static string frmEvacuate {
            get {
                return ResourceManager.GetString("frmEvacuate", resourceCulture);
            }
        }
        
        public static string frmExportCustomerEmailsToCSV {
            get {
                return ResourceManager.GetString("frmExportCustomerEmailsToCSV", resourceCulture);
            }
        }
        
        public static string frmFacilityCommandereCard {
            get {
                return ResourceManager.GetString("frmFacilityCommandereCard", resourceCulture);
            }
        }
        
        public static string frmFacilityEntraUserGroupSetting {
            get {
                return ResourceManager.GetString("frmFacilityEntraUserGroupSetting", resourceCulture);
            }
        }
        
        public static string frmFacilityTerminalSetting {
            get {
                return ResourceManager.GetString("frmFacilityTerminalSetting", resourceCulture);
            }
        }
        
        public static string frmFastRoomResults {
            get {
                return ResourceManager.GetString("frmFastRoomResults", resourceCulture);
            }
        }
        
        public static string frmFastRoomSearch {
            get {
                return ResourceManager.GetString("frmFastRoomSearch", resourceCulture);
            }
        }
        
        public static string frmFCSearchCard {
            get {
                return ResourceManager.GetString("frmFCSearchCard", resourceCulture);
            }
        }
        
        public static string frmFileSettings {
            get {
                return ResourceManager.GetString("frmFileSettings", resourceCulture);
            }
        }
        
        public static string frmFindHost {
            get {
                return ResourceManager.GetString("frmFindHost", resourceCulture);
            }
        }
        
        public static string frmForms {
            get {
                return ResourceManager.GetString("frmForms", resourceCulture);
            }
        }
        
        public static string frmFPA {
            get {
                return ResourceManager.GetString("frmFPA", resourceCulture);
            }
        }
        
        public static string frmGroupReservationRoom {
            get {
                return ResourceManager.GetString("frmGroupReservationRoom", resourceCulture);
            }
        }
        
        public static string frmGroupReservations {
            get {
                return ResourceManager.GetString("frmGroupReservations", resourceCulture);
            }
        }
        
        public static string frmGuests {
            get {
                return ResourceManager.GetString("frmGuests", resourceCulture);
            }
        }
        
        public static string frmHelp {
            get {
                return ResourceManager.GetString("frmHelp", resourceCulture);
            }
        }
        
        public static string frmHostInfo {
            get {
                return ResourceManager.GetString("frmHostInfo", resourceCulture);
            }
        }
        
        public static string frmHouseKeepingPlan {
            get {
                return ResourceManager.GetString("frmHouseKeepingPlan", resourceCulture);
            }
        }
        
        public static string frmImageMaximized {
            get {
                return ResourceManager.GetString("frmImageMaximized", resourceCulture);
            }
        }
        
        public static string frmImportHosts {
            get {
                return ResourceManager.GetString("frmImportHosts", resourceCulture);
            }
        }
        
        public static string frmInflow {
            get {
                return ResourceManager.GetString("frmInflow", resourceCulture);
            }
        }
        
        public static string frmInhouse {
            get {
                return ResourceManager.GetString("frmInhouse", resourceCulture);
            }
        }
        
        public static string frmIsozigioSections {
            get {
                return ResourceManager.GetString("frmIsozigioSections", resourceCulture);
            }
        }
        
        public static string frmLanguage {
            get {
                return ResourceManager.GetString("frmLanguage", resourceCulture);
            }
        }
        
        public static string frmLanguagesManagement {
            get {
                return ResourceManager.GetString("frmLanguagesManagement", resourceCulture);
            }
        }
        
        public static string frmLicenses {
            get {
                return ResourceManager.GetString("frmLicenses", resourceCulture);
            }
        }
        
        public static string frmLoanKiosksManagement {
            get {
                return ResourceManager.GetString("frmLoanKiosksManagement", resourceCulture);
            }
        }
        
        public static string frmLocation {
            get {
                return ResourceManager.GetString("frmLocation", resourceCulture);
            }
        }
        
        public static string frmLocationsManagement {
            get {
                return ResourceManager.GetString("frmLocationsManagement", resourceCulture);
            }
        }
        
        public static string frmMultiplePrebook {
            get {
                return ResourceManager.GetString("frmMultiplePrebook", resourceCulture);
            }
        }
        
        public static string frmMultipleSignIn {
            get {
                return ResourceManager.GetString("frmMultipleSignIn", resourceCulture);
            }
        }
        
        public static string frmNationalitiesReport {
            get {
                return ResourceManager.GetString("frmNationalitiesReport", resourceCulture);
            }
        }
        
        public static string frmNdaManagement {
            get {
                return ResourceManager.GetString("frmNdaManagement", resourceCulture);
            }
        }
        
        public static string frmOpenDebits {
            get {
                return ResourceManager.GetString("frmOpenDebits", resourceCulture);
            }
        }
        
        public static string frmOpenDebitsReport {
            get {
                return ResourceManager.GetString("frmOpenDebitsReport", resourceCulture);
            }
        }
        
        public static string frmOutOfOrderPlan {
            get {
                return ResourceManager.GetString("frmOutOfOrderPlan", resourceCulture);
            }
        }
        
        public static string frmPacomSync {
            get {
                return ResourceManager.GetString("frmPacomSync", resourceCulture);
            }
        }
        
        public static string frmPayments {
            get {
                return ResourceManager.GetString("frmPayments", resourceCulture);
            }
        }
        
        public static string frmPaymentType {
            get {
                return ResourceManager.GetString("frmPaymentType", resourceCulture);
            }
        }
        
        public static string frmPdfSearch {
            get {
                return ResourceManager.GetString("frmPdfSearch", resourceCulture);
            }
        }
        
        public static string frmPhotostationEdit {
            get {
                return ResourceManager.GetString("frmPhotostationEdit", resourceCulture);
            }
        }
        
        public static string frmPhotostationLocations {
            get {
                return ResourceManager.GetString("frmPhotostationLocations", resourceCulture);
            }
        }
        
        public static string frmPhotoStationManagement {
            get {
                return ResourceManager.GetString("frmPhotoStationManagement", resourceCulture);
            }
        }
        
        public static string frmPhotoStationUsers {
            get {
                return ResourceManager.GetString("frmPhotoStationUsers", resourceCulture);
            }
        }
        
        public static string frmPlanFilter {
            get {
                return ResourceManager.GetString("frmPlanFilter", resourceCulture);
            }
        }
        
        public static string frmPopupExit {
            get {
                return ResourceManager.GetString("frmPopupExit", resourceCulture);
            }
        }
        
        public static string frmPrebookGroup {
            get {
                return ResourceManager.GetString("frmPrebookGroup", resourceCulture);
            }
        }
        
        public static string frmPriceDetails {
            get {
                return ResourceManager.GetString("frmPriceDetails", resourceCulture);
            }
        }
        
        public static string frmPricelists {
            get {
                return ResourceManager.GetString("frmPricelists", resourceCulture);
            }
        }
        
        public static string frmPricePerDayDetails {
            get {
                return ResourceManager.GetString("frmPricePerDayDetails", resourceCulture);
            }
        }
        
        public static string frmPrintFormsManagement {
            get {
                return ResourceManager.GetString("frmPrintFormsManagement", resourceCulture);
            }
        }
        
        public static string frmPrintFormTo {
            get {
                return ResourceManager.GetString("frmPrintFormTo", resourceCulture);
            }
        }
        
        public static string frmPrintOutItem {
            get {
                return ResourceManager.GetString("frmPrintOutItem", resourceCulture);
            }
        }
        
        public static string frmPUB {
            get {
                return ResourceManager.GetString("frmPUB", resourceCulture);
            }
        }
        
        public static string frmQuickGroupReservation {
            get {
                return ResourceManager.GetString("frmQuickGroupReservation", resourceCulture);
            }
        }
        
        public static string frmReadersManagement {
            get {
                return ResourceManager.GetString("frmReadersManagement", resourceCulture);
            }
        }
        
        public static string frmReportDesigner {
            get {
                return ResourceManager.GetString("frmReportDesigner", resourceCulture);
            }
        }
        
        public static string frmReports {
            get {
                return ResourceManager.GetString("frmReports", resourceCulture);
            }
        }
        
        public static string frmReportViewer {
            get {
                return ResourceManager.GetString("frmReportViewer", resourceCulture);
            }
        }
        
        public static string frmReservation {
            get {
                return ResourceManager.GetString("frmReservation", resourceCulture);
            }
        }
        
        public static string frmReservationCancelationType {
            get {
                return ResourceManager.GetString("frmReservationCancelationType", resourceCulture);
            }
        }
        
        public static string frmReservationPaymentsDetails {
            get {
                return ResourceManager.GetString("frmReservationPaymentsDetails", resourceCulture);
            }
        }
        
        public static string frmReservationSearch {
            get {
                return ResourceManager.GetString("frmReservationSearch", resourceCulture);
            }
        }
        
        public static string frmRoom {
            get {
                return ResourceManager.GetString("frmRoom", resourceCulture);
            }
        }
        
        public static string frmRoomCopy {
            get {
                return ResourceManager.GetString("frmRoomCopy", resourceCulture);
            }
        }
        
        public static string frmRoomFacilities {
            get {
                return ResourceManager.GetString("frmRoomFacilities", resourceCulture);
            }
        }
        
        public static string frmRoomHistory {
            get {
                return ResourceManager.GetString("frmRoomHistory", resourceCulture);
            }
        }
        
        public static string frmRoomOutOfOrder {
            get {
                return ResourceManager.GetString("frmRoomOutOfOrder", resourceCulture);
            }
        }
        
        public static string frmRoomPlan {
            get {
                return ResourceManager.GetString("frmRoomPlan", resourceCulture);
            }
        }
        
        public static string frmRoomPlanYear {
            get {
                return ResourceManager.GetString("frmRoomPlanYear", resourceCulture);
            }
        }
        
        public static string frmRoomsCurrentStatus {
            get {
                return ResourceManager.GetString("frmRoomsCurrentStatus", resourceCulture);
            }
        }
        
        public static string frmRoomStatus {
            get {
                return ResourceManager.GetString("frmRoomStatus", resourceCulture);
            }
        }
        
        public static string frmRoomStatuses {
            get {
                return ResourceManager.GetString("frmRoomStatuses", resourceCulture);
            }
        }
        
        public static string frmRoomStatusesPlan {
            get {
                return ResourceManager.GetString("frmRoomStatusesPlan", resourceCulture);
            }
        }
        
        public static string frmRoomType {
            get {
                return ResourceManager.GetString("frmRoomType", resourceCulture);
            }
        }
        
        public static string frmRoomTypePlan {
            get {
                return ResourceManager.GetString("frmRoomTypePlan", resourceCulture);
            }
        }
        
        public static string frmRoomView {
            get {
                return ResourceManager.GetString("frmRoomView", resourceCulture);
            }
        }
        
        public static string frmSeasons {
            get {
                return ResourceManager.GetString("frmSeasons", resourceCulture);
            }
        }
        
        public static string frmSettings {
            get {
                return ResourceManager.GetString("frmSettings", resourceCulture);
            }
        }
        
        public static string frmShowPDF {
            get {
                return ResourceManager.GetString("frmShowPDF", resourceCulture);
            }
        }
        
        public static string frmSignIn {
            get {
                return ResourceManager.GetString("frmSignIn", resourceCulture);
            }
        }
        
        public static string frmSignInApplication {
            get {
                return ResourceManager.GetString("frmSignInApplication", resourceCulture);
            }
        }
        
        public static string frmSignInPreBook {
            get {
                return ResourceManager.GetString("frmSignInPreBook", resourceCulture);
            }
        }
        
        public static string frmSMSTemplate {
            get {
                return ResourceManager.GetString("frmSMSTemplate", resourceCulture);
            }
        }
        
        public static string frmSMSTemplatesManager {
            get {
                return ResourceManager.GetString("frmSMSTemplatesManager", resourceCulture);
            }
        }
        
        public static string frmSpecialTexts {
            get {
                return ResourceManager.GetString("frmSpecialTexts", resourceCulture);
            }
        }
        
        public static string frmSupportTools {
            get {
                return ResourceManager.GetString("frmSupportTools", resourceCulture);
            }
        }
        
        public static string frmTask {
            get {
                return ResourceManager.GetString("frmTask", resourceCulture);
            }
        }
        
        public static string frmTerminal {
            get {
                return ResourceManager.GetString("frmTerminal", resourceCulture);
            }
        }
        
        public static string frmTerminalCheckInManagement {
            get {
                return ResourceManager.GetString("frmTerminalCheckInManagement", resourceCulture);
            }
        }
        
        public static string frmTerminalFacility {
            get {
                return ResourceManager.GetString("frmTerminalFacility", resourceCulture);
            }
        }
        
        public static string frmTerminalManagement {
            get {
                return ResourceManager.GetString("frmTerminalManagement", resourceCulture);
            }
        }
        
        public static string frmTerminalQueueManagement {
            get {
                return ResourceManager.GetString("frmTerminalQueueManagement", resourceCulture);
            }
        }
        
        public static string frmTerminalSocManagement {
            get {
                return ResourceManager.GetString("frmTerminalSocManagement", resourceCulture);
            }
        }
        
        public static string frmTerminalTouchScreenManagement {
            get {
                return ResourceManager.GetString("frmTerminalTouchScreenManagement", resourceCulture);
            }
        }
        
        public static string frmUserEdit {
            get {
                return ResourceManager.GetString("frmUserEdit", resourceCulture);
            }
        }
        
        public static string frmUserGroup {
            get {
                return ResourceManager.GetString("frmUserGroup", resourceCulture);
            }
        }
        
        public static string frmUserGroups {
            get {
                return ResourceManager.GetString("frmUserGroups", resourceCulture);
            }
        }
        
        public static string frmUserGroupsManagement {
            get {
                return ResourceManager.GetString("frmUserGroupsManagement", resourceCulture);
            }
        }
        
        public static string frmUserManagement {
            get {
                return ResourceManager.GetString("frmUserManagement", resourceCulture);
            }
        }
        
        public static string frmUsersPermissions {
            get {
                return ResourceManager.GetString("frmUsersPermissions", resourceCulture);
            }
        }
        
        public static string frmVatInvoiceDetails {
            get {
                return ResourceManager.GetString("frmVatInvoiceDetails", resourceCulture);
            }
        }
        
        public static string frmVisitorCategoriesManagement {
            get {
                return ResourceManager.GetString("frmVisitorCategoriesManagement", resourceCulture);
            }
        }
        
        public static string frmVisitorGroup {
            get {
                return ResourceManager.GetString("frmVisitorGroup", resourceCulture);
            }
        }
        
        public static string frmVisitors {
            get {
                return ResourceManager.GetString("frmVisitors", resourceCulture);
            }
        }
        
        public static string frmWakeUpPlan {
            get {
                return ResourceManager.GetString("frmWakeUpPlan", resourceCulture);
            }
        }
        
        public static string frmWeekSchedule {
            get {
                return ResourceManager.GetString("frmWeekSchedule", resourceCulture);
            }
        }
        
        public static string frmWeekScheduleManagement {
            get {
                return ResourceManager.GetString("frmWeekScheduleManagement", resourceCulture);
            }
        }
        
        public static string frmXreoseis {
            get {
                return ResourceManager.GetString("frmXreoseis", resourceCulture);
            }
        }
        
        public static string frmXreoseisSelect {
            get {
                return ResourceManager.GetString("frmXreoseisSelect", resourceCulture);
            }
        }
        
        public static string fullname {
            get {
                return ResourceManager.GetString("fullname", resourceCulture);
            }
        }
        
        public static string gbGroupInformation {
            get {
                return ResourceManager.GetString("gbGroupInformation", resourceCulture);
            }
        }
        
        public static string gbVisitStatusesColours {
            get {
                return ResourceManager.GetString("gbVisitStatusesColours", resourceCulture);
            }
        }
        
        public static string gcActive {
            get {
                return ResourceManager.GetString("gcActive", resourceCulture);
            }
        }
        
        public static string gcAddKeys {
            get {
                return ResourceManager.GetString("gcAddKeys", resourceCulture);
            }
        }
        
        public static string gcAddress {
            get {
                return ResourceManager.GetString("gcAddress", resourceCulture);
            }
        }
        
        public static string gcArrival {
            get {
                return ResourceManager.GetString("gcArrival", resourceCulture);
            }
        }
        
        public static string gcArrivals {
            get {
                return ResourceManager.GetString("gcArrivals", resourceCulture);
            }
        }
        
        public static string gcArrivalTime {
            get {
                return ResourceManager.GetString("gcArrivalTime", resourceCulture);
            }
        }
        
        public static string gcBackgroundSettings {
            get {
                return ResourceManager.GetString("gcBackgroundSettings", resourceCulture);
            }
        }
        
        public static string gcBackgroundSettings2 {
            get {
                return ResourceManager.GetString("gcBackgroundSettings2", resourceCulture);
            }
        }
        
        public static string gcBehaviour {
            get {
                return ResourceManager.GetString("gcBehaviour", resourceCulture);
            }
        }
        
        public static string gcBtnSettings {
            get {
                return ResourceManager.GetString("gcBtnSettings", resourceCulture);
            }
        }
        
        public static string gcBtnSettingsCancel {
            get {
                return ResourceManager.GetString("gcBtnSettingsCancel", resourceCulture);
            }
        }
        
        public static string gcBtnSettingsCancel1 {
            get {
                return ResourceManager.GetString("gcBtnSettingsCancel1", resourceCulture);
            }
        }
        
        public static string gcBtnSettingsOk {
            get {
                return ResourceManager.GetString("gcBtnSettingsOk", resourceCulture);
            }
        }
        
        public static string gcBtnSettingsOk1 {
            get {
                return ResourceManager.GetString("gcBtnSettingsOk1", resourceCulture);
            }
        }
        
        public static string gcButtonSettings {
            get {
                return ResourceManager.GetString("gcButtonSettings", resourceCulture);
            }
        }
        
        public static string gcButtonSettings2 {
            get {
                return ResourceManager.GetString("gcButtonSettings2", resourceCulture);
            }
        }
        
        public static string gcCheckboxFieldsSettings {
            get {
                return ResourceManager.GetString("gcCheckboxFieldsSettings", resourceCulture);
            }
        }
        
        public static string gcCheckBoxSettings {
            get {
                return ResourceManager.GetString("gcCheckBoxSettings", resourceCulture);
            }
        }
        
        public static string gcCheckedIn {
            get {
                return ResourceManager.GetString("gcCheckedIn", resourceCulture);
            }
        }
        
        public static string gcCheckOutMethod {
            get {
                return ResourceManager.GetString("gcCheckOutMethod", resourceCulture);
            }
        }
        
        public static string gcChekedInVisitors {
            get {
                return ResourceManager.GetString("gcChekedInVisitors", resourceCulture);
            }
        }
        
        public static string gcClientInfo {
            get {
                return ResourceManager.GetString("gcClientInfo", resourceCulture);
            }
        }
        
        public static string gcClients {
            get {
                return ResourceManager.GetString("gcClients", resourceCulture);
            }
        }
        
        public static string gcClosingDate {
            get {
                return ResourceManager.GetString("gcClosingDate", resourceCulture);
            }
        }
        
        public static string gcColors {
            get {
                return ResourceManager.GetString("gcColors", resourceCulture);
            }
        }
        
        public static string gcColorsBGPhotoStation {
            get {
                return ResourceManager.GetString("gcColorsBGPhotoStation", resourceCulture);
            }
        }
        
        public static string gcColorsVisitorCheckInTerminal {
            get {
                return ResourceManager.GetString("gcColorsVisitorCheckInTerminal", resourceCulture);
            }
        }
        
        public static string gcColorsVisitorTerminal {
            get {
                return ResourceManager.GetString("gcColorsVisitorTerminal", resourceCulture);
            }
        }
        
        public static string gcCompaniesTotal {
            get {
                return ResourceManager.GetString("gcCompaniesTotal", resourceCulture);
            }
        }
        
        public static string gcCompany {
            get {
                return ResourceManager.GetString("gcCompany", resourceCulture);
            }
        }
        
        public static string gcCompanyInfo {
            get {
                return ResourceManager.GetString("gcCompanyInfo", resourceCulture);
            }
        }
        
        public static string gcCompanyInformation {
            get {
                return ResourceManager.GetString("gcCompanyInformation", resourceCulture);
            }
        }
        
        public static string gcContactDetails {
            get {
                return ResourceManager.GetString("gcContactDetails", resourceCulture);
            }
        }
        
        public static string gcContactInfo {
            get {
                return ResourceManager.GetString("gcContactInfo", resourceCulture);
            }
        }
        
        public static string gcCustomer {
            get {
                return ResourceManager.GetString("gcCustomer", resourceCulture);
            }
        }
        
        public static string gcCustomerInfo {
            get {
                return ResourceManager.GetString("gcCustomerInfo", resourceCulture);
            }
        }
        
        public static string gcDamages {
            get {
                return ResourceManager.GetString("gcDamages", resourceCulture);
            }
        }
        
        public static string gcDate {
            get {
                return ResourceManager.GetString("gcDate", resourceCulture);
            }
        }
        
        public static string gcDates {
            get {
                return ResourceManager.GetString("gcDates", resourceCulture);
            }
        }
        
        public static string gcDayTotals {
            get {
                return ResourceManager.GetString("gcDayTotals", resourceCulture);
            }
        }
        
        public static string gcDealVatQuotas {
            get {
                return ResourceManager.GetString("gcDealVatQuotas", resourceCulture);
            }
        }
        
        public static string gcDefaultCompanyValues {
            get {
                return ResourceManager.GetString("gcDefaultCompanyValues", resourceCulture);
            }
        }
        
        public static string gcDefaultCustomerValues {
            get {
                return ResourceManager.GetString("gcDefaultCustomerValues", resourceCulture);
            }
        }
        
        public static string gcDefaultPayments {
            get {
                return ResourceManager.GetString("gcDefaultPayments", resourceCulture);
            }
        }
        
        public static string gcDefaultValues {
            get {
                return ResourceManager.GetString("gcDefaultValues", resourceCulture);
            }
        }
        
        public static string gcDefaulValues {
            get {
                return ResourceManager.GetString("gcDefaulValues", resourceCulture);
            }
        }
        
        public static string gcDeparture {
            get {
                return ResourceManager.GetString("gcDeparture", resourceCulture);
            }
        }
        
        public static string gcDepartures {
            get {
                return ResourceManager.GetString("gcDepartures", resourceCulture);
            }
        }
        
        public static string gcDocumentType {
            get {
                return ResourceManager.GetString("gcDocumentType", resourceCulture);
            }
        }
        
        public static string gcEmail {
            get {
                return ResourceManager.GetString("gcEmail", resourceCulture);
            }
        }
        
        public static string gcEmailMessage {
            get {
                return ResourceManager.GetString("gcEmailMessage", resourceCulture);
            }
        }
        
        public static string gcEmailOptions {
            get {
                return ResourceManager.GetString("gcEmailOptions", resourceCulture);
            }
        }
        
        public static string gcEmailSettings {
            get {
                return ResourceManager.GetString("gcEmailSettings", resourceCulture);
            }
        }
        
        public static string gcEmployees {
            get {
                return ResourceManager.GetString("gcEmployees", resourceCulture);
            }
        }
        
        public static string gcEmpoyeeInfo {
            get {
                return ResourceManager.GetString("gcEmpoyeeInfo", resourceCulture);
            }
        }
        
        public static string gcEventAtTransaction {
            get {
                return ResourceManager.GetString("gcEventAtTransaction", resourceCulture);
            }
        }
        
        public static string gcExceptions {
            get {
                return ResourceManager.GetString("gcExceptions", resourceCulture);
            }
        }
        
        public static string gcExplanationImage {
            get {
                return ResourceManager.GetString("gcExplanationImage", resourceCulture);
            }
        }
        
        public static string gcExportVisitorsToUnison {
            get {
                return ResourceManager.GetString("gcExportVisitorsToUnison", resourceCulture);
            }
        }
        
        public static string gcFacility {
            get {
                return ResourceManager.GetString("gcFacility", resourceCulture);
            }
        }
        
        public static string gcFacility2 {
            get {
                return ResourceManager.GetString("gcFacility2", resourceCulture);
            }
        }
        
        public static string gcFields {
            get {
                return ResourceManager.GetString("gcFields", resourceCulture);
            }
        }
        
        public static string gcFieldsSettings {
            get {
                return ResourceManager.GetString("gcFieldsSettings", resourceCulture);
            }
        }
        
        public static string gcFile {
            get {
                return ResourceManager.GetString("gcFile", resourceCulture);
            }
        }
        
        public static string gcFlagSettings {
            get {
                return ResourceManager.GetString("gcFlagSettings", resourceCulture);
            }
        }
        
        public static string gcGenerally {
            get {
                return ResourceManager.GetString("gcGenerally", resourceCulture);
            }
        }
        
        public static string gcGeneralSettings {
            get {
                return ResourceManager.GetString("gcGeneralSettings", resourceCulture);
            }
        }
    }
}
