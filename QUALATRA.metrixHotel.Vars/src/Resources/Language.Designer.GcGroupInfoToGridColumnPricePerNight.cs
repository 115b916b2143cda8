namespace QUALATRA.metrixHotel.Vars.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Language {
        
        /// <summary>
        ///   Looks up a localized string similar to Grupp information.
        /// </summary>
        public static string gcGroupInfo {
            get {
                return ResourceManager.GetString("gcGroupInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gästinformation.
        /// </summary>
        public static string gcGuestInfo {
            get {
                return ResourceManager.GetString("gcGuestInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gäster.
        /// </summary>
        public static string gcGuests {
            get {
                return ResourceManager.GetString("gcGuests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dölj fält.
        /// </summary>
        public static string gcHideFields {
            get {
                return ResourceManager.GetString("gcHideFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Historik över ur funktionsduglighet.
        /// </summary>
        public static string gcHistoryOOO {
            get {
                return ResourceManager.GetString("gcHistoryOOO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Städinformation.
        /// </summary>
        public static string gcHKNotes {
            get {
                return ResourceManager.GetString("gcHKNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Värd.
        /// </summary>
        public static string gcHost {
            get {
                return ResourceManager.GetString("gcHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotellinformation.
        /// </summary>
        public static string gcHotelInfo {
            get {
                return ResourceManager.GetString("gcHotelInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string gcID {
            get {
                return ResourceManager.GetString("gcID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bildinställningar.
        /// </summary>
        public static string gcImageSettings {
            get {
                return ResourceManager.GetString("gcImageSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viktig information.
        /// </summary>
        public static string gcImportantNotes {
            get {
                return ResourceManager.GetString("gcImportantNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importera från ProntoStore.
        /// </summary>
        public static string gcImportFromPS {
            get {
                return ResourceManager.GetString("gcImportFromPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string gcInformation {
            get {
                return ResourceManager.GetString("gcInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string gcInformation2 {
            get {
                return ResourceManager.GetString("gcInformation2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information till receptionen.
        /// </summary>
        public static string gcInfoToReception {
            get {
                return ResourceManager.GetString("gcInfoToReception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kioskar.
        /// </summary>
        public static string gcKiosks {
            get {
                return ResourceManager.GetString("gcKiosks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lånekort.
        /// </summary>
        public static string gcLoanCard {
            get {
                return ResourceManager.GetString("gcLoanCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platser.
        /// </summary>
        public static string gcLocations {
            get {
                return ResourceManager.GetString("gcLocations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obligatoriska fält.
        /// </summary>
        public static string gcMandatoryFields {
            get {
                return ResourceManager.GetString("gcMandatoryFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manuell synkronisering.
        /// </summary>
        public static string gcManualSync {
            get {
                return ResourceManager.GetString("gcManualSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobil.
        /// </summary>
        public static string gcMobile {
            get {
                return ResourceManager.GetString("gcMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namn.
        /// </summary>
        public static string gcName {
            get {
                return ResourceManager.GetString("gcName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sekretessförbindelse.
        /// </summary>
        public static string gcNDA {
            get {
                return ResourceManager.GetString("gcNDA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteckningar.
        /// </summary>
        public static string gcNotes {
            get {
                return ResourceManager.GetString("gcNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifieringar via.
        /// </summary>
        public static string gcNotificationsThrough {
            get {
                return ResourceManager.GetString("gcNotificationsThrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Antal värdar.
        /// </summary>
        public static string gcNrOfHosts {
            get {
                return ResourceManager.GetString("gcNrOfHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Antal rum.
        /// </summary>
        public static string gcNrofRooms {
            get {
                return ResourceManager.GetString("gcNrofRooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valfria kryssrutor.
        /// </summary>
        public static string gcOptionalCheckboxFields {
            get {
                return ResourceManager.GetString("gcOptionalCheckboxFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valfria fält.
        /// </summary>
        public static string gcOptionalFields {
            get {
                return ResourceManager.GetString("gcOptionalFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valfria fält.
        /// </summary>
        public static string gcOptionalFields2 {
            get {
                return ResourceManager.GetString("gcOptionalFields2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valfria textfält.
        /// </summary>
        public static string gcOptionalTextFields {
            get {
                return ResourceManager.GetString("gcOptionalTextFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternativ.
        /// </summary>
        public static string gcOptions {
            get {
                return ResourceManager.GetString("gcOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deltagarinformation.
        /// </summary>
        public static string gcPasserinformation {
            get {
                return ResourceManager.GetString("gcPasserinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pass.
        /// </summary>
        public static string gcPassport {
            get {
                return ResourceManager.GetString("gcPassport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betalningsinformation.
        /// </summary>
        public static string gcPaymentInfo {
            get {
                return ResourceManager.GetString("gcPaymentInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betalning.
        /// </summary>
        public static string gcPayments {
            get {
                return ResourceManager.GetString("gcPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fotostationer.
        /// </summary>
        public static string gcPhotostations {
            get {
                return ResourceManager.GetString("gcPhotostations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinkodsinställningar.
        /// </summary>
        public static string gcPinCodeSettings {
            get {
                return ResourceManager.GetString("gcPinCodeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Planfärger.
        /// </summary>
        public static string gcPlanColors {
            get {
                return ResourceManager.GetString("gcPlanColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platser idag.
        /// </summary>
        public static string gcPrebookingsToday {
            get {
                return ResourceManager.GetString("gcPrebookingsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utskrifter.
        /// </summary>
        public static string gcPrinterOptions {
            get {
                return ResourceManager.GetString("gcPrinterOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utskrift.
        /// </summary>
        public static string gcPrintout {
            get {
                return ResourceManager.GetString("gcPrintout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utskrifter.
        /// </summary>
        public static string gcPrintOuts {
            get {
                return ResourceManager.GetString("gcPrintOuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ProntoStore Obligatoriska fält.
        /// </summary>
        public static string gcPSMandatoryFields {
            get {
                return ResourceManager.GetString("gcPSMandatoryFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QRReg/Utcheckning.
        /// </summary>
        public static string gcQRCode {
            get {
                return ResourceManager.GetString("gcQRCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kvitton.
        /// </summary>
        public static string gcReceipts {
            get {
                return ResourceManager.GetString("gcReceipts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Påminnelse.
        /// </summary>
        public static string gcReminder {
            get {
                return ResourceManager.GetString("gcReminder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anmodningar.
        /// </summary>
        public static string gcRequests {
            get {
                return ResourceManager.GetString("gcRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reservationsinformation.
        /// </summary>
        public static string gcReservationInfo {
            get {
                return ResourceManager.GetString("gcReservationInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rum.
        /// </summary>
        public static string gcRoom {
            get {
                return ResourceManager.GetString("gcRoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rumdebiteringskoder.
        /// </summary>
        public static string gcRoomDebitCodes {
            get {
                return ResourceManager.GetString("gcRoomDebitCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rumsplansinformation.
        /// </summary>
        public static string gcRoomPlanInformation {
            get {
                return ResourceManager.GetString("gcRoomPlanInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rum.
        /// </summary>
        public static string gcRooms {
            get {
                return ResourceManager.GetString("gcRooms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rumstyp.
        /// </summary>
        public static string gcRoomType {
            get {
                return ResourceManager.GetString("gcRoomType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rumstyper.
        /// </summary>
        public static string gcRoomTypes {
            get {
                return ResourceManager.GetString("gcRoomTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rumsvy.
        /// </summary>
        public static string gcRoomView {
            get {
                return ResourceManager.GetString("gcRoomView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sök.
        /// </summary>
        public static string gcSearch {
            get {
                return ResourceManager.GetString("gcSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sökfilter.
        /// </summary>
        public static string gcSearchFilter {
            get {
                return ResourceManager.GetString("gcSearchFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Säsong.
        /// </summary>
        public static string gcSeason {
            get {
                return ResourceManager.GetString("gcSeason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avdelningskoder.
        /// </summary>
        public static string gcSectionCodes {
            get {
                return ResourceManager.GetString("gcSectionCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inställningar.
        /// </summary>
        public static string gcSettings {
            get {
                return ResourceManager.GetString("gcSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inställningar.
        /// </summary>
        public static string gcSettings1 {
            get {
                return ResourceManager.GetString("gcSettings1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visningssamtal.
        /// </summary>
        public static string gcShowCalls {
            get {
                return ResourceManager.GetString("gcShowCalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS-meddelande.
        /// </summary>
        public static string gcSMSMessage {
            get {
                return ResourceManager.GetString("gcSMSMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS-alternativ.
        /// </summary>
        public static string gcSmsOptions {
            get {
                return ResourceManager.GetString("gcSmsOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS inställningar.
        /// </summary>
        public static string gcSMSSettings {
            get {
                return ResourceManager.GetString("gcSMSSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ljud.
        /// </summary>
        public static string gcSound {
            get {
                return ResourceManager.GetString("gcSound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stat.
        /// </summary>
        public static string gcState {
            get {
                return ResourceManager.GetString("gcState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string gcStatus {
            get {
                return ResourceManager.GetString("gcStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminalinställningar.
        /// </summary>
        public static string gcTerminalSettings {
            get {
                return ResourceManager.GetString("gcTerminalSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testkommunikation.
        /// </summary>
        public static string gcTestCommunication {
            get {
                return ResourceManager.GetString("gcTestCommunication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testkommunikation.
        /// </summary>
        public static string gcTestCommunication2 {
            get {
                return ResourceManager.GetString("gcTestCommunication2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testmeddelande.
        /// </summary>
        public static string gcTestMessage {
            get {
                return ResourceManager.GetString("gcTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textfältsinställningar.
        /// </summary>
        public static string gcTextFieldsSettings {
            get {
                return ResourceManager.GetString("gcTextFieldsSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textfältsinställningar.
        /// </summary>
        public static string gcTextFieldsSettings2 {
            get {
                return ResourceManager.GetString("gcTextFieldsSettings2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings {
            get {
                return ResourceManager.GetString("gcTextSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings1 {
            get {
                return ResourceManager.GetString("gcTextSettings1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings2 {
            get {
                return ResourceManager.GetString("gcTextSettings2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings3 {
            get {
                return ResourceManager.GetString("gcTextSettings3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings4 {
            get {
                return ResourceManager.GetString("gcTextSettings4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings5 {
            get {
                return ResourceManager.GetString("gcTextSettings5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textinställningar.
        /// </summary>
        public static string gcTextSettings6 {
            get {
                return ResourceManager.GetString("gcTextSettings6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tidsinställningar.
        /// </summary>
        public static string gcTimeSettings {
            get {
                return ResourceManager.GetString("gcTimeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings {
            get {
                return ResourceManager.GetString("gcTitleSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings1 {
            get {
                return ResourceManager.GetString("gcTitleSettings1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings2 {
            get {
                return ResourceManager.GetString("gcTitleSettings2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings3 {
            get {
                return ResourceManager.GetString("gcTitleSettings3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings4 {
            get {
                return ResourceManager.GetString("gcTitleSettings4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings5 {
            get {
                return ResourceManager.GetString("gcTitleSettings5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        public static string gcTitleSettings6 {
            get {
                return ResourceManager.GetString("gcTitleSettings6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Att göra.
        /// </summary>
        public static string gcTodo2 {
            get {
                return ResourceManager.GetString("gcTodo2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totalt.
        /// </summary>
        public static string gcTotals {
            get {
                return ResourceManager.GetString("gcTotals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uppdateringsmetoder.
        /// </summary>
        public static string gcUpdatesMethods {
            get {
                return ResourceManager.GetString("gcUpdatesMethods", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uppdateringsväg.
        /// </summary>
        public static string gcUpdatesPath {
            get {
                return ResourceManager.GetString("gcUpdatesPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uppdateringar via.
        /// </summary>
        public static string gcUpdatesThrough {
            get {
                return ResourceManager.GetString("gcUpdatesThrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string gcUppgifter {
            get {
                return ResourceManager.GetString("gcUppgifter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Användarkatalog.
        /// </summary>
        public static string gcUserCatalog {
            get {
                return ResourceManager.GetString("gcUserCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Användardetaljer.
        /// </summary>
        public static string gcUserDetails {
            get {
                return ResourceManager.GetString("gcUserDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vy.
        /// </summary>
        public static string gcView {
            get {
                return ResourceManager.GetString("gcView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtuellt tangentbord.
        /// </summary>
        public static string gcVirtualKeyboard {
            get {
                return ResourceManager.GetString("gcVirtualKeyboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besökare Incheckningsterminal.
        /// </summary>
        public static string gcVisitorCheckInTerminal {
            get {
                return ResourceManager.GetString("gcVisitorCheckInTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besökare idag.
        /// </summary>
        public static string gcVisitorsToday {
            get {
                return ResourceManager.GetString("gcVisitorsToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Besöksterminal.
        /// </summary>
        public static string gcVisitorTerminal {
            get {
                return ResourceManager.GetString("gcVisitorTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Månad.
        /// </summary>
        public static string gcVisitsMonth {
            get {
                return ResourceManager.GetString("gcVisitsMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kupong.
        /// </summary>
        public static string gcVoucher {
            get {
                return ResourceManager.GetString("gcVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kupong information.
        /// </summary>
        public static string gcVoucherInfo {
            get {
                return ResourceManager.GetString("gcVoucherInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Väckning.
        /// </summary>
        public static string gcWakeUp {
            get {
                return ResourceManager.GetString("gcWakeUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webbentré aktiv.
        /// </summary>
        public static string gcWebActive {
            get {
                return ResourceManager.GetString("gcWebActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webb evakueringslarm.
        /// </summary>
        public static string gcWebEvacuationAlerts {
            get {
                return ResourceManager.GetString("gcWebEvacuationAlerts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webb Dölj fält.
        /// </summary>
        public static string gcWebHideFields {
            get {
                return ResourceManager.GetString("gcWebHideFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webb Lösenord.
        /// </summary>
        public static string gcWebPassword {
            get {
                return ResourceManager.GetString("gcWebPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webbentré.
        /// </summary>
        public static string gcWebportal {
            get {
                return ResourceManager.GetString("gcWebportal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webb Visa fält.
        /// </summary>
        public static string gcWebShowFields {
            get {
                return ResourceManager.GetString("gcWebShowFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Webb användarnamn.
        /// </summary>
        public static string gcWebUsername {
            get {
                return ResourceManager.GetString("gcWebUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veckoschema.
        /// </summary>
        public static string gcWeekSchedule {
            get {
                return ResourceManager.GetString("gcWeekSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fönsterinställningar.
        /// </summary>
        public static string gcWindowSettings {
            get {
                return ResourceManager.GetString("gcWindowSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arbetsdag.
        /// </summary>
        public static string gcWorkingDay {
            get {
                return ResourceManager.GetString("gcWorkingDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dagar.
        /// </summary>
        public static string gridBand2 {
            get {
                return ResourceManager.GetString("gridBand2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adress.
        /// </summary>
        public static string gridColAddress {
            get {
                return ResourceManager.GetString("gridColAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adress.
        /// </summary>
        public static string gridColAdress {
            get {
                return ResourceManager.GetString("gridColAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ansök datum.
        /// </summary>
        public static string gridColApplyDate {
            get {
                return ResourceManager.GetString("gridColApplyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chiffernummer.
        /// </summary>
        public static string gridColChipnumber {
            get {
                return ResourceManager.GetString("gridColChipnumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string gridColCity {
            get {
                return ResourceManager.GetString("gridColCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kolumn Id.
        /// </summary>
        public static string gridColColumnId {
            get {
                return ResourceManager.GetString("gridColColumnId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Företag.
        /// </summary>
        public static string gridColCompany {
            get {
                return ResourceManager.GetString("gridColCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Land.
        /// </summary>
        public static string gridColCountry {
            get {
                return ResourceManager.GetString("gridColCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kunden namn.
        /// </summary>
        public static string gridColCustomerName {
            get {
                return ResourceManager.GetString("gridColCustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avdelning.
        /// </summary>
        public static string gridColDepartment {
            get {
                return ResourceManager.GetString("gridColDepartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beskrivning.
        /// </summary>
        public static string gridColDescription {
            get {
                return ResourceManager.GetString("gridColDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-post.
        /// </summary>
        public static string gridColEmail {
            get {
                return ResourceManager.GetString("gridColEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anställningsnummer.
        /// </summary>
        public static string gridColEmployeeNumber {
            get {
                return ResourceManager.GetString("gridColEmployeeNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entra grupp.
        /// </summary>
        public static string gridColEntraGroup {
            get {
                return ResourceManager.GetString("gridColEntraGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entré.
        /// </summary>
        public static string gridColEntrance {
            get {
                return ResourceManager.GetString("gridColEntrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entré användargrupp.
        /// </summary>
        public static string gridColEntraUsergroup {
            get {
                return ResourceManager.GetString("gridColEntraUsergroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anläggningens namn.
        /// </summary>
        public static string gridColFacilityName {
            get {
                return ResourceManager.GetString("gridColFacilityName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regionfält.
        /// </summary>
        public static string gridColField {
            get {
                return ResourceManager.GetString("gridColField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regionfält.
        /// </summary>
        public static string gridColFields {
            get {
                return ResourceManager.GetString("gridColFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Förnamn.
        /// </summary>
        public static string gridColFirstName {
            get {
                return ResourceManager.GetString("gridColFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namnet.
        /// </summary>
        public static string gridColGroupName {
            get {
                return ResourceManager.GetString("gridColGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VärdFöretaget.
        /// </summary>
        public static string gridColHostCompany {
            get {
                return ResourceManager.GetString("gridColHostCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bild.
        /// </summary>
        public static string gridColImage {
            get {
                return ResourceManager.GetString("gridColImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efternamn.
        /// </summary>
        public static string gridColLastName {
            get {
                return ResourceManager.GetString("gridColLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Laottion.
        /// </summary>
        public static string gridColLoaction {
            get {
                return ResourceManager.GetString("gridColLoaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obligatorisk.
        /// </summary>
        public static string gridColMandatory {
            get {
                return ResourceManager.GetString("gridColMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rörlig.
        /// </summary>
        public static string gridColMobile {
            get {
                return ResourceManager.GetString("gridColMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mobiltelefon.
        /// </summary>
        public static string gridColMobilePhone {
            get {
                return ResourceManager.GetString("gridColMobilePhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namn.
        /// </summary>
        public static string gridColName {
            get {
                return ResourceManager.GetString("gridColName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beställa.
        /// </summary>
        public static string gridColOrder {
            get {
                return ResourceManager.GetString("gridColOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personnummer.
        /// </summary>
        public static string gridColPersonNumber {
            get {
                return ResourceManager.GetString("gridColPersonNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personnummer.
        /// </summary>
        public static string gridColPersonnummer {
            get {
                return ResourceManager.GetString("gridColPersonnummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefon.
        /// </summary>
        public static string gridColPhone {
            get {
                return ResourceManager.GetString("gridColPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinkod.
        /// </summary>
        public static string gridColPincode {
            get {
                return ResourceManager.GetString("gridColPincode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skrivare.
        /// </summary>
        public static string gridColPrinter {
            get {
                return ResourceManager.GetString("gridColPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efternamn.
        /// </summary>
        public static string gridColSurname {
            get {
                return ResourceManager.GetString("gridColSurname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefon.
        /// </summary>
        public static string gridColTelephone {
            get {
                return ResourceManager.GetString("gridColTelephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AA.
        /// </summary>
        public static string gridColumnAA {
            get {
                return ResourceManager.GetString("gridColumnAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AA.
        /// </summary>
        public static string gridColumnAA2 {
            get {
                return ResourceManager.GetString("gridColumnAA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AA.
        /// </summary>
        public static string gridColumnAA3 {
            get {
                return ResourceManager.GetString("gridColumnAA3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktiv.
        /// </summary>
        public static string gridColumnActive {
            get {
                return ResourceManager.GetString("gridColumnActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ytterligare e-post.
        /// </summary>
        public static string gridColumnAdditionalEmails {
            get {
                return ResourceManager.GetString("gridColumnAdditionalEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string gridColumnAddress {
            get {
                return ResourceManager.GetString("gridColumnAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vuxna.
        /// </summary>
        public static string gridColumnAdults {
            get {
                return ResourceManager.GetString("gridColumnAdults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string gridColumnAmount {
            get {
                return ResourceManager.GetString("gridColumnAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrival.
        /// </summary>
        public static string gridColumnArrival {
            get {
                return ResourceManager.GetString("gridColumnArrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilldelad.
        /// </summary>
        public static string gridColumnAssigned {
            get {
                return ResourceManager.GetString("gridColumnAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilldelad.
        /// </summary>
        public static string gridColumnAssigned2 {
            get {
                return ResourceManager.GetString("gridColumnAssigned2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilldelade läsare.
        /// </summary>
        public static string gridColumnAssignedReaders {
            get {
                return ResourceManager.GetString("gridColumnAssignedReaders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tillgänglig.
        /// </summary>
        public static string gridColumnAvailable {
            get {
                return ResourceManager.GetString("gridColumnAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tillgänglig.
        /// </summary>
        public static string gridColumnAvailable2 {
            get {
                return ResourceManager.GetString("gridColumnAvailable2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Randomiserare tillgänglig.
        /// </summary>
        public static string gridColumnAvailableReaders {
            get {
                return ResourceManager.GetString("gridColumnAvailableReaders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sängar.
        /// </summary>
        public static string gridColumnBeds {
            get {
                return ResourceManager.GetString("gridColumnBeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to camptrac-kort.
        /// </summary>
        public static string gridColumnCampTracCards {
            get {
                return ResourceManager.GetString("gridColumnCampTracCards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ändringar.
        /// </summary>
        public static string gridColumnChanges {
            get {
                return ResourceManager.GetString("gridColumnChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Barn.
        /// </summary>
        public static string gridColumnChildren {
            get {
                return ResourceManager.GetString("gridColumnChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gatuadress.
        /// </summary>
        public static string gridColumnCity {
            get {
                return ResourceManager.GetString("gridColumnCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string gridColumnCode {
            get {
                return ResourceManager.GetString("gridColumnCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kommentarer.
        /// </summary>
        public static string gridColumnComments {
            get {
                return ResourceManager.GetString("gridColumnComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Injicerings tjockt blod.
        /// </summary>
        public static string gridColumnCots {
            get {
                return ResourceManager.GetString("gridColumnCots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Räkna.
        /// </summary>
        public static string gridColumnCount {
            get {
                return ResourceManager.GetString("gridColumnCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string gridColumnCountry {
            get {
                return ResourceManager.GetString("gridColumnCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kund.
        /// </summary>
        public static string gridColumnCustomer {
            get {
                return ResourceManager.GetString("gridColumnCustomer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum.
        /// </summary>
        public static string gridColumnDate {
            get {
                return ResourceManager.GetString("gridColumnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum.
        /// </summary>
        public static string gridColumnDate2 {
            get {
                return ResourceManager.GetString("gridColumnDate2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum CCL.
        /// </summary>
        public static string gridColumnDateCCL {
            get {
                return ResourceManager.GetString("gridColumnDateCCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inchecknings datum.
        /// </summary>
        public static string gridColumnDateCheckIn {
            get {
                return ResourceManager.GetString("gridColumnDateCheckIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum för utcheckning.
        /// </summary>
        public static string gridColumnDateCheckOut {
            get {
                return ResourceManager.GetString("gridColumnDateCheckOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum CTC.
        /// </summary>
        public static string gridColumnDateCTC {
            get {
                return ResourceManager.GetString("gridColumnDateCTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Från datum.
        /// </summary>
        public static string gridColumnDateFrom {
            get {
                return ResourceManager.GetString("gridColumnDateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum hiss.
        /// </summary>
        public static string gridColumnDateKone {
            get {
                return ResourceManager.GetString("gridColumnDateKone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Förboka datum.
        /// </summary>
        public static string gridColumnDatePreBook {
            get {
                return ResourceManager.GetString("gridColumnDatePreBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum Tid från.
        /// </summary>
        public static string gridColumnDateTimeFrom {
            get {
                return ResourceManager.GetString("gridColumnDateTimeFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datumtid till.
        /// </summary>
        public static string gridColumnDateTimeTo {
            get {
                return ResourceManager.GetString("gridColumnDateTimeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum till.
        /// </summary>
        public static string gridColumnDateTo {
            get {
                return ResourceManager.GetString("gridColumnDateTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit beskrivning.
        /// </summary>
        public static string gridColumnDebitDescription {
            get {
                return ResourceManager.GetString("gridColumnDebitDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard språk.
        /// </summary>
        public static string gridColumnDefaultLanguage {
            get {
                return ResourceManager.GetString("gridColumnDefaultLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radera.
        /// </summary>
        public static string gridColumnDelete {
            get {
                return ResourceManager.GetString("gridColumnDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avdelning.
        /// </summary>
        public static string gridColumnDepartment {
            get {
                return ResourceManager.GetString("gridColumnDepartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avresa.
        /// </summary>
        public static string gridColumnDeparture {
            get {
                return ResourceManager.GetString("gridColumnDeparture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beskrivning.
        /// </summary>
        public static string gridColumnDescription {
            get {
                return ResourceManager.GetString("gridColumnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beskrivning.
        /// </summary>
        public static string gridColumnDescription2 {
            get {
                return ResourceManager.GetString("gridColumnDescription2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beskrivning.
        /// </summary>
        public static string gridColumnDescription3 {
            get {
                return ResourceManager.GetString("gridColumnDescription3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokument.
        /// </summary>
        public static string gridColumnDocument {
            get {
                return ResourceManager.GetString("gridColumnDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokumenttyp.
        /// </summary>
        public static string gridColumnDocumentType {
            get {
                return ResourceManager.GetString("gridColumnDocumentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Akt.
        /// </summary>
        public static string gridColumnDokument {
            get {
                return ResourceManager.GetString("gridColumnDokument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Varaktighet.
        /// </summary>
        public static string gridColumnDuration {
            get {
                return ResourceManager.GetString("gridColumnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-post.
        /// </summary>
        public static string gridColumnEmail {
            get {
                return ResourceManager.GetString("gridColumnEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anställd.
        /// </summary>
        public static string gridColumnEmployeeName {
            get {
                return ResourceManager.GetString("gridColumnEmployeeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PN av en anställd.
        /// </summary>
        public static string gridColumnEmployeePN {
            get {
                return ResourceManager.GetString("gridColumnEmployeePN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  anställd.
        /// </summary>
        public static string gridColumnEmployeeq {
            get {
                return ResourceManager.GetString("gridColumnEmployeeq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efternamn.
        /// </summary>
        public static string gridColumnEmployeeSurname {
            get {
                return ResourceManager.GetString("gridColumnEmployeeSurname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anläggning.
        /// </summary>
        public static string gridColumnFacility {
            get {
                return ResourceManager.GetString("gridColumnFacility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anläggningsfält inställning.
        /// </summary>
        public static string gridColumnFacilityFieldSetting {
            get {
                return ResourceManager.GetString("gridColumnFacilityFieldSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Förnamn.
        /// </summary>
        public static string gridColumnFirstName {
            get {
                return ResourceManager.GetString("gridColumnFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Från.
        /// </summary>
        public static string gridColumnFrom {
            get {
                return ResourceManager.GetString("gridColumnFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fullständigt namn.
        /// </summary>
        public static string gridColumnFullname {
            get {
                return ResourceManager.GetString("gridColumnFullname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Garanti.
        /// </summary>
        public static string gridColumnGuarantee {
            get {
                return ResourceManager.GetString("gridColumnGuarantee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gäst.
        /// </summary>
        public static string gridColumnGuest {
            get {
                return ResourceManager.GetString("gridColumnGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemanläggning.
        /// </summary>
        public static string gridColumnHomeFacility {
            get {
                return ResourceManager.GetString("gridColumnHomeFacility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Värdanteckningar.
        /// </summary>
        public static string gridColumnHostNotes {
            get {
                return ResourceManager.GetString("gridColumnHostNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string gridColumnId {
            get {
                return ResourceManager.GetString("gridColumnId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to inomhus.
        /// </summary>
        public static string gridColumnInhouse {
            get {
                return ResourceManager.GetString("gridColumnInhouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rörlig.
        /// </summary>
        public static string gridColumnMobile {
            get {
                return ResourceManager.GetString("gridColumnMobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namn.
        /// </summary>
        public static string gridColumnName {
            get {
                return ResourceManager.GetString("gridColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nationalitet.
        /// </summary>
        public static string gridColumnNationality {
            get {
                return ResourceManager.GetString("gridColumnNationality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nationalitet.
        /// </summary>
        public static string gridColumnNationality1 {
            get {
                return ResourceManager.GetString("gridColumnNationality1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to natt total.
        /// </summary>
        public static string gridColumnNightTotal {
            get {
                return ResourceManager.GetString("gridColumnNightTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteckningar.
        /// </summary>
        public static string gridColumnNotes {
            get {
                return ResourceManager.GetString("gridColumnNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteckningar CCL.
        /// </summary>
        public static string gridColumnNotesCCL {
            get {
                return ResourceManager.GetString("gridColumnNotesCCL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteckningar CTC.
        /// </summary>
        public static string gridColumnNotesCTC {
            get {
                return ResourceManager.GetString("gridColumnNotesCTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hissanteckningar.
        /// </summary>
        public static string gridColumnNotesKone {
            get {
                return ResourceManager.GetString("gridColumnNotesKone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anteckningar UT.
        /// </summary>
        public static string gridColumnNotesUT {
            get {
                return ResourceManager.GetString("gridColumnNotesUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nummer.
        /// </summary>
        public static string gridColumnNumber {
            get {
                return ResourceManager.GetString("gridColumnNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beställa.
        /// </summary>
        public static string gridColumnOrder {
            get {
                return ResourceManager.GetString("gridColumnOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orgnr.
        /// </summary>
        public static string gridColumnOrgNr {
            get {
                return ResourceManager.GetString("gridColumnOrgNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passera.
        /// </summary>
        public static string gridColumnPassport {
            get {
                return ResourceManager.GetString("gridColumnPassport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betalningstyp.
        /// </summary>
        public static string gridColumnPaymentType {
            get {
                return ResourceManager.GetString("gridColumnPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Procent.
        /// </summary>
        public static string gridColumnPercent {
            get {
                return ResourceManager.GetString("gridColumnPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personer.
        /// </summary>
        public static string gridColumnPersons {
            get {
                return ResourceManager.GetString("gridColumnPersons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefon.
        /// </summary>
        public static string gridColumnPhone {
            get {
                return ResourceManager.GetString("gridColumnPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefonnummer.
        /// </summary>
        public static string gridColumnPhoneNumber {
            get {
                return ResourceManager.GetString("gridColumnPhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pris.
        /// </summary>
        public static string gridColumnPrice {
            get {
                return ResourceManager.GetString("gridColumnPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pris per natt.
        /// </summary>
        public static string gridColumnPricePerNight {
            get {
                return ResourceManager.GetString("gridColumnPricePerNight", resourceCulture);
            }
        }
    }
}
