/*
 * Writes one row to the log table for the current user, either by saving a new row through an
 * empty dataTable or by running a direct insert statement. Both methods swallow every exception,
 * so a logging failure never reaches the caller and nothing reports that the row was lost.
 */
using QUALATRA.Core;
using static QUALATRA.Core.SystemVariables;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System;
using System.Data;
using System.Windows.Forms;

namespace evvoVo
{
    /// <summary>
    /// Class for handling logging.
    /// </summary>
    public class LogFunctions
    {
        /// <summary>
        /// Logs an action.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="description">Description.</param>
        public static void addToLog(int action, string description)
        {
            try
            {
                // The "where 1=0" condition returns no rows but still gives the table the log
                // table's columns, so NewRow has the right schema.
                dataTable t = new dataTable("select * from log where 1=0");
                DateTime dt = DateTime.Now;
                // The database server's clock is preferred over the local one; the local time is
                // kept only when the scalar comes back null.
                object o = Functions.ExecuteScalar("select getdate()");
                if (o != null)
                {
                    dt = Convert.ToDateTime(o);
                }

                DataRow r = t.NewRow();
                r["userid"] = Users.CurrentUser.UserId;
                r["action"] = action;
                r["date"] = dt;
                r["description"] = description;
                t.Rows.Add(r);
                t.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs an action for a section.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="section">Section.</param>
        /// <param name="description">Description.</param>
        public static void AddToLog(int action, int section, string description)
        {
            try
            {
                // Doubling single quotes keeps any quote in the description inside the '{2}'
                // literal. A null description formats as an empty string, so the column receives
                // '' and not NULL.
                string safeDescription = description == null ? null : description.Replace("'", "''");
                string sql = "insert into log (userid,action,date,description,section) values " +
                   string.Format("({0},{1},getdate(),'{2}',{3})", Users.CurrentUser.UserId, action, safeDescription, section);
                Functions.ExecuteNonQuery(sql);
            }
            catch
            {
                
            }
        }
    }
}
