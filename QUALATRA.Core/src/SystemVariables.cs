/*
 * Holds process-wide configuration as public static, writable fields grouped into nested classes:
 * mode flags, the workstation, photo station and terminal settings, the active location,
 * application-wide options, customer data and further switches. Nothing here loads, checks or
 * saves a value. Each field starts at the default written beside it, and any code in the process
 * can read or overwrite it at any time, with no notification and no locking. Same-named fields in
 * different nested classes, such as the scanner settings in Client and Terminal, are separate
 * storage that never changes together.
 */
using QUALATRA.Core.Models;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QUALATRA.Core
{
    /// <summary>
    /// The outer class is not static but declares no instance members, so creating an instance
    /// gives access to nothing. All state is reached through the nested classes' static fields, for
    /// example SystemVariables.Terminal.ID.
    /// </summary>
    public class SystemVariables
    {
        /// <summary>
        /// Two independent flags, both false by default. Nothing here stops both from being true at
        /// once, so any code branching on them must decide which one wins when both are set.
        /// </summary>
        public class ApplicationType
        {
            public static bool CLOUD_VERSION = false;
            public static bool UNISON_VERSION = false;
        }

        /// <summary>
        /// Its one flag starts true, unlike the two ApplicationType flags, which start false.
        /// </summary>
        public class InstallationType
        {
            public static bool LOCAL_INSTALLATION = true;
        }

        /// <summary>
        /// Workstation identity, printers and serial scanner options. These are kept apart from the
        /// fields of the same names in Terminal, so writing Client.SCANNER_PORT leaves
        /// Terminal.SCANNER_PORT unchanged.
        /// </summary>
        public class Client
        {
            /// <summary>
            /// Stays 0 until some code assigns it. Reading it earlier gives 0 rather than an error,
            /// so 0 cannot be told apart from a real ID of 0.
            /// </summary>
            public static int ID = 0;
            public static string NAME = "";
            public static string PLACE = "";
            public static string PRINTER = "";
            public static string CARPLATE_PRINTER = "";
            public static int LOCATION = 0;
            /// <summary>
            /// Port, parity, stop bits and handshake are held as text, so a consumer must convert
            /// them itself. The empty defaults give nothing valid to convert, so a check is needed
            /// before use.
            /// </summary>
            public static string SCANNER_PORT = "";
            public static string SCANNER_PARITY = "";
            public static string SCANNER_STOPPBITES = "";
            /// <summary>
            /// Baud rate and data bits are the only scanner values here with non-zero defaults,
            /// 9600 and 8. They are therefore usable even if nothing assigns them, while the string
            /// settings are not.
            /// </summary>
            public static int SCANNER_BAUD_RATE = 9600;
            public static int SCANNER_DATABITES = 8;
            public static string SCANNER_HANDSHAKE = "";
            public static bool SCANNER_ENABLED = false;
            public static bool SCANNER_SOUND = false;
            public static bool SCANNER_DISABLE_PRINTOUTS = false;
            public static int SCANNER_ACTION = 0;
        }

        /// <summary>
        /// Identity, layout, sign pad, form-field and verification settings for a photo station.
        /// Several names repeat in Terminal, such as FLAG_*, SIGN_PAD_* and LANGUAGES_*, but each
        /// class keeps its own copy with its own default.
        /// </summary>
        public class PhotoStation
        {
            public static int ID = 0;
            public static string NAME = "";
            public static string PLACE = "";
            public static int LOCATION = 0;
            public static int TEXT_COLOR = 0;
            /// <summary>
            /// Starts null, and its USE_BACKGROUND_IMAGE flag starts false. If the flag is set true
            /// without assigning bytes, a reader gets a null array, so set the two together.
            /// </summary>
            public static byte[] BACKGROUND_IMAGE = null;
            public static bool USE_BACKGROUND_IMAGE = false;
            public static int BACKGROUND_COLOR = 0;
            /// <summary>
            /// Defaults to 1 rather than 0, unlike the integers around it. Resetting it to 0
            /// therefore does not restore the default.
            /// </summary>
            public static int IMAGE_LAYOUT = 1;
            /// <summary>
            /// Five geometry values, all 0 by default. Used as they are, they would place a
            /// zero-sized element at the origin until assigned.
            /// </summary>
            public static int FLAG_WIDTH = 0;
            public static int FLAG_HEIGHT = 0;
            public static int FLAG_SPLITTER = 0;
            public static int FLAG_TOP = 0;
            public static int FLAG_LEFT = 0;
            public static bool SHOW_SIGNPAD = false;
            public static int SIGN_PAD_PEN_WIDTH = 0;
            public static int SIGN_PAD_PEN_COLOR = 0;
            public static int SIGN_PAD_BACKGROUND = 0;
            /// <summary>
            /// The list and the string after it are separate fields, and nothing here keeps them in
            /// step. Code that changes one must update the other if both are read. The list object
            /// is created once and shared, so a caller holding a reference keeps seeing the old
            /// list if this field is later replaced rather than cleared.
            /// </summary>
            public static List<int> DELIVERY_POINTS_LIST = new List<int>();
            public static string DELIVERY_POINTS_STR = "";
            public static bool FIRST_LETTER_UPPERCASE = false;
            public static bool INCLUDE_HYPHEN = false;
            public static int PERSONNUMBER_TYPE = 0;
            /// <summary>
            /// Same list-plus-string pairing as the delivery points, with the same rule: both must
            /// be kept in step by whoever writes them.
            /// </summary>
            public static List<int> LANGUAGES_LIST = new List<int>();
            public static string LANGUAGES_STR = "";

            /// <summary>
            /// Both flags start false, so no person number and no pincode check is required unless
            /// assigned.
            /// </summary>
            public static bool PERSONNUMBER_MANDATORY = false;
            public static bool PINCODE_VERIFICATION = false;
            public static bool GET_DATA_FROM_UNISON = false;
            public static int ORGANIZATION = 0;


            /// <summary>
            /// The hide flags and the mandatory flags below are independent for each field. Nothing
            /// here forbids a field that is both hidden and mandatory, so validation code must
            /// decide which takes precedence.
            /// </summary>
            public static bool FIELDS_HIDE_NAME = false;
            public static bool FIELDS_HIDE_SURNAME = false;
            public static bool FIELDS_HIDE_PERSONNR = false;
            public static bool FIELDS_HIDE_EMPLOYEENR = false;
            public static bool FIELDS_HIDE_PINCODE = false;
            public static bool FIELDS_HIDE_TELEPHONE = false;
            public static bool FIELDS_HIDE_EMAIL = false;
            public static bool FIELDS_HIDE_CARDNR = false;
            public static bool FIELDS_HIDE_IMAGE = false;
            public static bool FIELDS_HIDE_LOCATION = false;

            /// <summary>
            /// One mandatory flag for each hide flag above, covering the same ten fields in the
            /// same order.
            /// </summary>
            public static bool FIELDS_MANDATORY_NAME = false;
            public static bool FIELDS_MANDATORY_SURNAME = false;
            public static bool FIELDS_MANDATORY_PERSONNR = false;
            public static bool FIELDS_MANDATORY_EMPLOYEENR = false;
            public static bool FIELDS_MANDATORY_PINCODE = false;
            public static bool FIELDS_MANDATORY_TELEPHONE = false;
            public static bool FIELDS_MANDATORY_EMAIL = false;
            public static bool FIELDS_MANDATORY_CARDNR = false;
            public static bool FIELDS_MANDATORY_IMAGE = false;
            public static bool FIELDS_MANDATORY_LOCATION = false;
        }

        /// <summary>
        /// The largest group, holding a terminal's identity, scanner, screen layout, fonts, colours
        /// and per-page geometry. Every Font field is built by the static initializer, no later
        /// than the first access to any static field here, so even reading Terminal.ID creates them
        /// all. If Font creation throws at that point, the runtime raises
        /// TypeInitializationException, and every later access to Terminal fails for the rest of
        /// the process.
        /// </summary>
        public class Terminal
        {
            public static int ID = 0;
            public static string NAME = "";
            public static string PLACE = "";
            public static string PRINTER = "";
            public static string CARPLATE_PRINTER = "";
            public static int WEEK_SCHEDULE = 0;
            public static int LOCATION = 0;
            public static int TRANSFER_TERMINAL = 0;

            /// <summary>
            /// Distinct from ApplicationVariables.TIMER_CLEANER. Both start at 0 and are stored
            /// separately.
            /// </summary>
            public static int TIMER_CLEANER = 0;

            /// <summary>
            /// Both coordinates default to -1, unlike the 0 used by the other positions here, so an
            /// unset keyboard position stays distinguishable from a real position at the origin.
            /// </summary>
            public static int VIRTUAL_KEYBOARD_X = -1;
            public static int VIRTUAL_KEYBOARD_Y = -1;

            /// <summary>
            /// Colours in this file are plain ints starting at 0. If converted with Color.FromArgb,
            /// 0 is fully transparent black, so an unassigned colour would draw invisibly rather
            /// than fail.
            /// </summary>
            public static int TEXT_COLOR = 0;

            public static int XCHECKBOX_COLOR = 0;
            /// <summary>
            /// Each Font field gets its own instance even where the arguments match, so disposing
            /// one leaves the others usable. Nothing here disposes a Font that gets replaced. The
            /// arguments are family, 14.25 points, regular style, point units, and the
            /// character-set byte that every font in this file uses.
            /// </summary>
            public static System.Drawing.Font XCHECKBOX_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(161)));

            /// <summary>
            /// A second colour and font for the same checkbox, with identical defaults, kept
            /// separately so the two can differ once assigned.
            /// </summary>
            public static int XCHECKBOX_COLOR_ENTERPRISE = 0;
            public static System.Drawing.Font XCHECKBOX_FONT_ENTERPRISE = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(161)));

            public static byte[] BACKGROUND_IMAGE = null;
            public static bool USE_BACKGROUND_IMAGE = false;
            public static int BACKGROUND_COLOR = 0;
            public static int IMAGE_LAYOUT = 1;
            /// <summary>
            /// Both lists start empty. Indexing them by position throws ArgumentOutOfRangeException
            /// until items are added, so readers must check Count or the lists must be filled
            /// first.
            /// </summary>
            public static List<bool> FIELDS = new List<bool>();
            public static List<bool> CHECKBOXES = new List<bool>();
            public static bool CREATE_CARD = false;
            public static bool LOAN_KIOSK_TO_PHOTOSTATION_ENABLED = false;
            public static int TRANSFER_PHOTOSTATION = 0;
            public static bool SHOW_NDA = false;
            public static bool SHOW_SIGNPAD = false;
            public static bool SHOW_PHOTO = false;
            public static bool USE_TERMINAL_LOCATION_SETTINGS = false;
            public static bool SHOW_ADDITIONAL_FIELDS = false;
            public static bool SHOW_VIRTUAL_KEYBOARD = false;
            public static int NDA = 0;
            public static int GDPR = 0;
            public static int EXPORT_DOCUMENT = 0;
            /// <summary>
            /// Same scanner settings and defaults as in Client except the printout flag, which
            /// exists only there. They are stored independently.
            /// </summary>
            public static string SCANNER_PORT = "";
            public static string SCANNER_PARITY = "";
            public static string SCANNER_STOPPBITES = "";
            public static int SCANNER_BAUD_RATE = 9600;
            public static int SCANNER_DATABITES = 8;
            public static string SCANNER_HANDSHAKE = "";
            public static bool SCANNER_ENABLED = false;
            public static bool SCANNER_SOUND = false;
            public static int SCANNER_ACTION = 0;
            public static bool SHOW_SELF_REGISTRATION_BUTTON = false;
            public static bool SHOW_MANUAL_REGISTRATION_BUTTON = false;
            public static int HANDLE_AS = 0;
            public static int SHOW_HOSTS_AFTER = 0;
            /// <summary>
            /// Visible and handled facilities each come as an int list plus a string. FACILITY_LIST
            /// holds TerminalFacilityItem objects from the Models namespace imported at the top.
            /// All three lists start empty and are independent of each other.
            /// </summary>
            public static List<int> VISIBLE_FACILITIES_LIST = new List<int>();
            public static string VISIBLE_FACILITIES_STR = "";
            public static List<TerminalFacilityItem> FACILITY_LIST = new List<TerminalFacilityItem>();
            public static List<int> HANDLED_FACILITIES_LIST = new List<int>();
            public static string HANDLED_FACILITIES_STR = "";

            public static int SELECT_FACILITY_TITLE_COLOR = 0;
            public static int SELECT_FACILITY_TITLE_MARGIN_TOP = 0;
            /// <summary>
            /// The title font defaults to 26.25 points and the text font to 21.75 points, larger
            /// than the 14.25 points used for most fonts here.
            /// </summary>
            public static System.Drawing.Font SELECT_FACILITY_TITLE_FONT = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(161)));

            public static int SELECT_FACILITY_TEXT_COLOR = 0;
            public static int SELECT_FACILITY_TEXT_MARGIN_TOP = 0;
            public static System.Drawing.Font SELECT_FACILITY_TEXT_FONT = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(161)));

            /// <summary>
            /// Mirrors the main background group: null bytes, flag false, layout 1. The same rule
            /// applies of assigning the image before setting the flag.
            /// </summary>
            public static byte[] SELECT_FACILITY_BACKGROUND_IMAGE = null;
            public static bool SELECT_FACILITY_USE_BACKGROUND_IMAGE = false;
            public static int SELECT_FACILITY_BACKGROUND_COLOR = 0;
            public static int SELECT_FACILITY_IMAGE_LAYOUT = 1;
            /// <summary>
            /// Every grid value starts at 0. ITEMS_PER_LINE must be assigned before any code uses
            /// it as an integer divisor, because integer division by 0 throws
            /// DivideByZeroException.
            /// </summary>
            public static int SELECT_FACILITY_ITEMS_PER_LINE = 0;
            public static int SELECT_FACILITY_ITEM_WIDTH = 0;
            public static int SELECT_FACILITY_ITEM_HEIGHT = 0;
            public static int SELECT_FACILITY_ITEM_SPLITTER_WIDTH = 0;
            public static int SELECT_FACILITY_ITEM_ROW_SPLITTER_HEIGHT = 0;
            public static int SELECT_FACILITY_ITEM_START_MARGIN_TOP = 0;
            public static int SELECT_FACILITY_ITEM_START_MARGIN_LEFT = 0;

            public static int MAIN_CONTROL_MARGIN_TOP = 0;
            public static System.Drawing.Font MAIN_TEXT_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));

            public static int MAIN_BUTTONS_COLOR = 0;
            public static System.Drawing.Font MAIN_BUTTONS_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));

            /// <summary>
            /// Submit has separate colours for its enabled and disabled states, while back and
            /// clear have one colour each.
            /// </summary>
            public static int MAIN_BUTTON_SUBMIT_BG_COLOR = 0;
            public static int MAIN_BUTTON_BACK_BG_COLOR = 0;
            public static int MAIN_BUTTON_CLEAR_BG_COLOR = 0;
            public static int MAIN_BUTTON_SUBMIT_BG_COLOR_DISABLED = 0;

            /// <summary>
            /// The same five flag geometry fields as PhotoStation, stored separately and also
            /// starting at 0.
            /// </summary>
            public static int FLAG_WIDTH = 0;
            public static int FLAG_HEIGHT = 0;
            public static int FLAG_SPLITTER = 0;
            public static int FLAG_TOP = 0;
            public static int FLAG_LEFT = 0;

            public static int REGISTRATION_TITLE_COLOR = 0;
            public static int REGISTRATION_TITLE_MARGIN_TOP = 0;
            /// <summary>
            /// Same 26.25-point title and 21.75-point text defaults as the facility-selection
            /// screen, but in separate Font objects, so restyling one screen does not affect the
            /// other.
            /// </summary>
            public static System.Drawing.Font REGISTRATION_TITLE_FONT = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));

            public static int REGISTRATION_TEXT_COLOR = 0;
            public static int REGISTRATION_TEXT_MARGIN_TOP = 0;
            public static System.Drawing.Font REGISTRATION_TEXT_FONT = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));

            /// <summary>
            /// A separate copy of the PhotoStation sign pad settings. A pen width of 0 stays in
            /// effect until assigned.
            /// </summary>
            public static int SIGN_PAD_PEN_WIDTH = 0;
            public static int SIGN_PAD_PEN_COLOR = 0;
            public static int SIGN_PAD_BACKGROUND = 0;

            public static bool FIRST_LETTER_UPPERCASE = false;
            /// <summary>
            /// The popup text and its enable flag are independent. Enabling the flag while the text
            /// is still empty leaves nothing to show.
            /// </summary>
            public static string COMPANY_NAME_POPUP = "";
            public static bool COMPANY_NAME_POPUP_ENABLED = false;

            public static List<int> LANGUAGES_LIST = new List<int>();
            public static string LANGUAGES_STR = "";

            /// <summary>
            /// One string, empty by default. Any structure inside it is up to the code that writes
            /// and reads it.
            /// </summary>
            public static string ADDITIONAL_FIELDS = "";             
            public static int ADDITIONAL_TITLE_MARGIN_TOP = 0;
            public static int ADDITIONAL_TITLE_COLOR = 0;
            public static System.Drawing.Font ADDITIONAL_TITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(161)));

            public static int ADDITIONAL_TEXT_COLOR = 0;            
            public static System.Drawing.Font ADDITIONAL_TEXT_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(161)));

            /// <summary>
            /// Window and panel geometry for the additional-fields screen, all 0 until assigned.
            /// </summary>
            public static int ADDITIONAL_WINDOW_HEIGHT = 0;            
            public static int ADDITIONAL_WINDOW_MARGIN_TOP = 0;            
            public static int ADDITIONAL_WINDOW_PANEL_HEIGHT = 0;            
            public static int ADDITIONAL_WINDOW_PANEL_MARGIN_TOP = 0;            

            /// <summary>
            /// The same background group as the main screen: flag false, layout 1, image null.
            /// Assign the bytes before setting the flag.
            /// </summary>
            public static bool ADDITIONAL_WINDOW_USE_BACKGROUND_IMAGE = false;
            public static int ADDITIONAL_WINDOW_BACKGROUND_COLOR = 0;
            public static int ADDITIONAL_WINDOW_IMAGE_LAYOUT = 1;
            public static byte[] ADDITIONAL_WINDOW_BACKGROUND_IMAGE = null;

            public static int ADDITIONAL_WINDOW_BTN_TEXT_COLOR = 0;
            public static System.Drawing.Font ADDITIONAL_WINDOW_BTN_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(161)));

            /// <summary>
            /// The OK button has enabled and disabled colours, like the main submit button, while
            /// cancel has one.
            /// </summary>
            public static int ADDITIONAL_WINDOW_BTN_OK_BG_COLOR = 0;
            public static int ADDITIONAL_WINDOW_BTN_OK_DISABLED_BG_COLOR = 0;
            public static int ADDITIONAL_WINDOW_BTN_CANCEL_BG_COLOR = 0;

            /// <summary>
            /// Separate from ADDITIONAL_WINDOW_PANEL_HEIGHT above. The two names are close, but
            /// they are different fields with their own values.
            /// </summary>
            public static int ADDITIONAL_PANEL_HEIGHT = 0;
            public static System.Drawing.Font FIELDS_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));

            public static int FIELDS_TEXT_COLOR = 0;
            public static int FIELDS_WIDTH = 0;

            /// <summary>
            /// A parallel font, colour and width set, kept apart from FIELDS_FONT,
            /// FIELDS_TEXT_COLOR and FIELDS_WIDTH above. Changing one set leaves the other as it
            /// was.
            /// </summary>
            public static System.Drawing.Font AF_FIELDS_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int AF_FIELDS_TEXT_COLOR = 0;
            public static int AF_FIELDS_WIDTH = 0;

            public static int AF_WINDOX_WIDTH = 0;
            public static int AF_WINDOW_HEIGHT = 0;
            public static int BUTTON_HEIGHT = 0;

            /// <summary>
            /// Non-zero defaults of 10, 30 and 80, so these margins take effect even when nothing
            /// assigns them.
            /// </summary>
            public static int CIT_MANUAL_TEXTBOX_MARGIN_TOP = 10;
            public static int CIT_MANUAL_BTN_CHECKIN_MARGIN_TOP = 30;
            public static int CIT_BTN_REG_MARGIN_TOP = 80;

            /// <summary>
            /// Separate from the similarly named hide flags in Location. These Terminal copies
            /// start false and are not linked to those.
            /// </summary>
            public static bool VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_FIELD = false;
            public static bool VISITOR_SCREEN_HIDE_FROM_SAME_COMPANY_HOST = false;
            public static bool VISITOR_SCREEN_HIDE_CAR_PLATE_VS = false;
            public static bool VISITOR_SCREEN_HIDE_MOBILE_NUMBER = false;
            public static bool VISITOR_SCREEN_HIDE_EMAIL = false;
            public static bool VISITOR_SCREEN_HIDE_COMPANY_KIOSK = false;

            public static bool SHOW_WIFI_OPTION = false;

            public static bool PRINT_AT_APPLICATION = false;

            /// <summary>
            /// The size and both margins all default to 100, while the image starts null and the
            /// show flag false. Turning on the flag without assigning the bytes leaves a null image
            /// to handle.
            /// </summary>
            public static bool LOAN_KIOSK_SHOW_EXPLANATION_IMAGE = false;
            public static int LOAN_KIOSK_EXPLANATION_IMAGE_LAYOUT = 0;
            public static int LOAN_KIOSK_EXPLANATION_IMAGE_WIDTH = 100;
            public static int LOAN_KIOSK_EXPLANATION_IMAGE_HEIGHT = 100;
            public static int LOAN_KIOSK_EXPLANATION_IMAGE_MARGIN_TOP = 100;
            public static int LOAN_KIOSK_EXPLANATION_IMAGE_MARGIN_LEFT = 100;
            public static byte[] LOAN_KIOSK_EXPLANATION_IMAGE = null;
                       
            /// <summary>
            /// Page 1 buttons share one font colour, width, height and splitter but have three
            /// separate background colours.
            /// </summary>
            public static int LOAN_KIOSK_PAGE_1_BTN_FONT_COLOR = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_BG_1 = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_BG_2 = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_BG_3 = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_WIDTH = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_HEIGHT = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_MARGIN_TOP = 0;
            public static int LOAN_KIOSK_PAGE_1_BTN_SPLITTER = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_1_BTN_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            
            /// <summary>
            /// Pages 1 to 4 each get their own title and subtitle font, top and colour, and none
            /// are shared. Restyling every page means assigning each set.
            /// </summary>
            public static System.Drawing.Font LOAN_KIOSK_PAGE_1_TITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static System.Drawing.Font LOAN_KIOSK_PAGE_1_SUBTITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_1_TITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_1_SUBTITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_1_TITLE_FONT_COLOR = 0;
            public static int LOAN_KIOSK_PAGE_1_SUBTITLE_FONT_COLOR = 0;

            public static System.Drawing.Font LOAN_KIOSK_PAGE_2_TITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static System.Drawing.Font LOAN_KIOSK_PAGE_2_SUBTITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_2_TITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_2_SUBTITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_2_TITLE_FONT_COLOR = 0;
            public static int LOAN_KIOSK_PAGE_2_SUBTITLE_FONT_COLOR = 0;

            public static System.Drawing.Font LOAN_KIOSK_PAGE_3_TITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static System.Drawing.Font LOAN_KIOSK_PAGE_3_SUBTITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_3_TITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_3_SUBTITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_3_TITLE_FONT_COLOR = 0;
            public static int LOAN_KIOSK_PAGE_3_SUBTITLE_FONT_COLOR = 0;
            /// <summary>
            /// Page 3's PN and button fonts start at 14.35 points, while page 2's matching fonts,
            /// declared further down, start at 14.25.
            /// </summary>
            public static int LOAN_KIOSK_PAGE_3_PN_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_3_PN_FONT = new System.Drawing.Font("Tahoma", 14.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_3_PN_TOP = 0;
            public static int LOAN_KIOSK_PAGE_3_PN_LEFT = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_3_BTN_CANCEL_FONT = new System.Drawing.Font("Tahoma", 14.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_BG = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_WIDTH = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_HEIGHT = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_TOP = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_CANCEL_LEFT = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_3_BTN_OK_FONT = new System.Drawing.Font("Tahoma", 14.35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_BG = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_WIDTH = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_HEIGHT = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_TOP = 0;
            public static int LOAN_KIOSK_PAGE_3_BTN_OK_LEFT = 0;

            public static System.Drawing.Font LOAN_KIOSK_PAGE_4_TITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static System.Drawing.Font LOAN_KIOSK_PAGE_4_SUBTITLE_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_4_TITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_4_SUBTITLE_TOP = 0;
            public static int LOAN_KIOSK_PAGE_4_TITLE_FONT_COLOR = 0;
            public static int LOAN_KIOSK_PAGE_4_SUBTITLE_FONT_COLOR = 0;
            /// <summary>
            /// Page 2's PN and button settings sit here, after page 4's titles. They match page 3's
            /// set field for field.
            /// </summary>
            public static int LOAN_KIOSK_PAGE_2_PN_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_2_PN_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_2_PN_TOP = 0;
            public static int LOAN_KIOSK_PAGE_2_PN_LEFT = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_2_BTN_CANCEL_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_BG = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_WIDTH = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_HEIGHT = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_TOP = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_CANCEL_LEFT = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_FONT_COLOR = 0;
            public static System.Drawing.Font LOAN_KIOSK_PAGE_2_BTN_OK_FONT = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_BG = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_WIDTH = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_HEIGHT = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_TOP = 0;
            public static int LOAN_KIOSK_PAGE_2_BTN_OK_LEFT = 0;
            /// <summary>
            /// Same names as in PhotoStation, but separate storage with the same defaults.
            /// </summary>
            public static bool INCLUDE_HYPHEN = false;
            public static int PERSONNUMBER_TYPE = 0;

            public static bool PRINT_WHEN_CHECKED_IN = false;

            public static bool SHOW_LANGUAGE_PER_FACILITY = false;
            public static int BUTTON_STYLE = 0;


            /// <summary>
            /// The warning flag and the facility string are independent. Setting the flag leaves
            /// the list empty until the string is assigned.
            /// </summary>
            public static bool SHOW_FACILITIES_WARNING = false;
            public static string WARNING_FACILITIES_STR = "";

        }

        /// <summary>
        /// Settings for the active location: notification switches per event, SMS and mail
        /// transport, emergency, alarm and printing options, extra-field labels and visitor-screen
        /// rules. ID is separate from the LOCATION ints in Client, PhotoStation and Terminal, and
        /// nothing here ties them together.
        /// </summary>
        public class Location
        {
            public static int ID = 0;
            /// <summary>
            /// Empty by default. Passed to DateTime.ToString, an empty format acts like the general
            /// format, so dates still print, just not in a format set for the location.
            /// </summary>
            public static string SHORT_DATE_FORMAT = "";
            public static string LONG_DATE_FORMAT = "";
            public static bool SHOW_DEPARTMENT_FIELD = false;

            /// <summary>
            /// Notification settings are ints rather than bools and start at 0. What each non-zero
            /// value selects is defined by the code reading it.
            /// </summary>
            public static int SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0;
            public static int SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0;
            public static int SMS_TO_HOST_ON_PREBOOKING = 0;
            public static int SMS_TO_HOST_ON_REBOOKING = 0;
            public static int SMS_TO_HOST_ON_DELETE_BOOKING = 0;

            /// <summary>
            /// A second set numbered 1 to 7 by name, independent of the SMS_TO_HOST_ON_ fields
            /// above. Assigning one set does not change the other.
            /// </summary>
            public static int SMS_HOST_TYPE_1_CHECK_IN = 0;
            public static int SMS_HOST_TYPE_2_CHECK_OUT = 0;
            public static int SMS_HOST_TYPE_3_PREBOOKING = 0;
            public static int SMS_HOST_TYPE_4_REBOOKING = 0;
            public static int SMS_HOST_TYPE_5_DELETE_BOOKING = 0;
            public static int SMS_HOST_TYPE_6_REMINDER = 0;
            public static int SMS_HOST_TYPE_7_VISIT_APPLICATION = 0;

            /// <summary>
            /// Declared apart from the other host SMS fields but part of the same int scheme, also
            /// starting at 0.
            /// </summary>
            public static int SMS_TO_HOST_ON_REMINDER = 0;

            public static int SMS_TO_VISITOR_ON_REMINDER = 0;
            public static int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0;
            public static int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0;
            public static int SMS_TO_VISITOR_ON_PREBOOKING = 0;
            public static int SMS_TO_VISITOR_ON_REBOOKING = 0;
            public static int SMS_TO_VISITOR_ON_DELETE_BOOKING = 0;
            public static int SMS_TO_VISITOR_ON_REJECTED_APPLICATION = 0;
            public static int SMS_TO_VISITOR_ON_APPROVED_APPLICATION = 0;

            public static int SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION = 0;

            /// <summary>
            /// The provider is an int, while sender, user name, password and URL are strings, all
            /// empty until assigned.
            /// </summary>
            public static int SMS_PROVIDER = 0;
            public static string SMS_SENDER = "";
            public static string SMS_USERNAME = "";
            public static string SMS_PASSWORD = "";
            public static string SMS_URL = "";

            /// <summary>
            /// Email switches follow the SMS ones event by event, adding reminder and new-employee
            /// entries. Like the SMS ones, they are ints starting at 0.
            /// </summary>
            public static int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0;
            public static int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0;
            public static int EMAIL_TO_HOST_ON_PREBOOKING = 0;
            public static int EMAIL_TO_HOST_ON_REBOOKING = 0;
            public static int EMAIL_TO_HOST_ON_DELETE_BOOKING = 0;
            public static int EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0;

            public static int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE = 0;

            public static int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0;
            public static int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0;
            public static int EMAIL_TO_VISITOR_ON_PREBOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_REBOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION = 0;
            public static int EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION = 0;

            /// <summary>
            /// A string, unlike the int switches around it. An empty value holds no address.
            /// </summary>
            public static string EMAIL_TO_DEFAULT_ADDRESS_AT_ARRIVAL = "";
            public static int EMAIL_TO_PHOTOSTATION_APPLYER = 0;

            /// <summary>
            /// The port starts at 0, which is not a usable destination port, so mail cannot be sent
            /// with these fields until a port is assigned. The SSL and authentication flags start
            /// false.
            /// </summary>
            public static bool EMAIL_SERVER_REQUIRES_AUTHENTICATION = false;
            public static string MESSAGE_EMAIL_SMTP_SERVER = "";
            public static int MESSAGE_EMAIL_PORT = 0;
            public static string MESSAGE_EMAIL_USERNAME = "";
            public static string MESSAGE_EMAIL_PASSWORD = "";
            public static string MESSAGE_EMAIL_COPY = "";
            public static string MESSAGE_EMAIL_BOLD_COPY = "";
            public static int EMAIL_PRIORITY = 0;
            public static bool EMAIL_USE_SSL = false;
            public static string PHOTOSTATION_EMAIL_SUBJECT = "";
            public static string PHOTOSTATION_EMAIL_MESSAGE = "";
            public static string VISITOR_EMAIL_ATTACHMENT = "";

            /// <summary>
            /// Print and mail each have their own enable flag. Receivers are one string, so any
            /// separator between addresses is up to the code that splits it.
            /// </summary>
            public static string EMERGENCY_PRINTER = "";
            public static bool EMERGENCY_SEND_EMAIL_ENABLED = false;
            public static bool EMERGENCY_PRINT_ENABLED = false;
            public static string EMERGENCY_SUBJECT = "";
            public static string EMERGENCY_RECEIVERS = "";
            public static string PRINT_EMERGENCY_LIST = "";
            public static int EMERGENCY_SORT_BY = 0;

            /// <summary>
            /// The alarm channels are ints starting at 0. ALARM_SEND_ENABLED is a separate flag
            /// that also starts false.
            /// </summary>
            public static int ALARM_SMS_VISITOR = 0;
            public static int ALARM_SMS_HOST = 0;
            public static int ALARM_EMAIL_ADMIN = 0;
            public static bool ALARM_SEND_ENABLED = false;
            public static bool ENABLE_APPLICATION_ALERTS = false;
            /// <summary>
            /// Printer and badge names are strings, empty by default. CARPLATE_PRINTER here is
            /// separate from the fields of the same name in Client and Terminal.
            /// </summary>
            public static string BADGE_PRINTER = "";
            public static string CARPLATE_PRINTER = "";
            public static string VISITOR_BADGE = "";
            public static string PARKING_BADGE = "";
            public static string QUE_BADGE = "";

            /// <summary>
            /// The enable flag starts false, and the URL, key, customer ID and account type start
            /// empty.
            /// </summary>
            public static bool CAMPTRAC_ENABLED = false;
            public static string CAMPTRAC_API_URL = "";
            public static string CAMPTRAC_API_KEY = "";
            public static string CAMPTRAC_API_CUSTOMER_ID = "";
            public static string CAMPTRAC_API_ACCOUNT_TYPE = "";
            public static bool TEMPORARY_CHECK_OUT_ENABLED = false;

            /// <summary>
            /// Unlike most strings in this class, the pincode and card type start non-empty, so
            /// reading them before assignment still yields text.
            /// </summary>
            public static bool RCO_ENABLED = false;
            public static string RCO_PATH = "";
            public static string RCO_FILENAME = "";
            public static string RCO_PINCODE = "0000";
            public static string RCO_CARD_TYPE = "kort";
            public static string RCO_FORBIDDEN_CHARACTERS = "";

            public static bool RCO2KONE_ENABLED = false;
            public static bool KONE_ENABLED = false;
            public static bool LIME_ENABLED = false;
            public static bool QUEUE_SMS_REMINDER_ENABLED = false;
            public static int QUEUE_SMS_REMINDER_NUMBER_BEFORE = 0;

            /// <summary>
            /// Each delete-on-checkout flag goes with the enable flag just before it, and the first
            /// enable flag has no such partner. All start false.
            /// </summary>
            public static bool WIFI_HP_ARUBA_ENABLED = false;
            public static bool WIFI_CISCO_ENABLED = false;
            public static bool WIFI_CISCO_DELETE_ON_CHECKOUT = false;
            public static bool WIFI_UNIFI_ENABLED = false;
            public static bool WIFI_UNIFI_DELETE_ON_CHECKOUT = false;

            public static string TERMINAL_LOGOUT_PASSWORD = "";

            /// <summary>
            /// The day count is an int and the time of day is a string, so the time needs parsing.
            /// The defaults are 0 days and an empty time.
            /// </summary>
            public static int GDPR_DAYS_DELETE = 0;
            public static bool GDPR_RTBF_ENABLED = false;
            public static string GDPR_TIME_DELETE = "";

            /// <summary>
            /// Both start at 0. Any interval or duration built from them needs a positive value
            /// assigned first.
            /// </summary>
            public static int VIEW_UPDATE_SECONDS = 0;
            public static int DEFAULT_CHECKOUT_MINUTES = 0;

            /// <summary>
            /// Four show flags, each with _SV and _EN labels matched by number, such as
            /// SHOW_EXTRA_FIELD_2 with EXTRA_FIELD_2_SV and EXTRA_FIELD_2_EN.
            /// </summary>
            public static bool SHOW_EXTRA_FIELD_1 = false;
            public static bool SHOW_EXTRA_FIELD_2 = false;
            public static bool SHOW_EXTRA_FIELD_3 = false;
            public static bool SHOW_EXTRA_FIELD_4 = false;

            public static string EXTRA_FIELD_1_SV = "";
            public static string EXTRA_FIELD_2_SV = "";
            public static string EXTRA_FIELD_3_SV = "";
            public static string EXTRA_FIELD_4_SV = "";

            public static string EXTRA_FIELD_1_EN = "";
            public static string EXTRA_FIELD_2_EN = "";
            public static string EXTRA_FIELD_3_EN = "";
            public static string EXTRA_FIELD_4_EN = "";

            /// <summary>
            /// Value strings exist only for extra fields 1 and 2.
            /// </summary>
            public static string EXTRA_FIELD_VALUES_1 = "";
            public static string EXTRA_FIELD_VALUES_2 = "";

            /// <summary>
            /// The reminder flag, minutes, days and time string are separate values. The time is
            /// text and starts empty.
            /// </summary>
            public static bool REMINDER_ENABLED = false;
            public static int REMINDER_MINUTES_BEFORE = 0;
            public static int REMINDER_DAYS_BEFORE = 0;
            public static string REMINDER_TIME = "";

            /// <summary>
            /// This block mixes switches, card-type names, import keys, column IDs and expiry or
            /// length ints. Each one starts false, empty or 0.
            /// </summary>
            public static bool PACOM_ENABLED = false;
            public static bool PACOM_QRCODE_ENABLED = false;
            public static string UNISON_COLUMN_MAPPINGS = "";
            public static string EVVOVO_PACOM_PATH = "";
            public static string EVVOVO_PACOM_CARD_TYPE_NAME = "";
            public static string PACOM_QRCODE_CARD_TYPE_NAME = "";
            public static string PACOM_DEFAULT_PINCODE = "";
            public static string PACOM_IS_VISITOR_VALUE = "";
            public static string PACOM_IMPORT_KEYS = "";
            public static string PACOM_PHOTOSTATION_IMPORT_KEYS = "";
            public static string PACOM_PHOTOSTATION_CARD_TYPE_NAME = "";
            public static string UNISON_HOST_COLUMN_ID = "";
            public static string UNISON_SYNC_COMPANY = "";
            public static int EVVOVO_PACOM_EXPIRE_FROM = 0;
            public static int EVVOVO_PACOM_EXPIRE_TO = 0;
            public static int PACOM_QRCODE_LENGTH = 0;
            public static string PACOM_LOCK_CARD_EMAIL_RECEIVER = "";
            public static int PACOM_EMAIL_ON_LOCK = 0;

            public static int PACOM_LOAN_CARD_MINUTES = 0;
            public static string UNISON_LOAN_CARD_COLUMN_ID = "";
            public static string UNISON_LOAN_CARD_TYPE_NAME = "";
            public static string UNISON_LOAN_CARD_PREFIX = "";

            /// <summary>
            /// The flag starts false and the five strings start empty.
            /// </summary>
            public static bool AD_USER_WEB_ENABLED = false;
            public static string AD_DOMAIN = "";
            public static string AD_USERNAME = "";
            public static string AD_PASSWORD = "";
            public static string AD_GROUP = "";
            public static string AD_COMPANY = "";

            /// <summary>
            /// The undo flags for check-in and check-out are independent of each other and of the
            /// confirm-box flag.
            /// </summary>
            public static bool UNDO_CHECKED_IN_ENABLED = false;
            public static bool UNDO_CHECKED_OUT_ENABLED = false;
            public static bool SHOW_CONFIRM_BOX = false;

            public static bool ON_START_OPPEN_VIEW = false;
            public static bool ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY = false;
            public static bool CREATE_PDF_ON_CHECKOUT = false;

            
            /// <summary>
            /// Printing options, each an independent bool starting false.
            /// </summary>
            public static bool PRINT_SHOW_SELECT_PRINTER_WINDOW = false;
            public static bool PRINT_ACTIVATE_PRINT_PER_COMPANY = false;

            public static bool PRINT_PRINT_BADGE_ENABLED = false;
            public static bool PRINT_PRINT_PARKING_BADGE_ENABLED = false;
            public static bool PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS = false;

            /// <summary>
            /// Ten X and fifteen C show flags, each matched by number with _SV and _EN label
            /// strings further down. Because these are separate fields rather than arrays, adding
            /// one more field means declaring all three members.
            /// </summary>
            public static bool XFIELD1 = false;
            public static bool XFIELD2 = false;
            public static bool XFIELD3 = false;
            public static bool XFIELD4 = false;
            public static bool XFIELD5 = false;
            public static bool XFIELD6 = false;
            public static bool XFIELD7 = false;
            public static bool XFIELD8 = false;
            public static bool XFIELD9 = false;
            public static bool XFIELD10 = false;

            public static bool CFIELD1 = false;
            public static bool CFIELD2 = false;
            public static bool CFIELD3 = false;
            public static bool CFIELD4 = false;
            public static bool CFIELD5 = false;
            public static bool CFIELD6 = false;
            public static bool CFIELD7 = false;
            public static bool CFIELD8 = false;
            public static bool CFIELD9 = false;
            public static bool CFIELD10 = false;
            public static bool CFIELD11 = false;
            public static bool CFIELD12 = false;
            public static bool CFIELD13 = false;
            public static bool CFIELD14 = false;
            public static bool CFIELD15 = false;

            public static string XFIELD1_SV = "";
            public static string XFIELD2_SV = "";
            public static string XFIELD3_SV = "";
            public static string XFIELD4_SV = "";
            public static string XFIELD5_SV = "";
            public static string XFIELD6_SV = "";
            public static string XFIELD7_SV = "";
            public static string XFIELD8_SV = "";
            public static string XFIELD9_SV = "";
            public static string XFIELD10_SV = "";

            public static string XFIELD1_EN = "";
            public static string XFIELD2_EN = "";
            public static string XFIELD3_EN = "";
            public static string XFIELD4_EN = "";
            public static string XFIELD5_EN = "";
            public static string XFIELD6_EN = "";
            public static string XFIELD7_EN = "";
            public static string XFIELD8_EN = "";
            public static string XFIELD9_EN = "";
            public static string XFIELD10_EN = "";

            public static string CFIELD1_SV = "";
            public static string CFIELD2_SV = "";
            public static string CFIELD3_SV = "";
            public static string CFIELD4_SV = "";
            public static string CFIELD5_SV = "";
            public static string CFIELD6_SV = "";
            public static string CFIELD7_SV = "";
            public static string CFIELD8_SV = "";
            public static string CFIELD9_SV = "";
            public static string CFIELD10_SV = "";
            public static string CFIELD11_SV = "";
            public static string CFIELD12_SV = "";
            public static string CFIELD13_SV = "";
            public static string CFIELD14_SV = "";
            public static string CFIELD15_SV = "";

            public static string CFIELD1_EN = "";
            public static string CFIELD2_EN = "";
            public static string CFIELD3_EN = "";
            public static string CFIELD4_EN = "";
            public static string CFIELD5_EN = "";
            public static string CFIELD6_EN = "";
            public static string CFIELD7_EN = "";
            public static string CFIELD8_EN = "";
            public static string CFIELD9_EN = "";
            public static string CFIELD10_EN = "";
            public static string CFIELD11_EN = "";
            public static string CFIELD12_EN = "";
            public static string CFIELD13_EN = "";
            public static string CFIELD14_EN = "";
            public static string CFIELD15_EN = "";

            public static bool HOST_FREE_TEXT = false;

            /// <summary>
            /// Each hide flag is followed by a matching checked flag. The hide and checked values
            /// are stored independently.
            /// </summary>
            public static bool GROUPNAME_ENABLED = false;
            public static bool HIDE_FROM_SAME_COMPANY_FIELD = false;
            public static bool FROM_SAME_COMPANY_CHECKED = false;
            public static bool HIDE_FROM_SAME_COMPANY_HOST = false;
            public static bool SAME_COMPANY_HOST_CHECKED = false;
            public static bool VISITOR_SCREEN_HIDE_COMPANY_FIELD = false;
            public static bool SHOW_FIELD_TELEPHONE = false;
            public static bool VISITOR_SCREEN_HIDE_CAR_PLATE = false;
            public static bool VISITOR_SCREEN_HIDE_CARD_NR = false;
            public static bool VISITOR_SCREEN_HIDE_CHECK_OUT_DATE = false;
            /// <summary>
            /// The general and check-in-only card-number rules are separate flags, so both can be
            /// true at once. Callers must decide how they combine.
            /// </summary>
            public static bool CARDNUMBER_MANDATORY = false;
            public static bool CARDNUMBER_MANDATORY_ONLY_CHECKIN = false;
            public static bool VISITORNAME_AUTOCOMPLETE = false;
            public static bool VISITOR_SCREEN_COMPANY_MANDATORY = false;
            public static int APPLICATION_RECEIVER = 0;
            public static bool PRINT_BADGE_ENTERPRISE_KIOSK_CHECK_IN_QR = false;

        }

        /// <summary>
        /// Application-wide status colours, language and culture strings, dashboard, web form and
        /// code settings.
        /// </summary>
        public class Application
        {
            public static int COLOR_CHECKED_IN = 0;
            public static int COLOR_CHECKED_OUT = 0;
            public static int COLOR_TEMPORARY_CHECKED_OUT = 0;
            public static int COLOR_VISIT_APPLICATION = 0;
            public static int COLOR_VISIT_APPLICATION_REJECTED = 0;

            /// <summary>
            /// SYSTEM_LANGUAGE starts empty while SYSTEM_CURRENCY starts as a culture name. An
            /// empty name given to CultureInfo selects the invariant culture.
            /// </summary>
            public static string SYSTEM_LANGUAGE = string.Empty;
            public static string SYSTEM_CURRENCY = "sv-SE";
            public static bool PHOTOSTATION_ENABLED = false;
            public static bool WEB_RESET_PASSWORD_ENABLED = false;

            /// <summary>
            /// A string with a non-empty default of "0", not a number.
            /// </summary>
            public static string SQL_FACILITIES = "0";

            public static bool SHOW_DASHBOARD = false;

            public static bool EVVOVO_ON_START_OPPEN_DASHBOARD = false;
            public static int EVVOVO_SYSTEM_CHECK_OUT_METHOD = 0;
            public static string EVVOVO_SYSTEM_CHECK_OUT_TIME = "";
            public static string VIRTUAL_KEY_CS = "";

            public static int DASHBOARD_TO_DO_DAYS = 0;

            public static int ERROR_LOGINS = 0;

            /// <summary>
            /// The mandatory and show flags are separate, so a field can be marked mandatory while
            /// not shown. WEB_EMAIL_OR_MOBILE_MANDATORY is a third option beside the two single
            /// mandatory flags.
            /// </summary>
            public static bool WEB_ENABLED = false;
            public static bool WEB_MOBILE_MANDATORY = false;
            public static bool WEB_EMAIL_MANDATORY = false;
            public static bool WEB_EMAIL_OR_MOBILE_MANDATORY = false;
            public static bool WEB_SUBJECT_MANDATORY = false;
            public static bool WEB_LOCATION_MANDATORY = false;
            public static bool WEB_MOBILE_SHOW = false;
            public static bool WEB_EMAIL_SHOW = false;
            public static bool WEB_LOCATION_SHOW = false;
            public static bool WEB_ORGANIZER_SHOW = false;
            public static bool WEB_SUBJECT_SHOW = false;
            public static bool WEB_TELEPHONE_SHOW = false;
            public static bool WEB_INFO_TO_RECEPTION_SHOW = false;
            public static bool WEB_SHOW_DATE_TO_FIELD = false;
            public static string WEB_CLOSED_MESSAGE = "";
            /// <summary>
            /// The only non-zero defaults in this group, 1 and 5, together with a type of 0.
            /// </summary>
            public static int EVVOVO_QR_CODE_FIELD = 1;
            public static int QR_CODE_LENGTH = 5;
            public static int QR_CODE_TYPE = 0;
        }

        /// <summary>
        /// Customer type, sale input, country and group.
        /// </summary>
        public class Customers
        {
            public static int TYPE = 0;
            public static string SALE_INPUT = "";
            public static string COUNTRY = "";
            /// <summary>
            /// Typed object and set to DBNull.Value rather than null, so it can be passed as a
            /// database parameter value meaning SQL NULL. A check with == null does not detect it.
            /// </summary>
            public static object GROUP = DBNull.Value;
        }

        /// <summary>
        /// One string, empty until assigned.
        /// </summary>
        public class PasswordsEncrypted
        {
            public static string USER_PASSWORD_ENCRYPTED = "";
        }

        /// <summary>
        /// Process, module, cloud folder, key service and temporary-checkout options.
        /// </summary>
        public class ApplicationVariables
        {
            public static string SCK_PING_SERVER = "";
            public static bool ALLOW_MULTIPLE_PROCESSES = false;
            public static string ADD_MODULE_UNISON = "";
            public static string ADD_MODULE_PHOTOSTATION = "";
            public static string ADD_MODULE_RCO = "";

            public static bool NET_ID_ENABLED = false;
            public static bool NET_ID_GET_DATA = false;
            public static string NET_ID_CONNECTIONSTRING = "";
            public static bool NET_ID_HIDE_TAB_CARDNR = false;
            public static bool DISABLE_MULTISELECT = false;
            public static string CLOUD_FOLDER_PATH = "";
            public static string CLOUD_HD = "";
            public static string VIRTUAL_KEY_API_URL = "";
            public static string VIRTUAL_KEY_API_CUSTOMER_KEY = "";
            public static string VIRTUAL_KEY_API_CUSTOMER_ID = "";
            /// <summary>
            /// The key length is held as a string, not an int, so it must be parsed before numeric
            /// use.
            /// </summary>
            public static string VIRTUAL_KEY_API_KEY_LENGTH = "";
            public static string VIRTUAL_KEY_API_kEY_TYPE = "";

            public static bool RUN_WITHOUT_ENCRYPTION = false;
            public static int TIMER_CLEANER = 0;

            /// <summary>
            /// Three independent flags for printing, mail and SMS when checking in again after a
            /// temporary check-out, all starting false.
            /// </summary>
            public static bool PRINT_ON_CHECK_IN_FROM_TEMPORARY_CHECKED_OUT = false;
            public static bool SEND_EMAIL_ON_CHECK_IN_FROM_TEMPORARY_CHECKED_OUT = false;
            public static bool SEND_SMS_ON_CHECK_IN_FROM_TEMPORARY_CHECKED_OUT = false;
        }
    }
}
