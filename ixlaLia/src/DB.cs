/*
 * Runs ad hoc SQL over one shared static connection. Each call opens the connection and closes it
 * again in finally, so no call leaves it open. getDataTable fills a table and rethrows failures.
 * ExecuteScalar returns the first column of the first row, or null when the query fails.
 * GetCurrentDate uses it to read the server clock and falls back to local time.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ixlaLia
{
    public class DB
    {

        public static string dbName = "";
        public static string connectionString = "";
        /// <summary>
        /// Built during type initialization from Variables.CONNECTIONSTRING, so that setting must
        /// be loaded before DB is first touched.
        /// </summary>
        public static SqlConnection myConn = new SqlConnection(Variables.CONNECTIONSTRING);
        /// <summary>
        /// Passed to every command built here; null means the commands run outside a transaction.
        /// </summary>
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();

        #region - getDataSet -
        /// <summary>
        /// Errors are passed on to the caller, so a failed query throws rather than returning an empty table.
        /// </summary>
        public static DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                myConn.Open();
                myCommand = new SqlCommand(sql, myConn, transaction);
                da = new SqlDataAdapter(myCommand);
                da.Fill(dt);                
            }
            catch (Exception ex)
            {
                string description = ex.Message.ToString();
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Checking the state first means a failed Open, which leaves the connection
                // closed, is not closed a second time.
                if (myConn.State == ConnectionState.Open) myConn.Close();
                if (myCommand != null) myCommand.Dispose();
                myCommand = null;
                da.Dispose();
                da = null;
            }
            return dt;
        }
        #endregion

        #region - get Server Datetime -
        public static DateTime GetCurrentDate()
        {
            DateTime result = DateTime.Now;
            object result1 = ExecuteScalar("select GETDATE()");
            // On failure result1 is null and result keeps the local DateTime.Now taken above.
            if (result1 != null) result = Convert.ToDateTime(result1);
            return result;
        }
        #endregion

        #region - executeScalar -
        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(myConn, sql);
        }

        /// <summary>
        /// Errors are swallowed: the catch disposes the command and null is returned, so callers
        /// cannot tell a failed query from an empty or NULL result.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object result = null;
            SqlCommand myCommand = new SqlCommand(sql, connection, transaction);
            try
            {
                myConn.Open();
                result = myCommand.ExecuteScalar();
            }
            catch (Exception err)
            {
                myCommand.Dispose();
                myCommand = null;
            }
            finally
            {
                if (myConn.State == ConnectionState.Open) myConn.Close();
                // The catch may already have disposed and nulled the command, and this check stops
                // a second Dispose.
                if (myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }
            return result;
        }
        #endregion
    }
}
