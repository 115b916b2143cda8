/*
 * Exposes localized strings as static read-only properties of the partial Language class, each
 * getter passing its own name as the key to ResourceManager together with resourceCulture. These
 * properties cache nothing, so each read does a fresh lookup and a culture change shows on the
 * next read. A key missing from the resources yields null rather than an exception, so callers
 * that format or measure these strings must allow for that.
 */
namespace QUALATRA.metrixHotel.Vars.Resources {
    public partial class Language {
        
        /// <summary>
        /// The property name and the key are the same string, so renaming either one or the
        /// resource entry alone leaves the getter returning null.
        /// </summary>
        public static string ttCalculate {
            get {
                return ResourceManager.GetString("ttCalculate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from ttCalculate, so each one resolves on its own and a missing
        /// entry affects only its own property.
        /// </summary>
        public static string ttCalculateText {
            get {
                return ResourceManager.GetString("ttCalculateText", resourceCulture);
            }
        }
        
        public static string ttInformation {
            get {
                return ResourceManager.GetString("ttInformation", resourceCulture);
            }
        }
        
        public static string ttInformationText {
            get {
                return ResourceManager.GetString("ttInformationText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from warning near the end of the class; the two are looked up
        /// independently and may carry different text.
        /// </summary>
        public static string ttWarning {
            get {
                return ResourceManager.GetString("ttWarning", resourceCulture);
            }
        }
        
        public static string ttWarningText {
            get {
                return ResourceManager.GetString("ttWarningText", resourceCulture);
            }
        }
        
        /// <summary>
        /// txtClearHosts and txtClearVisits only return text, and nothing in these getters clears
        /// any data.
        /// </summary>
        public static string txtClearHosts {
            get {
                return ResourceManager.GetString("txtClearHosts", resourceCulture);
            }
        }
        
        public static string txtClearVisits {
            get {
                return ResourceManager.GetString("txtClearVisits", resourceCulture);
            }
        }
        
        /// <summary>
        /// userType0 to userType6 are seven fixed properties, so a caller choosing one from a
        /// number has to map it itself, for example 3 to userType3, because no indexed lookup is
        /// offered here.
        /// </summary>
        public static string userType0 {
            get {
                return ResourceManager.GetString("userType0", resourceCulture);
            }
        }
        
        public static string userType1 {
            get {
                return ResourceManager.GetString("userType1", resourceCulture);
            }
        }
        
        public static string userType2 {
            get {
                return ResourceManager.GetString("userType2", resourceCulture);
            }
        }
        
        public static string userType3 {
            get {
                return ResourceManager.GetString("userType3", resourceCulture);
            }
        }
        
        public static string userType4 {
            get {
                return ResourceManager.GetString("userType4", resourceCulture);
            }
        }
        
        public static string userType5 {
            get {
                return ResourceManager.GetString("userType5", resourceCulture);
            }
        }
        
        public static string userType6 {
            get {
                return ResourceManager.GetString("userType6", resourceCulture);
            }
        }
        
        /// <summary>
        /// By default the lookup is case-sensitive unless ResourceManager.IgnoreCase is set, so the
        /// resource entry has to match this key's casing, including the leading capital.
        /// </summary>
        public static string Utcheckade {
            get {
                return ResourceManager.GetString("Utcheckade", resourceCulture);
            }
        }
        
        public static string VersionLabel {
            get {
                return ResourceManager.GetString("VersionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each visitStatus property reads only its own suffixed key, so an absent entry returns
        /// null instead of falling back to a neighbouring number.
        /// </summary>
        public static string visitStatus0 {
            get {
                return ResourceManager.GetString("visitStatus0", resourceCulture);
            }
        }
        
        public static string visitStatus1 {
            get {
                return ResourceManager.GetString("visitStatus1", resourceCulture);
            }
        }
        
        public static string visitStatus2 {
            get {
                return ResourceManager.GetString("visitStatus2", resourceCulture);
            }
        }
        
        public static string visitStatus4 {
            get {
                return ResourceManager.GetString("visitStatus4", resourceCulture);
            }
        }
        
        public static string visitStatus5 {
            get {
                return ResourceManager.GetString("visitStatus5", resourceCulture);
            }
        }
        
        public static string visitStatus6 {
            get {
                return ResourceManager.GetString("visitStatus6", resourceCulture);
            }
        }
        
        public static string visitStatus7 {
            get {
                return ResourceManager.GetString("visitStatus7", resourceCulture);
            }
        }
        
        public static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has to match the resource entry's name exactly as it is spelled here, or the
        /// getter returns null.
        /// </summary>
        public static string wouldYouLikToContinue {
            get {
                return ResourceManager.GetString("wouldYouLikToContinue", resourceCulture);
            }
        }
        
        public static string xtraTabEmployeeTabs {
            get {
                return ResourceManager.GetString("xtraTabEmployeeTabs", resourceCulture);
            }
        }
        
        public static string xtraTabPageOpenPeriods {
            get {
                return ResourceManager.GetString("xtraTabPageOpenPeriods", resourceCulture);
            }
        }
        
        /// <summary>
        /// The xtraTab properties return plain strings, not tab controls; a caption set from one
        /// holds the text for the culture that was current when it was read.
        /// </summary>
        public static string xtraTabPagePeriodTypes {
            get {
                return ResourceManager.GetString("xtraTabPagePeriodTypes", resourceCulture);
            }
        }
    }
}
