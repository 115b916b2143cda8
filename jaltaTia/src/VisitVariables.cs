namespace jaltaTia
{
    /// <summary>
    /// The values of one visit (and of one queue ticket) that ReplaceBody puts into a template, as
    /// LoadVisitValues and LoadQueValues last loaded them. Process-wide, one record at a time.
    /// </summary>
    public class VisitVariables
    {
        public static string VISIT_ID = "";
        public static string VISITOR_NAME = "";
        public static string VISITOR_COMPANY = "";
        public static string VISITOR_TELEPHONE = "";
        public static string VISITOR_MOBILE = "";
        public static string VISITOR_EMAIL = "";
        public static string VISITOR_NOTES = "";
        public static string VISITOR_HOST = "";
        public static string VISITOR_HOST_EMPLOYEE_NUMBER = "";
        public static string VISITOR_GROUPNAME = "";
        public static string VISITOR_QR = "";
        public static string VISITOR_CARDNUMBER = "";
        public static string VISITOR_CARPLATE = "";
        public static string VISIT_DATE = "";
        public static string VISIT_TIME = "";
        public static string VISIT_PLACE = "";
        public static string VISIT_LOCATION = "";
        public static string VISIT_SUBJECT = "";
        public static string VISIT_ORGANIZER = "";
        public static string[] VISIT_FIELDS = new string[10];

        public static string QUE_ID = "";
        public static string QUE_DATE = "";
        public static string QUE_DATE_ONLY = "";
        public static string QUE_TIME_ONLY = "";
        public static string QUE_FACILITY = "";
        public static string QUE_FACILITY_NAME = "";
        public static string QUE_NUMBER = "";
        public static string QUE_CURRENT_NUMBER = "";
        public static string QUE_WP = "";
        public static string QUE_HANDLED = "";

        /// <summary>
        /// Encrypted "host-facility-evacuation" token of a host alarm SMS.
        /// </summary>
        public static string ALARM_HOST = "";
    }

    /// <summary>
    /// The one-time code of the MFA SMS being built.
    /// </summary>
    public class MfaVariables
    {
        public static string OTP = "";
    }
}
