/*
 * Reads settings from the application configuration file into the shared ApplicationVariables
 * fields, and holds the numeric codes used across the program as nested enums, a full-screen flag
 * and a keyboard-shortcut text lookup. loadApplicationVariables reads each setting in its own try
 * block, so a missing or malformed key affects only that one value and never stops the others from
 * loading. The loader has to run before any code reads those fields. GetShortcutDescription
 * resolves a shortcut code to key text in two steps, through the KeyboardShortcuts and
 * KeyboardKeys tables on Variables.
 */
using static QUALATRA.Core.SystemVariables;
using DevExpress.XtraEditors;
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Linq;

namespace QUALATRA.metrixHotel.Vars
{
    public partial class Variables
    {

        /// <summary>
        /// A missing key makes the AppSettings indexer return null, so the ToString call throws and
        /// the catch applies the fallback. String settings fall back to an empty string, the timer
        /// falls back to 0, and the flags are left unchanged.
        /// </summary>
        public static void loadApplicationVariables()
        {
            try
            {
                ApplicationVariables.SCK_PING_SERVER = ConfigurationManager.AppSettings["SCK_PING_SERVER"].ToString().Trim();           
            }
            catch 
            {
                ApplicationVariables.SCK_PING_SERVER = "";
            }

            try
            {
                // A blank or non-numeric value such as "abc" makes Convert.ToInt32 throw a
                // FormatException, so the timer becomes 0.
                ApplicationVariables.TIMER_CLEANER = Convert.ToInt32(ConfigurationManager.AppSettings["TIMER_CLEANER"].ToString());
            }
            catch
            {
                ApplicationVariables.TIMER_CLEANER = 0;
            }

            // Each flag is only ever set to true here, and only when the trimmed value is exactly
            // "1". Values such as "true" or "yes" leave the field at its previous value, which is
            // false unless something set it earlier.
            try
            {
                if (ConfigurationManager.AppSettings["ALLOW_MULTIPLE_PROCESSES"].ToString().Trim().Equals("1"))
                {
                    ApplicationVariables.ALLOW_MULTIPLE_PROCESSES = true;
                }
            }
            catch
            {
                //do nothing
            }

            try
            {
                if (ConfigurationManager.AppSettings["NET_ID_ENABLED"].ToString().Trim().Equals("1"))
                {
                    ApplicationVariables.NET_ID_ENABLED = true;
                }
            }
            catch
            {
                //do nothing
            }

            try
            {
                if (ConfigurationManager.AppSettings["NET_ID_GET_DATA"].ToString().Trim().Equals("1"))
                {
                    ApplicationVariables.NET_ID_GET_DATA = true;
                }
            }
            catch
            {
                //do nothing
            }

            try
            {
                ApplicationVariables.NET_ID_CONNECTIONSTRING = ConfigurationManager.AppSettings["NET_ID_CONNECTIONSTRING"].ToString().Trim();
            }
            catch
            {
                ApplicationVariables.NET_ID_CONNECTIONSTRING = "";
            }

            try
            {
                if (ConfigurationManager.AppSettings["NET_ID_HIDE_TAB_CARDNR"].ToString().Trim().Equals("1"))
                {
                    ApplicationVariables.NET_ID_HIDE_TAB_CARDNR = true;
                }
            }
            catch
            {
                //do nothing
            }

            try
            {
                if (ConfigurationManager.AppSettings["DISABLE_MULTISELECT"].ToString().Trim().Equals("1"))
                {
                    ApplicationVariables.DISABLE_MULTISELECT = true;
                }
            }
            catch
            {
                //do nothing
            }

        }

        /// <summary>
        /// The numbers are explicit and have gaps, for example 3 and 6 to 34. Reordering the
        /// members keeps their values, but renumbering one changes what an already-stored number
        /// maps to.
        /// </summary>
        public enum ImportHostSources
        {
            MANUAL = 0,
            EXCEL = 1,
            CAMPTRAC = 2,
            ACTIVE_DIRECTORY = 4,
            EVVOVO_API = 5,
            UNISON_SYNC = 35,
        }

        public enum SmsProviders
        {
            SmsApi = 1,
            SmsEagle = 2,
        }

