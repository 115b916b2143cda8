/*
 * Process-wide static settings, with defaults here; Program overwrites two of them from config.
 */
using System;
namespace evvovo_ws
{
    class Variables
    {
        public static int UPDATE_INTERVAL = 0;
        public static String CHECK_OUT_TIME_HOUR = "";
        public static bool AUTO_CHECK_OUT = false;
        public static int MINUTES_DELETED = 5;
    }
}
