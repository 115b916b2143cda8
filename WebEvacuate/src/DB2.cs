/*
 * Runs SQL on a fresh connection for each call, built from the same connectionString1 setting as
 * DB. It takes no shared lock, and using blocks dispose the connection, command and adapter.
 * GetDataTable wraps any failure in a new exception whose message includes the SQL text.
 * ExecuteScalar lets errors propagate unwrapped.
 */
using System;
using System.IO.Compression;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;


namespace WebEvacuate
{
    public class DB2
    {
        public static string dbName = "";
        public static string connectionString = "";
        public static SqlConnection myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString);
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();

        /// <summary>
        /// An instance method, so callers create a DB2 first. The returned table is empty when the
        /// query yields no rows.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            DataTable returnValue = new DataTable();
            string str = string.Empty;

            try
            {
                using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand(sql, connection, transaction))
                    {
                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(returnValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                str = "GetDataTable DB 2. Message: " + ex.Message.ToString() + " " + Environment.NewLine + "SQL: " + sql;
                // The original exception is kept as InnerException.
                throw new Exception(str, ex);
            }
            return returnValue;
        }

        public object ExecuteScalar(string sql)
        {
            object returnValue = null;
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    // The loop runs its body exactly once.
                    while (true)
                    {
                        returnValue = command.ExecuteScalar();
                        break;
                    }
                }
            }
            return returnValue;
        }
    }
}
