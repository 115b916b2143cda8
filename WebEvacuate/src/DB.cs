/*
 * Runs SQL against one static connection built from the connectionString1 setting. Each method
 * opens, uses and closes that connection while holding dbLock, so that concurrent requests take
 * turns on it. When the static transaction is set, every command built here is attached to it. The
 * visitor page's Save sets and clears that transaction while holding the same lock. getDataTable
 * swallows errors and returns whatever was filled, ExecuteScalar rethrows, and saveErrorToLog
 * drops failures.
 */
using System;
using System.IO.Compression;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace WebEvacuate
{
    public class DB
    {
        public static string dbName = "";
        public static string connectionString = "";
        /// <summary>
        /// Created once, when the type is first used, and shared by every caller in the application
        /// domain; methods open and close it per call instead of keeping it open.
        /// </summary>
        public static SqlConnection myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString);
        /// <summary>
        /// Null except while a caller holds a transaction open on myConn; each command built in
        /// this class is passed this value.
        /// </summary>
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();
        /// <summary>
        /// Guards myConn, myCommand and transaction. Any code that opens myConn takes it first,
        /// because opening an already open SqlConnection throws.
        /// </summary>
        internal static readonly object dbLock = new object();

        /// <summary>
        /// Asks the server for a new GUID through ExecuteScalar, so any database error reaches the
        /// caller.
        /// </summary>
        public static object UniqueIdentifierGet()
        {
            string sql = "select newid()";
            object obj = ExecuteScalar(sql);
            return obj;
        }

        /// <summary>
        /// Fills a new table under the lock. On any error the message is kept only in a local
        /// variable, and the caller gets an empty or partly filled table instead of an exception.
        /// </summary>
        public static DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            string outputString = "";
            SqlDataAdapter MyDataAdapter = new SqlDataAdapter();

            lock (dbLock)
            try
            {
                myConn.Open();
                // Stored in the shared myCommand field so the finally block can dispose it.
                myCommand = new SqlCommand(sql, myConn, transaction);
                MyDataAdapter = new SqlDataAdapter(myCommand);
                MyDataAdapter.Fill(dt);
            }
            catch (Exception ex)
            {
                outputString = ex.Message.ToString();
            }
            finally
            {
                //For closing errors
                if (myConn.State == ConnectionState.Open)
                { myConn.Close(); }
                //For refreshing data
                myCommand.Dispose();
                myCommand = null;

                MyDataAdapter.Dispose();
                MyDataAdapter = null;
            }
            return dt;
        }

        /// <summary>
        /// Prefers the database server's clock. The local clock is kept only when the query returns
        /// null; query errors still propagate from ExecuteScalar.
        /// </summary>
        public static DateTime GetCurrentDate()
        {
            DateTime currentDate = DateTime.Now;
            string sql = "select GETDATE()";
            object rowsAffected = ExecuteScalar(sql);
            if (rowsAffected != null)
            {
                currentDate = Convert.ToDateTime(rowsAffected);
            }
            return currentDate;
        }

        ///<summary>
        ///    Executes a SQL command and returns the first column of the first row 
        ///	of resultset if exists. This function is used to get single results.
        ///</summary>
        ///<param name="sql">SQL String to execute</param>
        ///<returns>The first object of the found object here</returns>
        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(myConn, sql);
        }

        /// <summary>
        /// The loop body either breaks or rethrows, so the query runs once. On error the local
        /// command is disposed and the exception propagates after the finally closes myConn.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object returnValue = null;
            SqlCommand command = new SqlCommand(sql, connection, transaction);

            lock (dbLock)
            while (true)
            {
                try
                {
                    myConn.Open();
                    returnValue = command.ExecuteScalar();
                    break;
                }
                catch
                {
                    command.Dispose();
                    command = null;
                    throw;

                }
                finally
                {
                    //For closing errors
                    if (myConn.State == ConnectionState.Open)
                    { myConn.Close(); }
                    //For refreshing data
                    if (myCommand != null)
                    {
                        myCommand.Dispose();
                        myCommand = null;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Writes one errorlog row stamped with server time. The user id is the trimmed
        /// UserLoggedIn session value, or empty outside a session. Parameters carry the values, and
        /// a null form or message becomes an empty string.
        /// </summary>
        public static void saveErrorToLog(int level, string form, string message)
        {
            string sql = "INSERT INTO errorlog (datetime,clclevel,form,description,userid) VALUES (GETDATE(),@level,@form,@description,@userid)";
            string userId = (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["UserLoggedIn"] != null) ? HttpContext.Current.Session["UserLoggedIn"].ToString().Trim() : "";
            SqlCommand command = new SqlCommand(sql, myConn, transaction);
            command.Parameters.AddWithValue("@level", level);
            command.Parameters.AddWithValue("@form", form ?? "");
            command.Parameters.AddWithValue("@description", message ?? "");
            command.Parameters.AddWithValue("@userid", userId);
            lock (dbLock)
            try
            {
                myConn.Open();
                // Failures while opening or inserting are swallowed, so a logging call does not
                // throw from here.
                command.ExecuteScalar();
            }
            catch
            {
            }
            finally
            {
                if (myConn.State == ConnectionState.Open)
                { myConn.Close(); }
                command.Dispose();
            }
        }
    }
}
