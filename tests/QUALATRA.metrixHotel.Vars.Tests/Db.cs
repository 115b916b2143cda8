using System.Data;
using System.Data.SqlClient;
using System.IO;
using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.metrixHotel.Vars.Tests
{
    /// <summary>
    /// Points the suite's settings at the database stand-in (stubs/SqlServer) and puts test rows in it.
    /// </summary>
    internal static class Db
    {
        static Db()
        {
            VariablesCore.GlobalVariables.SqlServerAddressSecure = "127.0.0.1,1433".Secure();
            VariablesCore.GlobalVariables.SqlDatabaseNameSecure = "visitdb".Secure();
            VariablesCore.GlobalVariables.SqlServerUsernameSecure = "sa".Secure();
            VariablesCore.GlobalVariables.SqlServerPasswordSecure = "Evvovo-Test-1".Secure();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var con = new SqlConnection(Database.connectionString))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Inserts a row and gives back its identity.</summary>
        public static int Insert(string sql, params object[] values)
        {
            return System.Convert.ToInt32(Scalar(sql + "; select @@identity", values));
        }

        /// <summary>Runs the action with the table emptied, then puts its rows back.</summary>
        public static void WithEmptyTable(string table, System.Action action)
        {
            using (var con = new SqlConnection(Database.connectionString))
            {
                var da = new SqlDataAdapter("select * from " + table, con) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
                var rows = new DataTable();
                da.Fill(rows);
                Scalar("delete from " + table);
                try
                {
                    action();
                }
                finally
                {
                    Scalar("delete from " + table);
                    foreach (DataRow r in rows.Rows)
                        r.SetAdded();
                    new SqlCommandBuilder(da);
                    da.Update(rows);
                }
            }
        }

        /// <summary>A settings blob as the settings forms store it: the table written as DataSet XML.</summary>
        public static byte[] SettingsXml(DataTable table)
        {
            var ds = new DataSet();
            ds.Tables.Add(table);
            using (var ms = new MemoryStream())
            {
                ds.WriteXml(ms);
                return ms.ToArray();
            }
        }
    }
}
