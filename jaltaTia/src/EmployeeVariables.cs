/*
 * Holds one employee's details as public static strings, so the whole process shares a single set
 * of values and any assignment is seen by every reader.
 */
namespace jaltaTia
{
    public class EmployeeVariables
    {
        /// <summary>
        /// Every field starts as an empty string rather than null, so code that reads a field
        /// before anything is assigned gets empty text.
        /// </summary>
        public static string EMPLOYEE_ID = "";
        public static string EMPLOYEE_NAME = "";
        public static string EMPLOYEE_SURNAME = "";
        public static string EMPLOYEE_PERSONNUMBER = "";
        public static string EMPLOYEE_PASSPORT = "";
        public static string EMPLOYEE_ADRESS = "";
        public static string EMPLOYEE_POSTCODE = "";
        public static string EMPLOYEE_CITY = "";
        public static string EMPLOYEE_COUNTRY = "";
        public static string EMPLOYEE_PHONE = "";
        public static string EMPLOYEE_MOBILE = "";
        public static string EMPLOYEE_EMAIL = "";
        public static string EMPLOYEE_REG_DATE = "";
        public static string EMPLOYEE_WEB_USERNAME = "";
        public static string EMPLOYEE_CARDNUMBER = "";
        public static string EMPLOYEE_DEPARTMENT = "";
        public static string EMPLOYEE_HOME_LOCATION = "";
        public static string EMPLOYEE_WEB_PASSWORD = "";
    }
}
