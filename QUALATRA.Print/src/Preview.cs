/*
 * Shows an image file in a modal print preview by loading it into a photo report, hiding the wait
 * indicator first, reporting any failure and always disposing the report.
 */
using System;
using QUALATRA.Core;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace QUALATRA.Print
{
    public class Preview
    {


        public static void Picture(string filename)
        {
            XtraReportPhoto rep = new XtraReportPhoto();
            try
            {
                rep.xrPictureBox1.Image = new Bitmap(filename);
                rep.Name = filename;
                try
                {
                    System.Drawing.Printing.PrintDocument s1 = new System.Drawing.Printing.PrintDocument();
                    // Uses the default printer's margins; any exception here is swallowed, so the
                    // report keeps its own margins and preview still opens.
                    rep.Margins = s1.PrinterSettings.DefaultPageSettings.Margins;
                }
                catch { }

                Wait.HideWait();
                DevExpress.XtraReports.UI.ReportPrintTool prt_Prn = new DevExpress.XtraReports.UI.ReportPrintTool(rep);
                prt_Prn.PreviewForm.PrintControl.IsMetric = true;
                // ShowDialog blocks until the preview closes, so the finally block disposes the
                // report only afterward.
                prt_Prn.PreviewForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
            finally
            {
                rep.Dispose();
                rep = null;
            }
        }
    }
}
