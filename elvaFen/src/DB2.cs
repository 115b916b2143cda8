/*
 * Data-access helpers for the web pages, each running its SQL on a new connection built from the
 * connectionString1 setting and disposed when the method ends. The two table readers catch any
 * error, write the message and SQL through Logs.FileLog and return whatever table they have.
 * ExecuteScalar and saveErrorToLog have no catch, so their errors reach the caller.
 * GetCurrentDate, UniqueIdentifierGet and sendCommand all go through ExecuteScalar. The static
 * fields repeat those of DB; of them, only transaction is read here, by getDataTable.
 */
using elvaFen;
using IxbeRex.Services;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace elvaFen
{
    public class DB2
    {
        public static string dbName = "";
        public static string connectionString = "";
        /// <summary>
        /// Created when the type is first used. No method below opens it; each builds its own
        /// connection from the same setting.
        /// </summary>
        static public SqlConnection myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString);
        /// <summary>
        /// getDataTable attaches this to its command. While it is null, that command runs without a
        /// transaction.
        /// </summary>
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();

        public object UniqueIdentifierGet()
        {
            return ExecuteScalar("select newid()");
        }

        /// <summary>
        /// If the query fails, the exception is logged and the returned table is empty, or holds
        /// any rows filled before the failure. Callers cannot tell a failure from an empty result.
        /// </summary>
        public DataTable GetDataTableNew(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection myCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myCon.Open();
                    using (SqlCommand myComm = new SqlCommand(sql, myCon))
                    {
                        using (SqlDataAdapter myAdp = new SqlDataAdapter(myComm))
                        {
                            myAdp.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The arguments are placed out of order: {0} is the message, {2} a newline and {1}
                // the SQL, so the SQL lands on its own line of the log.
                Logs.FileLog(string.Format("GetDataTableNew. Message: {0} {2}SQL: {1}", ex.Message.ToString(), sql, Environment.NewLine));
            }
            return dt;
        }

        /// <summary>
        /// Same as GetDataTableNew, except that the command also carries the static transaction.
        /// The dashboard page reads its data through this method.
        /// </summary>
        public DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection myCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    myCon.Open();
                    using (SqlCommand myComm = new SqlCommand(sql, myCon, transaction))
                    {
                        using (SqlDataAdapter myAdp = new SqlDataAdapter(myComm))
                        {
                            myAdp.Fill(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.FileLog(string.Format("GetDataTable DB 2. Message: {0} {2}SQL: {1}", ex.Message.ToString(), sql, Environment.NewLine));
            }
            return dt;
        }

        /// <summary>
        /// The local clock value is kept only when the scalar comes back null. Errors from
        /// ExecuteScalar are not caught here and propagate.
        /// </summary>
        public DateTime GetCurrentDate()
        {
            DateTime d = DateTime.Now;
            object o = ExecuteScalar("select GETDATE()");
            if (o != null)
                d = Convert.ToDateTime(o);
            return d;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows. With
        /// no catch, failures to open or run the query are thrown to the caller, unlike
        /// DB.ExecuteScalar.
        /// </summary>
        public object ExecuteScalar(string sql)
        {
            object res = null;

            using (SqlConnection myCon = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myCon.Open();

                using (SqlCommand myCmd = new SqlCommand(sql, myCon))
                {
                    res = myCmd.ExecuteScalar();
                }
            }
            return res;
        }


        /// <summary>
        /// Needs a current HTTP context whose session holds UserLoggedIn. Without it, the read on
        /// the next line throws before any connection is opened and no row is written.
        /// </summary>
        public void saveErrorToLog(int level,string form,string message)
        {
            string sql = "INSERT INTO errorlog (datetime,clclevel,form,description,userid) VALUES (GETDATE(),@level,@form,@description,@userid)";
            string userId = HttpContext.Current.Session["UserLoggedIn"].ToString().Trim();
            using (SqlConnection myCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                myCon.Open();

                using (SqlCommand myCmd = new SqlCommand(sql, myCon))
                {
                    myCmd.Parameters.AddWithValue("@level", level);
                    myCmd.Parameters.AddWithValue("@form", form ?? "");
                    myCmd.Parameters.AddWithValue("@description", message ?? "");
                    myCmd.Parameters.AddWithValue("@userid", userId);
                    myCmd.ExecuteScalar();
                }
            }
        }


        public void sendCommand(int terminal_id,int command,int user_id)
        {
            // The three integers are written straight into the SQL text. The row's date comes from
            // the server's GETDATE(), not the web server's clock.
            string sql = string.Format("INSERT INTO commands (terminal_id,command,date,user_id) VALUES ({0},{1},GETDATE(),{2})", terminal_id, command, user_id);
            object res = ExecuteScalar(sql);
        }
    }
}
