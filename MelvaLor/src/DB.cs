/*
 * Runs SQL through one shared static connection, with connLock serializing every use. Each helper
 * opens the connection, runs one command bound to the shared transaction, and closes it in
 * finally, so no call leaves it open. getDataTable and the parameterized ExecuteScalar pass errors
 * to the caller, while the public ExecuteScalar overloads turn a failure into null. GUID, date,
 * command-insert and error-log helpers sit on top.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace MelvaLor
{
    public class DB
    {
        public static string dbName = "";
        public static string connectionString = "";
        /// <summary>
        /// Created once at type initialization; if the named connection string is absent from
        /// configuration, reading ConnectionString throws and the class cannot be used.
        /// </summary>
        public static SqlConnection myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString);
        /// <summary>
        /// Attached to every command built here; while null, each statement runs in autocommit.
        /// </summary>
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();
        /// <summary>
        /// Guards myConn and myCommand, since opening an already open connection throws.
        /// </summary>
        internal static readonly object connLock = new object();

        public static object UniqueIdentifierGet()
        {
            // Goes through the error-swallowing overload, so a failed query returns null instead
            // of a GUID.
            return ExecuteScalar("select newid()");
        }
        
        /// <summary>
        /// Any error is passed on to the caller, so a failure is not taken for no rows.
        /// </summary>
        public static DataTable getDataTable(string sql)
        {
            DataTable myDataTable = new DataTable();
            string myErrorMsg = "";
            SqlDataAdapter myDataAdapter = new SqlDataAdapter();

            lock (connLock)
            try
            {
                myConn.Open();
                myCommand = new SqlCommand(sql, myConn, transaction);
                myDataAdapter = new SqlDataAdapter(myCommand);
                myDataAdapter.Fill(myDataTable);
            }
            catch (Exception ex)
            {
                myErrorMsg = ex.Message.ToString();
                throw;
            }
            finally
            {
                // Closing here, on success or failure, leaves the shared connection closed so the
                // next caller's Open succeeds.
                if (myConn.State == ConnectionState.Open)
                    myConn.Close();
                if (myCommand != null)
                    myCommand.Dispose();
                myCommand = null;
                myDataAdapter.Dispose();
                myDataAdapter = null;
            }

            return myDataTable;
        }

        public static DateTime GetCurrentDate()
        {
            DateTime currentDate = DateTime.Now;

            // The value comes from the database server's clock; if the query yields null,
            // including after a swallowed error, the local machine time is kept.
            object val = ExecuteScalar("select GETDATE()");
            if (val != null)
            {
                currentDate = Convert.ToDateTime(val);
            }
            return currentDate;
        }

        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(myConn, sql);
        }

        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object val = null;
            SqlCommand sqlCommand = new SqlCommand(sql, connection, transaction);

            lock (connLock)
            try
            {
                connection.Open();
                val = sqlCommand.ExecuteScalar();
            }
            catch
            {
                // Errors are not rethrown here: val stays null, so callers cannot tell a failure
                // from a query that returned no value.
                sqlCommand.Dispose();
                sqlCommand = null;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                    connection.Close();
                if (myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }
            return val;
        }

        private static object ExecuteScalar(string sql, params SqlParameter[] parameters)
        {
            object val = null;
            SqlCommand sqlCommand = new SqlCommand(sql, myConn, transaction);
            sqlCommand.Parameters.AddRange(parameters);

            lock (connLock)
            try
            {
                myConn.Open();
                val = sqlCommand.ExecuteScalar();
            }
            catch
            {
                sqlCommand.Dispose();
                sqlCommand = null;
                // Unlike the public overloads, this one rethrows, so insert failures reach the
                // callers of sendPulseCommand and saveErrorToLog.
                throw;
            }
            finally
            {
                if (myConn.State == ConnectionState.Open)
                    myConn.Close();
                if (myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }
            return val;
        }

        public static void sendPulseCommand(int terminal_id, string transactionId, string smsKey, int cardId)
        {
            // Integer ids are formatted into the SQL text, while the strings go in as parameters,
            // with null sent as DBNull.
            string query = string.Format("INSERT INTO commands (terminal_id,command,date,user_id,transactionid,notes,card_id) VALUES ({0},102,GETDATE(),-30,@transactionId,@notes,{1})", terminal_id, cardId);
            ExecuteScalar(query,
                new SqlParameter("@transactionId", (object)transactionId ?? DBNull.Value),
                new SqlParameter("@notes", (object)smsKey ?? DBNull.Value));
        }

        public static void saveErrorToLog(int level, string form, string message)
        {                        
            string sql = string.Format("INSERT INTO errorlog (datetime,clclevel,form,description,userid) VALUES (GETDATE(),{0},@form,@description,@userid)", level);
            // Requires a current HTTP context whose session holds UserLoggedIn; otherwise this
            // line throws and no log row is written.
            string userId = HttpContext.Current.Session["UserLoggedIn"].ToString().Trim();
            ExecuteScalar(sql,
                new SqlParameter("@form", (object)form ?? DBNull.Value),
                new SqlParameter("@description", (object)message ?? DBNull.Value),
                new SqlParameter("@userid", userId));
        }
    }
}
