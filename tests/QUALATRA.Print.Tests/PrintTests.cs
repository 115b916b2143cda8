/*
 * End-to-end print tests. Each inserts a print_forms row and sets VariablesCore.LNDATA, then calls
 * PrintClass.FormBuild and Print. They read back what print.bat wrote to the spool file through
 * Fixture.Printed, which polls because the script runs without being awaited. One form is plain
 * text with placeholders; the other is a designer DataSet stored as XML bytes.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using QUALATRA.Core;
using Xunit;

namespace QUALATRA.Print.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Deletes the spool file so each test reads only its own output. The first call also runs
        /// Fixture's static setup.
        /// </summary>
        public PrintTests() { Fixture.Init(); }

        /// <summary>
        /// Random.Next excludes its upper bound, so codes fall in 100000–999998.
        /// </summary>
        private static int NewFormCode() => new Random().Next(100000, 999999);

        private static DataTable Lines(params object[][] rows)
        {
            DataTable t = new DataTable();
            t.Columns.Add("LN_CODE");
            t.Columns.Add("LN_DESC");
            t.Columns.Add("LN_QTY", typeof(int));
            // Each row is LN_CODE, LN_DESC, LN_QTY in that order.
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void FormBuild_TextForm_PrintsItsDetailLinePerRowInTheFormsCodepage()
        {
            int code = NewFormCode();
            // The middle line of f_details holds the LN placeholders and is repeated once per
            // detail row. The 1253 in codepage is the Windows Greek code page used to encode the
            // output.
            Fixture.Exec("insert into print_forms (code, description, doc_type, codepage, f_details) values (@p0, @p1, @p2, @p3, @p4)",
                code.ToString(), "Badge", "TXT", 1253,
                "ΚΑΡΤΑ ΕΠΙΣΚΕΠΤΗ\r\n<%LN['LN_DESC']%> x <%LN['LN_QTY']%>\r\nEND");
            VariablesCore.LNDATA = Lines(new object[] { "A1", "Alpha", 2 }, new object[] { "B2", "Beta", 3 });

            PrintClass print = new PrintClass();
            print.FormBuild("0," + code + ",LPT1");
            print.Print();

            Encoding greek = Encoding.GetEncoding(1253);
            // Compared as bytes so that a wrong code page fails. The expected output starts with a
            // carriage return before the form text.
            byte[] expected = greek.GetBytes("\rΚΑΡΤΑ ΕΠΙΣΚΕΠΤΗ\r\nAlpha x 2\r\nBeta x 3\r\nEND");
            // Polls the spool for up to about ten seconds until at least the expected number of
            // bytes is there.
            Assert.Equal(expected, Fixture.Printed(b => b.Length >= expected.Length));
        }

        [Fact]
        public void FormBuild_DesignerForm_PrintsTheRenderedPageLineByLine()
        {
            DataSet form = new DataSet();
            DataTable fields = form.Tables.Add("FIELDS");
            foreach (string c in "section,left,top,width,height,font,fontsize,fontcolor,fontbold,fontitalic,fontunderline,font_dm_bold,font_dm_condensed,font_dm_double_width,font_dm_double_height,text,variable,align,fixedwidth".Split(','))
                fields.Columns.Add(c);
            DataTable head = form.Tables.Add("FORM");
            foreach (string c in "printer,width,records,height_rh,height_ph,height_dt,height_pf,height_rf".Split(','))
                head.Columns.Add(c);
            // Zero records, a two-line report header and no page footer, so all detail rows print
            // on one page.
            head.Rows.Add("Dot matrix", 80, 0, 2, 1, 1, 0, 1);
            object[][] boxes =
            {
                new object[] { "rh", 5, 0, "VISIT PASS", "", 0 },
                new object[] { "ph", 0, 0, "CODE  NAME", "", 0 },
                new object[] { "dt", 0, 0, "", "LN_CODE", 6 },
                new object[] { "dt", 6, 0, "", "ln_desc", 0 },
                new object[] { "rf", 0, 0, "Signature:", "", 0 },
            };
            foreach (object[] b in boxes)
                fields.Rows.Add(b[0], b[1], b[2], 100, 16, "Courier", 10, 0, false, false, false, false, false, false, false, b[3], b[4], 0, b[5]);
            byte[] file;
            using (MemoryStream ms = new MemoryStream())
            {
                // The form is serialized with its schema into the bytes stored in the filedata
                // column.
                form.WriteXml(ms, XmlWriteMode.WriteSchema);
                file = ms.ToArray();
            }
            int code = NewFormCode();
            Fixture.Exec("insert into print_forms (code, description, doc_type, filedata) values (@p0, @p1, @p2, @p3)",
                code.ToString(), "Pass", "DOT", file);
            VariablesCore.LNDATA = Lines(new object[] { "A1", "Alpha", 2 }, new object[] { "B2", "Beta", 3 });

            PrintClass print = new PrintClass();
            print.FormBuild("0," + code + ",LPT1,1");
            print.Print();

            // The report footer ends with a form feed, so its arrival marks a complete print.
            string printed = Fixture.PrintedText(s => s.EndsWith("\f"));
            // The rh box at left 5 gives five leading spaces, and the second rh line is blank.
            // "A1" is padded to its fixed width of 6, so the description starts at column 6.
            Assert.Equal(new[]
            {
                "     VISIT PASS",
                "",
                "CODE  NAME",
                "A1    Alpha",
                "B2    Beta",
                "Signature:\f",
            }, printed.Split(new[] { "\r\n" }, StringSplitOptions.None));
        }
    }
}
