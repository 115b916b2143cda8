/*
 * Tracks licensed modules. EnableModules appends integer codes to the shared ModulesEnabled list
 * as Modules values, while HasLicense answers from the list held by
 * QUALATRA.Utilities.License.lic.
 */
using QUALATRA.Utilities;

namespace QUALATRA.metrixHotel.Vars
{
    public class License
    {
        /// <summary>
        /// The codes are not contiguous, and casting an int with no matching member still yields a
        /// Modules value.
        /// </summary>
        public enum Modules : int
        {
            Web_Portal = 1,
            Unison_Integration = 2,
            Photostation = 4,
            RCO_Integration = 5,
            EvvoVoToCampTrac_Integration = 15,
            Outlook_Calendar_Integration = 40,
            Google_Calendar_Integration = 45,
            EvvoVo_API = 85
        }

        public static string ProductCode = "evvoVo";
        public static System.Collections.ArrayList ModulesEnabled = new System.Collections.ArrayList();

        public static void EnableModules(System.Collections.ArrayList mod)
        {
            // Each element is cast to int, so an element that cannot be unboxed to int throws
            // InvalidCastException; a repeated code is added again.
            foreach (int m in mod)
            {
                ModulesEnabled.Add((Modules)m);
            }
        }

        public static bool HasLicense(int module)
        {
            bool rtn = false;
            // Checks the list held by QUALATRA.Utilities.License.lic, not ModulesEnabled; an empty
            // list returns false.
            for (int i = 0; i < QUALATRA.Utilities.License.lic.EnabledModules.Count; i++)
            {
                if ((int)QUALATRA.Utilities.License.lic.EnabledModules[i] == module)
                {
                    rtn = true;
                    break;
                }
            }
            return rtn;
        }
    }
}
