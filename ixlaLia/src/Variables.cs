/*
 * Process-wide settings that Program.loadVariables fills from configuration; defaults stay where
 * loading fails.
 */
namespace ixlaLia
{
    public class Variables
    {
        public static int UPDATE_INTERVAL = 0;
        public static string EXCLUDE = "";
        public static string LISTEN = "";
        public static string CONNECTIONSTRING = "";
    }
}
