using System;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace evvoVo
{
    /// <summary>
    /// Opens the check-out PDF stored for a visit (visitors_additional_info.pdf) in the system's
    /// PDF viewer, from a temporary file.
    /// </summary>
    public class frmShowPDF
    {
        public static void showPDF(int id)
        {
            DataTable dt = DialogForm.Query("select pdf from visitors_additional_info where id=@p0", id);
            if (dt.Rows.Count == 0 || dt.Rows[0]["pdf"] == DBNull.Value)
            {
                return;
            }
            string path = Path.Combine(Path.GetTempPath(), string.Format("visit_{0}.pdf", id));
            File.WriteAllBytes(path, (byte[])dt.Rows[0]["pdf"]);
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                QUALATRA.Core.Errors.ShowErrorMessage(ex);
            }
        }
    }
}
