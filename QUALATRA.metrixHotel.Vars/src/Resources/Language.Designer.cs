namespace QUALATRA.metrixHotel.Vars.Resources {
    /// <summary>
    ///   En klass för strongly-typed åtkomst till strängar i resurserna.
    /// </summary>
    // Den här klassen har genererats automatiskt med klassen StronglyTypedResourceBuilder
    // via ett verktyg som t.ex. ResGen eller Visual Studio.
    // För att lägga till eller ta bort medlemmar, redigera .ResX-filen och kompilera sedan om med ResGen
    // med alternativet /str, eller skapa om ditt VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language() {
        }
        
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QUALATRA.metrixHotel.Vars.Resources.Language", typeof(Language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter CurrentUICulture-egenskapen för den aktuella tråden för alla
        ///   resurshämtningar som använder den här starkt typade resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _2000 {
            get {
                return ResourceManager.GetString("2000", resourceCulture);
            }
        }
        
        public static string AjiaColumn {
            get {
                return ResourceManager.GetString("AjiaColumn", resourceCulture);
            }
        }
        
        public static string AjiaFpaColumn {
            get {
                return ResourceManager.GetString("AjiaFpaColumn", resourceCulture);
            }
        }
        
        public static string AjiaMeFpaColumn {
            get {
                return ResourceManager.GetString("AjiaMeFpaColumn", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string Alla {
            get {
                return ResourceManager.GetString("Alla", resourceCulture);
            }
        }
        
        public static string alphaNumericOption {
            get {
                return ResourceManager.GetString("alphaNumericOption", resourceCulture);
            }
        }
        
        public static string Avslagna {
            get {
                return ResourceManager.GetString("Avslagna", resourceCulture);
            }
        }
        
        public static string Awaiting_approval {
            get {
                return ResourceManager.GetString("Awaiting_approval", resourceCulture);
            }
        }
        
        public static string barBtnMonth1 {
            get {
                return ResourceManager.GetString("barBtnMonth1", resourceCulture);
            }
        }
        
        public static string barBtnMonth10 {
            get {
                return ResourceManager.GetString("barBtnMonth10", resourceCulture);
            }
        }
        
        public static string barBtnMonth11 {
            get {
                return ResourceManager.GetString("barBtnMonth11", resourceCulture);
            }
        }
        
        public static string barBtnMonth12 {
            get {
                return ResourceManager.GetString("barBtnMonth12", resourceCulture);
            }
        }
        
        public static string barBtnMonth2 {
            get {
                return ResourceManager.GetString("barBtnMonth2", resourceCulture);
            }
        }
        
        public static string barBtnMonth3 {
            get {
                return ResourceManager.GetString("barBtnMonth3", resourceCulture);
            }
        }
        
        public static string barBtnMonth4 {
            get {
                return ResourceManager.GetString("barBtnMonth4", resourceCulture);
            }
        }
        
        public static string barBtnMonth5 {
            get {
                return ResourceManager.GetString("barBtnMonth5", resourceCulture);
            }
        }
        
        public static string barBtnMonth6 {
            get {
                return ResourceManager.GetString("barBtnMonth6", resourceCulture);
            }
        }
        
        public static string barBtnMonth7 {
            get {
                return ResourceManager.GetString("barBtnMonth7", resourceCulture);
            }
        }
        
        public static string barBtnMonth8 {
            get {
                return ResourceManager.GetString("barBtnMonth8", resourceCulture);
            }
        }
        
        public static string barBtnMonth9 {
            get {
                return ResourceManager.GetString("barBtnMonth9", resourceCulture);
            }
        }
        
        public static string barBtnToday {
            get {
                return ResourceManager.GetString("barBtnToday", resourceCulture);
            }
        }
        
        public static string barCheckNY {
            get {
                return ResourceManager.GetString("barCheckNY", resourceCulture);
            }
        }
        
        public static string barItemFinanceSectionIsozigio {
            get {
                return ResourceManager.GetString("barItemFinanceSectionIsozigio", resourceCulture);
            }
        }
        
        public static string barItemRefresh {
            get {
                return ResourceManager.GetString("barItemRefresh", resourceCulture);
            }
        }
        
        public static string barItemWDCaption {
            get {
                return ResourceManager.GetString("barItemWDCaption", resourceCulture);
            }
        }
        
        public static string barStaticItemLatestClosedMainCourante {
            get {
                return ResourceManager.GetString("barStaticItemLatestClosedMainCourante", resourceCulture);
            }
        }
        
        public static string barStatusItem {
            get {
                return ResourceManager.GetString("barStatusItem", resourceCulture);
            }
        }
        
        public static string barStatusRoomSum {
            get {
                return ResourceManager.GetString("barStatusRoomSum", resourceCulture);
            }
        }
        
        public static string barSubItemFile {
            get {
                return ResourceManager.GetString("barSubItemFile", resourceCulture);
            }
        }
        
        public static string barSubItemHelp {
            get {
                return ResourceManager.GetString("barSubItemHelp", resourceCulture);
            }
        }
        
        public static string Besöksansökanden {
            get {
                return ResourceManager.GetString("Besöksansökanden", resourceCulture);
            }
        }
        
        public static string bntClearFilter {
            get {
                return ResourceManager.GetString("bntClearFilter", resourceCulture);
            }
        }
        
        public static string bntNewCharge {
            get {
                return ResourceManager.GetString("bntNewCharge", resourceCulture);
            }
        }
        
        public static string btnAbout {
            get {
                return ResourceManager.GetString("btnAbout", resourceCulture);
            }
        }
        
        public static string btnAccessTrackCheckConnection {
            get {
                return ResourceManager.GetString("btnAccessTrackCheckConnection", resourceCulture);
            }
        }
        
        public static string btnActions {
            get {
                return ResourceManager.GetString("btnActions", resourceCulture);
            }
        }
        
        public static string btnAddFromFile {
            get {
                return ResourceManager.GetString("btnAddFromFile", resourceCulture);
            }
        }
        
        public static string btnAddKey {
            get {
                return ResourceManager.GetString("btnAddKey", resourceCulture);
            }
        }
        
        public static string btnAddNew {
            get {
                return ResourceManager.GetString("btnAddNew", resourceCulture);
            }
        }
        
        public static string btnAddRoom {
            get {
                return ResourceManager.GetString("btnAddRoom", resourceCulture);
            }
        }
        
        public static string btnADSync {
            get {
                return ResourceManager.GetString("btnADSync", resourceCulture);
            }
        }
        
        public static string btnAgencies {
            get {
                return ResourceManager.GetString("btnAgencies", resourceCulture);
            }
        }
        
        public static string btnAnafores {
            get {
                return ResourceManager.GetString("btnAnafores", resourceCulture);
            }
        }
        
        public static string btnApiClear {
            get {
                return ResourceManager.GetString("btnApiClear", resourceCulture);
            }
        }
        
        public static string btnApiSearch {
            get {
                return ResourceManager.GetString("btnApiSearch", resourceCulture);
            }
        }
        
        public static string btnApprove {
            get {
                return ResourceManager.GetString("btnApprove", resourceCulture);
            }
        }
        
        public static string btnApproveVisit {
            get {
                return ResourceManager.GetString("btnApproveVisit", resourceCulture);
            }
        }
        
        public static string btnArrivals {
            get {
                return ResourceManager.GetString("btnArrivals", resourceCulture);
            }
        }
        
        public static string btnArrivalsCharges {
            get {
                return ResourceManager.GetString("btnArrivalsCharges", resourceCulture);
            }
        }
        
        public static string btnAssignReaders {
            get {
                return ResourceManager.GetString("btnAssignReaders", resourceCulture);
            }
        }
        
        public static string btnAutomaticUpdater {
            get {
                return ResourceManager.GetString("btnAutomaticUpdater", resourceCulture);
            }
        }
        
        public static string btnAvailability {
            get {
                return ResourceManager.GetString("btnAvailability", resourceCulture);
            }
        }
        
        public static string btnBackToIndex {
            get {
                return ResourceManager.GetString("btnBackToIndex", resourceCulture);
            }
        }
        
        public static string btnBackup {
            get {
                return ResourceManager.GetString("btnBackup", resourceCulture);
            }
        }
        
        public static string btnBackupNow {
            get {
                return ResourceManager.GetString("btnBackupNow", resourceCulture);
            }
        }
        
        public static string btnBigCompany {
            get {
                return ResourceManager.GetString("btnBigCompany", resourceCulture);
            }
        }
        
        public static string btnBigCustomers {
            get {
                return ResourceManager.GetString("btnBigCustomers", resourceCulture);
            }
        }
        
        public static string btnBigEvakuate {
            get {
                return ResourceManager.GetString("btnBigEvakuate", resourceCulture);
            }
        }
        
        public static string btnBigVisitorsView {
            get {
                return ResourceManager.GetString("btnBigVisitorsView", resourceCulture);
            }
        }
        
        public static string btnBrowseForFile {
            get {
                return ResourceManager.GetString("btnBrowseForFile", resourceCulture);
            }
        }
        
        public static string btnBrowseForFile2 {
            get {
                return ResourceManager.GetString("btnBrowseForFile2", resourceCulture);
            }
        }
        
        public static string btnBrowseForFile3 {
            get {
                return ResourceManager.GetString("btnBrowseForFile3", resourceCulture);
            }
        }
        
        public static string btnCalculate {
            get {
                return ResourceManager.GetString("btnCalculate", resourceCulture);
            }
        }
        
        public static string btnCallDebits {
            get {
                return ResourceManager.GetString("btnCallDebits", resourceCulture);
            }
        }
        
        public static string btnCancel {
            get {
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }
        
        public static string btnCancelRoom {
            get {
                return ResourceManager.GetString("btnCancelRoom", resourceCulture);
            }
        }
        
        public static string btnCancelSV {
            get {
                return ResourceManager.GetString("btnCancelSV", resourceCulture);
            }
        }
        
        public static string btnCancelTouch {
            get {
                return ResourceManager.GetString("btnCancelTouch", resourceCulture);
            }
        }
        
        public static string btnCharges {
            get {
                return ResourceManager.GetString("btnCharges", resourceCulture);
            }
        }
        
        public static string btnCheckConnection {
            get {
                return ResourceManager.GetString("btnCheckConnection", resourceCulture);
            }
        }
        
        public static string btnCheckInGroup {
            get {
                return ResourceManager.GetString("btnCheckInGroup", resourceCulture);
            }
        }
        
        public static string btnCheckVatGrid {
            get {
                return ResourceManager.GetString("btnCheckVatGrid", resourceCulture);
            }
        }
        
        public static string btnChoose {
            get {
                return ResourceManager.GetString("btnChoose", resourceCulture);
            }
        }
        
        public static string btnChoose1 {
            get {
                return ResourceManager.GetString("btnChoose1", resourceCulture);
            }
        }
        
        public static string btnChoose10 {
            get {
                return ResourceManager.GetString("btnChoose10", resourceCulture);
            }
        }
        
        public static string btnChoose11 {
            get {
                return ResourceManager.GetString("btnChoose11", resourceCulture);
            }
        }
        
        public static string btnChoose12 {
            get {
                return ResourceManager.GetString("btnChoose12", resourceCulture);
            }
        }
        
        public static string btnChoose13 {
            get {
                return ResourceManager.GetString("btnChoose13", resourceCulture);
            }
        }
        
        public static string btnChoose14 {
            get {
                return ResourceManager.GetString("btnChoose14", resourceCulture);
            }
        }
        
        public static string btnChoose15 {
            get {
                return ResourceManager.GetString("btnChoose15", resourceCulture);
            }
        }
        
        public static string btnChoose16 {
            get {
                return ResourceManager.GetString("btnChoose16", resourceCulture);
            }
        }
        
        public static string btnChoose17 {
            get {
                return ResourceManager.GetString("btnChoose17", resourceCulture);
            }
        }
        
        public static string btnChoose18 {
            get {
                return ResourceManager.GetString("btnChoose18", resourceCulture);
            }
        }
        
        public static string btnChoose19 {
            get {
                return ResourceManager.GetString("btnChoose19", resourceCulture);
            }
        }
        
        public static string btnChoose2 {
            get {
                return ResourceManager.GetString("btnChoose2", resourceCulture);
            }
        }
        
        public static string btnChoose20 {
            get {
                return ResourceManager.GetString("btnChoose20", resourceCulture);
            }
        }
        
        public static string btnChoose21 {
            get {
                return ResourceManager.GetString("btnChoose21", resourceCulture);
            }
        }
        
        public static string btnChoose22 {
            get {
                return ResourceManager.GetString("btnChoose22", resourceCulture);
            }
        }
        
        public static string btnChoose23 {
            get {
                return ResourceManager.GetString("btnChoose23", resourceCulture);
            }
        }
        
        public static string btnChoose24 {
            get {
                return ResourceManager.GetString("btnChoose24", resourceCulture);
            }
        }
        
        public static string btnChoose25 {
            get {
                return ResourceManager.GetString("btnChoose25", resourceCulture);
            }
        }
        
        public static string btnChoose3 {
            get {
                return ResourceManager.GetString("btnChoose3", resourceCulture);
            }
        }
        
        public static string btnChoose4 {
            get {
                return ResourceManager.GetString("btnChoose4", resourceCulture);
            }
        }
        
        public static string btnChoose40 {
            get {
                return ResourceManager.GetString("btnChoose40", resourceCulture);
            }
        }
        
        public static string btnChoose41 {
            get {
                return ResourceManager.GetString("btnChoose41", resourceCulture);
            }
        }
        
        public static string btnChoose5 {
            get {
                return ResourceManager.GetString("btnChoose5", resourceCulture);
            }
        }
        
        public static string btnChoose6 {
            get {
                return ResourceManager.GetString("btnChoose6", resourceCulture);
            }
        }
        
        public static string btnChoose7 {
            get {
                return ResourceManager.GetString("btnChoose7", resourceCulture);
            }
        }
        
        public static string btnChoose8 {
            get {
                return ResourceManager.GetString("btnChoose8", resourceCulture);
            }
        }
        
        public static string btnChoose9 {
            get {
                return ResourceManager.GetString("btnChoose9", resourceCulture);
            }
        }
        
        public static string btnChooseCheckboxSettings {
            get {
                return ResourceManager.GetString("btnChooseCheckboxSettings", resourceCulture);
            }
        }
        
        public static string btnClear {
            get {
                return ResourceManager.GetString("btnClear", resourceCulture);
            }
        }
        
        public static string btnClear2 {
            get {
                return ResourceManager.GetString("btnClear2", resourceCulture);
            }
        }
        
        public static string btnClearKone {
            get {
                return ResourceManager.GetString("btnClearKone", resourceCulture);
            }
        }
        
        public static string btnClearRcoKone {
            get {
                return ResourceManager.GetString("btnClearRcoKone", resourceCulture);
            }
        }
        
        public static string btnClientsAgencies {
            get {
                return ResourceManager.GetString("btnClientsAgencies", resourceCulture);
            }
        }
        
        public static string btnClientsCompanies {
            get {
                return ResourceManager.GetString("btnClientsCompanies", resourceCulture);
            }
        }
        
        public static string btnClose {
            get {
                return ResourceManager.GetString("btnClose", resourceCulture);
            }
        }
        
        public static string btnCloseDay {
            get {
                return ResourceManager.GetString("btnCloseDay", resourceCulture);
            }
        }
        
        public static string btnCodeCheck {
            get {
                return ResourceManager.GetString("btnCodeCheck", resourceCulture);
            }
        }
        
        public static string btnCompanies {
            get {
                return ResourceManager.GetString("btnCompanies", resourceCulture);
            }
        }
        
        public static string btnContact {
            get {
                return ResourceManager.GetString("btnContact", resourceCulture);
            }
        }
        
        public static string btnContinue {
            get {
                return ResourceManager.GetString("btnContinue", resourceCulture);
            }
        }
        
        public static string btnCopy {
            get {
                return ResourceManager.GetString("btnCopy", resourceCulture);
            }
        }
        
        public static string btnCopyParameters {
            get {
                return ResourceManager.GetString("btnCopyParameters", resourceCulture);
            }
        }
        
        public static string btnCopyPrevious {
            get {
                return ResourceManager.GetString("btnCopyPrevious", resourceCulture);
            }
        }
        
        public static string btnCopyToNew {
            get {
                return ResourceManager.GetString("btnCopyToNew", resourceCulture);
            }
        }
        
        public static string btnCreateUnisonUser {
            get {
                return ResourceManager.GetString("btnCreateUnisonUser", resourceCulture);
            }
        }
        
        public static string btnCreateUser {
            get {
                return ResourceManager.GetString("btnCreateUser", resourceCulture);
            }
        }
        
        public static string btnCurrentMonth {
            get {
                return ResourceManager.GetString("btnCurrentMonth", resourceCulture);
            }
        }
        
        public static string btnCustomerGroups {
            get {
                return ResourceManager.GetString("btnCustomerGroups", resourceCulture);
            }
        }
        
        public static string btnCustomers {
            get {
                return ResourceManager.GetString("btnCustomers", resourceCulture);
            }
        }
        
        public static string btnDatabase {
            get {
                return ResourceManager.GetString("btnDatabase", resourceCulture);
            }
        }
        
        public static string btnDebits {
            get {
                return ResourceManager.GetString("btnDebits", resourceCulture);
            }
        }
        
        public static string btnDebitsLeft {
            get {
                return ResourceManager.GetString("btnDebitsLeft", resourceCulture);
            }
        }
        
        public static string btnDelete {
            get {
                return ResourceManager.GetString("btnDelete", resourceCulture);
            }
        }
        
        public static string btnDelete2 {
            get {
                return ResourceManager.GetString("btnDelete2", resourceCulture);
            }
        }
        
        public static string btnDeleteApplication {
            get {
                return ResourceManager.GetString("btnDeleteApplication", resourceCulture);
            }
        }
        
        public static string btnDeleteClient {
            get {
                return ResourceManager.GetString("btnDeleteClient", resourceCulture);
            }
        }
        
        public static string btnDeleteDebit {
            get {
                return ResourceManager.GetString("btnDeleteDebit", resourceCulture);
            }
        }
        
        public static string btnDeleteLanguage {
            get {
                return ResourceManager.GetString("btnDeleteLanguage", resourceCulture);
            }
        }
        
        public static string btnDeleteLocation {
            get {
                return ResourceManager.GetString("btnDeleteLocation", resourceCulture);
            }
        }
        
        public static string btnDeleteNDA {
            get {
                return ResourceManager.GetString("btnDeleteNDA", resourceCulture);
            }
        }
        
        public static string btnDeletePhotoStation {
            get {
                return ResourceManager.GetString("btnDeletePhotoStation", resourceCulture);
            }
        }
        
        public static string btnDeletePhotostationLocation {
            get {
                return ResourceManager.GetString("btnDeletePhotostationLocation", resourceCulture);
            }
        }
        
        public static string btnDeletePreBooking {
            get {
                return ResourceManager.GetString("btnDeletePreBooking", resourceCulture);
            }
        }
        
        public static string btnDeletePrintForm {
            get {
                return ResourceManager.GetString("btnDeletePrintForm", resourceCulture);
            }
        }
        
        public static string btnDeleteRoom {
            get {
                return ResourceManager.GetString("btnDeleteRoom", resourceCulture);
            }
        }
        
        public static string btnDeleteSMSTemplate {
            get {
                return ResourceManager.GetString("btnDeleteSMSTemplate", resourceCulture);
            }
        }
        
        public static string btnDeleteTerminal {
            get {
                return ResourceManager.GetString("btnDeleteTerminal", resourceCulture);
            }
        }
        
        public static string btnDeleteUser {
            get {
                return ResourceManager.GetString("btnDeleteUser", resourceCulture);
            }
        }
        
        public static string btnDeleteVisitorCategory {
            get {
                return ResourceManager.GetString("btnDeleteVisitorCategory", resourceCulture);
            }
        }
        
        public static string btnDeleteWS {
            get {
                return ResourceManager.GetString("btnDeleteWS", resourceCulture);
            }
        }
        
        public static string btnDenyVisit {
            get {
                return ResourceManager.GetString("btnDenyVisit", resourceCulture);
            }
        }
        
        public static string btnDepartures {
            get {
                return ResourceManager.GetString("btnDepartures", resourceCulture);
            }
        }
        
        public static string btnDetails {
            get {
                return ResourceManager.GetString("btnDetails", resourceCulture);
            }
        }
        
        public static string btnEdit {
            get {
                return ResourceManager.GetString("btnEdit", resourceCulture);
            }
        }
        
        public static string btnEditDebit {
            get {
                return ResourceManager.GetString("btnEditDebit", resourceCulture);
            }
        }
        
        public static string btnEditRoom {
            get {
                return ResourceManager.GetString("btnEditRoom", resourceCulture);
            }
        }
        
        public static string btnEditUser {
            get {
                return ResourceManager.GetString("btnEditUser", resourceCulture);
            }
        }
        
        public static string btnExecute {
            get {
                return ResourceManager.GetString("btnExecute", resourceCulture);
            }
        }
        
        public static string btnExit {
            get {
                return ResourceManager.GetString("btnExit", resourceCulture);
            }
        }
        
        public static string btnExport {
            get {
                return ResourceManager.GetString("btnExport", resourceCulture);
            }
        }
        
        public static string btnFastSearch {
            get {
                return ResourceManager.GetString("btnFastSearch", resourceCulture);
            }
        }
        
        public static string btnFCCardSearch {
            get {
                return ResourceManager.GetString("btnFCCardSearch", resourceCulture);
            }
        }
        
        public static string btnFCNewCard {
            get {
                return ResourceManager.GetString("btnFCNewCard", resourceCulture);
            }
        }
        
        public static string btnFileSettings {
            get {
                return ResourceManager.GetString("btnFileSettings", resourceCulture);
            }
        }
        
        public static string btnFilter {
            get {
                return ResourceManager.GetString("btnFilter", resourceCulture);
            }
        }
        
        public static string btnFinance {
            get {
                return ResourceManager.GetString("btnFinance", resourceCulture);
            }
        }
        
        public static string btnFindHost {
            get {
                return ResourceManager.GetString("btnFindHost", resourceCulture);
            }
        }
        
        public static string btnFormesPrints {
            get {
                return ResourceManager.GetString("btnFormesPrints", resourceCulture);
            }
        }
        
        public static string btnGetHosts {
            get {
                return ResourceManager.GetString("btnGetHosts", resourceCulture);
            }
        }
        
        public static string btnGetKoneAccessRights {
            get {
                return ResourceManager.GetString("btnGetKoneAccessRights", resourceCulture);
            }
        }
        
        public static string btnGetKoneHomeFloors {
            get {
                return ResourceManager.GetString("btnGetKoneHomeFloors", resourceCulture);
            }
        }
        
        public static string btnGodkannAnsokan {
            get {
                return ResourceManager.GetString("btnGodkannAnsokan", resourceCulture);
            }
        }
        
        public static string btnGodkannAnsokanden {
            get {
                return ResourceManager.GetString("btnGodkannAnsokanden", resourceCulture);
            }
        }
        
        public static string btnGroupReservations {
            get {
                return ResourceManager.GetString("btnGroupReservations", resourceCulture);
            }
        }
        
        public static string btnHistory {
            get {
                return ResourceManager.GetString("btnHistory", resourceCulture);
            }
        }
        
        public static string btnHistorySms {
            get {
                return ResourceManager.GetString("btnHistorySms", resourceCulture);
            }
        }
        
        public static string btnHousekeepingPlan {
            get {
                return ResourceManager.GetString("btnHousekeepingPlan", resourceCulture);
            }
        }
        
        public static string btnImportGroupFromFile {
            get {
                return ResourceManager.GetString("btnImportGroupFromFile", resourceCulture);
            }
        }
        
        public static string btnImportRepxFile {
            get {
                return ResourceManager.GetString("btnImportRepxFile", resourceCulture);
            }
        }
        
        public static string btnImportSettings {
            get {
                return ResourceManager.GetString("btnImportSettings", resourceCulture);
            }
        }
        
        public static string btnIncome {
            get {
                return ResourceManager.GetString("btnIncome", resourceCulture);
            }
        }
        
        public static string btnInhouse {
            get {
                return ResourceManager.GetString("btnInhouse", resourceCulture);
            }
        }
        
        public static string btnInsert {
            get {
                return ResourceManager.GetString("btnInsert", resourceCulture);
            }
        }
        
        public static string btnInsert1 {
            get {
                return ResourceManager.GetString("btnInsert1", resourceCulture);
            }
        }
        
        public static string btnInsert2 {
            get {
                return ResourceManager.GetString("btnInsert2", resourceCulture);
            }
        }
        
        public static string btnInsert3 {
            get {
                return ResourceManager.GetString("btnInsert3", resourceCulture);
            }
        }
        
        public static string btnInsertDefaultFloors {
            get {
                return ResourceManager.GetString("btnInsertDefaultFloors", resourceCulture);
            }
        }
        
        public static string btnInsertDefaultRoomFacilities {
            get {
                return ResourceManager.GetString("btnInsertDefaultRoomFacilities", resourceCulture);
            }
        }
        
        public static string btnInsertDefaultRoomTypes {
            get {
                return ResourceManager.GetString("btnInsertDefaultRoomTypes", resourceCulture);
            }
        }
        
        public static string btnInsertDefaultRoomViews {
            get {
                return ResourceManager.GetString("btnInsertDefaultRoomViews", resourceCulture);
            }
        }
        
        public static string btnLCTGetImage {
            get {
                return ResourceManager.GetString("btnLCTGetImage", resourceCulture);
            }
        }
        
        public static string btnLicense {
            get {
                return ResourceManager.GetString("btnLicense", resourceCulture);
            }
        }
        
        public static string btnLicenseExpired {
            get {
                return ResourceManager.GetString("btnLicenseExpired", resourceCulture);
            }
        }
        
        public static string btnMenuFC {
            get {
                return ResourceManager.GetString("btnMenuFC", resourceCulture);
            }
        }
        
        public static string btnMenuRooms {
            get {
                return ResourceManager.GetString("btnMenuRooms", resourceCulture);
            }
        }
        
        public static string btnNew {
            get {
                return ResourceManager.GetString("btnNew", resourceCulture);
            }
        }
        
        public static string btnNew2 {
            get {
                return ResourceManager.GetString("btnNew2", resourceCulture);
            }
        }
        
        public static string btnNewClient {
            get {
                return ResourceManager.GetString("btnNewClient", resourceCulture);
            }
        }
        
        public static string btnNewCustomer {
            get {
                return ResourceManager.GetString("btnNewCustomer", resourceCulture);
            }
        }
        
        public static string btnNewLanguage {
            get {
                return ResourceManager.GetString("btnNewLanguage", resourceCulture);
            }
        }
        
        public static string btnNewLocation {
            get {
                return ResourceManager.GetString("btnNewLocation", resourceCulture);
            }
        }
        
        public static string btnNewNDA {
            get {
                return ResourceManager.GetString("btnNewNDA", resourceCulture);
            }
        }
        
        public static string btnNewPhotoStation {
            get {
                return ResourceManager.GetString("btnNewPhotoStation", resourceCulture);
            }
        }
        
        public static string btnNewPhotostationLocation {
            get {
                return ResourceManager.GetString("btnNewPhotostationLocation", resourceCulture);
            }
        }
        
        public static string btnNewPreBook {
            get {
                return ResourceManager.GetString("btnNewPreBook", resourceCulture);
            }
        }
        
        public static string btnNewPreBookGroup {
            get {
                return ResourceManager.GetString("btnNewPreBookGroup", resourceCulture);
            }
        }
        
        public static string btnNewPrintForm {
            get {
                return ResourceManager.GetString("btnNewPrintForm", resourceCulture);
            }
        }
        
        public static string btnNewSignIn {
            get {
                return ResourceManager.GetString("btnNewSignIn", resourceCulture);
            }
        }
        
        public static string btnNewSignInGroup {
            get {
                return ResourceManager.GetString("btnNewSignInGroup", resourceCulture);
            }
        }
        
        public static string btnNewSMSTemplate {
            get {
                return ResourceManager.GetString("btnNewSMSTemplate", resourceCulture);
            }
        }
        
        public static string btnNewTerminal {
            get {
                return ResourceManager.GetString("btnNewTerminal", resourceCulture);
            }
        }
        
        public static string btnNewUser {
            get {
                return ResourceManager.GetString("btnNewUser", resourceCulture);
            }
        }
        
        public static string btnNewVisitor {
            get {
                return ResourceManager.GetString("btnNewVisitor", resourceCulture);
            }
        }
        
        public static string btnNewVisitorCategory {
            get {
                return ResourceManager.GetString("btnNewVisitorCategory", resourceCulture);
            }
        }
        
        public static string btnNewWS {
            get {
                return ResourceManager.GetString("btnNewWS", resourceCulture);
            }
        }
        
        public static string btnNightCharge {
            get {
                return ResourceManager.GetString("btnNightCharge", resourceCulture);
            }
        }
        
        public static string btnNo {
            get {
                return ResourceManager.GetString("btnNo", resourceCulture);
            }
        }
        
        public static string btnNollstall {
            get {
                return ResourceManager.GetString("btnNollstall", resourceCulture);
            }
        }
        
        public static string btnOK {
            get {
                return ResourceManager.GetString("btnOK", resourceCulture);
            }
        }
        
        public static string btnOptions {
            get {
                return ResourceManager.GetString("btnOptions", resourceCulture);
            }
        }
        
        public static string btnOutOfOrderPlan {
            get {
                return ResourceManager.GetString("btnOutOfOrderPlan", resourceCulture);
            }
        }
        
        public static string btnPhotoStationUsers {
            get {
                return ResourceManager.GetString("btnPhotoStationUsers", resourceCulture);
            }
        }
        
        public static string btnPreBook {
            get {
                return ResourceManager.GetString("btnPreBook", resourceCulture);
            }
        }
        
        public static string btnPreBookClose {
            get {
                return ResourceManager.GetString("btnPreBookClose", resourceCulture);
            }
        }
        
        public static string btnPreBookGroup {
            get {
                return ResourceManager.GetString("btnPreBookGroup", resourceCulture);
            }
        }
        
        public static string btnPricelists {
            get {
                return ResourceManager.GetString("btnPricelists", resourceCulture);
            }
        }
        
        public static string btnPrint {
            get {
                return ResourceManager.GetString("btnPrint", resourceCulture);
            }
        }
        
        public static string btnPrintBadge {
            get {
                return ResourceManager.GetString("btnPrintBadge", resourceCulture);
            }
        }
        
        public static string btnPrintParkingBadge {
            get {
                return ResourceManager.GetString("btnPrintParkingBadge", resourceCulture);
            }
        }
        
        public static string btnPrintPromotaInvoice {
            get {
                return ResourceManager.GetString("btnPrintPromotaInvoice", resourceCulture);
            }
        }
        
        public static string btnPrintReservationConfirmation {
            get {
                return ResourceManager.GetString("btnPrintReservationConfirmation", resourceCulture);
            }
        }
        
        public static string btnPrintReservationDetails {
            get {
                return ResourceManager.GetString("btnPrintReservationDetails", resourceCulture);
            }
        }
        
        public static string btnProceedTouch {
            get {
                return ResourceManager.GetString("btnProceedTouch", resourceCulture);
            }
        }
        
        public static string btnProformaInvoice {
            get {
                return ResourceManager.GetString("btnProformaInvoice", resourceCulture);
            }
        }
        
        public static string btnPSShowSpecialText {
            get {
                return ResourceManager.GetString("btnPSShowSpecialText", resourceCulture);
            }
        }
        
        public static string btnQuickReservation {
            get {
                return ResourceManager.GetString("btnQuickReservation", resourceCulture);
            }
        }
        
        public static string btnRecallDoor {
            get {
                return ResourceManager.GetString("btnRecallDoor", resourceCulture);
            }
        }
        
        public static string btnRefresh {
            get {
                return ResourceManager.GetString("btnRefresh", resourceCulture);
            }
        }
        
        public static string btnRefreshUserList {
            get {
                return ResourceManager.GetString("btnRefreshUserList", resourceCulture);
            }
        }
        
        public static string btnReports {
            get {
                return ResourceManager.GetString("btnReports", resourceCulture);
            }
        }
        
        public static string btnReportsPrints {
            get {
                return ResourceManager.GetString("btnReportsPrints", resourceCulture);
            }
        }
        
        public static string btnReservations {
            get {
                return ResourceManager.GetString("btnReservations", resourceCulture);
            }
        }
        
        public static string btnReservationSearch {
            get {
                return ResourceManager.GetString("btnReservationSearch", resourceCulture);
            }
        }
        
        public static string btnReset {
            get {
                return ResourceManager.GetString("btnReset", resourceCulture);
            }
        }
        
        public static string btnRoomCharges {
            get {
                return ResourceManager.GetString("btnRoomCharges", resourceCulture);
            }
        }
        
        public static string btnRoomCopy {
            get {
                return ResourceManager.GetString("btnRoomCopy", resourceCulture);
            }
        }
    }
}
