using System.Data;
using System.IO;

using ExcelDataReader;

namespace evvoVo
{
    /// <summary>
    /// Fills a DataTable from a workbook's Sheet1 (.xls or .xlsx), its first row giving the column names, as the
    /// Jet/ACE OLEDB providers' "SELECT * FROM [Sheet1$]" did; read through ExcelDataReader, since Mono has no
    /// OLEDB providers.
    /// </summary>
    internal static class ExcelSheet
    {
        internal static void Fill(DataTable table, string path)
        {
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(File.OpenRead(path)))
            {
                while (reader.Name != "Sheet1")
                {
                    if (!reader.NextResult())
                        throw new IOException(string.Format("'Sheet1' is not a sheet of {0}", path));
                }

                // An empty cell reads as null, which Rows.Add stores as DBNull, as the providers gave it.
                reader.Read();
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetValue(i)?.ToString(), typeof(object));

                while (reader.Read())
                {
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
            }
        }
    }
}
