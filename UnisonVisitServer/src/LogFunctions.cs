using System;
using unisonvisit_sync_ws;

namespace UnisonVisitServer
{
    public class LogFunctions
    {
        /// <summary>
        /// Writes one row to the log table, dated by the database clock; any failure is ignored so
        /// logging never throws.
        /// </summary>
        public static void AddToLog(int action, string description)
        {
            try
            {
                // The 1=0 filter loads only the schema, giving an empty table to append to.
                dataTable dt = new dataTable("select * from log where 1=0");
                System.Data.DataRow row = dt.NewRow();
                row["userid"] = -1;
                row["action"] = action;
                row["date"] = DB.GetDBTime();
                row["description"] = description;
                dt.Rows.Add(row);
                dt.Save();
            }
            catch
            {
            }
        }
    }
}
