// Shared by the service parts' tests (evvovows, ixlaLia, prilaRio, EmailRemover, the Unison services): test rows
// in the database stand-in.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ServiceTests
{
    /// <summary>
    /// Test rows in the database stand-in (stubs/SqlServer).
    /// </summary>
    static partial class Db
    {
        public const string ConnectionString = "Server=127.0.0.1,1433;Database=visitdb;User ID=sa;Password=Evvovo-Test-1;Encrypt=False;";

        /// <summary>
        /// Runs the statement with its values as @p0, @p1, ...; after an insert it returns the new id.
        /// </summary>
        public static object Run(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                if (!sql.TrimStart().StartsWith("insert", StringComparison.OrdinalIgnoreCase))
                    return cmd.ExecuteScalar();
                cmd.ExecuteNonQuery();
                return Convert.ToInt32(new SqlCommand("select @@identity", conn).ExecuteScalar());
            }
        }

        /// <summary>
        /// A settings blob as the settings form writes it: one row, XML with its schema.
        /// </summary>
        public static byte[] Settings(params string[] keyValues)
        {
            var set = new DataSet();
            var table = new DataTable();
            set.Tables.Add(table);
            DataRow row = table.NewRow();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                table.Columns.Add(keyValues[i]);
                row[keyValues[i]] = keyValues[i + 1];
            }
            table.Rows.Add(row);
            using (var ms = new MemoryStream())
            {
                table.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }
    }
}
