namespace QUALATRA.metrixHotel.Vars.Resources {
    using System;
    
    
    public partial class Language {
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room facilities.
        /// </summary>
        public static string btnRoomFacilities {
            get {
                return ResourceManager.GetString("btnRoomFacilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room plan.
        /// </summary>
        public static string btnRoomPlan {
            get {
                return ResourceManager.GetString("btnRoomPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Rooms.
        /// </summary>
        public static string btnRooms {
            get {
                return ResourceManager.GetString("btnRooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Rooms current status.
        /// </summary>
        public static string btnRoomsCurrentStatus {
            get {
                return ResourceManager.GetString("btnRoomsCurrentStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Status.
        /// </summary>
        public static string btnRoomStatus {
            get {
                return ResourceManager.GetString("btnRoomStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Status.
        /// </summary>
        public static string btnRoomStatusesPlan {
            get {
                return ResourceManager.GetString("btnRoomStatusesPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room type.
        /// </summary>
        public static string btnRoomType {
            get {
                return ResourceManager.GetString("btnRoomType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room type.
        /// </summary>
        public static string btnRoomTypePlan {
            get {
                return ResourceManager.GetString("btnRoomTypePlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room view.
        /// </summary>
        public static string btnRoomView {
            get {
                return ResourceManager.GetString("btnRoomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Run.
        /// </summary>
        public static string btnRun {
            get {
                return ResourceManager.GetString("btnRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save.
        /// </summary>
        public static string btnSave {
            get {
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save.
        /// </summary>
        public static string btnSave2 {
            get {
                return ResourceManager.GetString("btnSave2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save &amp;&amp; Close.
        /// </summary>
        public static string btnSaveAndClose {
            get {
                return ResourceManager.GetString("btnSaveAndClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save &amp;&amp; Create New.
        /// </summary>
        public static string btnSaveAndCreateNew {
            get {
                return ResourceManager.GetString("btnSaveAndCreateNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save As...
        /// </summary>
        public static string btnSaveAs {
            get {
                return ResourceManager.GetString("btnSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save &amp;&amp; Close.
        /// </summary>
        public static string btnSaveClose {
            get {
                return ResourceManager.GetString("btnSaveClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save.
        /// </summary>
        public static string btnSaveHosts {
            get {
                return ResourceManager.GetString("btnSaveHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save invoice.
        /// </summary>
        public static string btnSaveInvoice {
            get {
                return ResourceManager.GetString("btnSaveInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save Room.
        /// </summary>
        public static string btnSaveRoom {
            get {
                return ResourceManager.GetString("btnSaveRoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Save to file.
        /// </summary>
        public static string btnSaveToFile {
            get {
                return ResourceManager.GetString("btnSaveToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search.
        /// </summary>
        public static string btnSearch {
            get {
                return ResourceManager.GetString("btnSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search/Filter.
        /// </summary>
        public static string btnSearchFilter {
            get {
                return ResourceManager.GetString("btnSearchFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search Kone.
        /// </summary>
        public static string btnSearchKone {
            get {
                return ResourceManager.GetString("btnSearchKone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search PDF.
        /// </summary>
        public static string btnSearchPDF {
            get {
                return ResourceManager.GetString("btnSearchPDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search RCO Kone.
        /// </summary>
        public static string btnSearchRcoKone {
            get {
                return ResourceManager.GetString("btnSearchRcoKone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search Visits.
        /// </summary>
        public static string btnSearchVisits {
            get {
                return ResourceManager.GetString("btnSearchVisits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Select all.
        /// </summary>
        public static string btnSelectAll {
            get {
                return ResourceManager.GetString("btnSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Select none.
        /// </summary>
        public static string btnSelectNone {
            get {
                return ResourceManager.GetString("btnSelectNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send Email.
        /// </summary>
        public static string btnSendEmail {
            get {
                return ResourceManager.GetString("btnSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send Email.
        /// </summary>
        public static string btnSendEmailToApplier {
            get {
                return ResourceManager.GetString("btnSendEmailToApplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Test evacuation.
        /// </summary>
        public static string btnSendEmergencyTestEmail {
            get {
                return ResourceManager.GetString("btnSendEmergencyTestEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send SMS.
        /// </summary>
        public static string btnSendSMS {
            get {
                return ResourceManager.GetString("btnSendSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send test email.
        /// </summary>
        public static string btnSendTestEmail {
            get {
                return ResourceManager.GetString("btnSendTestEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Settings.
        /// </summary>
        public static string btnSettings {
            get {
                return ResourceManager.GetString("btnSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShow {
            get {
                return ResourceManager.GetString("btnShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShow7 {
            get {
                return ResourceManager.GetString("btnShow7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShow8 {
            get {
                return ResourceManager.GetString("btnShow8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShow9 {
            get {
                return ResourceManager.GetString("btnShow9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Customer.
        /// </summary>
        public static string btnShowCustomer {
            get {
                return ResourceManager.GetString("btnShowCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Reservation.
        /// </summary>
        public static string btnShoweservation {
            get {
                return ResourceManager.GetString("btnShoweservation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShowHosts {
            get {
                return ResourceManager.GetString("btnShowHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShowInvoices {
            get {
                return ResourceManager.GetString("btnShowInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar PRIKE Fields.
        /// </summary>
        public static string btnShowPacomUserFields {
            get {
                return ResourceManager.GetString("btnShowPacomUserFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show reservation.
        /// </summary>
        public static string btnShowReservation {
            get {
                return ResourceManager.GetString("btnShowReservation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Special Texts.
        /// </summary>
        public static string btnShowSpecialTextes {
            get {
                return ResourceManager.GetString("btnShowSpecialTextes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Special Texts.
        /// </summary>
        public static string btnShowSpecialTextes2 {
            get {
                return ResourceManager.GetString("btnShowSpecialTextes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show status bar.
        /// </summary>
        public static string btnShowStatusBar {
            get {
                return ResourceManager.GetString("btnShowStatusBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string btnShowVisitors {
            get {
                return ResourceManager.GetString("btnShowVisitors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Sign In.
        /// </summary>
        public static string btnSignIn {
            get {
                return ResourceManager.GetString("btnSignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Sign In &amp; Close.
        /// </summary>
        public static string btnSignInClose {
            get {
                return ResourceManager.GetString("btnSignInClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Skins.
        /// </summary>
        public static string btnSkins {
            get {
                return ResourceManager.GetString("btnSkins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Start listening &gt;&gt;.
        /// </summary>
        public static string btnStartListening {
            get {
                return ResourceManager.GetString("btnStartListening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Stay connected.
        /// </summary>
        public static string btnStayConnected {
            get {
                return ResourceManager.GetString("btnStayConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Stop listening.
        /// </summary>
        public static string btnStopListening {
            get {
                return ResourceManager.GetString("btnStopListening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar &lt;&lt; History.
        /// </summary>
        public static string btnSubHistory {
            get {
                return ResourceManager.GetString("btnSubHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar &lt;&lt; Print out.
        /// </summary>
        public static string btnSubPrintouts {
            get {
                return ResourceManager.GetString("btnSubPrintouts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar System.
        /// </summary>
        public static string btnSystemSettings {
            get {
                return ResourceManager.GetString("btnSystemSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Test evacuation list.
        /// </summary>
        public static string btnTestEmergencyListPrint {
            get {
                return ResourceManager.GetString("btnTestEmergencyListPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Get AD Users.
        /// </summary>
        public static string btnTestGetADUsers {
            get {
                return ResourceManager.GetString("btnTestGetADUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Today.
        /// </summary>
        public static string btnToday {
            get {
                return ResourceManager.GetString("btnToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar New.
        /// </summary>
        public static string btnTodoNew {
            get {
                return ResourceManager.GetString("btnTodoNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Refresh.
        /// </summary>
        public static string btnTodoRefresh {
            get {
                return ResourceManager.GetString("btnTodoRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Remove.
        /// </summary>
        public static string btnTodoRemove {
            get {
                return ResourceManager.GetString("btnTodoRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Tools.
        /// </summary>
        public static string btnTools {
            get {
                return ResourceManager.GetString("btnTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Get Access Groups.
        /// </summary>
        public static string btnTryGetAccessGroups {
            get {
                return ResourceManager.GetString("btnTryGetAccessGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Undo Checkin.
        /// </summary>
        public static string btnUndoCheckIn {
            get {
                return ResourceManager.GetString("btnUndoCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Undo Checkout.
        /// </summary>
        public static string btnUndoCheckOut {
            get {
                return ResourceManager.GetString("btnUndoCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Unselect all.
        /// </summary>
        public static string btnUnselectAll {
            get {
                return ResourceManager.GetString("btnUnselectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Clear.
        /// </summary>
        public static string btnUserTransactionsClear {
            get {
                return ResourceManager.GetString("btnUserTransactionsClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Search.
        /// </summary>
        public static string btnUserTransactionsSearch {
            get {
                return ResourceManager.GetString("btnUserTransactionsSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar VAT Change.
        /// </summary>
        public static string btnVATChange {
            get {
                return ResourceManager.GetString("btnVATChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Visitor prebook.
        /// </summary>
        public static string btnVisitorPreBook {
            get {
                return ResourceManager.GetString("btnVisitorPreBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Visitor sign in.
        /// </summary>
        public static string btnVisitorSignIn {
            get {
                return ResourceManager.GetString("btnVisitorSignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Prebook.
        /// </summary>
        public static string btnVisitorsPrebook {
            get {
                return ResourceManager.GetString("btnVisitorsPrebook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Sign In.
        /// </summary>
        public static string btnVisitorsSignIn {
            get {
                return ResourceManager.GetString("btnVisitorsSignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Update.
        /// </summary>
        public static string btnVisitorsUpdate {
            get {
                return ResourceManager.GetString("btnVisitorsUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar View.
        /// </summary>
        public static string btnVisitorsView {
            get {
                return ResourceManager.GetString("btnVisitorsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Wake up.
        /// </summary>
        public static string btnWakeUp {
            get {
                return ResourceManager.GetString("btnWakeUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Wake up.
        /// </summary>
        public static string btnWakeUpPlan {
            get {
                return ResourceManager.GetString("btnWakeUpPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Without print.
        /// </summary>
        public static string btnWithoutPrint {
            get {
                return ResourceManager.GetString("btnWithoutPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Yes.
        /// </summary>
        public static string btnYes {
            get {
                return ResourceManager.GetString("btnYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Can&apos;t delete Visitor, already Checked in!.
        /// </summary>
        public static string canNotDeleteVisitorIn {
            get {
                return ResourceManager.GetString("canNotDeleteVisitorIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Can&apos;t delete visit. This visit already checked out!.
        /// </summary>
        public static string canNotDeleteVisitorOut {
            get {
                return ResourceManager.GetString("canNotDeleteVisitorOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Checkin.
        /// </summary>
        public static string capCheckedin {
            get {
                return ResourceManager.GetString("capCheckedin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Checkout.
        /// </summary>
        public static string capCheckedout {
            get {
                return ResourceManager.GetString("capCheckedout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Customer.
        /// </summary>
        public static string capCUSTOMER {
            get {
                return ResourceManager.GetString("capCUSTOMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Customer.
        /// </summary>
        public static string capCUSTOMERNAME {
            get {
                return ResourceManager.GetString("capCUSTOMERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Date dep.
        /// </summary>
        public static string capDATEDEPARTURE {
            get {
                return ResourceManager.GetString("capDATEDEPARTURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Guest.
        /// </summary>
        public static string capGUEST {
            get {
                return ResourceManager.GetString("capGUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar First name and last name will be capital letters.
        /// </summary>
        public static string capitalLettersOption {
            get {
                return ResourceManager.GetString("capitalLettersOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Person(s).
        /// </summary>
        public static string capPERSONS {
            get {
                return ResourceManager.GetString("capPERSONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Prebooking.
        /// </summary>
        public static string capPrebooking {
            get {
                return ResourceManager.GetString("capPrebooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Price.
        /// </summary>
        public static string capPRICE {
            get {
                return ResourceManager.GetString("capPRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Room.
        /// </summary>
        public static string capROOM {
            get {
                return ResourceManager.GetString("capROOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Type.
        /// </summary>
        public static string capROOMTYPE {
            get {
                return ResourceManager.GetString("capROOMTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Available.
        /// </summary>
        public static string captionAvailable {
            get {
                return ResourceManager.GetString("captionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Category type.
        /// </summary>
        public static string captionCategoryType {
            get {
                return ResourceManager.GetString("captionCategoryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Close door.
        /// </summary>
        public static string captionCloseDoor {
            get {
                return ResourceManager.GetString("captionCloseDoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Code.
        /// </summary>
        public static string captionCode {
            get {
                return ResourceManager.GetString("captionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Company.
        /// </summary>
        public static string captionCompany {
            get {
                return ResourceManager.GetString("captionCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Copy.
        /// </summary>
        public static string captionCopy {
            get {
                return ResourceManager.GetString("captionCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Country.
        /// </summary>
        public static string captionCountry {
            get {
                return ResourceManager.GetString("captionCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Customer.
        /// </summary>
        public static string captionCustomer {
            get {
                return ResourceManager.GetString("captionCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Date.
        /// </summary>
        public static string captionDate {
            get {
                return ResourceManager.GetString("captionDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Default settings.
        /// </summary>
        public static string captionDefaultSettings {
            get {
                return ResourceManager.GetString("captionDefaultSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Delete.
        /// </summary>
        public static string captionDelete {
            get {
                return ResourceManager.GetString("captionDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Delete visit.
        /// </summary>
        public static string captionDeleteVisit {
            get {
                return ResourceManager.GetString("captionDeleteVisit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Description.
        /// </summary>
        public static string captionDescription {
            get {
                return ResourceManager.GetString("captionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Occupied.
        /// </summary>
        public static string captionOccupied {
            get {
                return ResourceManager.GetString("captionOccupied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Pending.
        /// </summary>
        public static string captionPending {
            get {
                return ResourceManager.GetString("captionPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Person(s).
        /// </summary>
        public static string captionPersons {
            get {
                return ResourceManager.GetString("captionPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar &lt;&lt; Print outs.
        /// </summary>
        public static string captionPrintOuts {
            get {
                return ResourceManager.GetString("captionPrintOuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Would you like to proceed with the evacuation?.
        /// </summary>
        public static string captionProceedEvacuate {
            get {
                return ResourceManager.GetString("captionProceedEvacuate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Reset Working day.
        /// </summary>
        public static string captionResetWorkingDay {
            get {
                return ResourceManager.GetString("captionResetWorkingDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Templates.
        /// </summary>
        public static string captionTemplates {
            get {
                return ResourceManager.GetString("captionTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Type.
        /// </summary>
        public static string captionType {
            get {
                return ResourceManager.GetString("captionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activated in CAS2 (read-only)..
        /// </summary>
        public static string CAS2Active {
            get {
                return ResourceManager.GetString("CAS2Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Check expired date when applicable..
        /// </summary>
        public static string CAS2CheckExpiredDate {
            get {
                return ResourceManager.GetString("CAS2CheckExpiredDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Use this CAS2 user..
        /// </summary>
        public static string CAS2UserActive {
            get {
                return ResourceManager.GetString("CAS2UserActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Groupping.
        /// </summary>
        public static string cbActivateGroupName {
            get {
                return ResourceManager.GetString("cbActivateGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Single Sign On.
        /// </summary>
        public static string cbActivateSignleSignOn {
            get {
                return ResourceManager.GetString("cbActivateSignleSignOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Active.
        /// </summary>
        public static string cbActive {
            get {
                return ResourceManager.GetString("cbActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar AD User.
        /// </summary>
        public static string cbADUser {
            get {
                return ResourceManager.GetString("cbADUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Card is mandatory.
        /// </summary>
        public static string cbCardMandatory {
            get {
                return ResourceManager.GetString("cbCardMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Card is mandatory on Check In (intercom needs this).
        /// </summary>
        public static string cbCardMandatoryOnlyCheckIn {
            get {
                return ResourceManager.GetString("cbCardMandatoryOnlyCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Delete.
        /// </summary>
        public static string cbDelete {
            get {
                return ResourceManager.GetString("cbDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Disabled.
        /// </summary>
        public static string cbDisabled {
            get {
                return ResourceManager.GetString("cbDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar E-mail.
        /// </summary>
        public static string cbEmail {
            get {
                return ResourceManager.GetString("cbEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Enabled.
        /// </summary>
        public static string cbEnabled {
            get {
                return ResourceManager.GetString("cbEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Include all companies.
        /// </summary>
        public static string cbEvacListAllFacilities {
            get {
                return ResourceManager.GetString("cbEvacListAllFacilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Only by default company.
        /// </summary>
        public static string cbEvacListDefFacility {
            get {
                return ResourceManager.GetString("cbEvacListDefFacility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide manual Check In.
        /// </summary>
        public static string cbHideManualCheckIn {
            get {
                return ResourceManager.GetString("cbHideManualCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar High.
        /// </summary>
        public static string cbHigh {
            get {
                return ResourceManager.GetString("cbHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Host.
        /// </summary>
        public static string cbHost {
            get {
                return ResourceManager.GetString("cbHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Inactivate.
        /// </summary>
        public static string cbInactivate {
            get {
                return ResourceManager.GetString("cbInactivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Inactive.
        /// </summary>
        public static string cbInactive {
            get {
                return ResourceManager.GetString("cbInactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar English.
        /// </summary>
        public static string cbLanEnglish {
            get {
                return ResourceManager.GetString("cbLanEnglish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Swedish.
        /// </summary>
        public static string cbLangSwedish {
            get {
                return ResourceManager.GetString("cbLangSwedish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Low.
        /// </summary>
        public static string cbLow {
            get {
                return ResourceManager.GetString("cbLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar No.
        /// </summary>
        public static string cbNo {
            get {
                return ResourceManager.GetString("cbNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Normal.
        /// </summary>
        public static string cbNormal {
            get {
                return ResourceManager.GetString("cbNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar No sync.
        /// </summary>
        public static string cbNoSync {
            get {
                return ResourceManager.GetString("cbNoSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Personal number.
        /// </summary>
        public static string cbPersonnumber {
            get {
                return ResourceManager.GetString("cbPersonnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Place.
        /// </summary>
        public static string cbPlace {
            get {
                return ResourceManager.GetString("cbPlace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Receptionist.
        /// </summary>
        public static string cbReceptionist {
            get {
                return ResourceManager.GetString("cbReceptionist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show confirm box when undo Check In.
        /// </summary>
        public static string cbShowConfirmBox {
            get {
                return ResourceManager.GetString("cbShowConfirmBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show field &apos;Department&apos; in dropdown menu (for Scandinavian version).
        /// </summary>
        public static string cbShowFieldDepartmentInDropdown {
            get {
                return ResourceManager.GetString("cbShowFieldDepartmentInDropdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show manual check-in tool.
        /// </summary>
        public static string cbShowManualCheckIn {
            get {
                return ResourceManager.GetString("cbShowManualCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show printout options when print.
        /// </summary>
        public static string cbShowOptionsWindowBeforePrint {
            get {
                return ResourceManager.GetString("cbShowOptionsWindowBeforePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show QuickAccessList.
        /// </summary>
        public static string cbShowQueList {
            get {
                return ResourceManager.GetString("cbShowQueList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Open Dashboard at startup.
        /// </summary>
        public static string cbStartOpenDashboard {
            get {
                return ResourceManager.GetString("cbStartOpenDashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Open Visit view at startup.
        /// </summary>
        public static string cbStartOpenVisitorsView {
            get {
                return ResourceManager.GetString("cbStartOpenVisitorsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Administrator.
        /// </summary>
        public static string cbUserTypeOpt1 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Receptionist.
        /// </summary>
        public static string cbUserTypeOpt2 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Purchasing.
        /// </summary>
        public static string cbUserTypeOpt3 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Engineering.
        /// </summary>
        public static string cbUserTypeOpt4 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Accounting.
        /// </summary>
        public static string cbUserTypeOpt5 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Manager.
        /// </summary>
        public static string cbUserTypeOpt6 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Guest.
        /// </summary>
        public static string cbUserTypeOpt7 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar test_undefined.
        /// </summary>
        public static string cbUserTypeOpt8 {
            get {
                return ResourceManager.GetString("cbUserTypeOpt8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate auto complete based on last name for visitor&apos;s names in Visit-view.
        /// </summary>
        public static string cbVisitorNameAutocomplete {
            get {
                return ResourceManager.GetString("cbVisitorNameAutocomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Yes.
        /// </summary>
        public static string cbYes {
            get {
                return ResourceManager.GetString("cbYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate &quot;Show popup if company is empty at Company PopUp-window&quot;.
        /// </summary>
        public static string chActivateCompanyPopup {
            get {
                return ResourceManager.GetString("chActivateCompanyPopup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Default Checkout by Company.
        /// </summary>
        public static string chActivateDefCheckoutByCompany {
            get {
                return ResourceManager.GetString("chActivateDefCheckoutByCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate print per company.
        /// </summary>
        public static string chActivatePrintPerCompany {
            get {
                return ResourceManager.GetString("chActivatePrintPerCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Analyzed.
        /// </summary>
        public static string chAnalyzed {
            get {
                return ResourceManager.GetString("chAnalyzed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send host notification email..
        /// </summary>
        public static string chBoxSendHostNotificationEmail {
            get {
                return ResourceManager.GetString("chBoxSendHostNotificationEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send host notification SMS..
        /// </summary>
        public static string chBoxSendHostNotificationSMS {
            get {
                return ResourceManager.GetString("chBoxSendHostNotificationSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Add a Welcome Card on Check In.
        /// </summary>
        public static string chCampTracAddARonCheckIn {
            get {
                return ResourceManager.GetString("chCampTracAddARonCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Create random login credentials for Aruba at Check-In..
        /// </summary>
        public static string chCiscoCreateRandomCredentials {
            get {
                return ResourceManager.GetString("chCiscoCreateRandomCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Delete WiFi on Checkout (Cisco).
        /// </summary>
        public static string chCiscoDeleteWifiOnCheckout {
            get {
                return ResourceManager.GetString("chCiscoDeleteWifiOnCheckout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Password contains capital letters at Aruba.
        /// </summary>
        public static string chCiscoPasswordCapitals {
            get {
                return ResourceManager.GetString("chCiscoPasswordCapitals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Username contains capital letters at Aruba.
        /// </summary>
        public static string chCiscoUsernameCapitals {
            get {
                return ResourceManager.GetString("chCiscoUsernameCapitals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Create PDF on Checkout.
        /// </summary>
        public static string chCreatePDFOnCheckOut {
            get {
                return ResourceManager.GetString("chCreatePDFOnCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Hirsch Acce.
        /// </summary>
        public static string checkActivateAccessTrack {
            get {
                return ResourceManager.GetString("checkActivateAccessTrack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate notification alerts.
        /// </summary>
        public static string checkActivateApplicationsAlerts {
            get {
                return ResourceManager.GetString("checkActivateApplicationsAlerts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Facility Commander.
        /// </summary>
        public static string checkActivateFacilityCommander {
            get {
                return ResourceManager.GetString("checkActivateFacilityCommander", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate PRIKE.
        /// </summary>
        public static string checkActivatePacom {
            get {
                return ResourceManager.GetString("checkActivatePacom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate PRIKE QR-Code.
        /// </summary>
        public static string checkActivatePacomQRCode {
            get {
                return ResourceManager.GetString("checkActivatePacomQRCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate PRIKE QR-Code per company.
        /// </summary>
        public static string checkActivatePacomQRCodeCompany {
            get {
                return ResourceManager.GetString("checkActivatePacomQRCodeCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Restaurant Caller ID.
        /// </summary>
        public static string checkActivateRCO {
            get {
                return ResourceManager.GetString("checkActivateRCO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Allow Temporary Check Out (Intercom needs this).
        /// </summary>
        public static string checkActivateTemporaryCheckOut {
            get {
                return ResourceManager.GetString("checkActivateTemporaryCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate spaces key layout..
        /// </summary>
        public static string checkActivateTerms {
            get {
                return ResourceManager.GetString("checkActivateTerms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Active.
        /// </summary>
        public static string checkActivateWebPortal {
            get {
                return ResourceManager.GetString("checkActivateWebPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate Reset Password.
        /// </summary>
        public static string checkActivateWebPortalResetPassword {
            get {
                return ResourceManager.GetString("checkActivateWebPortalResetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Check Enabled.
        /// </summary>
        public static string checkADEnabled {
            get {
                return ResourceManager.GetString("checkADEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Enable.
        /// </summary>
        public static string checkADEnabledWeb {
            get {
                return ResourceManager.GetString("checkADEnabledWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Enable only on other users.
        /// </summary>
        public static string checkADEnabledWebOnOtherUsers {
            get {
                return ResourceManager.GetString("checkADEnabledWebOnOtherUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Generate login credentials when selecting AD user.
        /// </summary>
        public static string checkADGenerateWebCredentials {
            get {
                return ResourceManager.GetString("checkADGenerateWebCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Checked Visitors.
        /// </summary>
        public static string checkAgent {
            get {
                return ResourceManager.GetString("checkAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate auto send SMS on Alarma/Evacuation.
        /// </summary>
        public static string checkAlarmSmsEmailOnEvacuate {
            get {
                return ResourceManager.GetString("checkAlarmSmsEmailOnEvacuate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Allow zero room debit batching and checkout.
        /// </summary>
        public static string checkAllowZeroRoomDebit {
            get {
                return ResourceManager.GetString("checkAllowZeroRoomDebit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Check to close safe way.
        /// </summary>
        public static string checkApproveTerms {
            get {
                return ResourceManager.GetString("checkApproveTerms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Log out.
        /// </summary>
        public static string checkAutoLogOut {
            get {
                return ResourceManager.GetString("checkAutoLogOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Active.
        /// </summary>
        public static string checkBoxEvvoVoActivatesScanner {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoActivatesScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate &quot;UndoCheckIn&quot; feature..
        /// </summary>
        public static string checkBoxEvvoVoActivateUndoCheckIn {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoActivateUndoCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate &quot;UndoCheckOut&quot; feature..
        /// </summary>
        public static string checkBoxEvvoVoActivateUndoCheckOut {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoActivateUndoCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar PDF generation on finish batching..
        /// </summary>
        public static string checkBoxEvvoVoEmergencyPrintEnabled {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoEmergencyPrintEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Email list of checked-in on finish batching..
        /// </summary>
        public static string checkBoxEvvoVoEmergencySendEmailEnabled {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoEmergencySendEmailEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Handle visits without card number as prebookings at RCO..
        /// </summary>
        public static string checkBoxEvvoVoHanldeAsPrebookings {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHanldeAsPrebookings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide card number.
        /// </summary>
        public static string checkBoxEvvoVoHideCardNr {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCardNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide car plate.
        /// </summary>
        public static string checkBoxEvvoVoHideCarPlate {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCarPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide car plate on site.
        /// </summary>
        public static string checkBoxEvvoVoHideCarPlateVS {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCarPlateVS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide Check In from same Company.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameCompany {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Only hide checked in visits from the same company.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameCompanyChecked {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameCompanyChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Only if same company on kiosk.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameCompanyKiosk {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameCompanyKiosk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide Check In from same hosts.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameHost {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Only hide checked in visits from same hosts.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameHostChecked {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameHostChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Only if same host on kiosk.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckInFromSameHostKiosk {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckInFromSameHostKiosk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide check-out column.
        /// </summary>
        public static string checkBoxEvvoVoHideCheckOut {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide company.
        /// </summary>
        public static string checkBoxEvvoVoHideCompany {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide Email.
        /// </summary>
        public static string checkBoxEvvoVoHideEmail {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Hide Mobile Number.
        /// </summary>
        public static string checkBoxEvvoVoHideMobileNumber {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHideMobileNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show all companies at host field.
        /// </summary>
        public static string checkBoxEvvoVoHostFreeText {
            get {
                return ResourceManager.GetString("checkBoxEvvoVoHostFreeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Mandatory to choose company.
        /// </summary>
        public static string checkBoxCompanyMandatoryInKiosk {
            get {
                return ResourceManager.GetString("checkBoxCompanyMandatoryInKiosk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Activate &quot;Make a Paymen&quot;.
        /// </summary>
        public static string checkBoxPayments {
            get {
                return ResourceManager.GetString("checkBoxPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Enterprise.
        /// </summary>
        public static string checkBoxPrintBadgeOnCheckInEnterpriseQr {
            get {
                return ResourceManager.GetString("checkBoxPrintBadgeOnCheckInEnterpriseQr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Disable printouts on manual check-in (done by receptionist).
        /// </summary>
        public static string checkBoxScannerDisablePrintouts {
            get {
                return ResourceManager.GetString("checkBoxScannerDisablePrintouts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send e-mail.
        /// </summary>
        public static string checkBoxSendEmail {
            get {
                return ResourceManager.GetString("checkBoxSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Send SMS.
        /// </summary>
        public static string checkBoxSendSMS {
            get {
                return ResourceManager.GetString("checkBoxSendSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Use &quot;Mobile phone number&quot; settings from Kiosk location.
        /// </summary>
        public static string checkboxUseSettingsFromKioskLocation {
            get {
                return ResourceManager.GetString("checkboxUseSettingsFromKioskLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Get Account Id from reservation number at checkin.
        /// </summary>
        public static string checkCampTracGetFromAccount {
            get {
                return ResourceManager.GetString("checkCampTracGetFromAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar # 1.
        /// </summary>
        public static string checkCF1 {
            get {
                return ResourceManager.GetString("checkCF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string checkCF10 {
            get {
                return ResourceManager.GetString("checkCF10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string checkCF11 {
            get {
                return ResourceManager.GetString("checkCF11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string checkCF12 {
            get {
                return ResourceManager.GetString("checkCF12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Show.
        /// </summary>
        public static string checkCF13 {
            get {
                return ResourceManager.GetString("checkCF13", resourceCulture);
            }
        }
    }
}
