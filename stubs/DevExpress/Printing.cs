// Stand-in for the DevExpress WinForms suite (not served anywhere): DevExpress.XtraPrinting and
// DevExpress.XtraExport as the grid menu uses them, written from how this project's code calls them.
// A grid's shown rows are written as PDF, XLS (BIFF2), RTF, HTML, XML, text or CSV, or printed with a
// PrintDocument.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress
{
    /// <summary>Column captions and the display texts of rows.</summary>
    internal class TableData
    {
        public string[] Headers = new string[0];
        public List<string[]> Rows = new List<string[]>();
    }

    /// <summary>Writes a table to a file in a given format.</summary>
    internal static class TableExport
    {
        public static void Write(TableData t, string format, string path)
        {
            switch (format)
            {
                case "pdf": File.WriteAllBytes(path, Pdf(t)); break;
                case "xls": File.WriteAllBytes(path, Xls(t)); break;
                case "rtf": File.WriteAllText(path, Rtf(t), Encoding.ASCII); break;
                case "html": File.WriteAllText(path, Html(t), Encoding.UTF8); break;
                case "xml": Xml(t, path); break;
                case "csv": File.WriteAllText(path, Delimited(t, ";"), Encoding.UTF8); break;
                default: File.WriteAllText(path, Delimited(t, "\t"), Encoding.UTF8); break;
            }
        }

        static IEnumerable<string[]> All(TableData t) => new[] { t.Headers }.Concat(t.Rows);

        static string Delimited(TableData t, string sep) =>
            string.Join(Environment.NewLine, All(t).Select(r => string.Join(sep, r.Select(c => (c ?? "").Replace(sep, " ").Replace("\r", " ").Replace("\n", " "))))) + Environment.NewLine;

        static string Html(TableData t)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\" cellspacing=\"0\">\n<tr>");
            foreach (string h in t.Headers) sb.Append("<th>").Append(System.Net.WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (string[] r in t.Rows)
            {
                sb.Append("<tr>");
                foreach (string c in r) sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(c ?? "")).Append("</td>");
                sb.Append("</tr>\n");
            }
            return sb.Append("</table></body></html>\n").ToString();
        }

        static void Xml(TableData t, string path)
        {
            using (var w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("Table");
                foreach (string[] r in t.Rows)
                {
                    w.WriteStartElement("Row");
                    for (int i = 0; i < r.Length; i++)
                    {
                        w.WriteStartElement("Field");
                        w.WriteAttributeString("Name", i < t.Headers.Length ? t.Headers[i] : "Column" + i);
                        w.WriteString(r[i] ?? "");
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append("\\line ");
                else if (ch == '\r') { }
                else if (ch > 127) sb.Append("\\u").Append((short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        static string Rtf(TableData t)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs18\n");
            int n = Math.Max(1, t.Headers.Length), w = 9000 / n;
            foreach (string[] r in All(t))
            {
                sb.Append("\\trowd\\trgaph60");
                for (int i = 1; i <= n; i++) sb.Append("\\clbrdrt\\brdrs\\clbrdrl\\brdrs\\clbrdrb\\brdrs\\clbrdrr\\brdrs\\cellx").Append(i * w);
                sb.Append('\n');
                for (int i = 0; i < n; i++) sb.Append("\\pard\\intbl ").Append(RtfText(i < r.Length ? r[i] : "")).Append("\\cell ");
                sb.Append("\\row\n");
            }
            return sb.Append("\\pard}\n").ToString();
        }

        /// <summary>An Excel BIFF2 worksheet: numbers as NUMBER cells, the rest as LABEL cells (code page 1252).</summary>
        static byte[] Xls(TableData t)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            Action<int, byte[]> rec = (type, data) => { w.Write((ushort)type); w.Write((ushort)data.Length); w.Write(data); };
            rec(0x0009, new byte[] { 2, 0, 0x10, 0 });
            rec(0x0042, BitConverter.GetBytes((ushort)1252));
            Encoding enc = Encoding.GetEncoding(1252);
            int row = 0;
            foreach (string[] r in All(t))
            {
                for (int c = 0; c < r.Length; c++)
                {
                    string s = r[c] ?? "";
                    var cell = new MemoryStream();
                    var cw = new BinaryWriter(cell);
                    cw.Write((ushort)row); cw.Write((ushort)c); cw.Write(new byte[3]);
                    double d = 0;
                    bool number = row > 0 && double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) && !(s.Length > 1 && s[0] == '0' && char.IsDigit(s[1]));
                    if (number)
                    {
                        cw.Write(d);
                        rec(0x0003, cell.ToArray());
                    }
                    else
                    {
                        byte[] b = enc.GetBytes(s.Length > 255 ? s.Substring(0, 255) : s);
                        cw.Write((byte)b.Length); cw.Write(b);
                        rec(0x0004, cell.ToArray());
                    }
                }
                row++;
            }
            rec(0x000A, new byte[0]);
            return ms.ToArray();
        }

        /// <summary>A PDF of A4 landscape pages listing the table in Helvetica.</summary>
        static byte[] Pdf(TableData t)
        {
            const float pageW = 842, pageH = 595, margin = 36, size = 8, lineH = 11;
            int cols = Math.Max(1, t.Headers.Length);
            int[] chars = new int[cols];
            foreach (string[] r in All(t)) for (int i = 0; i < cols && i < r.Length; i++) chars[i] = Math.Max(chars[i], Math.Min(40, (r[i] ?? "").Length));
            float total = Math.Max(1, chars.Sum() + cols);
            float[] x = new float[cols];
            for (int i = 1; i < cols; i++) x[i] = x[i - 1] + (pageW - 2 * margin) * (chars[i - 1] + 1) / total;
            int perPage = (int)((pageH - 2 * margin) / lineH) - 1;
            var pages = new List<string>();
            var rows = t.Rows.Count == 0 ? new List<string[]> { new string[0] } : t.Rows;
            for (int start = 0; start < rows.Count; start += perPage)
            {
                var sb = new StringBuilder("BT /F1 " + size + " Tf\n");
                float y = pageH - margin;
                foreach (string[] r in new[] { t.Headers }.Concat(rows.Skip(start).Take(perPage)))
                {
                    for (int i = 0; i < cols && i < r.Length; i++)
                    {
                        string s = r[i] ?? "";
                        int max = Math.Max(1, (int)((i + 1 < cols ? x[i + 1] - x[i] : pageW - 2 * margin - x[i]) / (size * 0.5f)));
                        if (s.Length > max) s = s.Substring(0, max);
                        sb.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.##} {1:0.##} Tm ({2}) Tj\n", margin + x[i], y, PdfText(s));
                    }
                    y -= lineH;
                }
                pages.Add(sb.Append("ET\n").ToString());
            }

            return PdfPages(pages, pageW, pageH);
        }


        /// <summary>A PDF whose pages have the given content streams (font F1 is Helvetica).</summary>
        internal static byte[] PdfPages(List<string> pages, float pageW, float pageH)
        {
            var body = new MemoryStream();
            var offsets = new List<long>();
            Action<string> obj = s =>
            {
                offsets.Add(body.Position);
                byte[] b = Encoding.GetEncoding(1252).GetBytes(offsets.Count + " 0 obj\n" + s + "\nendobj\n");
                body.Write(b, 0, b.Length);
            };
            byte[] head = Encoding.ASCII.GetBytes("%PDF-1.4\n");
            body.Write(head, 0, head.Length);
            string kids = string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R"));
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            obj("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (string p in pages)
            {
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pageW.ToString("0.##", CultureInfo.InvariantCulture) + " " + pageH.ToString("0.##", CultureInfo.InvariantCulture) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (offsets.Count + 2) + " 0 R >>");
                obj("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(p) + " >>\nstream\n" + p + "endstream");
            }
            long xref = body.Position;
            var tail = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) tail.Append(o.ToString("D10")).Append(" 00000 n \n");
            tail.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            byte[] tb = Encoding.ASCII.GetBytes(tail.ToString());
            body.Write(tb, 0, tb.Length);
            return body.ToArray();
        }

        internal static string PdfText(string s)
        {
            var sb = new StringBuilder();
            Encoding enc = Encoding.GetEncoding(1252, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
            foreach (byte b in enc.GetBytes(s))
            {
                if (b == '(' || b == ')' || b == '\\') sb.Append('\\').Append((char)b);
                else if (b < 32 || b > 126) sb.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                else sb.Append((char)b);
            }
            return sb.ToString();
        }
    }

    /// <summary>Prints a table with a PrintDocument, or shows it in a print preview.</summary>
    internal static class TablePrint
    {
        static PrintDocument Document(TableData t, string title)
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Grid" : title };
            int next = -1;
            doc.BeginPrint += (s, e) => next = -1;
            doc.PrintPage += (s, e) =>
            {
                using (var f = new Font("Arial", 8))
                {
                    Rectangle m = e.MarginBounds;
                    int cols = Math.Max(1, t.Headers.Length);
                    float colW = (float)m.Width / cols, y = m.Top, h = f.GetHeight(e.Graphics) + 2;
                    while (y + h <= m.Bottom)
                    {
                        string[] r = next < 0 ? t.Headers : next < t.Rows.Count ? t.Rows[next] : null;
                        if (r == null) break;
                        for (int i = 0; i < r.Length && i < cols; i++)
                            e.Graphics.DrawString(r[i] ?? "", f, Brushes.Black, new RectangleF(m.Left + i * colW, y, colW - 2, h));
                        y += h;
                        next++;
                    }
                    e.HasMorePages = next < t.Rows.Count;
                    if (e.HasMorePages) next = Math.Max(next, 0);
                }
            };
            return doc;
        }

        public static void Print(TableData t, string title, string printerName)
        {
            using (PrintDocument doc = Document(t, title))
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.Print();
            }
        }

        public static void Preview(TableData t, string title)
        {
            using (PrintDocument doc = Document(t, title))
            using (var dlg = new PrintPreviewDialog { Document = doc })
                dlg.ShowDialog();
        }
    }
}

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable { }

    /// <summary>An export target: the file and the format its class names.</summary>
    public abstract class ExportProviderBase : IExportProvider
    {
        protected ExportProviderBase(string fileName) { FileName = fileName; }
        public string FileName { get; }
        internal abstract string Format { get; }
        internal void Write(TableData t) => TableExport.Write(t, Format, FileName);
        public void Dispose() { }
    }
    public class ExportHtmlProvider : ExportProviderBase { public ExportHtmlProvider(string fileName) : base(fileName) { } internal override string Format => "html"; }
    public class ExportTxtProvider : ExportProviderBase { public ExportTxtProvider(string fileName) : base(fileName) { } internal override string Format => "txt"; }
    public class ExportXlsProvider : ExportProviderBase { public ExportXlsProvider(string fileName) : base(fileName) { } internal override string Format => "xls"; }
    public class ExportXmlProvider : ExportProviderBase { public ExportXmlProvider(string fileName) : base(fileName) { } internal override string Format => "xml"; }
}

namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility { None, Menu, Toolbar, All }
    public enum PrintingSystemCommand
    {
        None, DocumentMap, ExportFile, FillBackground, Find, FirstPage, LastPage, NextPage, Open, PageSetup, Parameters,
        PreviousPage, Print, PrintDirect, Save, SendFile, Thumbnails, Watermark, ExportPdf, ExportXls, ExportHtm, ExportTxt, ExportRtf,
        ZoomIn, ZoomOut, Zoom, Scale, Customize, ClosePreview, HandTool, Magnifier
    }
    public enum TextExportMode { Value, Text }

    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Text;
    }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; }
    }
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    /// <summary>Which preview commands are shown.</summary>
    public class PrintingSystemBase : Component
    {
        readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        /// <summary>
        /// Neither flag is read in this stub, whereas DevExpress uses them to warn when margins
        /// fall outside the printable area and to show a status window while printing.
        /// </summary>
        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public PrintingDocument Document { get; } = new PrintingDocument();
        public event PrintDocumentEventHandler StartPrint;
        internal void RaiseStartPrint(PrintDocument doc) => StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));
        /// <summary>
        /// Visibility is only stored here, whereas in DevExpress it hides or shows commands in the
        /// preview window.
        /// </summary>
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility v) { visibility[command] = v; }
        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility v) { foreach (var c in commands) visibility[c] = v; }
        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandVisibility v;
            return visibility.TryGetValue(command, out v) ? v : CommandVisibility.All;
        }
    }

    public class PrintingDocument
    {
        public string Name { get; set; } = "";
    }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    /// <summary>Prints a component (a grid) through a printing system.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; set; }
        public object Component { get; set; }

        TableData Table() => (Component as DevExpress.XtraGrid.GridControl)?.Table() ?? new TableData();
        /// <summary>
        /// Empty in this stub, where Print and ShowPreview read the grid again each time; in
        /// DevExpress this builds the document pages that printing and preview then use.
        /// </summary>
        public void CreateDocument() { }
        public void Print(string printerName) => TablePrint.Print(Table(), PrintingSystem?.Document.Name, printerName);
        public void Print() => Print(null);
        /// <summary>
        /// Opens the standard WinForms print preview rather than the DevExpress preview window, so
        /// the command visibility set on the printing system does not apply to it.
        /// </summary>
        public void ShowPreview() => TablePrint.Preview(Table(), PrintingSystem?.Document.Name);
        public void ShowPreviewDialog() => ShowPreview();
    }
}
