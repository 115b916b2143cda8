/*
 * Tests that frmDesigner.LoadForm followed by Save writes back the same form file, and that
 * Functions.ParseASCII renders a form file into paged text. TextForm.Make builds the form DataSet
 * and TextForm.Write saves it as a temporary XML file. For ParseASCII, the detail rows come from
 * the global VariablesCore.LNDATA table, which each test sets before calling it. Each test deletes
 * its files in a finally block.
 */
using System;
using System.Data;
using System.IO;
using QUALATRA.Core;
using Xunit;

namespace QUALATRA.FormDesigner.Tests
{
    public class FormDesignerTests
    {
        [Fact]
        public void LoadForm_ThenSave_WritesTheSameBoxesAndSections()
        {
            // Arguments: 4 records, then heights for the rh, ph, dt, pf and rf sections. Each box
            // lists section, left, top, text, variable, fixedwidth and a width in pixels.
            DataSet original = TextForm.Make(4, new[] { 2, 1, 1, 1, 3 },
                new object[] { "rh", 0, 0, "INVOICE", "", 0, 70 },
                new object[] { "dt", 10, 0, "code", "LN_CODE", 8, 80 },
                new object[] { "rf", 5, 2, "Total", "", 0, 50 });
            string file = TextForm.Write(original);
            try
            {
                using (frmDesigner designer = new frmDesigner())
                {
                    designer.LoadForm(file);
                    // Deleting the input before Save means the assertions can only read what Save
                    // wrote.
                    File.Delete(file);
                    designer.Save();   // back to the file it loaded
                }

                DataSet saved = new DataSet();
                saved.ReadXml(file);
                DataRow form = saved.Tables["FORM"].Rows[0];
                // Make always writes width 80 to the FORM row, so this checks that Save carried it
                // through.
                Assert.Equal("80", form["width"]);
                Assert.Equal("4", form["records"]);
                Assert.Equal(new[] { "2", "1", "1", "1", "3" },
                    new[] { form["height_rh"], form["height_ph"], form["height_dt"], form["height_pf"], form["height_rf"] });

                DataTable fields = saved.Tables["FIELDS"];
                Assert.Equal(3, fields.Rows.Count);
                foreach (DataRow want in original.Tables["FIELDS"].Rows)
                {
                    // Each section holds a single box, so the section name selects the matching
                    // saved row.
                    DataRow got = fields.Select("section='" + want["section"] + "'")[0];
                    // The comparison ignores case, so boolean text such as "True" and "true"
                    // counts as equal.
                    foreach (string c in new[] { "left", "top", "width", "height", "text", "variable", "fixedwidth", "font_dm_condensed" })
                        Assert.Equal(want[c].ToString(), got[c].ToString(), StringComparer.OrdinalIgnoreCase);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadForm_ThenSave_KeepsTheBoxesFontAndColor()
        {
            // Zero records and one line for every section. The one box is given a non-default
            // font, size, color and bold flag below.
            DataSet original = TextForm.Make(0, new[] { 1, 1, 1, 1, 1 }, new object[] { "rh", 0, 0, "INVOICE", "", 0, 70 });
            DataRow box = original.Tables["FIELDS"].Rows[0];
            box["font"] = "DejaVu Sans Mono";
            box["fontsize"] = 14;
            box["fontcolor"] = -65536;
            box["fontbold"] = true;
            string file = TextForm.Write(original);
            try
            {
                using (frmDesigner designer = new frmDesigner())
                {
                    designer.LoadForm(file);
                    designer.Save();
                }

                DataSet saved = new DataSet();
                saved.ReadXml(file);
                DataRow got = saved.Tables["FIELDS"].Rows[0];
                // The expected name comes from a Font built with the same family, so it matches
                // whatever family name the platform resolves. Italic stays "False", as Make wrote
                // it.
                Assert.Equal(new[] { new System.Drawing.Font("DejaVu Sans Mono", 14f).Name, "14", "-65536", "True", "False" },
                    new[] { got["font"], got["fontsize"], got["fontcolor"], got["fontbold"], got["fontitalic"] });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ParseASCII_PagesTheDetailRowsWithHeadersFootersAndFormFeeds()
        {
            // Two records per page. The report header is two lines high and the other sections one
            // line each. LN_CODE is fixed to 10 characters, which is why the quantity box at left
            // 10 lines up after "A001" plus six spaces.
            DataSet ds = TextForm.Make(2, new[] { 2, 1, 1, 1, 1 },
                new object[] { "rh", 0, 0, "INVOICE", "", 0 },
                new object[] { "ph", 0, 0, "Code      Qty", "", 0 },
                new object[] { "dt", 0, 0, "", "LN_CODE", 10 },
                new object[] { "dt", 10, 0, "", "ln_qty", 0 },
                new object[] { "pf", 0, 0, "--- page end", "", 0 },
                new object[] { "rf", 0, 0, "TOTAL", "", 0 });
            string file = TextForm.Write(ds);
            string output = file + ".txt";
            DataTable lines = new DataTable();
            lines.Columns.Add("LN_CODE");
            lines.Columns.Add("ln_qty", typeof(int));
            lines.Rows.Add("A001", 5);
            lines.Rows.Add("B002", 7);
            lines.Rows.Add("C003", 1);
            // ParseASCII reads its detail rows from this global table, not from a parameter.
            VariablesCore.LNDATA = lines;
            try
            {
                // Returns the rendered text and also writes it to the output path.
                string result = Functions.ParseASCII(file, output);

                // Three rows at two per page: a blank row pads the last page, a form feed ends
                // the first page's footer and the report footer.
                Assert.Equal(new[]
                {
                    "INVOICE",
                    "",
                    "Code      Qty",
                    "A001      5",
                    "B002      7",
                    "--- page end\f",
                    "Code      Qty",
                    "C003      1",
                    "",
                    "--- page end",
                    "TOTAL\f",
                }, result.Split(new[] { "\r\n" }, StringSplitOptions.None));
                Assert.Equal(result, File.ReadAllText(output));
                // Three rows become four because ParseASCII appends the blank padding row to the
                // caller's table itself.
                Assert.Equal(4, lines.Rows.Count);
            }
            finally
            {
                File.Delete(file);
                File.Delete(output);
            }
        }

        [Fact]
        public void ParseASCII_AFullLastPageGetsNoBlankPageAfterIt()
        {
            // The report header height is 0 and there is no report header or footer box. So the
            // output is only page header, detail rows and page footer.
            string file = TextForm.Write(TextForm.Make(2, new[] { 0, 1, 1, 1, 1 },
                new object[] { "ph", 0, 0, "HEAD", "", 0 },
                new object[] { "dt", 0, 0, "", "LN_CODE", 0 },
                new object[] { "pf", 0, 0, "FOOT", "", 0 }));
            DataTable lines = new DataTable();
            lines.Columns.Add("LN_CODE");
            lines.Rows.Add("A001");
            lines.Rows.Add("B002");
            VariablesCore.LNDATA = lines;
            try
            {
                // Two rows fill the single two-record page exactly, so the text ends with FOOT, a
                // line break and one form feed, with no padded page after it.
                Assert.Equal("HEAD\r\nA001\r\nB002\r\nFOOT\r\n\f", Functions.ParseASCII(file, ""));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
