using elvaFen.Models;

namespace elvaFen.Variables
{
    /// <summary>
    /// The portal's settings: the web_portal_* and qr_code_* columns of app_settings
    /// (Functions.LoadConfigSettings), GET_VK_FROM_API from Web.config, and the date format and
    /// check-out minutes of the location last loaded (Functions.LoadLocationSettings).
    /// </summary>
    public static class SettingsVariables
    {
        public static bool WEB_MOBILE_SHOW = false;
        public static bool WEB_EMAIL_SHOW = false;
        public static bool WEB_LOCATION_SHOW = false;
        public static bool WEB_SUBJECT_SHOW = false;
        public static bool WEB_ORGANIZER_SHOW = false;
        public static bool WEB_INFO_TO_RECEPTION_SHOW = false;
        public static bool WEB_SHOW_DATE_TO_FIELD = false;
        public static bool WEB_MOBILE_MANDATORY = false;
        public static bool WEB_EMAIL_MANDATORY = false;
        public static bool WEB_EMAIL_OR_MOBILE_MANDATORY = false;
        public static bool WEB_LOCATION_MANDATORY = false;
        public static bool WEB_SUBJECT_MANDATORY = false;

        /// <summary>1 the visit id, 2 random_qr_code (a new one per booked visitor).</summary>
        public static int EVVOVO_QR_CODE_FIELD = 1;
        public static int QR_CODE_LENGTH = 5;
        /// <summary>0 digits, 1 letters and digits, 2 letters.</summary>
        public static int QR_CODE_TYPE = 0;
        /// <summary>The random_qr_code of a new visitor comes from the virtual-key API instead.</summary>
        public static bool GET_VK_FROM_API = false;

        /// <summary>The location's short_date_format.</summary>
        public static string EVVOVO_DATETIME_FORMAT_SHORT_PATTERN = "yyyy-MM-dd";

        public static bool ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY => LocationVariables.Location.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY;
        public static int DEFAULT_CHECKOUT_MINUTES => LocationVariables.Location.DEFAULT_CHECKOUT_MINUTES;
    }

    /// <summary>
    /// The notice and integration settings of the location last loaded by
    /// Functions.LoadLocationSettings: the members the pages read, taken from its LocationInstance.
    /// </summary>
    public static class LocationVariables
    {
        public static LocationInstance Location = new LocationInstance();

        public static int SMS_PROVIDER => Location.SMS_PROVIDER;
        public static int SMS_TO_HOST_ON_PREBOOKING => Location.SMS_TO_HOST_ON_PREBOOKING;
        public static int SMS_TO_HOST_ON_REBOOKING => Location.SMS_TO_HOST_ON_REBOOKING;
        public static int SMS_TO_HOST_ON_DELETE_BOOKING => Location.SMS_TO_HOST_ON_DELETE_BOOKING;
        public static int SMS_TO_VISITOR_ON_PREBOOKING => Location.SMS_TO_VISITOR_ON_PREBOOKING;
        public static int SMS_TO_VISITOR_ON_REBOOKING => Location.SMS_TO_VISITOR_ON_REBOOKING;
        public static int SMS_TO_VISITOR_ON_DELETE_BOOKING => Location.SMS_TO_VISITOR_ON_DELETE_BOOKING;
        public static int SMS_TO_VISITOR_ON_REMINDER => Location.SMS_TO_VISITOR_ON_REMINDER;
        public static int EMAIL_TO_HOST_ON_PREBOOKING => Location.EMAIL_TO_HOST_ON_PREBOOKING;
        public static int EMAIL_TO_HOST_ON_REBOOKING => Location.EMAIL_TO_HOST_ON_REBOOKING;
        public static int EMAIL_TO_HOST_ON_DELETE_BOOKING => Location.EMAIL_TO_HOST_ON_DELETE_BOOKING;
        public static int EMAIL_TO_VISITOR_ON_PREBOOKING => Location.EMAIL_TO_VISITOR_ON_PREBOOKING;
        public static int EMAIL_TO_VISITOR_ON_REBOOKING => Location.EMAIL_TO_VISITOR_ON_REBOOKING;
        public static int EMAIL_TO_VISITOR_ON_DELETE_BOOKING => Location.EMAIL_TO_VISITOR_ON_DELETE_BOOKING;
        public static int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING => Location.EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
        public static bool REMINDER_ENABLED => Location.REMINDER_ENABLED;
        public static int REMINDER_MINUTES_BEFORE => Location.REMINDER_MINUTES_BEFORE;
        public static int REMINDER_DAYS_BEFORE => Location.REMINDER_DAYS_BEFORE;
        public static string REMINDER_TIME => Location.REMINDER_TIME;
        public static bool CAMPTRAC_ENABLED => Location.CAMPTRAC_ENABLED;
    }
}
