/*
 * Appends one row to the log table. It loads an empty result (where 1=0) to get the column layout,
 * then saves a new row through the dataTable adapter. Every failure is swallowed, so logging never
 * throws to its caller.
 */
using System;

namespace ixlaLia
{
    public class LogFunctions
    {
        public enum LogActionCodes
        {
            /// <summary>
            /// Matches the action code 28 that ServerFunctions passes when a file write fails.
            /// </summary>
            RCO_ERROR = 28
        };

        public static void addToLog(int action, string description, long ref_id)
        {
            try
            {
                dataTable dt = new dataTable("select * from log where 1=0");
                System.Data.DataRow row = dt.NewRow();
                row["userid"] = -28;
                row["action"] = action;
                row["date"] = DateTime.Now;
                row["description"] = description;
                row["ref_id"] = ref_id;
                dt.Rows.Add(row);
                dt.Save();
            }
            catch
            {

            }
        }
    }
}
