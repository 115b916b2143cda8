/*
 * Holds one photo-station record as public static strings, one copy per process, each starting as
 * an empty string.
 */
namespace jaltaTia
{
    public class PhotoStationVariables
    {
        /// <summary>
        /// All values, including the PIN code and card number, are stored as text, and assigning a
        /// field changes it for every reader at once.
        /// </summary>
        public static string PHOTOSTATION_ID = "";
        public static string PHOTOSTATION_NAME = "";
        public static string PHOTOSTATION_SURNAME = "";
        public static string PHOTOSTATION_PERSONNUMBER = "";
        public static string PHOTOSTATION_EMPLOYEENUMBER = "";
        public static string PHOTOSTATION_PINCODE = "";
        public static string PHOTOSTATION_TELEPHONE = "";
        public static string PHOTOSTATION_EMAIL = "";
        public static string PHOTOSTATION_DELIVERY_LOCATION = "";
        public static string PHOTOSTATION_STATUS = "";
        public static string PHOTOSTATION_STATUS_EN = "";
        public static string PHOTOSTATION_CARD_NUMBER = "";
        public static string PHOTOSTATION_XFIELD_1 = "";
        public static string PHOTOSTATION_XFIELD_2 = "";
        public static string PHOTOSTATION_XFIELD_3 = "";
        public static string PHOTOSTATION_XFIELD_4 = "";
    }
}
