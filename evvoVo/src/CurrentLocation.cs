/*
 * Holds one location's settings as plain public fields. These cover SMS and email switches for
 * hosts and visitors on each visit or booking event, SMS provider details, printer and badge
 * names, integration flags, labels for extra visitor fields, reminder timing, and check-in,
 * check-out and print behaviour. There are no methods and no constructor beyond field
 * initializers. Whatever code creates an instance must assign each value itself, because nothing
 * here loads, checks or saves anything.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;

namespace evvoVo
{
    /// <summary>
    /// Every field is public and writable, so any code holding the instance can change a setting
    /// and all later readers of that instance see the change.
    /// </summary>
    public class CurrentLocation
    {

        /// <summary>
        /// Holds 0 until assigned, since int fields default to zero.
        /// </summary>
        public int ID;
        /// <summary>
        /// These host SMS switches are ints rather than bools, so zero is their starting value and
        /// any other value means whatever the reading code decides.
        /// </summary>
        public int SMS_TO_HOST_ON_VISITOR_CHECK_IN;
        public int SMS_TO_HOST_ON_VISITOR_CHECK_OUT;
        public int SMS_TO_HOST_ON_PREBOOKING;
        public int SMS_TO_HOST_ON_REBOOKING;
        public int SMS_TO_HOST_ON_DELETE_BOOKING;
        public int SMS_TO_HOST_ON_REMINDER;
        public int SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION;
        /// <summary>
        /// The numbered SMS_HOST_TYPE fields are separate integers, one for each of the seven host
        /// events listed just above.
        /// </summary>
        public int SMS_HOST_TYPE_1_CHECK_IN;
        public int SMS_HOST_TYPE_2_CHECK_OUT;
        public int SMS_HOST_TYPE_3_PREBOOKING;
        public int SMS_HOST_TYPE_4_REBOOKING;
        public int SMS_HOST_TYPE_5_DELETE_BOOKING;
        public int SMS_HOST_TYPE_6_REMINDER;
        public int SMS_HOST_TYPE_7_VISIT_APPLICATION;

        /// <summary>
        /// The visitor side adds rejected and approved application events, which the host SMS
        /// switches lack.
        /// </summary>
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT;
        public int SMS_TO_VISITOR_ON_PREBOOKING;
        public int SMS_TO_VISITOR_ON_REBOOKING;
        public int SMS_TO_VISITOR_ON_DELETE_BOOKING;
        public int SMS_TO_VISITOR_ON_REJECTED_APPLICATION;
        public int SMS_TO_VISITOR_ON_APPROVED_APPLICATION;
        public int SMS_TO_VISITOR_ON_REMINDER;

        /// <summary>
        /// The provider is chosen by an integer, not by name.
        /// </summary>
        public int SMS_PROVIDER;

        //EMAIL OPTIONS
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN;
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT;
        public int EMAIL_TO_HOST_ON_PREBOOKING;
        public int EMAIL_TO_HOST_ON_REBOOKING;
        public int EMAIL_TO_HOST_ON_DELETE_BOOKING;
        public int EMAIL_TO_HOST_ON_REMINDER_BOOKING;
        public int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE;

        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;
        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT;
        public int EMAIL_TO_VISITOR_ON_PREBOOKING;
        public int EMAIL_TO_VISITOR_ON_REBOOKING;
        public int EMAIL_TO_VISITOR_ON_DELETE_BOOKING;
        public int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
        public int EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION;
        public int EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION;


        /// <summary>
        /// Strings start as empty strings, so a new instance never yields null here unless code
        /// assigns null.
        /// </summary>
        public string SMS_SENDER = "";
        public string SMS_USERNAME = "";
        public string SMS_PASSWORD = "";
        public string SMS_URL = "";
        public string BADGE_PRINTER = "";
        public string CARPLATE_PRINTER = "";
        public string VISITOR_BADGE = "";
        public string PARKING_BADGE = "";
        public string QUE_BADGE = "";
        /// <summary>
        /// Bool flags start false, so each integration is off until set.
        /// </summary>
        public bool CAMPTRAC_ENABLED;
        public bool RCO_ENABLED;
        public bool ACCESSTRACK_ENABLED;
        public bool RCO2KONE_ENABLED;
        public bool KONE_ENABLED;
        public bool WIFI_HP_ARUBA_ENABLED;
        public bool WIFI_CISCO_ENABLED;
        public bool WIFI_UNIFI_ENABLED;

        public bool WIFI_CISCO_DELETE_ON_CHECKOUT;
        public bool WIFI_UNIFI_DELETE_ON_CHECKOUT;

        public bool LIME_ENABLED;

        public bool QUEUE_SMS_REMINDER_ENABLED;
        public int QUEUE_SMS_REMINDER_NUMBER_BEFORE;

        
        public bool SHOW_EXTRA_FIELD_1;
        public bool SHOW_EXTRA_FIELD_2;
        public bool SHOW_EXTRA_FIELD_3;
        public bool SHOW_EXTRA_FIELD_4;
        /// <summary>
        /// Labels come in SV and EN pairs for each of the four SHOW_EXTRA_FIELD flags. Value
        /// strings exist only for fields 1 and 2.
        /// </summary>
        public string EXTRA_FIELD_1_SV = "";
        public string EXTRA_FIELD_2_SV = "";
        public string EXTRA_FIELD_3_SV = "";
        public string EXTRA_FIELD_4_SV = "";
        public string EXTRA_FIELD_1_EN = "";
        public string EXTRA_FIELD_2_EN = "";
        public string EXTRA_FIELD_3_EN = "";
        public string EXTRA_FIELD_4_EN = "";
        public string EXTRA_FIELD_VALUES_1 = "";
        public string EXTRA_FIELD_VALUES_2 = "";

        public string ACCESSTRACK_HOST = "";
        public string ACCESSTRACK_DATABASE = "";
        public string ACCESSTRACK_USERNAME = "";
        public string ACCESSTRACK_PASSWORD = "";
        public string ACCESSTRACK_COMPANY = "";


        public bool REMINDER_ENABLED;
        /// <summary>
        /// Minutes, days and a time string are stored side by side; nothing here says which apply
        /// or checks the format of REMINDER_TIME.
        /// </summary>
        public int REMINDER_MINUTES_BEFORE;
        public int REMINDER_DAYS_BEFORE;
        public string REMINDER_TIME = "";

        //Pacom
        public bool PACOM_ENABLED;
        public bool PACOM_QRCODE_ENABLED;

        public bool UNDO_CHECKED_IN_ENABLED;
        public bool UNDO_CHECKED_OUT_ENABLED;
        public bool SHOW_CONFIRM_BOX;
        public bool ON_START_OPPEN_VIEW;
        public bool ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY;

        public bool CREATE_PDF_ON_CHECKOUT;

        //INSTÄLLNINGAR UNDER KNAPPEN VISITORS (print)
        public bool PRINT_SHOW_SELECT_PRINTER_WINDOW;
        public bool PRINT_ACTIVATE_PRINT_PER_COMPANY;
        public bool PRINT_PRINT_BADGE_ENABLED;
        public bool PRINT_PRINT_PARKING_BADGE_ENABLED;
        public bool PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS;
        /// <summary>
        /// This email switch is an int placed among the print flags.
        /// </summary>
        public int EMAIL_TO_PHOTOSTATION_APPLYER;

        public bool CARDNUMBER_MANDATORY;
        public bool CARDNUMBER_MANDATORY_ONLY_CHECKIN;
        public bool PRINT_BADGE_ENTERPRISE_KIOSK_CHECK_IN_QR;

        /// <summary>
        /// Defaults to 0 minutes until assigned.
        /// </summary>
        public int DEFAULT_CHECKOUT_MINUTES;

        public int APPLICATION_RECEIVER;

        /// <summary>
        /// Setting false explicitly gives the same value an unassigned bool already holds.
        /// </summary>
        public bool TEMPORARY_CHECK_OUT_ENABLED = false;
    }
}
