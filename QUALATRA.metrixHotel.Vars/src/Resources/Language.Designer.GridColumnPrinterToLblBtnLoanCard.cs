namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {

        public static string gridColumnPrinter {
            get {
                return ResourceManager.GetString("gridColumnPrinter", resourceCulture);
            }
        }

        public static string gridColumnPrintOut {
            get {
                return ResourceManager.GetString("gridColumnPrintOut", resourceCulture);
            }
        }

        public static string gridColumnReader {
            get {
                return ResourceManager.GetString("gridColumnReader", resourceCulture);
            }
        }

        public static string gridColumnReferenceIdCCL {
            get {
                return ResourceManager.GetString("gridColumnReferenceIdCCL", resourceCulture);
            }
        }

        public static string gridColumnReleaseDays {
            get {
                return ResourceManager.GetString("gridColumnReleaseDays", resourceCulture);
            }
        }

        public static string gridColumnReservation {
            get {
                return ResourceManager.GetString("gridColumnReservation", resourceCulture);
            }
        }

        public static string gridColumnRoom {
            get {
                return ResourceManager.GetString("gridColumnRoom", resourceCulture);
            }
        }

        public static string gridColumnRoomClean {
            get {
                return ResourceManager.GetString("gridColumnRoomClean", resourceCulture);
            }
        }

        public static string gridColumnRoomOOO {
            get {
                return ResourceManager.GetString("gridColumnRoomOOO", resourceCulture);
            }
        }

        public static string gridColumnRooms {
            get {
                return ResourceManager.GetString("gridColumnRooms", resourceCulture);
            }
        }

        public static string gridColumnRoomType {
            get {
                return ResourceManager.GetString("gridColumnRoomType", resourceCulture);
            }
        }

        public static string gridColumnRoomView {
            get {
                return ResourceManager.GetString("gridColumnRoomView", resourceCulture);
            }
        }

        public static string gridColumnSeasons {
            get {
                return ResourceManager.GetString("gridColumnSeasons", resourceCulture);
            }
        }

        public static string gridColumnSection {
            get {
                return ResourceManager.GetString("gridColumnSection", resourceCulture);
            }
        }

        public static string gridColumnSerie {
            get {
                return ResourceManager.GetString("gridColumnSerie", resourceCulture);
            }
        }

        public static string gridColumnShowOrder {
            get {
                return ResourceManager.GetString("gridColumnShowOrder", resourceCulture);
            }
        }

        public static string gridColumnSignature {
            get {
                return ResourceManager.GetString("gridColumnSignature", resourceCulture);
            }
        }

        public static string gridColumnSource {
            get {
                return ResourceManager.GetString("gridColumnSource", resourceCulture);
            }
        }

        public static string gridColumnSum {
            get {
                return ResourceManager.GetString("gridColumnSum", resourceCulture);
            }
        }

        public static string gridColumnSurname {
            get {
                return ResourceManager.GetString("gridColumnSurname", resourceCulture);
            }
        }

        public static string gridColumnTime {
            get {
                return ResourceManager.GetString("gridColumnTime", resourceCulture);
            }
        }

        public static string gridColumnTitle {
            get {
                return ResourceManager.GetString("gridColumnTitle", resourceCulture);
            }
        }

        public static string gridColumnTo {
            get {
                return ResourceManager.GetString("gridColumnTo", resourceCulture);
            }
        }

        public static string gridColumnTotalValue {
            get {
                return ResourceManager.GetString("gridColumnTotalValue", resourceCulture);
            }
        }

        public static string gridColumnTransaction {
            get {
                return ResourceManager.GetString("gridColumnTransaction", resourceCulture);
            }
        }

        public static string gridColumnType {
            get {
                return ResourceManager.GetString("gridColumnType", resourceCulture);
            }
        }

        public static string gridColumnUserGroup {
            get {
                return ResourceManager.GetString("gridColumnUserGroup", resourceCulture);
            }
        }

        public static string gridColumnUsername {
            get {
                return ResourceManager.GetString("gridColumnUsername", resourceCulture);
            }
        }

        public static string gridColumnUserType {
            get {
                return ResourceManager.GetString("gridColumnUserType", resourceCulture);
            }
        }

        public static string gridColumnValue {
            get {
                return ResourceManager.GetString("gridColumnValue", resourceCulture);
            }
        }

        public static string gridColumnVat {
            get {
                return ResourceManager.GetString("gridColumnVat", resourceCulture);
            }
        }

        public static string gridColumnVATDescription {
            get {
                return ResourceManager.GetString("gridColumnVATDescription", resourceCulture);
            }
        }

        public static string gridColumnVATRate {
            get {
                return ResourceManager.GetString("gridColumnVATRate", resourceCulture);
            }
        }

        public static string gridColumnVisitorCompany {
            get {
                return ResourceManager.GetString("gridColumnVisitorCompany", resourceCulture);
            }
        }

        public static string gridColumnVisitorHost {
            get {
                return ResourceManager.GetString("gridColumnVisitorHost", resourceCulture);
            }
        }

        public static string gridColumnVisitorName {
            get {
                return ResourceManager.GetString("gridColumnVisitorName", resourceCulture);
            }
        }

        public static string gridColumnWakeup {
            get {
                return ResourceManager.GetString("gridColumnWakeup", resourceCulture);
            }
        }

        public static string gridColumnWeekSchedule {
            get {
                return ResourceManager.GetString("gridColumnWeekSchedule", resourceCulture);
            }
        }

        public static string gridColUtlamning {
            get {
                return ResourceManager.GetString("gridColUtlamning", resourceCulture);
            }
        }

        public static string gridColWebUsername {
            get {
                return ResourceManager.GetString("gridColWebUsername", resourceCulture);
            }
        }

        public static string gridColZip {
            get {
                return ResourceManager.GetString("gridColZip", resourceCulture);
            }
        }

        public static string gridPaidText {
            get {
                return ResourceManager.GetString("gridPaidText", resourceCulture);
            }
        }

        public static string gridRoomCol {
            get {
                return ResourceManager.GetString("gridRoomCol", resourceCulture);
            }
        }

        public static string gridRoomTypeCol {
            get {
                return ResourceManager.GetString("gridRoomTypeCol", resourceCulture);
            }
        }

        public static string groupAdults {
            get {
                return ResourceManager.GetString("groupAdults", resourceCulture);
            }
        }

        public static string groupBottomInfo {
            get {
                return ResourceManager.GetString("groupBottomInfo", resourceCulture);
            }
        }

        public static string groupChilds {
            get {
                return ResourceManager.GetString("groupChilds", resourceCulture);
            }
        }

        public static string groupControlAddress {
            get {
                return ResourceManager.GetString("groupControlAddress", resourceCulture);
            }
        }

        public static string groupControlFacilityCounters {
            get {
                return ResourceManager.GetString("groupControlFacilityCounters", resourceCulture);
            }
        }

        public static string groupControlHosts {
            get {
                return ResourceManager.GetString("groupControlHosts", resourceCulture);
            }
        }

        public static string groupControlPersons {
            get {
                return ResourceManager.GetString("groupControlPersons", resourceCulture);
            }
        }

        public static string groupControlVisitors {
            get {
                return ResourceManager.GetString("groupControlVisitors", resourceCulture);
            }
        }

        public static string groupControlXtraFields {
            get {
                return ResourceManager.GetString("groupControlXtraFields", resourceCulture);
            }
        }

        public static string groupControlXtraFields2 {
            get {
                return ResourceManager.GetString("groupControlXtraFields2", resourceCulture);
            }
        }

        public static string groupCustomerOptions {
            get {
                return ResourceManager.GetString("groupCustomerOptions", resourceCulture);
            }
        }

        public static string groupFilters {
            get {
                return ResourceManager.GetString("groupFilters", resourceCulture);
            }
        }

        public static string groupPricelists {
            get {
                return ResourceManager.GetString("groupPricelists", resourceCulture);
            }
        }

        public static string groupTemplates {
            get {
                return ResourceManager.GetString("groupTemplates", resourceCulture);
            }
        }

        public static string grPersonalnumberSettings {
            get {
                return ResourceManager.GetString("grPersonalnumberSettings", resourceCulture);
            }
        }

        public static string grRemovingMethod {
            get {
                return ResourceManager.GetString("grRemovingMethod", resourceCulture);
            }
        }

        public static string hlCheckinTerminals {
            get {
                return ResourceManager.GetString("hlCheckinTerminals", resourceCulture);
            }
        }

        public static string hlClients {
            get {
                return ResourceManager.GetString("hlClients", resourceCulture);
            }
        }

        public static string hlFacilities {
            get {
                return ResourceManager.GetString("hlFacilities", resourceCulture);
            }
        }

        public static string hlLanguages {
            get {
                return ResourceManager.GetString("hlLanguages", resourceCulture);
            }
        }

        public static string hlLoanCardTerminals {
            get {
                return ResourceManager.GetString("hlLoanCardTerminals", resourceCulture);
            }
        }

        public static string hlLocations {
            get {
                return ResourceManager.GetString("hlLocations", resourceCulture);
            }
        }

        public static string hlNDA {
            get {
                return ResourceManager.GetString("hlNDA", resourceCulture);
            }
        }

        public static string hlPhotostationLocations {
            get {
                return ResourceManager.GetString("hlPhotostationLocations", resourceCulture);
            }
        }

        public static string hlPhotostations {
            get {
                return ResourceManager.GetString("hlPhotostations", resourceCulture);
            }
        }

        public static string hlQueueTerminals {
            get {
                return ResourceManager.GetString("hlQueueTerminals", resourceCulture);
            }
        }

        public static string hlSmsTemplates {
            get {
                return ResourceManager.GetString("hlSmsTemplates", resourceCulture);
            }
        }

        public static string hlSocKiosks {
            get {
                return ResourceManager.GetString("hlSocKiosks", resourceCulture);
            }
        }

        public static string hlSyncHostsFromCamptrac {
            get {
                return ResourceManager.GetString("hlSyncHostsFromCamptrac", resourceCulture);
            }
        }

        public static string hlTerminals {
            get {
                return ResourceManager.GetString("hlTerminals", resourceCulture);
            }
        }

        public static string hlTouchScreens {
            get {
                return ResourceManager.GetString("hlTouchScreens", resourceCulture);
            }
        }

        public static string hlUnisonSync {
            get {
                return ResourceManager.GetString("hlUnisonSync", resourceCulture);
            }
        }

        public static string hlVisitorGroups {
            get {
                return ResourceManager.GetString("hlVisitorGroups", resourceCulture);
            }
        }

        public static string hlWeekSchedule {
            get {
                return ResourceManager.GetString("hlWeekSchedule", resourceCulture);
            }
        }

        public static string host {
            get {
                return ResourceManager.GetString("host", resourceCulture);
            }
        }

        public static string HotelSectionNameCol {
            get {
                return ResourceManager.GetString("HotelSectionNameCol", resourceCulture);
            }
        }

        public static string HotelSectionNameColumn {
            get {
                return ResourceManager.GetString("HotelSectionNameColumn", resourceCulture);
            }
        }

        public static string hsEmailTemplates {
            get {
                return ResourceManager.GetString("hsEmailTemplates", resourceCulture);
            }
        }

        public static string imageStyles {
            get {
                return ResourceManager.GetString("imageStyles", resourceCulture);
            }
        }

        public static string Incheckade {
            get {
                return ResourceManager.GetString("Incheckade", resourceCulture);
            }
        }

        public static string KathariAjiaColumn {
            get {
                return ResourceManager.GetString("KathariAjiaColumn", resourceCulture);
            }
        }

        public static string labelDate {
            get {
                return ResourceManager.GetString("labelDate", resourceCulture);
            }
        }

        public static string labelShowInfoBar {
            get {
                return ResourceManager.GetString("labelShowInfoBar", resourceCulture);
            }
        }

        public static string labelTime {
            get {
                return ResourceManager.GetString("labelTime", resourceCulture);
            }
        }

        public static string labelVatInvoiceDetails {
            get {
                return ResourceManager.GetString("labelVatInvoiceDetails", resourceCulture);
            }
        }

        public static string lblAcceptGdprWeb {
            get {
                return ResourceManager.GetString("lblAcceptGdprWeb", resourceCulture);
            }
        }

        public static string lblAcceptNdaWeb {
            get {
                return ResourceManager.GetString("lblAcceptNdaWeb", resourceCulture);
            }
        }

        public static string lblAcceptTerms {
            get {
                return ResourceManager.GetString("lblAcceptTerms", resourceCulture);
            }
        }

        public static string lblAccessGroup {
            get {
                return ResourceManager.GetString("lblAccessGroup", resourceCulture);
            }
        }

        public static string lblAccessGroupQr {
            get {
                return ResourceManager.GetString("lblAccessGroupQr", resourceCulture);
            }
        }

        public static string lblAccountType {
            get {
                return ResourceManager.GetString("lblAccountType", resourceCulture);
            }
        }

        public static string lblActionEmployeeNotInAdList {
            get {
                return ResourceManager.GetString("lblActionEmployeeNotInAdList", resourceCulture);
            }
        }

        public static string lblActivate {
            get {
                return ResourceManager.GetString("lblActivate", resourceCulture);
            }
        }

        public static string lblActivate3 {
            get {
                return ResourceManager.GetString("lblActivate3", resourceCulture);
            }
        }

        public static string lblActivateAfterXDays {
            get {
                return ResourceManager.GetString("lblActivateAfterXDays", resourceCulture);
            }
        }

        public static string lblActivateAfterXDays1 {
            get {
                return ResourceManager.GetString("lblActivateAfterXDays1", resourceCulture);
            }
        }

        public static string lblActivatedInDays {
            get {
                return ResourceManager.GetString("lblActivatedInDays", resourceCulture);
            }
        }

        public static string lblActivatedInDays2 {
            get {
                return ResourceManager.GetString("lblActivatedInDays2", resourceCulture);
            }
        }

        public static string lblActivatedInLength {
            get {
                return ResourceManager.GetString("lblActivatedInLength", resourceCulture);
            }
        }

        public static string lblActivatedPar {
            get {
                return ResourceManager.GetString("lblActivatedPar", resourceCulture);
            }
        }

        public static string lblActivatedPar2 {
            get {
                return ResourceManager.GetString("lblActivatedPar2", resourceCulture);
            }
        }

        public static string lblActivateHeightOverZero {
            get {
                return ResourceManager.GetString("lblActivateHeightOverZero", resourceCulture);
            }
        }

        public static string lblActivateHeightOverZero3 {
            get {
                return ResourceManager.GetString("lblActivateHeightOverZero3", resourceCulture);
            }
        }

        public static string lblActivatePS {
            get {
                return ResourceManager.GetString("lblActivatePS", resourceCulture);
            }
        }

        public static string lblActivateWidthOverZero {
            get {
                return ResourceManager.GetString("lblActivateWidthOverZero", resourceCulture);
            }
        }

        public static string lblActivateWidthOverZero2 {
            get {
                return ResourceManager.GetString("lblActivateWidthOverZero2", resourceCulture);
            }
        }

        public static string lblActivateWidthOverZero3 {
            get {
                return ResourceManager.GetString("lblActivateWidthOverZero3", resourceCulture);
            }
        }

        public static string lblActiveIfXBigger {
            get {
                return ResourceManager.GetString("lblActiveIfXBigger", resourceCulture);
            }
        }

        public static string lblActiveIfYBigger {
            get {
                return ResourceManager.GetString("lblActiveIfYBigger", resourceCulture);
            }
        }

        public static string lblActualCheckIn {
            get {
                return ResourceManager.GetString("lblActualCheckIn", resourceCulture);
            }
        }

        public static string lblActualCheckOut {
            get {
                return ResourceManager.GetString("lblActualCheckOut", resourceCulture);
            }
        }

        public static string lblADCompany {
            get {
                return ResourceManager.GetString("lblADCompany", resourceCulture);
            }
        }

        public static string lblAdditionalBtnCancel {
            get {
                return ResourceManager.GetString("lblAdditionalBtnCancel", resourceCulture);
            }
        }

        public static string lblAdditionalBtnOk {
            get {
                return ResourceManager.GetString("lblAdditionalBtnOk", resourceCulture);
            }
        }

        public static string lblAdditionalEmail {
            get {
                return ResourceManager.GetString("lblAdditionalEmail", resourceCulture);
            }
        }

        public static string lblAdditionalPanelHeight {
            get {
                return ResourceManager.GetString("lblAdditionalPanelHeight", resourceCulture);
            }
        }

        public static string lblAddress {
            get {
                return ResourceManager.GetString("lblAddress", resourceCulture);
            }
        }

        public static string lblADGroups {
            get {
                return ResourceManager.GetString("lblADGroups", resourceCulture);
            }
        }

        public static string lblADInactiveDueToManyAssosiatedCompanies {
            get {
                return ResourceManager.GetString("lblADInactiveDueToManyAssosiatedCompanies", resourceCulture);
            }
        }

        public static string lblADPassword {
            get {
                return ResourceManager.GetString("lblADPassword", resourceCulture);
            }
        }

        public static string lblAdress2 {
            get {
                return ResourceManager.GetString("lblAdress2", resourceCulture);
            }
        }

        public static string lblAdults {
            get {
                return ResourceManager.GetString("lblAdults", resourceCulture);
            }
        }

        public static string lblADUser {
            get {
                return ResourceManager.GetString("lblADUser", resourceCulture);
            }
        }

        public static string lblADUsername {
            get {
                return ResourceManager.GetString("lblADUsername", resourceCulture);
            }
        }

        public static string lblAFM {
            get {
                return ResourceManager.GetString("lblAFM", resourceCulture);
            }
        }

        public static string lblAfSaveBtn {
            get {
                return ResourceManager.GetString("lblAfSaveBtn", resourceCulture);
            }
        }

        public static string lblAfter3failedAttemps {
            get {
                return ResourceManager.GetString("lblAfter3failedAttemps", resourceCulture);
            }
        }

        public static string lblAfTitle {
            get {
                return ResourceManager.GetString("lblAfTitle", resourceCulture);
            }
        }

        public static string lblAlarmAdminAtMeetingPoint {
            get {
                return ResourceManager.GetString("lblAlarmAdminAtMeetingPoint", resourceCulture);
            }
        }

        public static string lblAlarmAdminInfo {
            get {
                return ResourceManager.GetString("lblAlarmAdminInfo", resourceCulture);
            }
        }

        public static string lblAlarmAdminNotAtMeetingPoint {
            get {
                return ResourceManager.GetString("lblAlarmAdminNotAtMeetingPoint", resourceCulture);
            }
        }

        public static string lblAlarmAdminNotAtMeetingPointButSafe {
            get {
                return ResourceManager.GetString("lblAlarmAdminNotAtMeetingPointButSafe", resourceCulture);
            }
        }

        public static string lblAlarmAdminTitle {
            get {
                return ResourceManager.GetString("lblAlarmAdminTitle", resourceCulture);
            }
        }

        public static string lblAlarmAdminVisitor {
            get {
                return ResourceManager.GetString("lblAlarmAdminVisitor", resourceCulture);
            }
        }

        public static string lblAlarmAtMeetingPoint {
            get {
                return ResourceManager.GetString("lblAlarmAtMeetingPoint", resourceCulture);
            }
        }

        public static string lblAlarmHostAtMeetingPoint {
            get {
                return ResourceManager.GetString("lblAlarmHostAtMeetingPoint", resourceCulture);
            }
        }

        public static string lblAlarmHostInfo {
            get {
                return ResourceManager.GetString("lblAlarmHostInfo", resourceCulture);
            }
        }

        public static string lblAlarmHostName {
            get {
                return ResourceManager.GetString("lblAlarmHostName", resourceCulture);
            }
        }

        public static string lblAlarmHostNotAtMeetingPoint {
            get {
                return ResourceManager.GetString("lblAlarmHostNotAtMeetingPoint", resourceCulture);
            }
        }

        public static string lblAlarmHostNotAtMeetingPointButSafe {
            get {
                return ResourceManager.GetString("lblAlarmHostNotAtMeetingPointButSafe", resourceCulture);
            }
        }

        public static string lblAlarmHostTime {
            get {
                return ResourceManager.GetString("lblAlarmHostTime", resourceCulture);
            }
        }

        public static string lblAlarmHostTitle {
            get {
                return ResourceManager.GetString("lblAlarmHostTitle", resourceCulture);
            }
        }

        public static string lblAlarmHostVisitor {
            get {
                return ResourceManager.GetString("lblAlarmHostVisitor", resourceCulture);
            }
        }

        public static string lblAlarmInfo {
            get {
                return ResourceManager.GetString("lblAlarmInfo", resourceCulture);
            }
        }

        public static string lblAlarmMp {
            get {
                return ResourceManager.GetString("lblAlarmMp", resourceCulture);
            }
        }

        public static string lblAlarmName {
            get {
                return ResourceManager.GetString("lblAlarmName", resourceCulture);
            }
        }

        public static string lblAlarmNo {
            get {
                return ResourceManager.GetString("lblAlarmNo", resourceCulture);
            }
        }

        public static string lblAlarmNoButOutside {
            get {
                return ResourceManager.GetString("lblAlarmNoButOutside", resourceCulture);
            }
        }

        public static string lblAlarmNvf {
            get {
                return ResourceManager.GetString("lblAlarmNvf", resourceCulture);
            }
        }

        public static string lblAlarmSendAnswer {
            get {
                return ResourceManager.GetString("lblAlarmSendAnswer", resourceCulture);
            }
        }

        public static string lblAlarmSentEvac {
            get {
                return ResourceManager.GetString("lblAlarmSentEvac", resourceCulture);
            }
        }

        public static string lblAlarmSentEvacAdmin {
            get {
                return ResourceManager.GetString("lblAlarmSentEvacAdmin", resourceCulture);
            }
        }

        public static string lblAlarmSentEvacHosts {
            get {
                return ResourceManager.GetString("lblAlarmSentEvacHosts", resourceCulture);
            }
        }

        public static string lblAlarmSuccessMsg {
            get {
                return ResourceManager.GetString("lblAlarmSuccessMsg", resourceCulture);
            }
        }

        public static string lblAlarmSww {
            get {
                return ResourceManager.GetString("lblAlarmSww", resourceCulture);
            }
        }

        public static string lblAlarmTime {
            get {
                return ResourceManager.GetString("lblAlarmTime", resourceCulture);
            }
        }

        public static string lblAlarmTitle {
            get {
                return ResourceManager.GetString("lblAlarmTitle", resourceCulture);
            }
        }

        public static string lblAlarmUpdatedMsg {
            get {
                return ResourceManager.GetString("lblAlarmUpdatedMsg", resourceCulture);
            }
        }

        public static string lblAlarmWarning {
            get {
                return ResourceManager.GetString("lblAlarmWarning", resourceCulture);
            }
        }

        public static string lblAlarmYes {
            get {
                return ResourceManager.GetString("lblAlarmYes", resourceCulture);
            }
        }

        public static string lblAlarmYes2 {
            get {
                return ResourceManager.GetString("lblAlarmYes2", resourceCulture);
            }
        }

        public static string lblAlerts {
            get {
                return ResourceManager.GetString("lblAlerts", resourceCulture);
            }
        }

        public static string lblAllotments {
            get {
                return ResourceManager.GetString("lblAllotments", resourceCulture);
            }
        }

        public static string lblAllowedDomains {
            get {
                return ResourceManager.GetString("lblAllowedDomains", resourceCulture);
            }
        }

        public static string lblAllowedDomains1 {
            get {
                return ResourceManager.GetString("lblAllowedDomains1", resourceCulture);
            }
        }

        public static string lblAmount {
            get {
                return ResourceManager.GetString("lblAmount", resourceCulture);
            }
        }

        public static string lblApplicationDate {
            get {
                return ResourceManager.GetString("lblApplicationDate", resourceCulture);
            }
        }

        public static string lblArrival {
            get {
                return ResourceManager.GetString("lblArrival", resourceCulture);
            }
        }

        public static string lblArrivalsSum {
            get {
                return ResourceManager.GetString("lblArrivalsSum", resourceCulture);
            }
        }

        public static string lblArrivalTime {
            get {
                return ResourceManager.GetString("lblArrivalTime", resourceCulture);
            }
        }

        public static string lblAtApprovededVisitApplication {
            get {
                return ResourceManager.GetString("lblAtApprovededVisitApplication", resourceCulture);
            }
        }

        public static string lblAtApprovededVisitApplication2 {
            get {
                return ResourceManager.GetString("lblAtApprovededVisitApplication2", resourceCulture);
            }
        }

        public static string lblAtCancelBooking {
            get {
                return ResourceManager.GetString("lblAtCancelBooking", resourceCulture);
            }
        }

        public static string lblAtCancelBooking2 {
            get {
                return ResourceManager.GetString("lblAtCancelBooking2", resourceCulture);
            }
        }

        public static string lblAtCheckIn {
            get {
                return ResourceManager.GetString("lblAtCheckIn", resourceCulture);
            }
        }

        public static string lblAtCheckIn2 {
            get {
                return ResourceManager.GetString("lblAtCheckIn2", resourceCulture);
            }
        }

        public static string lblAtCheckOut {
            get {
                return ResourceManager.GetString("lblAtCheckOut", resourceCulture);
            }
        }

        public static string lblAtCheckOut2 {
            get {
                return ResourceManager.GetString("lblAtCheckOut2", resourceCulture);
            }
        }

        public static string lblATDatabase {
            get {
                return ResourceManager.GetString("lblATDatabase", resourceCulture);
            }
        }

        public static string lblAtNewDeletedUser {
            get {
                return ResourceManager.GetString("lblAtNewDeletedUser", resourceCulture);
            }
        }

        public static string lblAtNewHost {
            get {
                return ResourceManager.GetString("lblAtNewHost", resourceCulture);
            }
        }

        public static string lblAtNewHost2 {
            get {
                return ResourceManager.GetString("lblAtNewHost2", resourceCulture);
            }
        }

        public static string lblATPassword {
            get {
                return ResourceManager.GetString("lblATPassword", resourceCulture);
            }
        }

        public static string lblAtPrebook {
            get {
                return ResourceManager.GetString("lblAtPrebook", resourceCulture);
            }
        }

        public static string lblAtPrebook2 {
            get {
                return ResourceManager.GetString("lblAtPrebook2", resourceCulture);
            }
        }

        public static string lblAtRebook {
            get {
                return ResourceManager.GetString("lblAtRebook", resourceCulture);
            }
        }

        public static string lblAtRebook2 {
            get {
                return ResourceManager.GetString("lblAtRebook2", resourceCulture);
            }
        }

        public static string lblAtRejectedVisitApplication {
            get {
                return ResourceManager.GetString("lblAtRejectedVisitApplication", resourceCulture);
            }
        }

        public static string lblAtRejectedVisitApplication2 {
            get {
                return ResourceManager.GetString("lblAtRejectedVisitApplication2", resourceCulture);
            }
        }

        public static string lblAtReminder {
            get {
                return ResourceManager.GetString("lblAtReminder", resourceCulture);
            }
        }

        public static string lblAtReminder2 {
            get {
                return ResourceManager.GetString("lblAtReminder2", resourceCulture);
            }
        }

        public static string lblAttachment {
            get {
                return ResourceManager.GetString("lblAttachment", resourceCulture);
            }
        }

        public static string lblATUsername {
            get {
                return ResourceManager.GetString("lblATUsername", resourceCulture);
            }
        }

        public static string lblAtVisitApplication {
            get {
                return ResourceManager.GetString("lblAtVisitApplication", resourceCulture);
            }
        }

        public static string lblAtVisitorCheckin {
            get {
                return ResourceManager.GetString("lblAtVisitorCheckin", resourceCulture);
            }
        }

        public static string lblAutoCheckout {
            get {
                return ResourceManager.GetString("lblAutoCheckout", resourceCulture);
            }
        }

        public static string lblAutoLogOut {
            get {
                return ResourceManager.GetString("lblAutoLogOut", resourceCulture);
            }
        }

        public static string lblAutomaticallyOnELC {
            get {
                return ResourceManager.GetString("lblAutomaticallyOnELC", resourceCulture);
            }
        }

        public static string lblAutoRemoveGDPR {
            get {
                return ResourceManager.GetString("lblAutoRemoveGDPR", resourceCulture);
            }
        }

        public static string lblBackground {
            get {
                return ResourceManager.GetString("lblBackground", resourceCulture);
            }
        }

        public static string lblBackground2 {
            get {
                return ResourceManager.GetString("lblBackground2", resourceCulture);
            }
        }

        public static string lblBalance {
            get {
                return ResourceManager.GetString("lblBalance", resourceCulture);
            }
        }

        public static string lblBB {
            get {
                return ResourceManager.GetString("lblBB", resourceCulture);
            }
        }

        public static string lblBB2 {
            get {
                return ResourceManager.GetString("lblBB2", resourceCulture);
            }
        }

        public static string lblBeds {
            get {
                return ResourceManager.GetString("lblBeds", resourceCulture);
            }
        }

        public static string lblBehavior {
            get {
                return ResourceManager.GetString("lblBehavior", resourceCulture);
            }
        }

        public static string lblBG {
            get {
                return ResourceManager.GetString("lblBG", resourceCulture);
            }
        }

        public static string lblBg1 {
            get {
                return ResourceManager.GetString("lblBg1", resourceCulture);
            }
        }

        public static string lblBg2 {
            get {
                return ResourceManager.GetString("lblBg2", resourceCulture);
            }
        }

        public static string lblBg3 {
            get {
                return ResourceManager.GetString("lblBg3", resourceCulture);
            }
        }

        public static string lblBg4 {
            get {
                return ResourceManager.GetString("lblBg4", resourceCulture);
            }
        }

        public static string lblBGButtonCancel {
            get {
                return ResourceManager.GetString("lblBGButtonCancel", resourceCulture);
            }
        }

        public static string lblBGButtonOK {
            get {
                return ResourceManager.GetString("lblBGButtonOK", resourceCulture);
            }
        }

        public static string lblBirthdate {
            get {
                return ResourceManager.GetString("lblBirthdate", resourceCulture);
            }
        }

        public static string lblBirthplace {
            get {
                return ResourceManager.GetString("lblBirthplace", resourceCulture);
            }
        }

        public static string lblBookingConfirmation {
            get {
                return ResourceManager.GetString("lblBookingConfirmation", resourceCulture);
            }
        }

        public static string lblBookingDetails {
            get {
                return ResourceManager.GetString("lblBookingDetails", resourceCulture);
            }
        }

        public static string lblBookingStatus {
            get {
                return ResourceManager.GetString("lblBookingStatus", resourceCulture);
            }
        }

        public static string lblBreakfast {
            get {
                return ResourceManager.GetString("lblBreakfast", resourceCulture);
            }
        }

        public static string lblBtnBack {
            get {
                return ResourceManager.GetString("lblBtnBack", resourceCulture);
            }
        }

        public static string lblBtnBackBG {
            get {
                return ResourceManager.GetString("lblBtnBackBG", resourceCulture);
            }
        }

        public static string lblBtnBg1 {
            get {
                return ResourceManager.GetString("lblBtnBg1", resourceCulture);
            }
        }

        public static string lblBtnBg2 {
            get {
                return ResourceManager.GetString("lblBtnBg2", resourceCulture);
            }
        }

        public static string lblBtnBg3 {
            get {
                return ResourceManager.GetString("lblBtnBg3", resourceCulture);
            }
        }

        public static string lblBtnCancel {
            get {
                return ResourceManager.GetString("lblBtnCancel", resourceCulture);
            }
        }

        public static string lblBtnCancel1 {
            get {
                return ResourceManager.GetString("lblBtnCancel1", resourceCulture);
            }
        }

        public static string lblBtnCheckIn {
            get {
                return ResourceManager.GetString("lblBtnCheckIn", resourceCulture);
            }
        }

        public static string lblBtnClear {
            get {
                return ResourceManager.GetString("lblBtnClear", resourceCulture);
            }
        }

        public static string lblBtnClearBG {
            get {
                return ResourceManager.GetString("lblBtnClearBG", resourceCulture);
            }
        }

        public static string lblBtnLoanCard {
            get {
                return ResourceManager.GetString("lblBtnLoanCard", resourceCulture);
            }
        }
    }
}
