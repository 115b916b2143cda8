using System.Data.SqlClient;
using QUALATRA.Core;
using QUALATRA.Data;

namespace QUALATRA.Tests
{
    /// <summary>
    /// Points the desktop connection (019 Database, the Encrypt=True branch) at the SQL Server
    /// stand-in started by stubs/SqlServer/start.sh, and runs parameterized checks on it.
    /// </summary>
    public static class Db
    {
        public static void Connect()
        {
            SystemVariables.ApplicationVariables.RUN_WITHOUT_ENCRYPTION = false;
            VariablesCore.GlobalVariables.SqlServerAddressSecure = "127.0.0.1,1433".Secure();
            VariablesCore.GlobalVariables.SqlDatabaseNameSecure = "visitdb".Secure();
            VariablesCore.GlobalVariables.SqlServerUsernameSecure = "sa".Secure();
            VariablesCore.GlobalVariables.SqlServerPasswordSecure = "Evvovo-Test-1".Secure();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Database.dConnection, Database.dTransaction))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
