/*
 * Strips the time of day from DateTime values and compares two values by calendar day alone,
 * returning -1, 0 or 1.
 */
using System;
using System.Data.SqlClient;
using System.Timers;
namespace jaltaTia {
	public class Date {
		private static SqlConnection syncConnection = null;
		private static System.Timers.Timer timerClockSync = new System.Timers.Timer();
		public static DateTime DatePart(DateTime dateTime) {
			// Removing the ticks past the last midnight turns 5 March 14:30 into 5 March 00:00;
			// the result's Kind is Unspecified.
			return new DateTime(dateTime.Ticks - dateTime.Ticks % System.TimeSpan.TicksPerDay);
		}

		public static int Compare(DateTime d1, DateTime d2) {
			int c = 0;
			d1 = Date.DatePart(d1);
			d2 = Date.DatePart(d2);
			// Both values are midnights, so the difference is a whole number of days, reduced
			// below to its sign.
			c = (d1 - d2).Days;
			if (c > 0) {
				c = 1;
			} else if (c < 0) {
				c = -1;
			} else {
				c = 0;
			}
			return c;
		}

		private static void timerClockSync_Tick(object sender, System.EventArgs e) {
		}

		public static void OnTimer(object sender, ElapsedEventArgs args) {
		}
	}
}
