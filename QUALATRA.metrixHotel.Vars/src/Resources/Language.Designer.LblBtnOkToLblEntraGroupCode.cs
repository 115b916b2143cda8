namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        public static string lblBtnOk {
            get {
                return ResourceManager.GetString("lblBtnOk", resourceCulture);
            }
        }
        
        public static string lblBtnOk1 {
            get {
                return ResourceManager.GetString("lblBtnOk1", resourceCulture);
            }
        }
        
        public static string lblBtnQueue {
            get {
                return ResourceManager.GetString("lblBtnQueue", resourceCulture);
            }
        }
        
        public static string lblBtnResetCard {
            get {
                return ResourceManager.GetString("lblBtnResetCard", resourceCulture);
            }
        }
        
        public static string lblBtnStyle {
            get {
                return ResourceManager.GetString("lblBtnStyle", resourceCulture);
            }
        }
        
        public static string lblBtnSubmitBG {
            get {
                return ResourceManager.GetString("lblBtnSubmitBG", resourceCulture);
            }
        }
        
        public static string lblBtnToPhotostation {
            get {
                return ResourceManager.GetString("lblBtnToPhotostation", resourceCulture);
            }
        }
        
        public static string lblButtonHeight {
            get {
                return ResourceManager.GetString("lblButtonHeight", resourceCulture);
            }
        }
        
        public static string lblBy {
            get {
                return ResourceManager.GetString("lblBy", resourceCulture);
            }
        }
        
        public static string lblCancelButton {
            get {
                return ResourceManager.GetString("lblCancelButton", resourceCulture);
            }
        }
        
        public static string lblCancelStateDescription {
            get {
                return ResourceManager.GetString("lblCancelStateDescription", resourceCulture);
            }
        }
        
        public static string lblCapacity {
            get {
                return ResourceManager.GetString("lblCapacity", resourceCulture);
            }
        }
        
        public static string lblCard2 {
            get {
                return ResourceManager.GetString("lblCard2", resourceCulture);
            }
        }
        
        public static string lblCardNr {
            get {
                return ResourceManager.GetString("lblCardNr", resourceCulture);
            }
        }
        
        public static string lblCardNumber {
            get {
                return ResourceManager.GetString("lblCardNumber", resourceCulture);
            }
        }
        
        public static string lblCarPlate {
            get {
                return ResourceManager.GetString("lblCarPlate", resourceCulture);
            }
        }
        
        public static string lblCategory {
            get {
                return ResourceManager.GetString("lblCategory", resourceCulture);
            }
        }
        
        public static string lblCharacteristics {
            get {
                return ResourceManager.GetString("lblCharacteristics", resourceCulture);
            }
        }
        
        public static string lblCharges {
            get {
                return ResourceManager.GetString("lblCharges", resourceCulture);
            }
        }
        
        public static string lblChargeType {
            get {
                return ResourceManager.GetString("lblChargeType", resourceCulture);
            }
        }
        
        public static string lblCheckaInField {
            get {
                return ResourceManager.GetString("lblCheckaInField", resourceCulture);
            }
        }
        
        public static string lblCheckbox1 {
            get {
                return ResourceManager.GetString("lblCheckbox1", resourceCulture);
            }
        }
        
        public static string lblCheckbox10 {
            get {
                return ResourceManager.GetString("lblCheckbox10", resourceCulture);
            }
        }
        
        public static string lblCheckbox11 {
            get {
                return ResourceManager.GetString("lblCheckbox11", resourceCulture);
            }
        }
        
        public static string lblCheckbox12 {
            get {
                return ResourceManager.GetString("lblCheckbox12", resourceCulture);
            }
        }
        
        public static string lblCheckbox13 {
            get {
                return ResourceManager.GetString("lblCheckbox13", resourceCulture);
            }
        }
        
        public static string lblCheckbox14 {
            get {
                return ResourceManager.GetString("lblCheckbox14", resourceCulture);
            }
        }
        
        public static string lblCheckbox15 {
            get {
                return ResourceManager.GetString("lblCheckbox15", resourceCulture);
            }
        }
        
        public static string lblCheckbox2 {
            get {
                return ResourceManager.GetString("lblCheckbox2", resourceCulture);
            }
        }
        
        public static string lblCheckbox3 {
            get {
                return ResourceManager.GetString("lblCheckbox3", resourceCulture);
            }
        }
        
        public static string lblCheckbox4 {
            get {
                return ResourceManager.GetString("lblCheckbox4", resourceCulture);
            }
        }
        
        public static string lblCheckbox5 {
            get {
                return ResourceManager.GetString("lblCheckbox5", resourceCulture);
            }
        }
        
        public static string lblCheckbox6 {
            get {
                return ResourceManager.GetString("lblCheckbox6", resourceCulture);
            }
        }
        
        public static string lblCheckbox7 {
            get {
                return ResourceManager.GetString("lblCheckbox7", resourceCulture);
            }
        }
        
        public static string lblCheckbox8 {
            get {
                return ResourceManager.GetString("lblCheckbox8", resourceCulture);
            }
        }
        
        public static string lblCheckbox9 {
            get {
                return ResourceManager.GetString("lblCheckbox9", resourceCulture);
            }
        }
        
        public static string lblCheckedIn {
            get {
                return ResourceManager.GetString("lblCheckedIn", resourceCulture);
            }
        }
        
        public static string lblCheckedInVisitors {
            get {
                return ResourceManager.GetString("lblCheckedInVisitors", resourceCulture);
            }
        }
        
        public static string lblCheckedInVisitorsToday {
            get {
                return ResourceManager.GetString("lblCheckedInVisitorsToday", resourceCulture);
            }
        }
        
        public static string lblCheckedOut {
            get {
                return ResourceManager.GetString("lblCheckedOut", resourceCulture);
            }
        }
        
        public static string lblCheckedOutVisitors {
            get {
                return ResourceManager.GetString("lblCheckedOutVisitors", resourceCulture);
            }
        }
        
        public static string lblCheckedOutVisitorsToday {
            get {
                return ResourceManager.GetString("lblCheckedOutVisitorsToday", resourceCulture);
            }
        }
        
        public static string lblCheckInText {
            get {
                return ResourceManager.GetString("lblCheckInText", resourceCulture);
            }
        }
        
        public static string lblCheckInTitle {
            get {
                return ResourceManager.GetString("lblCheckInTitle", resourceCulture);
            }
        }
        
        public static string lblCheckOutDate {
            get {
                return ResourceManager.GetString("lblCheckOutDate", resourceCulture);
            }
        }
        
        public static string lblCheckOutEveryDayAt {
            get {
                return ResourceManager.GetString("lblCheckOutEveryDayAt", resourceCulture);
            }
        }
        
        public static string lblCheckOutText {
            get {
                return ResourceManager.GetString("lblCheckOutText", resourceCulture);
            }
        }
        
        public static string lblCheckOutTime {
            get {
                return ResourceManager.GetString("lblCheckOutTime", resourceCulture);
            }
        }
        
        public static string lblCheckOutTitle {
            get {
                return ResourceManager.GetString("lblCheckOutTitle", resourceCulture);
            }
        }
        
        public static string lblChilds {
            get {
                return ResourceManager.GetString("lblChilds", resourceCulture);
            }
        }
        
        public static string lblChipnumber {
            get {
                return ResourceManager.GetString("lblChipnumber", resourceCulture);
            }
        }
        
        public static string lblChooseFacilities {
            get {
                return ResourceManager.GetString("lblChooseFacilities", resourceCulture);
            }
        }
        
        public static string lblChoosePrinter {
            get {
                return ResourceManager.GetString("lblChoosePrinter", resourceCulture);
            }
        }
        
        public static string lblChoosePrinter2 {
            get {
                return ResourceManager.GetString("lblChoosePrinter2", resourceCulture);
            }
        }
        
        public static string lblChooseSections {
            get {
                return ResourceManager.GetString("lblChooseSections", resourceCulture);
            }
        }
        
        public static string lblChooseUserGroup {
            get {
                return ResourceManager.GetString("lblChooseUserGroup", resourceCulture);
            }
        }
        
        public static string lblChooseYear {
            get {
                return ResourceManager.GetString("lblChooseYear", resourceCulture);
            }
        }
        
        public static string lblChooseYearsSPC {
            get {
                return ResourceManager.GetString("lblChooseYearsSPC", resourceCulture);
            }
        }
        
        public static string lblCIKOkBtn {
            get {
                return ResourceManager.GetString("lblCIKOkBtn", resourceCulture);
            }
        }
        
        public static string lblCIKSubTitle {
            get {
                return ResourceManager.GetString("lblCIKSubTitle", resourceCulture);
            }
        }
        
        public static string lblCIKTitle {
            get {
                return ResourceManager.GetString("lblCIKTitle", resourceCulture);
            }
        }
        
        public static string lblCIKToSRKBtn {
            get {
                return ResourceManager.GetString("lblCIKToSRKBtn", resourceCulture);
            }
        }
        
        public static string lblCiscoCredentialsCaption {
            get {
                return ResourceManager.GetString("lblCiscoCredentialsCaption", resourceCulture);
            }
        }
        
        public static string lblCiscoCredentialsPasswordCaption {
            get {
                return ResourceManager.GetString("lblCiscoCredentialsPasswordCaption", resourceCulture);
            }
        }
        
        public static string lblCiscoCredentialsUsernameCaption {
            get {
                return ResourceManager.GetString("lblCiscoCredentialsUsernameCaption", resourceCulture);
            }
        }
        
        public static string lblCiscoGroupCode {
            get {
                return ResourceManager.GetString("lblCiscoGroupCode", resourceCulture);
            }
        }
        
        public static string lblCiscoGuestType {
            get {
                return ResourceManager.GetString("lblCiscoGuestType", resourceCulture);
            }
        }
        
        public static string lblCiscoLocation {
            get {
                return ResourceManager.GetString("lblCiscoLocation", resourceCulture);
            }
        }
        
        public static string lblCiscoPassword {
            get {
                return ResourceManager.GetString("lblCiscoPassword", resourceCulture);
            }
        }
        
        public static string lblCiscoPLength {
            get {
                return ResourceManager.GetString("lblCiscoPLength", resourceCulture);
            }
        }
        
        public static string lblCiscoPLetterType {
            get {
                return ResourceManager.GetString("lblCiscoPLetterType", resourceCulture);
            }
        }
        
        public static string lblCiscoPortalId {
            get {
                return ResourceManager.GetString("lblCiscoPortalId", resourceCulture);
            }
        }
        
        public static string lblCiscoPType {
            get {
                return ResourceManager.GetString("lblCiscoPType", resourceCulture);
            }
        }
        
        public static string lblCiscoULength {
            get {
                return ResourceManager.GetString("lblCiscoULength", resourceCulture);
            }
        }
        
        public static string lblCiscoULetterType {
            get {
                return ResourceManager.GetString("lblCiscoULetterType", resourceCulture);
            }
        }
        
        public static string lblCiscoUrl {
            get {
                return ResourceManager.GetString("lblCiscoUrl", resourceCulture);
            }
        }
        
        public static string lblCiscoUsername {
            get {
                return ResourceManager.GetString("lblCiscoUsername", resourceCulture);
            }
        }
        
        public static string lblCiscoUType {
            get {
                return ResourceManager.GetString("lblCiscoUType", resourceCulture);
            }
        }
        
        public static string lblCiscoVisitReason {
            get {
                return ResourceManager.GetString("lblCiscoVisitReason", resourceCulture);
            }
        }
        
        public static string lblCity {
            get {
                return ResourceManager.GetString("lblCity", resourceCulture);
            }
        }
        
        public static string lblCity2 {
            get {
                return ResourceManager.GetString("lblCity2", resourceCulture);
            }
        }
        
        public static string lblClearFieldsAfter {
            get {
                return ResourceManager.GetString("lblClearFieldsAfter", resourceCulture);
            }
        }
        
        public static string lblClearpassField1 {
            get {
                return ResourceManager.GetString("lblClearpassField1", resourceCulture);
            }
        }
        
        public static string lblClearpassField2 {
            get {
                return ResourceManager.GetString("lblClearpassField2", resourceCulture);
            }
        }
        
        public static string lblClearpassField3 {
            get {
                return ResourceManager.GetString("lblClearpassField3", resourceCulture);
            }
        }
        
        public static string lblClearpassPassword {
            get {
                return ResourceManager.GetString("lblClearpassPassword", resourceCulture);
            }
        }
        
        public static string lblClearpassUsername {
            get {
                return ResourceManager.GetString("lblClearpassUsername", resourceCulture);
            }
        }
        
        public static string lblClickCTRLForHelp {
            get {
                return ResourceManager.GetString("lblClickCTRLForHelp", resourceCulture);
            }
        }
        
        public static string lblClientId {
            get {
                return ResourceManager.GetString("lblClientId", resourceCulture);
            }
        }
        
        public static string lblClientName {
            get {
                return ResourceManager.GetString("lblClientName", resourceCulture);
            }
        }
        
        public static string lblCloudCommunication2 {
            get {
                return ResourceManager.GetString("lblCloudCommunication2", resourceCulture);
            }
        }
        
        public static string lblCloudConnection {
            get {
                return ResourceManager.GetString("lblCloudConnection", resourceCulture);
            }
        }
        
        public static string lblCloudPassword {
            get {
                return ResourceManager.GetString("lblCloudPassword", resourceCulture);
            }
        }
        
        public static string lblCode {
            get {
                return ResourceManager.GetString("lblCode", resourceCulture);
            }
        }
        
        public static string lblCode9999 {
            get {
                return ResourceManager.GetString("lblCode9999", resourceCulture);
            }
        }
        
        public static string lblCodeExecutedAfterSQL {
            get {
                return ResourceManager.GetString("lblCodeExecutedAfterSQL", resourceCulture);
            }
        }
        
        public static string lblColor {
            get {
                return ResourceManager.GetString("lblColor", resourceCulture);
            }
        }
        
        public static string lblColor10 {
            get {
                return ResourceManager.GetString("lblColor10", resourceCulture);
            }
        }
        
        public static string lblColor2 {
            get {
                return ResourceManager.GetString("lblColor2", resourceCulture);
            }
        }
        
        public static string lblColor3 {
            get {
                return ResourceManager.GetString("lblColor3", resourceCulture);
            }
        }
        
        public static string lblColor30 {
            get {
                return ResourceManager.GetString("lblColor30", resourceCulture);
            }
        }
        
        public static string lblColor4 {
            get {
                return ResourceManager.GetString("lblColor4", resourceCulture);
            }
        }
        
        public static string lblColor40 {
            get {
                return ResourceManager.GetString("lblColor40", resourceCulture);
            }
        }
        
        public static string lblColor41 {
            get {
                return ResourceManager.GetString("lblColor41", resourceCulture);
            }
        }
        
        public static string lblColor5 {
            get {
                return ResourceManager.GetString("lblColor5", resourceCulture);
            }
        }
        
        public static string lblColor6 {
            get {
                return ResourceManager.GetString("lblColor6", resourceCulture);
            }
        }
        
        public static string lblColor7 {
            get {
                return ResourceManager.GetString("lblColor7", resourceCulture);
            }
        }
        
        public static string lblColor8 {
            get {
                return ResourceManager.GetString("lblColor8", resourceCulture);
            }
        }
        
        public static string lblColor9 {
            get {
                return ResourceManager.GetString("lblColor9", resourceCulture);
            }
        }
        
        public static string lblColorCheckedIn {
            get {
                return ResourceManager.GetString("lblColorCheckedIn", resourceCulture);
            }
        }
        
        public static string lblColorCheckedOut {
            get {
                return ResourceManager.GetString("lblColorCheckedOut", resourceCulture);
            }
        }
        
        public static string lblColumnId1 {
            get {
                return ResourceManager.GetString("lblColumnId1", resourceCulture);
            }
        }
        
        public static string lblColumnId2 {
            get {
                return ResourceManager.GetString("lblColumnId2", resourceCulture);
            }
        }
        
        public static string lblColumnId3 {
            get {
                return ResourceManager.GetString("lblColumnId3", resourceCulture);
            }
        }
        
        public static string lblColumnId4 {
            get {
                return ResourceManager.GetString("lblColumnId4", resourceCulture);
            }
        }
        
        public static string lblComments {
            get {
                return ResourceManager.GetString("lblComments", resourceCulture);
            }
        }
        
        public static string lblCommunicationCode {
            get {
                return ResourceManager.GetString("lblCommunicationCode", resourceCulture);
            }
        }
        
        public static string lblCompany {
            get {
                return ResourceManager.GetString("lblCompany", resourceCulture);
            }
        }
        
        public static string lblCompany2 {
            get {
                return ResourceManager.GetString("lblCompany2", resourceCulture);
            }
        }
        
        public static string lblCompany3 {
            get {
                return ResourceManager.GetString("lblCompany3", resourceCulture);
            }
        }
        
        public static string lblCompanyInfo {
            get {
                return ResourceManager.GetString("lblCompanyInfo", resourceCulture);
            }
        }
        
        public static string lblCompanyPopup {
            get {
                return ResourceManager.GetString("lblCompanyPopup", resourceCulture);
            }
        }
        
        public static string lblConfirmPassword {
            get {
                return ResourceManager.GetString("lblConfirmPassword", resourceCulture);
            }
        }
        
        public static string lblContactInfo {
            get {
                return ResourceManager.GetString("lblContactInfo", resourceCulture);
            }
        }
        
        public static string lblContent {
            get {
                return ResourceManager.GetString("lblContent", resourceCulture);
            }
        }
        
        public static string lblContinueButton {
            get {
                return ResourceManager.GetString("lblContinueButton", resourceCulture);
            }
        }
        
        public static string lblCopyRoom {
            get {
                return ResourceManager.GetString("lblCopyRoom", resourceCulture);
            }
        }
        
        public static string lblCots {
            get {
                return ResourceManager.GetString("lblCots", resourceCulture);
            }
        }
        
        public static string lblCountdown {
            get {
                return ResourceManager.GetString("lblCountdown", resourceCulture);
            }
        }
        
        public static string lblCountry {
            get {
                return ResourceManager.GetString("lblCountry", resourceCulture);
            }
        }
        
        public static string lblCountry2 {
            get {
                return ResourceManager.GetString("lblCountry2", resourceCulture);
            }
        }
        
        public static string lblCreateFloors {
            get {
                return ResourceManager.GetString("lblCreateFloors", resourceCulture);
            }
        }
        
        public static string lblCreateRoomFacilities {
            get {
                return ResourceManager.GetString("lblCreateRoomFacilities", resourceCulture);
            }
        }
        
        public static string lblCreateRooms {
            get {
                return ResourceManager.GetString("lblCreateRooms", resourceCulture);
            }
        }
        
        public static string lblCreateRoomTypes {
            get {
                return ResourceManager.GetString("lblCreateRoomTypes", resourceCulture);
            }
        }
        
        public static string lblCreateViews {
            get {
                return ResourceManager.GetString("lblCreateViews", resourceCulture);
            }
        }
        
        public static string lblCredits {
            get {
                return ResourceManager.GetString("lblCredits", resourceCulture);
            }
        }
        
        public static string lblCurrency {
            get {
                return ResourceManager.GetString("lblCurrency", resourceCulture);
            }
        }
        
        public static string lblCurrentQueNumber {
            get {
                return ResourceManager.GetString("lblCurrentQueNumber", resourceCulture);
            }
        }
        
        public static string lblCustomer {
            get {
                return ResourceManager.GetString("lblCustomer", resourceCulture);
            }
        }
        
        public static string lblCustomerGroup {
            get {
                return ResourceManager.GetString("lblCustomerGroup", resourceCulture);
            }
        }
        
        public static string lblCustomerId {
            get {
                return ResourceManager.GetString("lblCustomerId", resourceCulture);
            }
        }
        
        public static string lblCustomerId2 {
            get {
                return ResourceManager.GetString("lblCustomerId2", resourceCulture);
            }
        }
        
        public static string lblCustomerLink {
            get {
                return ResourceManager.GetString("lblCustomerLink", resourceCulture);
            }
        }
        
        public static string lblCustomerTeamLink {
            get {
                return ResourceManager.GetString("lblCustomerTeamLink", resourceCulture);
            }
        }
        
        public static string lblDatabase {
            get {
                return ResourceManager.GetString("lblDatabase", resourceCulture);
            }
        }
        
        public static string lblDatabites {
            get {
                return ResourceManager.GetString("lblDatabites", resourceCulture);
            }
        }
        
        public static string lblDate {
            get {
                return ResourceManager.GetString("lblDate", resourceCulture);
            }
        }
        
        public static string lblDateDue {
            get {
                return ResourceManager.GetString("lblDateDue", resourceCulture);
            }
        }
        
        public static string lblDateExp {
            get {
                return ResourceManager.GetString("lblDateExp", resourceCulture);
            }
        }
        
        public static string lblDateFrom {
            get {
                return ResourceManager.GetString("lblDateFrom", resourceCulture);
            }
        }
        
        public static string lblDateFrom2 {
            get {
                return ResourceManager.GetString("lblDateFrom2", resourceCulture);
            }
        }
        
        public static string lblDateFrom5 {
            get {
                return ResourceManager.GetString("lblDateFrom5", resourceCulture);
            }
        }
        
        public static string lblDateFrom6 {
            get {
                return ResourceManager.GetString("lblDateFrom6", resourceCulture);
            }
        }
        
        public static string lblDateFromApplications {
            get {
                return ResourceManager.GetString("lblDateFromApplications", resourceCulture);
            }
        }
        
        public static string lblDateFromEvvovoCamptracLog {
            get {
                return ResourceManager.GetString("lblDateFromEvvovoCamptracLog", resourceCulture);
            }
        }
        
        public static string lblDateFronRcoKone {
            get {
                return ResourceManager.GetString("lblDateFronRcoKone", resourceCulture);
            }
        }
        
        public static string lblDates {
            get {
                return ResourceManager.GetString("lblDates", resourceCulture);
            }
        }
        
        public static string lblDateTo {
            get {
                return ResourceManager.GetString("lblDateTo", resourceCulture);
            }
        }
        
        public static string lblDateTo6 {
            get {
                return ResourceManager.GetString("lblDateTo6", resourceCulture);
            }
        }
        
        public static string lblDayInfo {
            get {
                return ResourceManager.GetString("lblDayInfo", resourceCulture);
            }
        }
        
        public static string lblDays {
            get {
                return ResourceManager.GetString("lblDays", resourceCulture);
            }
        }
        
        public static string lblDaysBefore {
            get {
                return ResourceManager.GetString("lblDaysBefore", resourceCulture);
            }
        }
        
        public static string lblDaysBeforeArrival {
            get {
                return ResourceManager.GetString("lblDaysBeforeArrival", resourceCulture);
            }
        }
        
        public static string lblDaysBeforeArrival2 {
            get {
                return ResourceManager.GetString("lblDaysBeforeArrival2", resourceCulture);
            }
        }
        
        public static string lblDaysReservationEnd {
            get {
                return ResourceManager.GetString("lblDaysReservationEnd", resourceCulture);
            }
        }
        
        public static string lblDebitDescription {
            get {
                return ResourceManager.GetString("lblDebitDescription", resourceCulture);
            }
        }
        
        public static string lblDebits {
            get {
                return ResourceManager.GetString("lblDebits", resourceCulture);
            }
        }
        
        public static string lblDefaultCheckoutMinutes {
            get {
                return ResourceManager.GetString("lblDefaultCheckoutMinutes", resourceCulture);
            }
        }
        
        public static string lblDefaultCheckOutTime {
            get {
                return ResourceManager.GetString("lblDefaultCheckOutTime", resourceCulture);
            }
        }
        
        public static string lblDefaultChipnumberAccessGroup {
            get {
                return ResourceManager.GetString("lblDefaultChipnumberAccessGroup", resourceCulture);
            }
        }
        
        public static string lblDefaultData {
            get {
                return ResourceManager.GetString("lblDefaultData", resourceCulture);
            }
        }
        
        public static string lblDefaultDocumentType {
            get {
                return ResourceManager.GetString("lblDefaultDocumentType", resourceCulture);
            }
        }
        
        public static string lblDefaultLocation {
            get {
                return ResourceManager.GetString("lblDefaultLocation", resourceCulture);
            }
        }
        
        public static string lblDefaultPincode {
            get {
                return ResourceManager.GetString("lblDefaultPincode", resourceCulture);
            }
        }
        
        public static string lblDefaultPincode2 {
            get {
                return ResourceManager.GetString("lblDefaultPincode2", resourceCulture);
            }
        }
        
        public static string lblDefaultQrCodeAccessGroup {
            get {
                return ResourceManager.GetString("lblDefaultQrCodeAccessGroup", resourceCulture);
            }
        }
        
        public static string lblDeleteApplicationAfter {
            get {
                return ResourceManager.GetString("lblDeleteApplicationAfter", resourceCulture);
            }
        }
        
        public static string lblDepartment {
            get {
                return ResourceManager.GetString("lblDepartment", resourceCulture);
            }
        }
        
        public static string lblDeparture {
            get {
                return ResourceManager.GetString("lblDeparture", resourceCulture);
            }
        }
        
        public static string lblDeparturesSum {
            get {
                return ResourceManager.GetString("lblDeparturesSum", resourceCulture);
            }
        }
        
        public static string lblDepartureTime {
            get {
                return ResourceManager.GetString("lblDepartureTime", resourceCulture);
            }
        }
        
        public static string lblDescription {
            get {
                return ResourceManager.GetString("lblDescription", resourceCulture);
            }
        }
        
        public static string lblDimotikosForos {
            get {
                return ResourceManager.GetString("lblDimotikosForos", resourceCulture);
            }
        }
        
        public static string lblDiscount {
            get {
                return ResourceManager.GetString("lblDiscount", resourceCulture);
            }
        }
        
        public static string lblDiscountQuota {
            get {
                return ResourceManager.GetString("lblDiscountQuota", resourceCulture);
            }
        }
        
        public static string lblDiscountValue {
            get {
                return ResourceManager.GetString("lblDiscountValue", resourceCulture);
            }
        }
        
        public static string lblDocument1 {
            get {
                return ResourceManager.GetString("lblDocument1", resourceCulture);
            }
        }
        
        public static string lblDocument2 {
            get {
                return ResourceManager.GetString("lblDocument2", resourceCulture);
            }
        }
        
        public static string lblDocumentType {
            get {
                return ResourceManager.GetString("lblDocumentType", resourceCulture);
            }
        }
        
        public static string lblDomain {
            get {
                return ResourceManager.GetString("lblDomain", resourceCulture);
            }
        }
        
        public static string lblDOY {
            get {
                return ResourceManager.GetString("lblDOY", resourceCulture);
            }
        }
        
        public static string lblef1 {
            get {
                return ResourceManager.GetString("lblef1", resourceCulture);
            }
        }
        
        public static string lblef2 {
            get {
                return ResourceManager.GetString("lblef2", resourceCulture);
            }
        }
        
        public static string lblef3 {
            get {
                return ResourceManager.GetString("lblef3", resourceCulture);
            }
        }
        
        public static string lblef4 {
            get {
                return ResourceManager.GetString("lblef4", resourceCulture);
            }
        }
        
        public static string lblEmail {
            get {
                return ResourceManager.GetString("lblEmail", resourceCulture);
            }
        }
        
        public static string lblEmail2 {
            get {
                return ResourceManager.GetString("lblEmail2", resourceCulture);
            }
        }
        
        public static string lblEmail3 {
            get {
                return ResourceManager.GetString("lblEmail3", resourceCulture);
            }
        }
        
        public static string lblEmailAddressDefaultAtArrival {
            get {
                return ResourceManager.GetString("lblEmailAddressDefaultAtArrival", resourceCulture);
            }
        }
        
        public static string lblEmailAtlockedCard {
            get {
                return ResourceManager.GetString("lblEmailAtlockedCard", resourceCulture);
            }
        }
        
        public static string lblEmailBcc {
            get {
                return ResourceManager.GetString("lblEmailBcc", resourceCulture);
            }
        }
        
        public static string lblEmailCc {
            get {
                return ResourceManager.GetString("lblEmailCc", resourceCulture);
            }
        }
        
        public static string lblEmailEvacuateAdmin {
            get {
                return ResourceManager.GetString("lblEmailEvacuateAdmin", resourceCulture);
            }
        }
        
        public static string lblEmailSentEvac {
            get {
                return ResourceManager.GetString("lblEmailSentEvac", resourceCulture);
            }
        }
        
        public static string lblEmailTemplate {
            get {
                return ResourceManager.GetString("lblEmailTemplate", resourceCulture);
            }
        }
        
        public static string lblEmailUsername {
            get {
                return ResourceManager.GetString("lblEmailUsername", resourceCulture);
            }
        }
        
        public static string lblEmployee {
            get {
                return ResourceManager.GetString("lblEmployee", resourceCulture);
            }
        }
        
        public static string lblEmployeeAddress {
            get {
                return ResourceManager.GetString("lblEmployeeAddress", resourceCulture);
            }
        }
        
        public static string lblEmployeeCardNumber {
            get {
                return ResourceManager.GetString("lblEmployeeCardNumber", resourceCulture);
            }
        }
        
        public static string lblEmployeeCity {
            get {
                return ResourceManager.GetString("lblEmployeeCity", resourceCulture);
            }
        }
        
        public static string lblEmployeeCountry {
            get {
                return ResourceManager.GetString("lblEmployeeCountry", resourceCulture);
            }
        }
        
        public static string lblEmployeeDefaultLocation {
            get {
                return ResourceManager.GetString("lblEmployeeDefaultLocation", resourceCulture);
            }
        }
        
        public static string lblEmployeeDepartment {
            get {
                return ResourceManager.GetString("lblEmployeeDepartment", resourceCulture);
            }
        }
        
        public static string lblEmployeeEmail {
            get {
                return ResourceManager.GetString("lblEmployeeEmail", resourceCulture);
            }
        }
        
        public static string lblEmployeeId {
            get {
                return ResourceManager.GetString("lblEmployeeId", resourceCulture);
            }
        }
        
        public static string lblEmployeeMobile {
            get {
                return ResourceManager.GetString("lblEmployeeMobile", resourceCulture);
            }
        }
        
        public static string lblEmployeeName {
            get {
                return ResourceManager.GetString("lblEmployeeName", resourceCulture);
            }
        }
        
        public static string lblEmployeePassword {
            get {
                return ResourceManager.GetString("lblEmployeePassword", resourceCulture);
            }
        }
        
        public static string lblEmployeePC {
            get {
                return ResourceManager.GetString("lblEmployeePC", resourceCulture);
            }
        }
        
        public static string lblEmployeePhone {
            get {
                return ResourceManager.GetString("lblEmployeePhone", resourceCulture);
            }
        }
        
        public static string lblEmployeePN {
            get {
                return ResourceManager.GetString("lblEmployeePN", resourceCulture);
            }
        }
        
        public static string lblEmployeeRegDate {
            get {
                return ResourceManager.GetString("lblEmployeeRegDate", resourceCulture);
            }
        }
        
        public static string lblEmployeeSurname {
            get {
                return ResourceManager.GetString("lblEmployeeSurname", resourceCulture);
            }
        }
        
        public static string lblEmployeeUsername {
            get {
                return ResourceManager.GetString("lblEmployeeUsername", resourceCulture);
            }
        }
        
        public static string lblEmptyPrinterText {
            get {
                return ResourceManager.GetString("lblEmptyPrinterText", resourceCulture);
            }
        }
        
        public static string lblEnglish {
            get {
                return ResourceManager.GetString("lblEnglish", resourceCulture);
            }
        }
        
        public static string lblEnglish2 {
            get {
                return ResourceManager.GetString("lblEnglish2", resourceCulture);
            }
        }
        
        public static string lblEnglish3 {
            get {
                return ResourceManager.GetString("lblEnglish3", resourceCulture);
            }
        }
        
        public static string lblEntraActionEmployeeNotInAdList {
            get {
                return ResourceManager.GetString("lblEntraActionEmployeeNotInAdList", resourceCulture);
            }
        }
        
        public static string lblEntraActionUserNotInAdList {
            get {
                return ResourceManager.GetString("lblEntraActionUserNotInAdList", resourceCulture);
            }
        }
        
        public static string lblEntraActionUserStatusOnCreated {
            get {
                return ResourceManager.GetString("lblEntraActionUserStatusOnCreated", resourceCulture);
            }
        }
        
        public static string lblEntraADInactiveDueToManyAssosiatedCompanies {
            get {
                return ResourceManager.GetString("lblEntraADInactiveDueToManyAssosiatedCompanies", resourceCulture);
            }
        }
        
        public static string lblEntraClientId {
            get {
                return ResourceManager.GetString("lblEntraClientId", resourceCulture);
            }
        }
        
        public static string lblEntraCloudConnection {
            get {
                return ResourceManager.GetString("lblEntraCloudConnection", resourceCulture);
            }
        }
        
        public static string lblEntraCompany {
            get {
                return ResourceManager.GetString("lblEntraCompany", resourceCulture);
            }
        }
        
        public static string lblEntraGroup {
            get {
                return ResourceManager.GetString("lblEntraGroup", resourceCulture);
            }
        }
        
        public static string lblEntraGroupCode {
            get {
                return ResourceManager.GetString("lblEntraGroupCode", resourceCulture);
            }
        }
    }
}
