using elvaFen;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace elvaFen
{
    /// <summary>
    /// Static helper sharing one connection and one transaction across all callers of the process,
    /// so concurrent requests share the same SqlConnection state.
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
        /// Runs on the shared static connection.
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(myConn, sql);
        }

        /// <summary>
        /// Opens DB.myConn, not the passed connection, then closes it. Any error is swallowed and
        /// null is returned, so callers cannot tell a failure from a NULL result.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object res = null;

            SqlCommand myCmd = new SqlCommand(sql, connection, transaction);
                
            try
            {
                
                DB.myConn.Open();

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
                if (myConn.State == ConnectionState.Open)
                    myConn.Close();
                // Disposes the static myCommand field, not myCmd; after the first call the field
                // stays null.
                if (myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }

            return res;
        }

        /// <summary>
        /// Writes an error-log row stamped with server time. Requires an HTTP session holding
        /// UserLoggedIn; otherwise ToString throws before the insert. Insert errors are swallowed.
        /// </summary>
        public static void saveErrorToLog(int level, string form, string message)
        {
            string sql = "INSERT INTO errorlog (datetime,clclevel,form,description,userid) VALUES (GETDATE(),@level,@form,@description,@userid)";
            using (SqlCommand myCmd = new SqlCommand(sql, myConn, transaction))
            {
                myCmd.Parameters.AddWithValue("@level", level);
                myCmd.Parameters.AddWithValue("@form", form ?? "");
                myCmd.Parameters.AddWithValue("@description", message ?? "");
                myCmd.Parameters.AddWithValue("@userid", HttpContext.Current.Session["UserLoggedIn"].ToString().Trim());
                try
                {
                    myConn.Open();
                    myCmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                finally
                {
                    if (myConn.State == ConnectionState.Open)
                        myConn.Close();
                }
            }
        }
    }
}
