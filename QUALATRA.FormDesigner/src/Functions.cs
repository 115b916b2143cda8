/*
 * Lays out a designed form as plain text on a static character grid and returns it, optionally
 * also writing it to a file. ParseASCII loads the form through a frmDesigner and places the
 * report-header fields first. It then walks LNDATA, placing a page header at each page start, the
 * detail fields for each row, and a page footer with a form feed at each page end, and finishes
 * with the report footer. Each section's fields are shifted down by the heights of the sections
 * already placed. The grid is reset by AsciiTableInit at the start of every parse.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.FormDesigner
{
    public class Functions
    {
        /// <summary>
        /// Indexed [column, line]: 100 columns by 1000 lines, with a space marking an empty cell.
        /// </summary>
        private static char[,] AsciiTable;

        private static void AsciiTableInit()
        {
            AsciiTable = new char[100, 1000];
            for (int w = 0; w < AsciiTable.GetLength(0); w++)
                for (int h = 0; h < AsciiTable.GetLength(1); h++)
                    AsciiTable[w, h] = ' ';
        }

        private static int AsciiTableAvailablePositionInLine(int PosY)
        {
            // The scan runs from the right edge and returns the column after the rightmost
            // non-space. Characters in columns 0 to 4 give 5, and an empty line gives 0.
            int firstEmpty = -1;
            for (int w = AsciiTable.GetLength(0) - 1; w >= 0; w--)
            {
                if (AsciiTable[w, PosY] != ' ')
                {
                    firstEmpty = w + 1;
                    break;
                }
            }
            if (firstEmpty < 0) firstEmpty = 0;
            if (firstEmpty > AsciiTable.GetLength(0)) firstEmpty = AsciiTable.GetLength(0);
            return firstEmpty;
        }

        private static void AsciiTableInsertChar(char character, int PosX, int PosY)
        {
            // A negative column appends the character right after the line's current content; this
            // is how the form feeds are placed.
            if (PosX < 0) PosX = AsciiTableAvailablePositionInLine(PosY);
            AsciiTable[PosX, PosY] = character;
        }

        private static void AsciiTableInsertString(string text, int PosX, int PosY)
        {
            // Trailing spaces are dropped, so fixed-width padding adds no cells, while leading
            // spaces still shift the text right.
            text = text.TrimEnd();
            if (PosX < 0) PosX = AsciiTableAvailablePositionInLine(PosY);
            for (int i = 0; i < text.Length; i++)
                AsciiTableInsertChar(text[i], PosX++, PosY);
        }

        private static void AsciiTableInsertRows(DataRow []rows, int TopOffset)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow dr = rows[i];
                string text = dr["text"].ToString().Trim();
                object variable = dr["variable"];
                // A bound variable replaces the static text with a placeholder token. Names
                // starting with LN_, in any case, are wrapped as an LN lookup, for example LN_QTY
                // becomes <%LN['LN_QTY']%>.
                if (variable != null && variable.ToString().Trim() != "")
                {
                    text = variable.ToString().Trim();
                    if (text.ToUpper().StartsWith("LN_"))
                    {
                        text = "<%LN['" + text + "']%>";
                    }
                    else
                    {
                        text = "<%" + text + "%>";
                    }
                }
                int left = Convert.ToInt32(dr["left"]);
                int top = Convert.ToInt32(dr["top"]);
                // Row positions are relative to their section, so the offset of the section's
                // first line is added here.
                top += TopOffset;

                text = QUALATRA.Core.Parser.Parse(text);
                int fixedwidth = Convert.ToInt32(dr["fixedwidth"]);
                if (fixedwidth > 0)
                {
                    text = text.PadRight(fixedwidth, ' ').Substring(0, fixedwidth);
                }

                AsciiTableInsertString(text, left, top);
            }
        }

        private static string AsciiTableToString(int NumberOfLines)
        {
            string text = "";
            // Zero or less means every line in the grid.
            if (NumberOfLines <= 0) NumberOfLines = AsciiTable.GetLength(1);
            for (int h = 0; h < NumberOfLines; h++)
            {
                if (h > 0) text += "\r\n";
                string line = "";
                for (int w = 0; w < AsciiTable.GetLength(0); w++)
                {
                    line += AsciiTable[w, h].ToString();
                }
                // Trailing spaces are trimmed from each line, so blank lines come out empty
                // between the CRLF separators.
                text += line.TrimEnd(' ');
            }
            return text;
        }

        public static string ParseASCII(string SourceFilename, string OutFilename)
        {
            if (SourceFilename.Trim() == "") return "";
            if (!File.Exists(SourceFilename))
            {
                // The user is shown a message box and the method returns an empty string.
                MessageBox.Show("Το αρχείο δε βρέθηκε");
                return "";
            }
            using (StreamReader str = new StreamReader(SourceFilename))
            {
                return ParseASCII(str, OutFilename);
            }
        }

        public static string ParseASCII(StreamReader str, string OutFilename)
        {
            AsciiTableInit();

            // load form
            frmDesigner tmpDesigner = new frmDesigner();
            try
            {
                tmpDesigner.LoadForm(str);
                if (tmpDesigner.DataSource == null) return "";
            }
            catch (Exception exc) { Errors.ShowErrorMessage(exc);  }


            DataTable dt = tmpDesigner.DataSource;
            DataTable fd = tmpDesigner.FormSource;

            string[] sections = { "rh", "ph", "dt", "pf", "rf" };
            int[] totHeights = { 0, 0, 0, 0, 0 };

            // 999999 stands for no page limit; it is also used when the form stores zero or less.
            int NumRecords = 999999;

            if (fd.Rows.Count > 0)
            {
                DataRow dr = fd.Rows[0];

                totHeights[(int)SectionCode.RH] = Convert.ToInt32(dr["height_rh"]);
                totHeights[(int)SectionCode.PH] = Convert.ToInt32(dr["height_ph"]);
                totHeights[(int)SectionCode.DT] = Convert.ToInt32(dr["height_dt"]);
                totHeights[(int)SectionCode.PF] = Convert.ToInt32(dr["height_pf"]);
                totHeights[(int)SectionCode.RF] = Convert.ToInt32(dr["height_rf"]);

                string printer = dr["printer"].ToString().Trim();
                int width = Convert.ToInt32(dr["width"]);

                NumRecords = Convert.ToInt32(dr["records"]);
                if (NumRecords <= 0) NumRecords = 999999;
            }

            AsciiTableInsertRows(dt.Select("section='rh'"), 0);
            int TopOffset = totHeights[(int)SectionCode.RH];

            int CurrentRecord = 0;
            int numRows = QUALATRA.Core.VariablesCore.LNDATA.Rows.Count;

            {
                // Blank rows are appended to the shared LNDATA table until its count is a multiple
                // of NumRecords, so every page has the same number of detail slots. With 7 rows
                // and 5 per page, the remainder is 2, so 3 blank rows are added for 10 in total.
                // A full last page gets no blank page after it, and a form without a count per
                // page (999999) is not padded.
                int remainder = (numRows % NumRecords);
                // With an empty LNDATA, remainder is 0 but numRows > 0 fails, so a whole page of
                // NumRecords blank rows is added.
                int padding = ((remainder == 0 && numRows > 0) || NumRecords == 999999) ? 0 : (NumRecords - remainder);
                for (int i = 1; i <= padding; i++)
                {
                    QUALATRA.Core.VariablesCore.LNDATA.Rows.Add(QUALATRA.Core.VariablesCore.LNDATA.NewRow());
                }
            }
            
            numRows = QUALATRA.Core.VariablesCore.LNDATA.Rows.Count;
            // A do-while runs at least once, so even with no rows and no page limit one page
            // header and footer are placed.
            do
            {
                DataRow dr = null;
                if ((CurrentRecord + 1) <= numRows)
                    dr = QUALATRA.Core.VariablesCore.LNDATA.Rows[CurrentRecord];

                // A page header is placed before records 0, N, 2N and so on, where N is
                // NumRecords.
                if (CurrentRecord % NumRecords == 0)
                {
                    AsciiTableInsertRows(dt.Select("section='ph'"), TopOffset);
                    TopOffset += totHeights[(int)SectionCode.PH];
                }
                if (dr != null)
                {
                    // The shared current row is set before the detail fields are parsed, so bound
                    // fields see this record.
                    QUALATRA.Core.VariablesCore.LNROW = dr;
                    AsciiTableInsertRows(dt.Select("section='dt'"), TopOffset);
                    TopOffset += totHeights[(int)SectionCode.DT];
                }
                // Example: with N = 5 and 10 rows, footers follow records 4 and 9.
                if ((CurrentRecord + 1) % NumRecords == 0 || (CurrentRecord + 1) >= numRows)
                {
                    AsciiTableInsertRows(dt.Select("section='pf'"), TopOffset);
                    TopOffset += totHeights[(int)SectionCode.PF];

                    // The form feed goes on the footer's last line, except after the final record,
                    // where the report footer's form feed ends the output instead.
                    if (CurrentRecord + 1 < numRows)
                    {
                        AsciiTableInsertChar((char)12, -1, TopOffset - 1);
                    }
                }
                
                CurrentRecord++;
            }
            while (CurrentRecord < numRows);

            AsciiTableInsertRows(dt.Select("section='rf'"), TopOffset);
            TopOffset += totHeights[(int)SectionCode.RF];
            AsciiTableInsertChar((char)12, -1, TopOffset - 1);
            // Only the lines up to the last section placed are returned.
            string result = AsciiTableToString(TopOffset);

            if (OutFilename.Trim() != "")
            {
                // An existing file is overwritten. A blank OutFilename skips writing, and the text
                // is only returned.
                using (StreamWriter sw = new StreamWriter(OutFilename, false))
                {
                    sw.Write(result);
                }
            }

            return result;
        }


    }
}
