/*
 * Holds process-wide settings as static fields that anything in the process reads and writes.
 * Static fields inherited from ixlaLia.Variables share one storage whichever class name code uses,
 * so a value set through one name is seen through the other.
 */
namespace prilaRio
{
    /// <summary>
    /// Process-wide settings. UPDATE_INTERVAL and CONNECTIONSTRING are the helper family's
    /// (ixlaLia.Variables), filled from the config file at startup; the rest are filled from the
    /// application settings row on every pass.
    /// </summary>
    public class Variables : ixlaLia.Variables
    {
        /// <summary>
        /// Until the settings row is first read, the bools stay false, the strings empty and most
        /// ints 0, and any code reading them before then sees these defaults.
        /// </summary>
        public static bool EVVOVO_SMS_SEND_SMS_ENABLED = false;
        public static string EVVOVO_SMS_SENDER = "";
        public static string EVVOVO_SMS_USERNAME = "";
        public static string EVVOVO_SMS_PASSWORD = "";
        public static string EVVOVO_SMS_MESSAGE = "";
        public static string EVVOVO_EMAIL_VISITOR_RUBRIK = "";
        public static string EVVOVO_EMAIL_VISITOR_TEXT_RUBRIK = "";
        public static string EVVOVO_EMAIL_VISITOR_FILENAMN = "";
        public static string EVVOVO_EMAIL_VISITOR_MESSAGE = "";
        public static string EVVOVO_EMERGENCY_SUBJECT = "";
        public static string EVVOVO_EMERGENCY_RECEIVERS = "";
        public static bool WEB_SEND_EMAIL_PDF = false;
        public static int EVVOVO_PACOM_EXPIRE_FROM = 0;
        public static int EVVOVO_PACOM_EXPIRE_TO = 0;
        public static bool EVVOVO_PACOM_ENABLED = false;
        public static string EVVOVO_PACOM_PATH = "";
        public static string EVVOVO_PACOM_CARD_TYPE_NAME = "";
        public static string PACOM_DEFAULT_PINCODE = "";
        public static string PACOM_IS_VISITOR_VALUE = "";
        public static string PACOM_IMPORT_KEYS = "";
        public static string PACOM_PHOTOSTATION_IMPORT_KEYS = "";
        public static string PACOM_PHOTOSTATION_CARD_TYPE_NAME = "";
        public static bool PACOM_QRCODE_ENABLED = false;
        public static string PACOM_QRCODE_CARD_TYPE_NAME = "";
        public static int PACOM_QRCODE_LENGTH = 0;
        /// <summary>
        /// These two start at 1, not 0, so they hold 1 rather than 0 until the settings row is
        /// read.
        /// </summary>
        public static int EVVOVO_QR_CODE_FIELD = 1;
        public static int QR_CODE_LENGTH = 1;
        public static int QR_CODE_TYPE = 0;
    }
}
