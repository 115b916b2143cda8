using elvaFen;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace elvaFen
{
    /// <summary>
    /// Static helper exposing one shared connection and one transaction; the query and log helpers
    /// run on connections of their own.
    /// </summary>
    public class DB
    {
        public static string dbName = "";
        public static string connectionString = "";

        static public SqlConnection myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString);
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();

        public static object UniqueIdentifierGet()
        {
            return ExecuteScalar("select newid()");
        }

        public static DateTime GetCurrentDate()
        {
            DateTime d = DateTime.Now;
            object o = ExecuteScalar("select GETDATE()");
            if (o != null)
                d = Convert.ToDateTime(o);
            return d;
        }

        /// <summary>
        /// Runs on a connection of its own.
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                return ExecuteScalar(conn, sql);
        }

        /// <summary>
        /// Opens the passed connection if closed, then closes it again. Any error is swallowed and
        /// null is returned, so callers cannot tell a failure from a NULL result.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object res = null;
            bool opened = false;

            SqlCommand myCmd = new SqlCommand(sql, connection, connection == myConn ? transaction : null);
                
            try
            {
                
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                    opened = true;
                }

                res = myCmd.ExecuteScalar();

            }
            catch (Exception ex)
            {
                ex.ToString();
                myCmd.Dispose();
                myCmd = null;


            }
            finally
            {
                if (opened && connection.State == ConnectionState.Open)
                    connection.Close();
                // On the shared connection, disposes the static myCommand field, not myCmd; after
                // the first such call the field stays null.
                if (connection == myConn && myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }

            return res;
        }

        /// <summary>
        /// Writes an error-log row stamped with server time. Uses the UserLoggedIn session value
        /// when present, else an empty user id. Insert errors are swallowed.
        /// </summary>
        public static void saveErrorToLog(int level, string form, string message)
        {
            string sql = "INSERT INTO errorlog (datetime,clclevel,form,description,userid) VALUES (GETDATE(),@level,@form,@description,@userid)";
            using (SqlConnection logConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            using (SqlCommand myCmd = new SqlCommand(sql, logConn))
            {
                myCmd.Parameters.AddWithValue("@level", level);
                myCmd.Parameters.AddWithValue("@form", form ?? "");
                myCmd.Parameters.AddWithValue("@description", message ?? "");
                object user = HttpContext.Current != null && HttpContext.Current.Session != null ? HttpContext.Current.Session["UserLoggedIn"] : null;
                myCmd.Parameters.AddWithValue("@userid", user != null ? user.ToString().Trim() : "");
                try
                {
                    logConn.Open();
                    myCmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                finally
                {
                    if (logConn.State == ConnectionState.Open)
                        logConn.Close();
                }
            }
        }
    }
}
