/*
 * Keeps a process-wide CurrentDate clock that starts from SQL Server's GETDATE() and then advances
 * one second per timer tick. SyncWithSQL must first be called with a connection, which stores it,
 * reads the server time and starts the one-second timer. Later calls with null reuse the stored
 * connection. Each tick disables the timer while it works and resynchronizes when the Minutes part
 * of the time since the last sync exceeds 10. DatePart and Compare work on whole days only.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Timers;

namespace ixlaLia
{
    public class Date
    {
        public static DateTime CurrentDate = DateTime.Now;

        /// <summary>
        /// Removes the time of day by subtracting the ticks past midnight; the Kind of the result
        /// is Unspecified.
        /// </summary>
        public static DateTime DatePart(DateTime dateTime)
        {
            return new DateTime((dateTime.Ticks - (dateTime.Ticks % TimeSpan.TicksPerDay)));
        }

        /// <summary>
        /// Compares calendar days only. For example, 23:00 on one day against 01:00 the next day
        /// gives -1, even though they are two hours apart.
        /// </summary>
        public static int Compare(DateTime d1, DateTime d2)
        {
            int returnValue = 0;
            d1 = DatePart(d1);
            d2 = DatePart(d2);
            returnValue = (d1 - d2).Days;
            if (returnValue > 0)
                returnValue = 1;
            else if (returnValue < 0)
                returnValue = -1;
            else
                returnValue = 0;

            return returnValue;
        }

        /// <summary>
        /// Same steps as OnTimer.
        /// </summary>
        private static void timerClockSync_Tick(object sender, EventArgs e)
        {
            try
            {
                timerClockSync.Enabled = false;
                DateTime tmpCurrentDate = Date.CurrentDate;
                Date.CurrentDate = Date.CurrentDate.AddSeconds(1);

                // TimeSpan.Minutes is only the minutes part (0–59), so a resync happens once
                // eleven minutes have passed since syncStartDate.
                if ((Date.CurrentDate - syncStartDate).Minutes > 10)
                {
                    SyncWithSQL(null);
                    syncStartDate = Date.CurrentDate;
                }

                timerClockSync.Enabled = true;
            }
            catch (Exception)
            {
                // Turning the timer back on in the catch keeps the clock running after a failed
                // sync.
                timerClockSync.Enabled = true;
            }

        }


        public static void OnTimer(Object sender, System.Timers.ElapsedEventArgs args)
        {
            try
            {
                timerClockSync.Enabled = false;
                DateTime tmpCurrentDate = Date.CurrentDate;
                Date.CurrentDate = Date.CurrentDate.AddSeconds(1);

                if ((Date.CurrentDate - syncStartDate).Minutes > 10)
                {
                    SyncWithSQL(null);
                    syncStartDate = Date.CurrentDate;
                }

                timerClockSync.Enabled = true;
            }
            catch (Exception)
            {
                timerClockSync.Enabled = true;
            }

        }

        private static SqlConnection syncConnection = null;
        /// <summary>
        /// CurrentDate is declared above, so it is already initialized when this field reads it.
        /// </summary>
        private static DateTime syncStartDate = Date.CurrentDate;
        private static System.Timers.Timer timerClockSync = new System.Timers.Timer();

        public static void SyncWithSQL(object SqlConn)
        {
            if (SqlConn != null)
                syncConnection = (SqlConn as SqlConnection);

            if (syncConnection == null)
                return;
            DateTime tmpCurrentDate = Date.CurrentDate;
            string sqlString = "SELECT GETDATE()";
            SqlCommand c = null;
            try
            {
                c = new SqlCommand(sqlString, syncConnection);
                object retVal = c.ExecuteScalar();
                if (retVal !=null)
                    tmpCurrentDate = Convert.ToDateTime(retVal);
            }
            catch (Exception)
            {
                // A failed query keeps the current value instead of jumping the clock.
                tmpCurrentDate = Date.CurrentDate;
            }
            finally
            {
                c.Dispose();
            }

            Date.CurrentDate = tmpCurrentDate;

            // Only a call that passes a connection resets the sync start and starts the timer.
            if (SqlConn != null)
            {

                syncStartDate = Date.CurrentDate;

                timerClockSync.Enabled = true;
                timerClockSync.Interval = 1000;
                timerClockSync.Elapsed += OnTimer;
                timerClockSync.Start();
            }
        }
    }
}
