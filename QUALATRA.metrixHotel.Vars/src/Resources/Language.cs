namespace QUALATRA.metrixHotel.Vars.Resources {
    using System;
    
    
    public partial class Language {

        /// <summary>
        ///   Looks up a localized string similar to Entrance.
        /// </summary>
        public static string lblEntrance {
            get {
                // Each getter asks the ResourceManager on every read, with no caching in this
                // property. When resourceCulture is null, the lookup uses the thread's
                // CurrentUICulture. A missing key falls back through the parent cultures to the
                // neutral resources, and returns null if no culture has it.
                return ResourceManager.GetString("lblEntrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string lblEntraPassword {
            get {
                // The key string must match the resource entry name exactly; renaming this
                // property does not rename the key. A key with no entry gives null rather than an
                // exception, so a typo shows up only as a blank label.
                return ResourceManager.GetString("lblEntraPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string lblEntraPriority {
            get {
                return ResourceManager.GetString("lblEntraPriority", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string lblEntraPriority2 {
            get {
                // This key has the same English text as lblEntraPriority but is a separate entry.
                // Each key can be translated on its own, so merging the two would force the same
                // wording on both screens.
                return ResourceManager.GetString("lblEntraPriority2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run every day at.
        /// </summary>
        public static string lblEntraRunEveryDayAt {
            get {
                return ResourceManager.GetString("lblEntraRunEveryDayAt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run every day at.
        /// </summary>
        public static string lblEntraRunEveryDayAt2 {
            get {
                // This is kept as its own key apart from lblEntraRunEveryDayAt, for the same
                // reason as the numbered priority keys.
                return ResourceManager.GetString("lblEntraRunEveryDayAt2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Separate with a comma if several domains exists.
        /// </summary>
        public static string lblEntraSeparateWithCommasExplain {
            get {
                // The stored text tells the user that several domains are separated by commas. Any
                // parser of the matching field has to agree with that separator, or the
                // instruction misleads.
                return ResourceManager.GetString("lblEntraSeparateWithCommasExplain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tenant Id.
        /// </summary>
        public static string lblEntraTenantId {
            get {
                return ResourceManager.GetString("lblEntraTenantId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Url.
        /// </summary>
        public static string lblEntraUrl {
            get {
                return ResourceManager.GetString("lblEntraUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        public static string lblEntraUsername {
            get {
                return ResourceManager.GetString("lblEntraUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show list with the following information about the guest who can not be found in the fire alarm list.
        /// </summary>
        public static string lblEvacuateListInfoText {
            get {
                return ResourceManager.GetString("lblEvacuateListInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The list is updated every x minute.
        /// </summary>
        public static string lblEvacuateUpdatedStatus {
            get {
                return ResourceManager.GetString("lblEvacuateUpdatedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Alarm List.
        /// </summary>
        public static string lblEvacuationlist {
            get {
                return ResourceManager.GetString("lblEvacuationlist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string lblEventTitle {
            get {
                return ResourceManager.GetString("lblEventTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Event - Title.
        /// </summary>
        public static string lblEventTitle2 {
            get {
                return ResourceManager.GetString("lblEventTitle2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to e.g.
        ///some text {MachineName}
        ///some text {Path}
        ///some text {Exception}.
        /// </summary>
        public static string lblExample {
            get {
                // The stored value spans several lines and holds brace tokens such as
                // {MachineName}. A translation has to keep the tokens spelled exactly as written,
                // because the braces and names are part of the text this returns.
                return ResourceManager.GetString("lblExample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Example:
        ///some text { moveCardPath }.
        /// </summary>
        public static string lblExample1 {
            get {
                // The example token here is written with spaces inside the braces, and a
                // translation has to keep it as written.
                return ResourceManager.GetString("lblExample1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not send to these email domains.
        /// </summary>
        public static string lblExcludeDomains {
            get {
                return ResourceManager.GetString("lblExcludeDomains", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exclude email domains.
        /// </summary>
        public static string lblExcludeDomains1 {
            get {
                return ResourceManager.GetString("lblExcludeDomains1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do not send to these email recipients.
        /// </summary>
        public static string lblExcludeMails {
            get {
                return ResourceManager.GetString("lblExcludeMails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exclude emails.
        /// </summary>
        public static string lblExcludeMails1 {
            get {
                return ResourceManager.GetString("lblExcludeMails1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set &apos;Days before&apos; to &quot;0&quot; for today&apos;s arrivals.
        /// </summary>
        public static string lblExplainDaysBefore {
            get {
                // The quoted "0" in the text is a value the user types. It stays the same in every
                // culture and should not be localized.
                return ResourceManager.GetString("lblExplainDaysBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add an extra &quot;\&quot; at the end.
        /// </summary>
        public static string lblExplainMovePath {
            get {
                // The backslash shown here is literal text the user must enter, so translations
                // keep it unchanged.
                return ResourceManager.GetString("lblExplainMovePath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use &quot;\\&quot; between all folders.
        /// </summary>
        public static string lblExplainMovePathOC {
            get {
                // The doubled backslash in this text is literal user instruction, not escaping
                // that this code performs.
                return ResourceManager.GetString("lblExplainMovePathOC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Explanation.
        /// </summary>
        public static string lblExplanation {
            get {
                return ResourceManager.GetString("lblExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do export edit links URL to Email list File.
        /// </summary>
        public static string lblExportEmailLink {
            get {
                return ResourceManager.GetString("lblExportEmailLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extra validity for booking requests (in minutes).
        /// </summary>
        public static string lblExtraVilidityTime {
            get {
                return ResourceManager.GetString("lblExtraVilidityTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facilities.
        /// </summary>
        public static string lblFacilities {
            get {
                return ResourceManager.GetString("lblFacilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handled facilities.
        /// </summary>
        public static string lblFacilitiesHandled {
            get {
                return ResourceManager.GetString("lblFacilitiesHandled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Facility.
        /// </summary>
        public static string lblFacility {
            get {
                return ResourceManager.GetString("lblFacility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FACILITY.
        /// </summary>
        public static string lblFacility2 {
            get {
                return ResourceManager.GetString("lblFacility2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Facility.
        /// </summary>
        public static string lblFacility3 {
            get {
                return ResourceManager.GetString("lblFacility3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facility Group Settings.
        /// </summary>
        public static string lblFacilitySettings {
            get {
                return ResourceManager.GetString("lblFacilitySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed logins.
        /// </summary>
        public static string lblFailedLogins {
            get {
                return ResourceManager.GetString("lblFailedLogins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fax.
        /// </summary>
        public static string lblFax {
            get {
                return ResourceManager.GetString("lblFax", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_BILL_NUMBER.
        /// </summary>
        public static string lblField1 {
            get {
                // The English value is a field identifier rather than prose. Translating it would
                // change what users see as the field name.
                return ResourceManager.GetString("lblField1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smscode.
        /// </summary>
        public static string lblField10 {
            get {
                return ResourceManager.GetString("lblField10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_NOTES.
        /// </summary>
        public static string lblField2 {
            get {
                return ResourceManager.GetString("lblField2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_ITEM_COUNT.
        /// </summary>
        public static string lblField3 {
            get {
                return ResourceManager.GetString("lblField3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_PRICE.
        /// </summary>
        public static string lblField4 {
            get {
                return ResourceManager.GetString("lblField4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_TOTAL.
        /// </summary>
        public static string lblField5 {
            get {
                return ResourceManager.GetString("lblField5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_TOTAL - /(KBP_PRICE_TAX_PERC + 100)  *100.
        /// </summary>
        public static string lblField6 {
            get {
                // The value is a formula written as text, built from field identifiers. It is
                // returned as a display string only, and nothing in this property evaluates it.
                return ResourceManager.GetString("lblField6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_TOTAL - KBP_TOTAL -(/(KBP_PRICE_TAX_PERC + 100)  *100).
        /// </summary>
        public static string lblField7 {
            get {
                // This is formula text like lblField6. Translations should keep the identifiers
                // and operators as they are.
                return ResourceManager.GetString("lblField7", resourceCulture);
            }

        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_PRICE_TAX_PERC.
        /// </summary>
        public static string lblField8 {
            get {
                return ResourceManager.GetString("lblField8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KBP_DATE_ADD.
        /// </summary>
        public static string lblField9 {
            get {
                return ResourceManager.GetString("lblField9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        public static string lblFieldsWidth {
            get {
                return ResourceManager.GetString("lblFieldsWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fields width.
        /// </summary>
        public static string lblFieldsWidth2 {
            get {
                return ResourceManager.GetString("lblFieldsWidth2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File extension.
        /// </summary>
        public static string lblFileExtension {
            get {
                return ResourceManager.GetString("lblFileExtension", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        public static string lblFileName {
            get {
                return ResourceManager.GetString("lblFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string lblFileName2 {
            get {
                return ResourceManager.GetString("lblFileName2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First name.
        /// </summary>
        public static string lblFirstName {
            get {
                return ResourceManager.GetString("lblFirstName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flag Height.
        /// </summary>
        public static string lblFlagHeight {
            get {
                return ResourceManager.GetString("lblFlagHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flag Left.
        /// </summary>
        public static string lblFlagLeft {
            get {
                return ResourceManager.GetString("lblFlagLeft", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flag Splitter.
        /// </summary>
        public static string lblFlagSplitter {
            get {
                return ResourceManager.GetString("lblFlagSplitter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flag Top.
        /// </summary>
        public static string lblFlagTop {
            get {
                return ResourceManager.GetString("lblFlagTop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flag Width.
        /// </summary>
        public static string lblFlagWidth {
            get {
                return ResourceManager.GetString("lblFlagWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string lblFont {
            get {
                return ResourceManager.GetString("lblFont", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Font7.
        /// </summary>
        public static string lblFont7 {
            get {
                return ResourceManager.GetString("lblFont7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font8.
        /// </summary>
        public static string lblFont8 {
            get {
                return ResourceManager.GetString("lblFont8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forbidden Characters.
        /// </summary>
        public static string lblForbiddenCharacters {
            get {
                return ResourceManager.GetString("lblForbiddenCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        public static string lblForm {
            get {
                return ResourceManager.GetString("lblForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        public static string lblFriday {
            get {
                return ResourceManager.GetString("lblFriday", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string lblFrom {
            get {
                return ResourceManager.GetString("lblFrom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string lblFromSender {
            get {
                return ResourceManager.GetString("lblFromSender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Name.
        /// </summary>
        public static string lblFullname {
            get {
                return ResourceManager.GetString("lblFullname", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GDPR document ({DocRefID}).
        /// </summary>
        public static string lblGDPRDocument {
            get {
                // {DocRefID} is part of the stored text. Keep the token in every culture so the
                // document reference stays in the label.
                return ResourceManager.GetString("lblGDPRDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get AR from company.
        /// </summary>
        public static string lblGetARFromCompany {
            get {
                return ResourceManager.GetString("lblGetARFromCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to reception for a loan card to visit the guests.
        /// </summary>
        public static string lblGoToReception {
            get {
                return ResourceManager.GetString("lblGoToReception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string lblGroup {
            get {
                return ResourceManager.GetString("lblGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group 1.
        /// </summary>
        public static string lblGroup1 {
            get {
                return ResourceManager.GetString("lblGroup1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group 2.
        /// </summary>
        public static string lblGroup2 {
            get {
                return ResourceManager.GetString("lblGroup2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group 3.
        /// </summary>
        public static string lblGroup3 {
            get {
                return ResourceManager.GetString("lblGroup3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group 4.
        /// </summary>
        public static string lblGroup4 {
            get {
                return ResourceManager.GetString("lblGroup4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group code.
        /// </summary>
        public static string lblGroupCode {
            get {
                return ResourceManager.GetString("lblGroupCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grouping by columns.
        /// </summary>
        public static string lblGroupingByColumns {
            get {
                return ResourceManager.GetString("lblGroupingByColumns", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Group name.
        /// </summary>
        public static string lblGroupName {
            get {
                return ResourceManager.GetString("lblGroupName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guest.
        /// </summary>
        public static string lblGuest {
            get {
                return ResourceManager.GetString("lblGuest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Handle registration as.
        /// </summary>
        public static string lblHandelRegAs {
            get {
                return ResourceManager.GetString("lblHandelRegAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to has been handled by.
        /// </summary>
        public static string lblHandledEn {
            get {
                // The name ends in a language suffix, but the lookup still goes through
                // resourceCulture. The text returned can therefore differ if another culture
                // supplies an entry for this key.
                return ResourceManager.GetString("lblHandledEn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to har blivit hanterad av.
        /// </summary>
        public static string lblHandledSv {
            get {
                // This entry is looked up by culture like every other; the name by itself does not
                // pin the language.
                return ResourceManager.GetString("lblHandledSv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handshake.
        /// </summary>
        public static string lblHandshake {
            get {
                return ResourceManager.GetString("lblHandshake", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string lblHeight10 {
            get {
                return ResourceManager.GetString("lblHeight10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string lblHeight11 {
            get {
                return ResourceManager.GetString("lblHeight11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string lblHeight12 {
            get {
                return ResourceManager.GetString("lblHeight12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string lblHeight13 {
            get {
                return ResourceManager.GetString("lblHeight13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string lblHeight14 {
            get {
                return ResourceManager.GetString("lblHeight14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Fingerprint Height.
        /// </summary>
        public static string lblHeightAF {
            get {
                return ResourceManager.GetString("lblHeightAF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string lblHost {
            get {
                return ResourceManager.GetString("lblHost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOST.
        /// </summary>
        public static string lblHost2 {
            get {
                return ResourceManager.GetString("lblHost2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosts.
        /// </summary>
        public static string lblHostsColumnsCaptions {
            get {
                return ResourceManager.GetString("lblHostsColumnsCaptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host list.
        /// </summary>
        public static string lblHostsTitle {
            get {
                return ResourceManager.GetString("lblHostsTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hosts - Title.
        /// </summary>
        public static string lblHostsTitle2 {
            get {
                return ResourceManager.GetString("lblHostsTitle2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string lblHours {
            get {
                return ResourceManager.GetString("lblHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string lblID {
            get {
                return ResourceManager.GetString("lblID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to If synchronized hosts are not found</span><br />
        ///<span style =&apos;font-size:11px;&apos;> check the &apos;Sync mail&apos; on the host.</span>.
        /// </summary>
        public static string lblIfNoSyncHosts {
            get {
                // The stored value carries HTML markup, including closing and opening span tags.
                // Whatever displays it must render HTML for the text to read correctly, and
                // translations must keep the tags balanced as in the source.
                return ResourceManager.GetString("lblIfNoSyncHosts", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to I have qr-code.
        /// </summary>
        public static string lblIhhaveQrCode {
            get {
                return ResourceManager.GetString("lblIhhaveQrCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string lblImage {
            get {
                return ResourceManager.GetString("lblImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Height.
        /// </summary>
        public static string lblImageHeight {
            get {
                return ResourceManager.GetString("lblImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Layout.
        /// </summary>
        public static string lblImageLayout {
            get {
                return ResourceManager.GetString("lblImageLayout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Layout.
        /// </summary>
        public static string lblImageLayout2 {
            get {
                return ResourceManager.GetString("lblImageLayout2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Layout.
        /// </summary>
        public static string lblImageLayout4 {
            get {
                return ResourceManager.GetString("lblImageLayout4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Images per line.
        /// </summary>
        public static string lblImagesPerLine {
            get {
                return ResourceManager.GetString("lblImagesPerLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image splitter width.
        /// </summary>
        public static string lblImageSplitterWidth {
            get {
                return ResourceManager.GetString("lblImageSplitterWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Images row splitter height.
        /// </summary>
        public static string lblImagesRowSplitterHeight {
            get {
                return ResourceManager.GetString("lblImagesRowSplitterHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Images start margin left.
        /// </summary>
        public static string lblImagesStartMarginLeft {
            get {
                return ResourceManager.GetString("lblImagesStartMarginLeft", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Images start margin top.
        /// </summary>
        public static string lblImagesStartMarginTop {
            get {
                return ResourceManager.GetString("lblImagesStartMarginTop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image taken.
        /// </summary>
        public static string lblImageTaken {
            get {
                return ResourceManager.GetString("lblImageTaken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Width.
        /// </summary>
        public static string lblImageWitdh {
            get {
                return ResourceManager.GetString("lblImageWitdh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Height.
        /// </summary>
        public static string lblImgHeight {
            get {
                return ResourceManager.GetString("lblImgHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Layout.
        /// </summary>
        public static string lblImgLayout {
            get {
                return ResourceManager.GetString("lblImgLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Image Position Left1.
        /// </summary>
        public static string lblImgPositionLeft {
            get {
                return ResourceManager.GetString("lblImgPositionLeft", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft1 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft1", resourceCulture);
            }
        }
                
        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft2 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft3 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft4 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft5 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Left.
        /// </summary>
        public static string lblImgPositionLeft6 {
            get {
                return ResourceManager.GetString("lblImgPositionLeft6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop {
            get {
                return ResourceManager.GetString("lblImgPositionTop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop1 {
            get {
                return ResourceManager.GetString("lblImgPositionTop1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop10 {
            get {
                return ResourceManager.GetString("lblImgPositionTop10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop11 {
            get {
                return ResourceManager.GetString("lblImgPositionTop11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop12 {
            get {
                return ResourceManager.GetString("lblImgPositionTop12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop13 {
            get {
                return ResourceManager.GetString("lblImgPositionTop13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop14 {
            get {
                return ResourceManager.GetString("lblImgPositionTop14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop15 {
            get {
                return ResourceManager.GetString("lblImgPositionTop15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop2 {
            get {
                return ResourceManager.GetString("lblImgPositionTop2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop3 {
            get {
                return ResourceManager.GetString("lblImgPositionTop3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop4 {
            get {
                return ResourceManager.GetString("lblImgPositionTop4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop5 {
            get {
                return ResourceManager.GetString("lblImgPositionTop5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop6 {
            get {
                return ResourceManager.GetString("lblImgPositionTop6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop7 {
            get {
                return ResourceManager.GetString("lblImgPositionTop7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop8 {
            get {
                return ResourceManager.GetString("lblImgPositionTop8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Image Position Top.
        /// </summary>
        public static string lblImgPositionTop9 {
            get {
                return ResourceManager.GetString("lblImgPositionTop9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Width.
        /// </summary>
        public static string lblImgWidth {
            get {
                return ResourceManager.GetString("lblImgWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import employees.
        /// </summary>
        public static string lblImportEmployees {
            get {
                return ResourceManager.GetString("lblImportEmployees", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inactivated check-in.
        /// </summary>
        public static string lblInActivatedPar {
            get {
                return ResourceManager.GetString("lblInActivatedPar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inactivated Payment Terminal.
        /// </summary>
        public static string lblInActivatedPar2 {
            get {
                return ResourceManager.GetString("lblInActivatedPar2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info bar.
        /// </summary>
        public static string lblInfoBar {
            get {
                return ResourceManager.GetString("lblInfoBar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to If checked-in, the title is replaced with this text. The text is rotated 90 degrees and the standard title moved down. The string can be formated with HTML-code e.g. a line break, yellow background, etc.
        ///For example:
        ///&lt;span style=&quot;background:yellow&quot;&gt;PLACE VIP</span>.
        /// </summary>
        public static string lblInfoIfCheckedInPrintBadge {
            get {
                // The value includes an HTML sample with a span and a style attribute. A
                // translation should leave that sample markup untouched because it is shown as an
                // example to copy.
                return ResourceManager.GetString("lblInfoIfCheckedInPrintBadge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inhouse.
        /// </summary>
        public static string lblInhouse {
            get {
                return ResourceManager.GetString("lblInhouse", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Insert code (HTML).
        /// </summary>
        public static string lblInsertCode {
            get {
                return ResourceManager.GetString("lblInsertCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoices &amp; Payment.
        /// </summary>
        public static string lblInvoicesPayment {
            get {
                return ResourceManager.GetString("lblInvoicesPayment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check for &apos;Open Select Host&apos;-value in Keys table.
        ///This value tells the system how to identify registrations based on email addresses.
        ///The value 1 means that all employees can see all registrations of their hosts. Most clients use this setting.
        ///The value 2 is for a group of companies that shares staff that serves several hotels. In this setting all users can see all registrations.
        ///Avoid that staff chooses the wrong host name when employees has access to the entire list of hosts. Use &apos;Select specific Hosts&apos; in Employees table to restrict the choice.
        ///
        ///Please 
        ///see support article &quot;Open host selection&quot; .
        /// </summary>
        public static string lblIsHostValue {
            get {
                // This is a long multi-line explanation that mentions the values 1 and 2. Those
                // numbers are settings the user enters and must stay unchanged in every
                // translation.
                return ResourceManager.GetString("lblIsHostValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for &apos;Open Select Host&apos;-value in Keys table..
        /// </summary>
        public static string lblIsHostValueExplanation {
            get {
                return ResourceManager.GetString("lblIsHostValueExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kiosk.
        /// </summary>
        public static string lblKiosk {
            get {
                return ResourceManager.GetString("lblKiosk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string lblLanguage {
            get {
                return ResourceManager.GetString("lblLanguage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language Web.
        /// </summary>
        public static string lblLanguageWeb {
            get {
                return ResourceManager.GetString("lblLanguageWeb", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last name.
        /// </summary>
        public static string lblLastName {
            get {
                return ResourceManager.GetString("lblLastName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Length.
        /// </summary>
        public static string lblLength {
            get {
                return ResourceManager.GetString("lblLength", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Licence key.
        /// </summary>
        public static string lblLicenceKey {
            get {
                return ResourceManager.GetString("lblLicenceKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Licence Text.
        /// </summary>
        public static string lblLicenceText {
            get {
                return ResourceManager.GetString("lblLicenceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lime Api Key.
        /// </summary>
        public static string lblLimeApiKey {
            get {
                return ResourceManager.GetString("lblLimeApiKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string lblLimePassword {
            get {
                return ResourceManager.GetString("lblLimePassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lime Sync Field.
        /// </summary>
        public static string lblLimeSyncField {
            get {
                return ResourceManager.GetString("lblLimeSyncField", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Url.
        /// </summary>
        public static string lblLimeUrl {
            get {
                return ResourceManager.GetString("lblLimeUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        public static string lblLimeUsername {
            get {
                return ResourceManager.GetString("lblLimeUsername", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of lines on printed page.
        /// </summary>
        public static string lblLinesPerPage {
            get {
                return ResourceManager.GetString("lblLinesPerPage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Separate lines &gt;color@width,color@height;color@width,color@height, etc..
        /// </summary>
        public static string lblLKColor {
            get {
                // The text shows the input format of color@width,color@height pairs separated by
                // semicolons. A translation must keep these separators, since they describe what
                // the user types.
                return ResourceManager.GetString("lblLKColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 10.
        /// </summary>
        public static string lblLKColor10 {
            get {
                return ResourceManager.GetString("lblLKColor10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 11.
        /// </summary>
        public static string lblLKColor11 {
            get {
                return ResourceManager.GetString("lblLKColor11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 12.
        /// </summary>
        public static string lblLKColor12 {
            get {
                return ResourceManager.GetString("lblLKColor12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 13.
        /// </summary>
        public static string lblLKColor13 {
            get {
                return ResourceManager.GetString("lblLKColor13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 14.
        /// </summary>
        public static string lblLKColor14 {
            get {
                return ResourceManager.GetString("lblLKColor14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 15.
        /// </summary>
        public static string lblLKColor15 {
            get {
                return ResourceManager.GetString("lblLKColor15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 2.
        /// </summary>
        public static string lblLKColor2 {
            get {
                return ResourceManager.GetString("lblLKColor2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 3.
        /// </summary>
        public static string lblLKColor3 {
            get {
                return ResourceManager.GetString("lblLKColor3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 4.
        /// </summary>
        public static string lblLKColor4 {
            get {
                return ResourceManager.GetString("lblLKColor4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 5.
        /// </summary>
        public static string lblLKColor5 {
            get {
                return ResourceManager.GetString("lblLKColor5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 6.
        /// </summary>
        public static string lblLKColor6 {
            get {
                return ResourceManager.GetString("lblLKColor6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 7.
        /// </summary>
        public static string lblLKColor7 {
            get {
                return ResourceManager.GetString("lblLKColor7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 8.
        /// </summary>
        public static string lblLKColor8 {
            get {
                return ResourceManager.GetString("lblLKColor8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Keys Color 9.
        /// </summary>
        public static string lblLKColor9 {
            get {
                return ResourceManager.GetString("lblLKColor9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan card valid time in days.
        /// </summary>
        public static string lblLoanCardValidTime {
            get {
                return ResourceManager.GetString("lblLoanCardValidTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locale Tax Code.
        /// </summary>
        public static string lblLocalTax {
            get {
                return ResourceManager.GetString("lblLocalTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string lblLocation {
            get {
                return ResourceManager.GetString("lblLocation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Logout password.
        /// </summary>
        public static string lblLogoutPassword {
            get {
                return ResourceManager.GetString("lblLogoutPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout Text.
        /// </summary>
        public static string lblLogoutText {
            get {
                return ResourceManager.GetString("lblLogoutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Long Date.
        /// </summary>
        public static string lblLongDate {
            get {
                return ResourceManager.GetString("lblLongDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Main or Easy.
        /// </summary>
        public static string lblMainOrEasy {
            get {
                return ResourceManager.GetString("lblMainOrEasy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to * Mandatory information.
        /// </summary>
        public static string lblMandatoryFields {
            get {
                return ResourceManager.GetString("lblMandatoryFields", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum errors logins.
        ///Reset on log in success.
        /// </summary>
        public static string lblMaxErrorLogins {
            get {
                // The value spans two lines, so labels showing it need room for the line break.
                return ResourceManager.GetString("lblMaxErrorLogins", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string lblMessage {
            get {
                return ResourceManager.GetString("lblMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string lblMessage2 {
            get {
                return ResourceManager.GetString("lblMessage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string lblMessage3 {
            get {
                return ResourceManager.GetString("lblMessage3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to P.S.
        /// </summary>
        public static string lblMessagePS {
            get {
                return ResourceManager.GetString("lblMessagePS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message Title.
        /// </summary>
        public static string lblMessageTitle {
            get {
                return ResourceManager.GetString("lblMessageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string lblMins {
            get {
                return ResourceManager.GetString("lblMins", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minutes before.
        /// </summary>
        public static string lblMinutesBefore {
            get {
                return ResourceManager.GetString("lblMinutesBefore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string lblMinutesPar2 {
            get {
                return ResourceManager.GetString("lblMinutesPar2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string lblMinutesPar3 {
            get {
                return ResourceManager.GetString("lblMinutesPar3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string lblMinutesPar4 {
            get {
                return ResourceManager.GetString("lblMinutesPar4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mins.
        /// </summary>
        public static string lblMinutesPar5 {
            get {
                return ResourceManager.GetString("lblMinutesPar5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes to wait on parentes validation.
        /// </summary>
        public static string lblMinutesParentes {
            get {
                return ResourceManager.GetString("lblMinutesParentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        public static string lblMinutesParentes2 {
            get {
                return ResourceManager.GetString("lblMinutesParentes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        public static string lblMinutesParentes3 {
            get {
                return ResourceManager.GetString("lblMinutesParentes3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mobile.
        /// </summary>
        public static string lblMobile {
            get {
                return ResourceManager.GetString("lblMobile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        public static string lblMobile2 {
            get {
                return ResourceManager.GetString("lblMobile2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mobile No.
        /// </summary>
        public static string lblMobileNo {
            get {
                return ResourceManager.GetString("lblMobileNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Modules.
        /// </summary>
        public static string lblModules {
            get {
                return ResourceManager.GetString("lblModules", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        public static string lblMonday {
            get {
                return ResourceManager.GetString("lblMonday", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string lblMonth {
            get {
                return ResourceManager.GetString("lblMonth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bookings.
        /// </summary>
        public static string lblMonthBookings {
            get {
                return ResourceManager.GetString("lblMonthBookings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string lblMonths {
            get {
                return ResourceManager.GetString("lblMonths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move to folder path.
        /// </summary>
        public static string lblMoveToFolderPath {
            get {
                return ResourceManager.GetString("lblMoveToFolderPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move to folder path.
        /// </summary>
        public static string lblMoveToFolderPathOC {
            get {
                return ResourceManager.GetString("lblMoveToFolderPathOC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check-out portal is closed.
        ///
        ///Please contact the hotel.
        /// </summary>
        public static string lblMsgClosedPortal {
            get {
                // The stored message holds blank lines, and a single-line control shows it
                // differently from a multi-line one.
                return ResourceManager.GetString("lblMsgClosedPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string lblMsgText {
            get {
                return ResourceManager.GetString("lblMsgText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string lblMsgTitle {
            get {
                return ResourceManager.GetString("lblMsgTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string lblName {
            get {
                return ResourceManager.GetString("lblName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NAMN document ({DocRefID}).
        /// </summary>
        public static string lblNamnDocument {
            get {
                // As with the other document labels, {DocRefID} has to survive translation
                // verbatim.
                return ResourceManager.GetString("lblNamnDocument", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nationalities.
        /// </summary>
        public static string lblNationalities {
            get {
                return ResourceManager.GetString("lblNationalities", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nationalities order.
        /// </summary>
        public static string lblNationalitiesOrder {
            get {
                return ResourceManager.GetString("lblNationalitiesOrder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nationalities.
        /// </summary>
        public static string lblNationalitiesReport {
            get {
                return ResourceManager.GetString("lblNationalitiesReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Approve.
        /// </summary>
        public static string lblNdaBtnApprove {
            get {
                return ResourceManager.GetString("lblNdaBtnApprove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string lblNdaBtnCancel {
            get {
                return ResourceManager.GetString("lblNdaBtnCancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string lblNdaBtnClose {
            get {
                return ResourceManager.GetString("lblNdaBtnClose", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NDA document ({DocRefID}).
        /// </summary>
        public static string lblNDADocument {
            get {
                // This key and its two siblings differ only in the document prefix. All three keep
                // the same {DocRefID} token.
                return ResourceManager.GetString("lblNDADocument", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Key.
        /// </summary>
        public static string lblNewKey {
            get {
                return ResourceManager.GetString("lblNewKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New Record.
        /// </summary>
        public static string lblNewRecord {
            get {
                return ResourceManager.GetString("lblNewRecord", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Next page number.
        /// </summary>
        public static string lblNextPageNumber {
            get {
                return ResourceManager.GetString("lblNextPageNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nights.
        /// </summary>
        public static string lblNights {
            get {
                return ResourceManager.GetString("lblNights", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string lblNotes {
            get {
                return ResourceManager.GetString("lblNotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Found.
        /// </summary>
        public static string lblNotFoundText {
            get {
                return ResourceManager.GetString("lblNotFoundText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Found 1.
        /// </summary>
        public static string lblNotFoundTitle {
            get {
                // Title and text for this state are separate keys, so each can be worded on its
                // own per culture.
                return ResourceManager.GetString("lblNotFoundTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registration Notification.
        /// </summary>
        public static string lblNotificationInfo {
            get {
                return ResourceManager.GetString("lblNotificationInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Today.
        /// </summary>
        public static string lblNotTodayText {
            get {
                return ResourceManager.GetString("lblNotTodayText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Today 1.
        /// </summary>
        public static string lblNotTodayTitle {
            get {
                return ResourceManager.GetString("lblNotTodayTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nr..
        /// </summary>
        public static string lblNr {
            get {
                return ResourceManager.GetString("lblNr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nr Of Reservations.
        /// </summary>
        public static string lblNrOfReservations {
            get {
                return ResourceManager.GetString("lblNrOfReservations", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Occupation.
        /// </summary>
        public static string lblOccupation {
            get {
                return ResourceManager.GetString("lblOccupation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Occupied rooms.
        /// </summary>
        public static string lblOccupiedSum {
            get {
                return ResourceManager.GetString("lblOccupiedSum", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show a string about no available cards in the loan card modul.
        /// </summary>
        public static string lblOption1LoanCard {
            get {
                return ResourceManager.GetString("lblOption1LoanCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show a copy card-button for reactivate of a card in the loan card modul.
        /// </summary>
        public static string lblOption2ReactivateCard {
            get {
                return ResourceManager.GetString("lblOption2ReactivateCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Card type.
        /// </summary>
        public static string lblPacomCardType {
            get {
                return ResourceManager.GetString("lblPacomCardType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CARD TYPE.
        /// </summary>
        public static string lblPacomCardType2 {
            get {
                return ResourceManager.GetString("lblPacomCardType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Type.
        /// </summary>
        public static string lblPacomCardType3 {
            get {
                return ResourceManager.GetString("lblPacomCardType3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Type QR-Code.
        /// </summary>
        public static string lblPacomCardTypeQRCode {
            get {
                return ResourceManager.GetString("lblPacomCardTypeQRCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code for Account.
        /// </summary>
        public static string lblPageCode {
            get {
                return ResourceManager.GetString("lblPageCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fingerprint Border Heigtht.
        /// </summary>
        public static string lblPanelHeight {
            get {
                return ResourceManager.GetString("lblPanelHeight", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parity.
        /// </summary>
        public static string lblParity {
            get {
                return ResourceManager.GetString("lblParity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parking badge.
        /// </summary>
        public static string lblParkingBadge {
            get {
                return ResourceManager.GetString("lblParkingBadge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Participants.
        /// </summary>
        public static string lblParticipants {
            get {
                return ResourceManager.GetString("lblParticipants", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Participants.
        /// </summary>
        public static string lblParticipants1 {
            get {
                // This is a duplicate English value under a distinct key, kept separate so each
                // use can be translated independently.
                return ResourceManager.GetString("lblParticipants1", resourceCulture);
            }
        }
    }
}
