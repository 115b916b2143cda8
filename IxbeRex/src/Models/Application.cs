/*
 * Loads QR code settings from the first row that the app_settings query returns, when an
 * Application is constructed. Three columns become integer properties, with fixed fallbacks when a
 * value cannot be converted. ApplicationInitTable separately builds an empty table with matching
 * column names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace IxbeRex.Models
{
    public class Application
    {
        public int EVVOVO_QR_CODE_FIELD { get; set; }
        public int QR_CODE_LENGTH { get; set; }
        public int QR_CODE_TYPE { get; set; }

        /// <summary>
        /// Replaces whatever table the caller passed with a new one that has three untyped columns
        /// named after the properties and no rows.
        /// </summary>
        public void ApplicationInitTable(ref DataTable lTable)
        {
            lTable = new DataTable();
            lTable.Columns.Add("EVVOVO_QR_CODE_FIELD");
            lTable.Columns.Add("QR_CODE_LENGTH");
            lTable.Columns.Add("QR_CODE_TYPE");
        }

        public Application()
        {
            DataTable lApplicationTable = null;
            DataRow lApplicationRow;

            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                conn.Open();
                try
                {
                    SqlCommand cmd;
                    cmd = new SqlCommand("select top 1 * from app_settings", conn);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    lApplicationTable = new DataTable();
                    da.Fill(lApplicationTable);
                }
                catch (Exception ex)
                {
                    string message = ex.Message;
                    throw;
                }
                finally
                {
                    if (conn.State == ConnectionState.Open) { conn.Close(); }
                }
            }

            // When no row comes back, all three properties keep their default of zero rather than
            // the fallbacks below.
            if (lApplicationTable.Rows.Count == 0) { return; }
            lApplicationRow = lApplicationTable.Rows[0];
            // A DBNull, missing column or non-numeric value throws, so the property falls back to
            // 1; for example a null qr_code_field gives 1, while "12" gives 12.
            try { this.EVVOVO_QR_CODE_FIELD = Convert.ToInt32(lApplicationRow["qr_code_field"]); } catch { EVVOVO_QR_CODE_FIELD = 1; }
            try { this.QR_CODE_LENGTH = Convert.ToInt32(lApplicationRow["qr_code_length"]); } catch { QR_CODE_LENGTH = 1; }
            try { this.QR_CODE_TYPE = Convert.ToInt32(lApplicationRow["qr_code_type"]); } catch { QR_CODE_TYPE = 0; }
        }
    }
}