        public enum SmsType
        {
            VISITOR_CHECK_IN = 0,
            VISITOR_CHECK_OUT = 1,
            PREBOOKING = 2,
            REBOOKING = 3,
            DELETE_BOOKING = 4,
            REMINDER = 5,
            VISIT_APPLICATION = 6,
        }

        public enum SmsMethod
        {
            NORMAL = 0,
            WITH_ANSWER = 1
        }

        /// <summary>
        /// MAIL and TYPE_SELF_REGISTER_TERMINAL share the value 330, so the enum sees them as one
        /// value. A switch cannot use both as case labels, and ToString on 330 returns only one of
        /// the two names.
        /// </summary>
        public enum ProgramSections
        {
            CUSTOMERS = 6000,
            PROGRAM_VARIABLES = 99999,
            MAIL = 330,
            PROGRAM_CRYPTO_VARIABLES = 95865,
            TYPE_SELF_REGISTER_TERMINAL = 330,
            TYPE_SELF_CHECK_IN_TERMINAL = 340,
            TYPE_PHOTOSTATION_TERMINAL = 350,
            TYPE_CLIENT_TERMINAL = 360,
            TYPE_SOC_TERMINAL = 370,
            LOCATIONS = 130,

        }

        /// <summary>
        /// The Description attribute text on each member can be read by reflection as a display
        /// label. The enum itself only carries the numbers 0 to 8.
        /// </summary>
        public enum Permissions
        {
            [System.ComponentModel.Description("Settings")]
            SYSTEM_SETTINGS = 0,

            [System.ComponentModel.Description("Printouts")]
            SYSTEM_PRINT = 1,

            [System.ComponentModel.Description("Reports")]
            SYSTEM_REPORTS = 2,

            [System.ComponentModel.Description("Hosts/Companies")]
            SHOW_COMPANY = 3,

            [System.ComponentModel.Description("Delete host/Company")]
            DELETE_COMPANY = 4,

            [System.ComponentModel.Description("Delete visitor host")]
            DELETE_HOST = 5,

            [System.ComponentModel.Description("Delete visitor")]
            DELETE_VISITOR = 6,

            [System.ComponentModel.Description("Update application")]
            UPDATE_SYSTEM = 7,

            [System.ComponentModel.Description("Skins on main menu")]
            SKIN_THEMES = 8,
        }


        public class Environment
        {
            /// <summary>
            /// This is a static field, so one value is shared by all code in the process. It starts
            /// as false.
            /// </summary>
            public static bool FullScreen;
        }


        public enum VisitSourceTypes
        {
            WEB_PORTAL = 3,
            SELF_REGISTRATION_KIOSK = 4,
            TOUCH_KIOSK = 5,
            CLIENT_MAINFORM = 6,
            CLIENT_EXCEL_IMPORT = 19,
            CLIENT_VISIT_FORM = 20,
            CLIENT_GROUP_VISIT_FORM = 21,
            WEB_API = 30
        }

        public enum KioskType
        {
            REGISTRATION_KIOSK = 1,
            CHECKIN_KIOSK = 2,
            SOC_KIOSK = 3,
            TOUCH_SCREEN = 5,
            LOAN_KIOSK = 6,
            QUEUE_KIOSK = 7
        }


        public enum ButtonStyles
        {
            SKIN = 0,
            FLAT = 1,
            ULTRAFLAT = 2,
            OFFICE2003 = 3,
            STYLE3D = 4
        }

        public enum ProjectNames
        {
            EvvoVo = 10,
            JaltaTia = 11,
            EvvoVoUpdater = 12,
            PrilaRio = 13,
            IxlaLia = 18,
            EmailRemover = 25,
            ActiveDirectoryHostSync = 26,
            UnisonVisitServer = 30,
            UnisonVisitHostSync = 31,
            OutlookIntegration = 40,
            GoogleIntegration = 45,
            EvvoVoWebPortal = 80,
            EvvoVoAPI = 85
        }


        public enum QrTypes
        {
            NUMERIC = 0,
            ALPHANUMERIC = 1,
            LETTERS = 2
        }

        public enum QRCodeFields
        {
            ID = 1,
            RANDOM_FIELD = 2,
            FIELD_1 = 3,
            FIELD_2 = 4,
            FIELD_3 = 5,
            FIELD_4 = 6,
            FIELD_5 = 7,
            FIELD_6 = 8,
            FIELD_7 = 9,
            FIELD_8 = 10,
            FIELD_9 = 11,
            FIELD_10 = 12
        }

