/*
 * Writes a data table to a text file as delimited lines: an optional header line of column names,
 * then one line per row. It reports success as a bool instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using QUALATRA.Data;
using QUALATRA.Utilities;

namespace evvoVo
{
    class FileFunctions
    {
        /// <summary>
        /// Any exception gives false instead of propagating. Lines written before the failure stay
        /// in the file, because the writer is still closed in finally. An existing file at filename
        /// is overwritten from the start.
        /// </summary>
        public static bool DataTable2CSV(dataTable table, string filename, string seperateChar, bool withHeaders)
        {
            bool ret = true;
            var writer = (StreamWriter)null;

            try
            {
                writer = new StreamWriter(filename);
                // The separator starts empty and becomes seperateChar after the first value, so
                // columns A, B, C with ";" give "A;B;C" with no leading or trailing delimiter.
                string seperator = "";
                var builder = new StringBuilder();

                if (withHeaders)
                {
                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        builder.Append(seperator).Append(col.ColumnName);
                        seperator = seperateChar;
                    }

                    writer.WriteLine(builder.ToString());
                }

                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Reset for each row so every line starts without a delimiter.
                    seperator = "";
                    builder = new StringBuilder();

                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        builder.Append(seperator).Append(row[col.ColumnName]);
                        seperator = seperateChar;
                    }

                    writer.WriteLine(builder.ToString());
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }

            return ret;
        }
    }
}
