/*
 * Runs SQL text against SQL Server through one static connection, transaction and command shared
 * by every caller, so the class acts as a single global data-access point. Both query paths open
 * the connection, run the query and close it in a finally block; since opening an already open
 * connection throws, calls must not overlap or nest. getDataTable passes failures on, while
 * ExecuteScalar shows a message box and returns the string "ERROR".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Installer;
using System.Windows.Forms;

namespace Installer
{
    public class DB
    {
        /// <summary>
        /// Replaces the shared static connection, so creating an instance repoints every later
        /// static call at sqlString.
        /// </summary>
        public DB(String sqlString)
        {
            myConn = new SqlConnection(sqlString);

        }



        public static String dbName = "";
        public static String connectionString = "";

        /// <summary>
        /// Read when the class is first used, from the "connectionString" entry of the application
        /// config; if that entry is absent, type initialization fails.
        /// </summary>
        public static SqlConnection myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString);
        /// <summary>
        /// Null by default; when set, the commands built by getDataTable and ExecuteScalar are
        /// enlisted in it.
        /// </summary>
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();

        public static object UniqueIdentifierGet()
        {
            return ExecuteScalar("select newid()");
        }

        public static System.Data.DataTable getDataTable(string sql)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            // On any failure the exception is passed on, so the caller sees it rather than an empty
            // table.
            try
            {
                myConn.Open();
                // Overwrites the shared command, which the finally block then disposes and nulls.
                myCommand = new SqlCommand(sql, myConn,transaction);
                adapter = new SqlDataAdapter(myCommand);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                String Message = ex.Message.ToString();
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
                adapter.Dispose();
                adapter = null;

            }
            return dt;
        }

        public static DateTime GetCurrentDate()
        {
            DateTime currentDate = DateTime.Now;
            // Uses the database server's clock, keeping local time only if the query yields null.
            object obj = ExecuteScalar("select GETDATE()");
            if (obj != null)
            {
                currentDate = Convert.ToDateTime(obj);
            }
            return currentDate;
        }

        public static object ExecuteScalar(String sql)
        {
            return ExecuteScalar(myConn, sql);
        }

        public static object ExecuteScalar(SqlConnection connection, String sql)
        {
            object result = null;
            SqlCommand cmd;
            // The shared transaction is used even when the caller passes its own connection.
            cmd = new SqlCommand(sql, connection, transaction);
            try
            {
                connection.Open();
                result = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                string message = ex.Message;
                cmd.Dispose();
                cmd = null;
                // Callers see failure only as this string result, after the message box has been
                // shown.
                result = "ERROR";
            }
            finally
            {
                // closing connection
                if (connection.State == System.Data.ConnectionState.Open)
                    connection.Close();
                if (myCommand != null)
                {
                    myCommand.Dispose();
                    myCommand = null;
                }
            }

            return result;
        }


        public static void DB_Changes()
        {
            String msg = string.Empty;
            try
            {
            }
            catch { }
            finally
            {
            }


        }
    }
}