        public enum Recipient
        {
            HOST = 0,
            VISITOR = 1,
            RECEPTIONIST = 2,
            UNISON_LOCK_CARD_RECEIVER = 3,
            ADMIN_LIST = 4
        }



        public class ShortCuts
        {
            /// <summary>
            /// First, the trimmed code is looked up in KeyboardShortcuts, and the shortcut number
            /// from the first matching row is taken. That number is then looked up in KeyboardKeys,
            /// and the description of the first match is returned. The result is an empty string
            /// when either lookup finds no row, or when anything throws. That includes a null code,
            /// a table that is not a DataTable, or a shortcut value that is not numeric.
            /// </summary>
            public static string GetShortcutDescription(string code) 
            {
                string ret = "";

                try
                {
                    // Single quotes are doubled so that the code is read as a literal in the
                    // DataTable.Select filter. For example, O'K becomes code='O''K'.
                    System.Data.DataRow[] rows = ((System.Data.DataTable)Variables.KeyboardShortcuts).Select("code='" + code.Trim().Replace("'", "''") + "'");

                    if (rows.Length > 0)
                    {
                        int shortcut = Convert.ToInt32(rows[0]["shortcut"]);
                        // The shortcut value has already been converted to an int, so the filter
                        // compares numbers and needs no quoting. A shortcut of 12 gives the filter
                        // code=12.
                        rows = ((System.Data.DataTable)Variables.KeyboardKeys).Select("code=" + shortcut.ToString());
                        if (rows.Length>0)
                        {
                            ret = rows[0]["description"].ToString().Trim();
                        }
                    }
                }
                catch
                { 
                
                }

                return ret;

            }
        }

        public enum UpdateMethod
        {
            MANUAL = 0,
            AUTO = 1,
            NO_UPDATE = 2
        }

        public enum UpdatePaths
        {
            VIA_LOKAL_PATH = 0,
            VIA_INTERNET = 1
        }



        /// <summary>
        /// By_Automatic_Metod and By_Program_Start have the same numbers here as in
        /// CheckOutSettingsMethod but different numbers in CheckOutMethods. So a value must not be
        /// cast from one of these enums to another.
        /// </summary>
        public enum GDPRDeleteMethod
        {
            By_Automatic_Metod = 0,
            By_Program_Start = 1
        }

        public enum CheckOutSettingsMethod
        {
            By_Automatic_Metod = 0,
            By_Program_Start = 1,
            By_User = 2
        }

        /// <summary>
        /// Here By_Automatic_Metod is 2 and By_Program_Start is 4, whereas in the two enums above
        /// they are 0 and 1. Numbering starts at 1, so 0 is not a member.
        /// </summary>
        public enum CheckOutMethods
        {
            By_User = 1,
            By_Automatic_Metod = 2,
            By_Close_Day = 3,
            By_Program_Start = 4
        }

        public enum HandleAsOptions
        {
            CHECKED_IN = 0,
            PREBOOKED = 1,
            APPLICATION = 2
        }

        public enum UserTypes
        {
            CLIENT_USER = 0,
            SELF_REGISTRATION_KIOSK_USER = 1,
            CHECK_IN_KIOSK_USER = 2,
            PHOTOSTATION_USER = 3,
            SOC_USER = 4,
            TOUTCHSCREEN = 5,
            LOAN_CARD_TERMINAL_USER = 6,
            QUEUE_KIOSK_USER = 7,
            SUPER_ADMIN = 100
        }

        /// <summary>
        /// The value 3 has no member. Casting 3 to this enum gives a value that matches none of the
        /// named statuses.
        /// </summary>
        public enum VisitStatuses
        {
            PREBOOKED = 0,
            CHECKED_IN = 1,
            CHECKED_OUT = 2,
            AWAITING_APPROVAL = 4,
            DENIED_APPROVAL = 5,
            DELETED = 6,
            TEMPORARY_CHECKED_OUT = 7
        }

        public enum ProjectTypes
        { 
            SoftwareApplication = 1,
            WindowsService = 2,
            WebPortal = 3,
            RestAPI = 4
        }

    }
}
