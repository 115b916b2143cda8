/*
 * Day-level date helpers: DatePart drops the time of day, and Compare orders two values by
 * calendar day only.
 */
using System;

namespace QUALATRA.Core
{
    public class Date
    {
        public static DateTime CurrentDateDONOTUSE = DateTime.Now;
        private static System.Data.SqlClient.SqlConnection syncConnection = null;
        private static System.Windows.Forms.Timer timerClockSync = new System.Windows.Forms.Timer();

        public static DateTime DatePart(DateTime dateTime)
        {
            // The result has DateTimeKind Unspecified.
            return new DateTime(dateTime.Ticks - dateTime.Ticks % TimeSpan.TicksPerDay);
        }

        /// <summary>
        /// Returns -1, 0 or 1 by day. Since 23:00 and 01:00 on the same day both truncate to
        /// midnight, they compare as 0.
        /// </summary>
        public static int Compare(DateTime d1, DateTime d2)
        {
            int returnValue = 0;

            d1 = DatePart(d1);
            d2 = DatePart(d2);

            TimeSpan tS = d1 - d2;
            returnValue = tS.Days;

            if (returnValue > 0)
                returnValue = 1;
            else if (returnValue < 0)
                returnValue = -1;
            else
                returnValue = 0;

            return returnValue;
        }
    }
}
