using System.Data;
using System.IO;

namespace QUALATRA.FormDesigner.Tests
{
    /// <summary>
    /// Writes a text form file the way frmDesigner.Save lays it out: a DataSet with the FIELDS
    /// boxes and the FORM row, schema included.
    /// </summary>
    public static class TextForm
    {
        public static DataSet Make(int records, int[] heights, params object[][] boxes)
        {
            DataSet ds = new DataSet();
            DataTable fields = ds.Tables.Add("FIELDS");
            foreach (string c in new[] { "section", "left", "top", "width", "height", "font", "fontsize", "fontcolor", "fontbold",
                "fontitalic", "fontunderline", "font_dm_bold", "font_dm_condensed", "font_dm_double_width", "font_dm_double_height",
                "text", "variable", "align", "fixedwidth" })
                fields.Columns.Add(c);
            DataTable form = ds.Tables.Add("FORM");
            foreach (string c in new[] { "printer", "width", "records", "height_rh", "height_ph", "height_dt", "height_pf", "height_rf" })
                form.Columns.Add(c);
            form.Rows.Add("Laser", 80, records, heights[0], heights[1], heights[2], heights[3], heights[4]);
            // box: section, left, top, text, variable, fixedwidth[, width in px: one 10 px cell a character]
            foreach (object[] b in boxes)
                fields.Rows.Add(b[0], b[1], b[2], b.Length > 6 ? b[6] : 200, 16, "Courier", 10, -16777216, false, false, false,
                    false, true, false, false, b[3], b[4], 0, b[5]);
            return ds;
        }

        public static string Write(DataSet ds)
        {
            string file = Path.Combine(Path.GetTempPath(), "form-" + Path.GetRandomFileName() + ".dot");
            ds.WriteXml(file, XmlWriteMode.WriteSchema);
            return file;
        }
    }
}
