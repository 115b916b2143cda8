// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program that can't run here). A
// "workbook" is a text file holding one worksheet (named after the file): one line per row, cells
// separated by tabs. Only the members QUALATRA.Core calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
        public bool Visible;
        public Workbooks Workbooks = new Workbooks();

        /// <summary>
        /// Quit does nothing in this stub, whereas Excel's Application.Quit closes the Excel
        /// instance.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(Filename, ReadOnly is bool && (bool)ReadOnly);
        }
    }

    public class Workbook
    {
        private readonly string fileName;
        private readonly bool readOnly;
        public Sheets Worksheets;

        internal Workbook(string fileName, bool readOnly)
        {
            this.fileName = fileName;
            this.readOnly = readOnly;
            Worksheet ws = new Worksheet(Path.GetFileNameWithoutExtension(fileName));
            foreach (string line in File.ReadAllLines(fileName))
                ws.rows.Add(new List<object>(line.Split('\t')));
            Worksheets = new Sheets(ws);
        }

        public void Save()
        {
            if (!readOnly)
                File.WriteAllText(fileName, Worksheets.sheet.ToText());
        }

        /// <summary>
        /// SaveChanges and Filename are ignored here, so nothing is written unless Save was called
        /// first. Excel's Workbook.Close saves the workbook when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }

        public void PrintOutEx(object From, object To, object Copies, object Preview, object ActivePrinter,
            object PrintToFile, object Collate, object PrToFileName, object IgnorePrintAreas)
        {
            Microsoft.Office.Interop.TextPrinter.Print(Path.GetFileName(fileName), Worksheets.sheet.ToText(),
                ActivePrinter as string, Copies is int ? (int)Copies : 1, Preview is bool && (bool)Preview);
        }
    }

    public class Sheets
    {
        internal readonly Worksheet sheet;
        internal Sheets(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>
        /// This is always 1 here because a file holds one sheet, whereas Excel counts every sheet
        /// of the workbook.
        /// </summary>
        public int Count { get { return 1; } }

        /// <summary>1-based, as in Excel.</summary>
        public object this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1) throw new ArgumentOutOfRangeException("Index");
                return sheet;
            }
        }
    }

    public class Worksheet
    {
        internal readonly List<List<object>> rows = new List<List<object>>();
        public string Name;

        internal Worksheet(string name) { Name = name; }

        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            Parse((string)Cell1, out r1, out c1);
            Parse((string)Cell2, out r2, out c2);
            return new Range(this, r1, c1, r2, c2);
        }

        // "BZ500" -> row 500, column 78.
        private static void Parse(string cell, out int row, out int col)
        {
            int i = 0;
            col = 0;
            while (i < cell.Length && char.IsLetter(cell[i]))
                col = col * 26 + (char.ToUpperInvariant(cell[i++]) - 'A' + 1);
            row = int.Parse(cell.Substring(i));
        }

        internal object Get(int row, int col)
        {
            if (row > rows.Count || col > rows[row - 1].Count) return null;
            object v = rows[row - 1][col - 1];
            return v is string && ((string)v).Length == 0 ? null : v;
        }

        internal void Set(int row, int col, object value)
        {
            while (rows.Count < row) rows.Add(new List<object>());
            List<object> r = rows[row - 1];
            while (r.Count < col) r.Add("");
            r[col - 1] = value;
        }

        internal string ToText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (List<object> r in rows)
            {
                int last = r.Count;
                while (last > 0 && (r[last - 1] == null || Convert.ToString(r[last - 1]).Length == 0)) last--;
                for (int c = 0; c < last; c++)
                    sb.Append(c > 0 ? "\t" : "").Append(Convert.ToString(r[c]));
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }
    }

    public class Range
    {
        private readonly Worksheet ws;
        private readonly int r1, c1, r2, c2;
        internal Range(Worksheet ws, int r1, int c1, int r2, int c2) { this.ws = ws; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }

        /// <summary>The cells as a 1-based object[rows, columns] array; empty cells are null.</summary>
        public object Value2
        {
            // This returns an array even for a one-cell range, and cells read from a file come
            // back as strings. Excel gives a single-cell range's Value2 as a scalar and numeric
            // cells as double.
            get
            {
                object[,] data = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        data[r - r1 + 1, c - c1 + 1] = ws.Get(r, c);
                return data;
            }
            set
            {
                Array data = (Array)value;
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                    {
                        object v = data.GetValue(r - r1 + data.GetLowerBound(0), c - c1 + data.GetLowerBound(1));
                        if (v != null || ws.Get(r, c) != null)
                            ws.Set(r, c, v);
                    }
            }
        }
    }
}
