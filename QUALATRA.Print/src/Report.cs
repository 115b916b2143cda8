/*
 * Loads a report definition from a row of the print_reports table, runs its SQL into a DataSet,
 * and rewrites cells per row (row counter, running sum or parsed expression). It then either hands
 * the result to DevExpressReport when Form ends in .repx or renders fixed-width text pages for
 * PrintClass. Show and Print run Execute only while Executed is false, then ask once for a
 * starting page number. Page numbering is shared through PageCount, VariablesCore.PAGE and the
 * page_counter column. Optional C# in CodeToExecuteAfter is compiled in memory and run with the
 * DataSet after each Execute.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using QUALATRA.Core;
using DevExpress.XtraEditors;
using System.Collections;
using System.Data.SqlClient;

namespace QUALATRA.Print
{
    /// <summary>
    /// A report instance is meant to be filled by one of the Load overloads, then shown or printed;
    /// Columns, DataSource and the page fields carry state between those calls.
    /// </summary>
    public class Report
    {
        #region constructor

        public string Code = "";
        public string Name = "";
        public string SqlString = "";
        public string Form = "";
        public string ReportHeader = "";
        public string ReportFooter = "";
        public string PageHeader = "";
        public string PageFooter = "";
        /// <summary>
        /// Page height in text lines used by PrintParseReport to decide when to close a page; 55
        /// stays when lines_per_page does not convert to an integer.
        /// </summary>
        public int LinesPerPage = 55;
        /// <summary>
        /// Number of the next page to print, read from page_counter; a value above zero makes
        /// GetNewPageNumber prompt, and Print advances it by the pages printed.
        /// </summary>
        public int PageCount = 0;
        /// <summary>
        /// Set the first time the page-number prompt is shown so later Show or Print calls on the
        /// same instance do not ask again.
        /// </summary>
        public bool alreadyAskedForNewPageNumber = false;
        /// <summary>
        /// Case-insensitive and ignores surrounding spaces, so "Invoice.REPX " counts as a
        /// DevExpress layout and "Invoice.txt" does not.
        /// </summary>
        public bool IsDevExpressReport
        {
            get
            {
                return (Form.ToLower().Trim().EndsWith(".repx"));
            }
        }
        /// <summary>
        /// Layout of one result column, taken by position from row_data; Length is the fixed
        /// character width in text output, and CurrentValue "AA" means row number, "SUM" running
        /// total, any other text an expression for Parser.
        /// </summary>
        public class Column
        {
            public string Caption = "";
            public int Length = 30;
            public string CurrentValue = "";
            public string Format = "";
            public string PageFooter = "";
            public string ReportFooter = "";
            public bool Visible = true;
            public int Color = -1;
        };
        /// <summary>
        /// One report parameter parsed from the parameters column; FromTo is true only when its
        /// flag part is exactly "1".
        /// </summary>
        public class Parameter
        {
            public bool FromTo;
            public string VariableName = "";
            public string Caption = "";
            public string Type = "";
            public string Values = "";
        }
        /// <summary>
        /// Fixed 30 slots indexed by result-column position; slots stay null until Load creates
        /// them, and null slots are skipped when formatting and rendering.
        /// </summary>
        public Column[] Columns = new Column[30];
        public string GroupByColumnList = "";
        public List<Parameter> Parameters = new List<Parameter>();

        /// <summary>
        /// Added to the SqlCommand in Execute and removed from it afterwards, because an
        /// SqlParameter can belong to only one parameter collection at a time.
        /// </summary>
        public List<SqlParameter> SqlParameters = new List<SqlParameter>();

        /// <summary>
        /// Class-body C# compiled by ExecuteCode after a successful Execute; it must define a
        /// static parseCode method.
        /// </summary>
        public string CodeToExecuteAfter = "";

        /// <summary>
        /// Set only after the query, formatting and event have completed, so Show and Print reuse
        /// the DataSet instead of querying again.
        /// </summary>
        public bool Executed = false;
        public DataSet DataSource;
        #endregion

        #region events

        public event ExecuteFinishedHandler ExecuteFinished;

        /// <summary>
        /// The null check skips raising the event when nothing has subscribed.
        /// </summary>
        protected virtual void OnExecuteFinished(DataTable dtResult)
        {
            if (ExecuteFinished != null)
                ExecuteFinished(dtResult);
        }

        #endregion
      
            #region public methods

        /// <summary>
        /// Writes PageCount back to page_counter for this report's Code, with quotes doubled; a
        /// failed update is ignored and PageCount stays in memory only.
        /// </summary>
        public void SavePageNumber()
        {
            string SQL = "update print_reports set page_counter=" + this.PageCount.ToString() + " where code='" + Code.Trim().Replace("'", "''") + "'";
            try
            {
                Data.Functions.ExecuteNonQuery(SQL);
            }
            catch { }
        }
            public void Load(string reportCode)
            {
                this.Load(reportCode, true);
            }
        /// <summary>
        /// Uses the first row matching the code; with no match the fields keep their current values
        /// and no error is shown.
        /// </summary>
        public void Load(string reportCode, bool loadSQLString)
        {
            try
            {
                using (Data.dataTable dt = new Data.dataTable("select * from print_reports where code='" + reportCode.Trim().Replace("'", "''") + "'"))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        // Blanking sqlstr leaves SqlString empty, so a later Execute returns
                        // before any query is run.
                        if (!loadSQLString) dr["sqlstr"] = string.Empty;
                        this.Load(dr);
                    }
                }
            }
            catch (Exception ex) { Errors.ShowErrorMessage(ex); }
        }

        /// <summary>
        /// Any failure outside the inner try blocks stops loading at that field and is shown to the
        /// user, leaving earlier fields already overwritten.
        /// </summary>
        public void Load(DataRow dr)
        {
            try
            {
                this.Code = dr["code"].ToString().TrimEnd();
                this.Name = dr["description"].ToString().TrimEnd();
                this.SqlString = dr["sqlstr"].ToString().TrimEnd();
                this.Form = dr["report_form"].ToString().TrimEnd();
                // Headers and footers are kept untrimmed, so their leading and trailing spaces and
                // line breaks reach the printed text.
                this.ReportHeader = dr["report_header"].ToString();
                this.PageHeader = dr["page_header"].ToString();
                this.PageFooter = dr["page_footer"].ToString();
                this.ReportFooter = dr["report_footer"].ToString();
                try
                {
                    this.LinesPerPage = Convert.ToInt32(dr["lines_per_page"].ToString());
                }
                catch { }
                try
                {
                    this.PageCount = Convert.ToInt32(dr["page_counter"].ToString());
                }
                catch { }

                string ColumnSpecs = "";
                // A row without a row_data column leaves the specification empty, which still
                // creates one default Column at index 0 below.
                try
                {
                    ColumnSpecs = dr["row_data"].ToString().TrimEnd();
                }
                catch
                { }

                this.GroupByColumnList = dr["groupby"].ToString().Trim();
                this.CodeToExecuteAfter = dr["parsecode"].ToString().Trim();
                this.Parameters = new List<Parameter>();
                // Entries are separated by '|' and hold "Caption,Type,VariableName,FromTo,Values";
                // entries with fewer than five parts are skipped and parts after the fifth are
                // ignored, so "From,DATE,@d,1," gives a FromTo parameter with empty Values.
                foreach (string Line in dr["parameters"].ToString().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] prms = Line.Split(',');
                    if (prms.Length >= 5)
                    {
                        Parameter p = new Parameter();
                        p.Caption = prms[0];
                        p.Type = prms[1];
                        p.VariableName = prms[2];
                        p.FromTo = (prms[3] == "1");
                        p.Values = prms[4];
                        this.Parameters.Add(p);
                    }
                }


                // Each '|' segment replaces the slot at the same index with a fresh Column, even
                // an empty segment; a segment such as "Qty,SUM,INT,10,SUM,SUM" gives caption Qty,
                // running total, integer format, width 10 and both page and report totals.
                string[] Columns = ColumnSpecs.Split('|');
                for (int i = 0; i < Columns.Length; i++)
                {
                    this.Columns[i] = new Column();
                    Column c = this.Columns[i];
                    string[] Attributes = new string[0];
                    try
                    {
                        Attributes = Columns[i].Split(',');
                    }
                    catch { }
                    for (int j = 0; j < Attributes.Length; j++)
                    {
                        try
                        {
                            string attrValue = "";
                            try
                            {
                                attrValue = Attributes[j].TrimEnd();
                            }
                            catch { }
                            // Attribute order is Caption, CurrentValue, Format, Length,
                            // PageFooter, ReportFooter, Color; parts beyond the seventh fall
                            // through the switch unused.
                            switch (j)
                            {
                                case 0:
                                    c.Caption = attrValue;
                                    break;
                                case 1:
                                    c.CurrentValue = attrValue;
                                    break;
                                case 2:
                                    c.Format = attrValue;
                                    break;
                                case 3:
                                    // Resetting to 30 first means a non-numeric width such as
                                    // "wide" keeps the default instead of failing.
                                    c.Length = 30;
                                    try
                                    {
                                        c.Length = Convert.ToInt32(attrValue);
                                    }
                                    catch { }
                                    break;
                                case 4:
                                    c.PageFooter = attrValue;
                                    break;
                                case 5:
                                    c.ReportFooter = attrValue;
                                    break;
                                case 6:
                                    try
                                    {
                                        c.Color = Convert.ToInt32(attrValue);
                                    }
                                    catch { }
                                    break;
                            }

                        }
                        catch { }
                    }

                }
            }
            catch (Exception ex) { Errors.ShowErrorMessage(ex); }
        }

        /// <summary>
        /// Errors are caught and shown here, leaving Executed false so a later Show or Print tries
        /// again.
        /// </summary>
        public void Execute()
        {
            //-----------replace reserved Variables-----------//
            string sqlstring = this.SqlString.Trim();
            // Parser.Parse substitutes reserved variables before the text is stored and run; an
            // empty result skips the query, the wait indicator and the event.
            sqlstring = Parser.Parse(sqlstring);
            sqlstring = sqlstring.Trim();

            PrintClass.SQLSTRING = sqlstring;

            if (sqlstring == "")
                return;
            try
            {
                Wait.ShowWait(Resources.GetString("msgLoadingData").ToString());
                // Timeout is raised to 300 seconds for long report queries.
                using (SqlCommand sqlcommand = new SqlCommand(sqlstring, Data.Database.dConnection))
                {
                    sqlcommand.CommandTimeout = 300;
                    //-----------add SQL Parameters-----------//

                    foreach (var item in SqlParameters)
                    {
                        sqlcommand.Parameters.Add(item);
                    }


                    using (SqlDataAdapter sqladapter = new SqlDataAdapter(sqlcommand))
                    {
                        // A fresh DataSet replaces any earlier result on every run.
                        this.DataSource = new DataSet();
                        sqladapter.Fill(DataSource);
                    }
                    sqlcommand.Parameters.Clear();
                }
                // Renames the set and its tables to ds, table1, table2 and so on, independent of
                // what the query returns; the first result set is always table1.
                this.DataSource.DataSetName = "ds";
                for (int i = 0; i < this.DataSource.Tables.Count; i++)
                {
                    this.DataSource.Tables[i].TableName = string.Format("table{0}", i + 1);
                }
                // FormatResults reads and rewrites table1 before listeners and the post code see
                // it.
                this.FormatResults();
                this.Executed = true;
                if (DataSource != null && DataSource.Tables.Count > 0)
                {
                    this.OnExecuteFinished(DataSource.Tables[0]);
                }

                if (!string.IsNullOrEmpty(this.CodeToExecuteAfter))
                {
                    // The whole DataSet is passed as the single argument to parseCode.
                    ExecuteCode(this.CodeToExecuteAfter, this.DataSource);
                }
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
            }
        }




        /// <summary>
        /// Works on table1 in two passes: captions and visibility first, then per-row cell
        /// rewriting driven by each Column's CurrentValue.
        /// </summary>
        private void FormatResults()
        {
            //update header first
            for (int i = 0; i < this.DataSource.Tables[0].Columns.Count; i++)
            {
                // Stops once i + 1 reaches 30, so slot 29 is never given a default caption or
                // hidden.
                if (this.Columns.Length <= i + 1)
                    break;
                Column c = this.Columns[i];
                if (c == null)
                    continue;
                if (c.Caption.Trim() == "")
                    c.Caption = this.DataSource.Tables[0].Columns[i].ColumnName.Trim();
                // Captions starting with "_" mark helper columns that are excluded from the text
                // layout.
                if (c.Caption.StartsWith("_"))
                    c.Visible = false;
            }

            int rowCounter = 0;
            // One running total per column index across all rows; cells that do not convert to a
            // number are skipped.
            decimal[] sum = new decimal[100];
            for (int i = 0; i < sum.Length; i++)
            {
                sum[i] = 0.00M;
            }
            foreach (DataRow dr in this.DataSource.Tables[0].Rows)
            {
                rowCounter = rowCounter + 1;
                for (int i = 0; i < this.DataSource.Tables[0].Columns.Count; i++)
                {
                    string value = "";
                    try
                    {
                        value = this.Columns[i].CurrentValue;
                    }
                    catch { }
                    try
                    {
                        // The total is updated from the original cell before any overwrite, so a
                        // SUM column with values 5, 3, 2 becomes 5, 8, 10.
                        decimal d = Convert.ToDecimal(dr[i]);
                        sum[i] = sum[i] + d;
                    }
                    catch { }
                    if (value.Trim() != "")
                    {
                        // "AA" replaces the cell with the 1-based row number, so three rows get 1,
                        // 2 and 3.
                        if (value == "AA")
                        {
                            dr[i] = rowCounter;
                        }
                        else if (value == "SUM")
                        {
                            dr[i] = sum[i];
                        }
                        else
                        {
                            // Any other non-empty CurrentValue is evaluated by Parser and written
                            // as the cell's value in every row.
                            dr[i] = Parser.Parse(value);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Only prompts when a counter exists and no prompt has happened yet; the box is prefilled
        /// with PageCount, and a non-numeric answer keeps the old value.
        /// </summary>
        public void GetNewPageNumber()
        {
            if (this.PageCount > 0 && !this.alreadyAskedForNewPageNumber)
            {
                this.alreadyAskedForNewPageNumber = true;
                string strMessage = Resources.GetString("msgPageNumbering").ToString();
                string strCaption = Resources.GetString("msgNextPageToBePrinted").ToString();
                string s = InputBox.ShowInputBox(this.PageCount, strCaption, strMessage);
                try
                {
                    this.PageCount = Convert.ToInt32(s);
                }
                catch { }
            }

        }

        public void Show()
        {
            this.Show(false);
        }
        /// <summary>
        /// Runs the query if needed, asks for the page number, then previews the .repx layout
        /// through DevExpressReport or hides the wait indicator and shows the rows in frmGrid.
        /// </summary>
        public void Show(bool isModalForm)
        {
            try
            {
                if (!this.Executed)
                    this.Execute();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
                return;
            }
            this.GetNewPageNumber();
            if (IsDevExpressReport)
            {
                DevExpressReport.Preview(this, isModalForm);
            }
            else
            {

                Wait.HideWait();
                frmGrid.Show(this, isModalForm);
            }
        }
        /// <summary>
        /// Returns one string per text page, each ending in a form feed; Print uses the count as
        /// the number of pages printed.
        /// </summary>
        internal ArrayList PrintParseReport()
        {
            ArrayList arr = new ArrayList();
            if (this.DataSource == null)
                return arr;

            string reportHeader = this.ReportHeader;
            string reportFooter = this.ReportFooter;
            string pageHeader = this.PageHeader;
            string pageFooter = this.PageFooter;
            string columnHeader = "";
            string columnPageTotals = "";
            string columnReportTotal = "";
            int totLength = 0;
            int fieldCount = this.DataSource.Tables[0].Columns.Count;
            // Only visible columns with a slot contribute; with widths 10 and 20, totLength is 30
            // and captions are cut or padded to exactly those widths.
            for (int i = 0; i < fieldCount; i++)
            {
                Column c = this.Columns[i];
                if (c != null && c.Visible)
                {
                    totLength = totLength + c.Length;
                    string caption = c.Caption;
                    if (caption.Length > c.Length)
                        caption = caption.Substring(0, c.Length);
                    caption = caption.PadRight(c.Length, ' ');
                    columnHeader = columnHeader + caption;

                    string ttlPage = "";
                    // "SUM" emits a template padding the column's total to its width and "VAL" a
                    // template for the column's last value; both stay unresolved text until
                    // Parser.Parse runs when a page is closed.
                    switch (c.PageFooter)
                    {
                        case "SUM":
                            ttlPage = "<%PADRIGHT['<%SUM['" + i.ToString() + "']%>','" + c.Length.ToString() + "',' ']%>";
                            break;
                        case "VAL":
                            ttlPage = "<%COL[" + i.ToString() + "]%>";
                            break;
                    }
                    ttlPage = ttlPage.PadRight(c.Length, ' ');
                    columnPageTotals = columnPageTotals + ttlPage;

                    string ttlReport = "";
                    switch (c.ReportFooter)
                    {
                        case "SUM":
                            ttlReport = "<%PADRIGHT['<%SUM['" + i.ToString() + "']%>','" + c.Length.ToString() + "',' ']%>";
                            break;
                        case "VAL":
                            ttlReport = "<%COL[" + i.ToString() + "]%>";
                            break;
                    }
                    ttlReport = ttlReport.PadRight(c.Length, ' ');
                    columnReportTotal = columnReportTotal + ttlReport;
                }
            }
            // The column header sits between two dashed rules as wide as all visible columns and
            // becomes part of every page header.
            columnHeader = "\r\n" + "".PadLeft(totLength, '-') + "\r\n" + columnHeader + "\r\n" + "".PadLeft(totLength, '-');
            pageHeader = pageHeader + columnHeader;
            pageFooter = this.PageFooter;
            // A totals row made only of padding is emptied, so the later != "" checks drop its
            // rule and line entirely.
            if (columnPageTotals.Trim() == "")
                columnPageTotals = columnPageTotals.Trim();
            if (columnReportTotal.Trim() == "")
                columnReportTotal = columnReportTotal.Trim();

            MemoEdit mm = new MemoEdit();
            mm.EditValue = reportHeader;
            int LINES = mm.Lines.Length;
            mm.EditValue = pageHeader;
            LINES = mm.Lines.Length;
            mm.EditValue = pageFooter;
            LINES = mm.Lines.Length;
            mm.EditValue = reportFooter;
            LINES = mm.Lines.Length;


            // Column values and totals start fresh for each render, 100 slots each.
            PrintClass.COL = new string[100];
            PrintClass.SUM = new decimal[100];

            // Accumulates the text of the current page; the first page starts with the report
            // header plus page header, later pages with the page header only.
            string ReportHeaderString = Parser.Parse(reportHeader) + "\r\n" + Parser.Parse(pageHeader);
            int CurrentAA = 0;
            for (int r = 0; r < this.DataSource.Tables[0].Rows.Count; r++)
            {
                CurrentAA += 1;
                // Measures the lines the page would reach with its footer and totals block; at
                // LinesPerPage or more, the page is closed before this row is added.
                mm.EditValue = ReportHeaderString + "\r\n" + pageFooter;
                if (columnPageTotals != "")
                    mm.EditValue = mm.EditValue + "\r\n" + "".PadLeft(totLength, '-') + "\r\n" + columnPageTotals;
                if (mm.Lines.Length >= this.LinesPerPage)
                {


                    // Totals and footer are parsed at this point, so they reflect PrintClass.SUM
                    // and PrintClass.COL as of the last row placed on the page.
                    string s = ReportHeaderString;
                    if (columnPageTotals != "")
                        s = s + "\r\n" + "".PadLeft(totLength, '-') + "\r\n" + Parser.Parse(columnPageTotals);

                    s = s + "\r\n" + Parser.Parse(pageFooter);
                    s = s + "\f";
                    arr.Add(s);
                    // Advances the shared page number for the next page's header; the last page
                    // does not advance it.
                    VariablesCore.PAGE += 1;
                    ReportHeaderString = Parser.Parse(pageHeader);
                }
                ReportHeaderString = ReportHeaderString + "\r\n";
                DataRow drow = this.DataSource.Tables[0].Rows[r];
                for (int i = 0; i < fieldCount; i++) //cols
                {
                    Column c = this.Columns[i];
                    if (c != null && c.Visible)
                    {
                        string value = "";
                        decimal _val = 0.00M;
                        try
                        {
                            value = drow[i].ToString();
                        }
                        catch { }
                        // Uses this loop's own row counter rather than the cell, so numbering
                        // follows the printed order.
                        if (c.CurrentValue == "AA")
                        {
                            value = CurrentAA.ToString();
                        }
                        try
                        {
                            // Non-numeric values count as 0, and numbers are rounded to two
                            // decimals before totalling.
                            _val = Math.Round(Convert.ToDecimal(value), 2);
                        }
                        catch { }
                        // For SUM columns the cell already holds the running total from
                        // FormatResults, so it is copied instead of added; other columns
                        // accumulate. PrintClass.SUM is not reset at page breaks, so page totals
                        // are cumulative.
                        if (c.CurrentValue == "SUM")
                            PrintClass.SUM[i] = _val;
                        else
                            PrintClass.SUM[i] = PrintClass.SUM[i] + _val;
                        if (c.CurrentValue == "SUM")
                        {
                            value = PrintClass.SUM[i].ToString();
                        }

                        // INT and FLOAT use grouped number formats (e.g. "1234" becomes "1,234"),
                        // CUR the currency format and DATE the short date, all in the current
                        // culture; a value that fails to parse is printed unchanged.
                        switch (c.Format)
                        {
                            case "INT":
                                try
                                {
                                    value = int.Parse(value).ToString("n0");
                                }
                                catch { }
                                break;
                            case "FLOAT":
                                try
                                {
                                    value = double.Parse(value).ToString("n2");
                                }
                                catch { }
                                break;
                            case "CUR":
                                try
                                {
                                    value = double.Parse(value).ToString("c");
                                }
                                catch { }
                                break;
                            case "DATE":
                                try
                                {
                                    value = DateTime.Parse(value).ToShortDateString();
                                }
                                catch { }
                                break;
                            default:
                                // Any other non-empty Format is used as the format-item specifier;
                                // a malformed one leaves the value as it was.
                                if (c.Format != "")
                                {
                                    try
                                    {
                                        value = string.Format("{0:" + c.Format + "}", value);
                                    }
                                    catch { }
                                }
                                break;
                        }

                        // Cutting or padding to Length keeps every column aligned in the
                        // fixed-width layout.
                        if (value.Length > c.Length)
                            value = value.Substring(0, c.Length);
                        value = value.PadRight(c.Length, ' ');
                        // Keeps the last row's value per column for VAL footer templates.
                        PrintClass.COL[i] = value;
                        ReportHeaderString = ReportHeaderString + value;
                    }
                }

            }

            {
                // The last page gets page totals, page footer, report totals and report footer,
                // then a form feed.
                string s = ReportHeaderString;
                if (columnPageTotals != "")
                    s = s + "\r\n" + "".PadLeft(totLength, '-') + "\r\n" + Parser.Parse(columnPageTotals);
                s = s + "\r\n" + Parser.Parse(pageFooter);
                if (columnReportTotal != "")
                    s = s + "\r\n" + "".PadLeft(totLength, '-') + "\r\n" + Parser.Parse(columnReportTotal);
                s = s + "\r\n" + Parser.Parse(reportFooter);
                s = s + "\f";
                arr.Add(s);
            }
            return arr;

        }

        public void Print()
        {
            this.Print("");
        }
        /// <summary>
        /// An empty printer name lets DevExpressReport use its default; text reports go through
        /// PrintClass and are numbered from PageCount when it is above zero.
        /// </summary>
        public void Print(string PrinterName)
        {
            try
            {
                if (!this.Executed)
                    this.Execute();
            }
            catch (Exception ex)
            {
                Errors.ShowErrorMessage(ex);
                return;
            }
            this.GetNewPageNumber();
            // Stays -1 when nothing reports a page count, which leaves PageCount unchanged.
            int pagesPrinted = -1;
            if (this.IsDevExpressReport)
            {
                if (PrinterName != "")
                {
                    pagesPrinted = DevExpressReport.Print(this, true, PrinterName);
                }
                else
                {
                    pagesPrinted = DevExpressReport.Print(this, false, "");
                }
            }
            else
            {
                PrintClass a = new PrintClass();
                if (this.PageCount > 0)
                {
                    VariablesCore.PAGE = this.PageCount;
                }
                ArrayList CONTENT = this.PrintParseReport();
                pagesPrinted = CONTENT.Count;
                a.WriteFilesFromArrayList(CONTENT);
                a.Print();
            }
            // Advances the counter by the pages printed; with PageCount 12 and three pages it
            // becomes 15, and from 0 it becomes 3.
            if (PageCount >= 0 && pagesPrinted > 0)
            {
                PageCount += pagesPrinted;
            }

        }
        /// <summary>
        /// Handler shaped for a DevExpress print-document event; it stores the current PageCount
        /// when printing starts.
        /// </summary>
        public void StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            this.SavePageNumber();
        }

        #endregion
        /// <summary>
        /// Wraps the text as the body of class codeexclass with System, System.Data and
        /// QUALATRA.Core imported, compiles it in memory and, unless CompileOnly is set, calls the
        /// static parseCode on the first compiled type with args. It returns the compiler errors as
        /// text, or an empty string on success or empty code.
        /// </summary>
        public static string ExecuteCode(bool CompileOnly, string code, params object[] args)
        {
            string result = string.Empty;

            if (String.IsNullOrEmpty(code))
                return result;

            code = @"using System;
 using System.Data;
 using QUALATRA.Core;

 namespace codeex 
 {
 public class codeexclass { 
" + code + "\r\n }}";

            using (System.CodeDom.Compiler.CodeDomProvider codeProvider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp"))
            {
                System.CodeDom.Compiler.CompilerParameters compilerParams = new System.CodeDom.Compiler.CompilerParameters();
                compilerParams.GenerateExecutable = false;
                compilerParams.GenerateInMemory = true;
                compilerParams.IncludeDebugInformation = false;
                compilerParams.ReferencedAssemblies.Add("System.Data.dll");
                compilerParams.ReferencedAssemblies.Add("System.XML.dll");
                compilerParams.ReferencedAssemblies.Add("System.dll");
                compilerParams.ReferencedAssemblies.Add("System.Windows.Forms.dll");
                compilerParams.ReferencedAssemblies.Add("QUALATRA.Core.dll");

                System.CodeDom.Compiler.CompilerResults results = codeProvider.CompileAssemblyFromSource(compilerParams, code);
                if (results.Errors.HasErrors)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.Append("Compiler Errors :" + System.Environment.NewLine);
                    foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                    {
                        sb.AppendFormat("Line {0},{1}\t: {2}\n", error.Line, error.Column, error.ErrorText);
                    }
                    result = sb.ToString();
                }
                else if (!CompileOnly)
                {
                    // Passing null as the target requires parseCode to be static, and args must
                    // match its parameters.
                    Type objType = results.CompiledAssembly.GetTypes()[0];
                    objType.GetMethod("parseCode").Invoke(null, args);
                }
                results.TempFiles.Delete();
            }
            return result;
        }

        /// <summary>
        /// Compiles and runs in one call; errors are returned as text instead of thrown.
        /// </summary>
        public static string ExecuteCode(string code, params object[] args)
        {
            return ExecuteCode(false, code, args);
        }
    }
}
