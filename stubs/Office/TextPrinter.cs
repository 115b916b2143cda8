// Stand-in for Microsoft Office (Word/Excel) printing: prints or previews the text of a
// document through System.Drawing.Printing.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Office.Interop
{
    internal static class TextPrinter
    {
        public static void Print(string title, string text, string printer, int copies, bool preview)
        {
            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int next = 0;
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            using (PrintDocument doc = new PrintDocument())
            {
                doc.DocumentName = title;
                if (!string.IsNullOrEmpty(printer))
                    doc.PrinterSettings.PrinterName = printer;
                doc.PrinterSettings.Copies = (short)Math.Max(1, copies);
                doc.BeginPrint += delegate { next = 0; };
                doc.PrintPage += delegate (object s, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + h <= e.MarginBounds.Bottom)
                    {
                        // Each line is drawn at the left margin without wrapping, so text wider
                        // than the page is cut off, unlike Word, which lays out and wraps the
                        // document.
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                if (preview)
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                    {
                        dlg.Document = doc;
                        dlg.ShowDialog();
                    }
                else
                    doc.Print();
            }
        }
    }
}
