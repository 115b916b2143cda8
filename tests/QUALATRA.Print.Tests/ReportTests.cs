/*
 * Tests Report against print_reports rows created by NewReport, which gives each test its own
 * category holding three rows. They cover loading parameters and column rules, Execute, and
 * printing with running totals and page counters. Printed output is read from the spool through
 * Fixture.PrintedText. Dialogs either closes dialogs or answers them with a preset text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using QUALATRA.Core;
using Xunit;

namespace QUALATRA.Print.Tests
{
    public class ReportTests
    {
        public ReportTests() { Fixture.Init(); }

        /// <summary>A print_reports row in its own category, with two more rows of it to list.</summary>
        private static string NewReport(string sql, string rowData, int pageCounter, int linesPerPage, string pageHeader)
        {
            // The code doubles as the category, so "where category = @cat" returns only this
            // test's three rows.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Parameters are separated by "|", each as caption, type, variable, from-to flag and
            // default values. Row data holds one column rule per "|" entry.
            Fixture.Exec("insert into print_reports (category, code, description, sqlstr, parameters, row_data, groupby, parsecode, " +
                "page_counter, lines_per_page, report_form, report_header, page_header, page_footer, report_footer) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, '', '', @p6, @p7, '', 'VISITS', @p8, '', 'END')",
                code, code, "C report", sql, "Category,STRING,@cat,0,ALL|Period,DATE,@from;@to,1,-7;0", rowData,
                pageCounter, linesPerPage, pageHeader);
            // The two extra rows sort before "C report" and carry lines_per_page 5 and 7.
            Fixture.Exec("insert into print_reports (category, code, description, lines_per_page) values (@p0, @p1, 'A first', 5)", code, code + "a");
            Fixture.Exec("insert into print_reports (category, code, description, lines_per_page) values (@p0, @p1, 'B second', 7)", code, code + "b");
            return code;
        }

        [Fact]
        public void LoadExecute_RunsTheStoredQueryWithItsParametersAndColumnRules()
        {
            // The rules give Nr the AA rule with width 4, Name width 20, and Lines a SUM rule with
            // type INT and width 6.
            string code = NewReport("select 0 as nr, description, lines_per_page from print_reports where category = @cat order by description",
                "Nr,AA,,4|Name,,,20|Lines,SUM,INT,6", 0, 20, "");
            Report report = new Report();
            report.Load(code);

            Assert.Equal(2, report.Parameters.Count);
            Assert.Equal(new object[] { "Category", "STRING", "@cat", false, "ALL" },
                new object[] { report.Parameters[0].Caption, report.Parameters[0].Type, report.Parameters[0].VariableName, report.Parameters[0].FromTo, report.Parameters[0].Values });
            Assert.True(report.Parameters[1].FromTo);
            Assert.Equal("@from;@to", report.Parameters[1].VariableName);

            DataTable finished = null;
            // The handler stores the table it is given, which must be the same table1 Execute
            // fills.
            report.ExecuteFinished += t => finished = t;
            report.SqlParameters.Add(new SqlParameter("@cat", code));
            report.Execute();

            DataTable t1 = report.DataSource.Tables["table1"];
            Assert.Same(t1, finished);
            // AA numbers the rows; SUM keeps a running total (5, 7, 20).
            Assert.Equal(new[] { "1|A first|5", "2|B second|12", "3|C report|32" },
                Array.ConvertAll(t1.Select(), r => r[0] + "|" + r[1] + "|" + r[2]));
            // The caption comes from the first field of the third rule.
            Assert.Equal("Lines", report.Columns[2].Caption);
        }

        [Fact]
        public void Execute_WithFewerStoredColumnSpecsThanResultColumns_FormatsTheResult()
        {
            // Only one rule for three result columns. The other columns must pass through as
            // queried, and no dialog may open.
            string code = NewReport("select 0 as nr, description, lines_per_page from print_reports where category = @cat order by description",
                "Nr,AA,,4", 0, 20, "");
            Report report = new Report();
            report.Load(code);
            report.SqlParameters.Add(new SqlParameter("@cat", code));

            using (Dialogs dialogs = new Dialogs())
            {
                report.Execute();
                Assert.Empty(dialogs.Seen);
            }
            Assert.True(report.Executed);
            // With no SUM rule, Lines keeps the raw values 5, 7 and 20 rather than running totals.
            Assert.Equal(new[] { "1|A first|5", "2|B second|7", "3|C report|20" },
                Array.ConvertAll(report.DataSource.Tables[0].Select(), r => r[0] + "|" + r[1] + "|" + r[2]));
        }

        [Fact]
        public void Print_SumColumn_PrintsTheRunningTotalsAndTheirFooterTotal()
        {
            string code = NewReport("select description, lines_per_page from print_reports where category = @cat order by description",
                "Name,,,10|Lines,SUM,,6,,SUM", 0, 20, "");
            Report report = new Report();
            report.Load(code);
            report.SqlParameters.Add(new SqlParameter("@cat", code));

            report.Print();

            string printed = Fixture.PrintedText(s => s.EndsWith("\f"));
            // Each name is padded to 10 and each running total to 6, for example "A first" plus
            // three spaces, then "5" plus five spaces.
            Assert.Contains("A first   5     \r\nB second  12    \r\nC report  32    \r\n", printed);
            // The footer line leaves the 10-wide Name column blank and prints the final total 32,
            // followed by the report footer END.
            Assert.Contains("\r\n          32    \r\nEND", printed);
        }

        [Fact]
        public void Print_NumbersPagesFromTheAnsweredCounterAndSavesTheAdvancedCounter()
        {
            string code = NewReport("select description from print_reports where category = @cat order by description",
                "Name,,,20", 20, 7, "Page <%PAGE%>");
            Report report = new Report();
            report.Load(code);
            report.SqlParameters.Add(new SqlParameter("@cat", code));

            // The counter prompt is answered with 41, which replaces the stored 20.
            using (Dialogs dialogs = new Dialogs { Answer = "41" })
            {
                report.Print();
                Assert.Contains(dialogs.Seen, s => s.Contains("|20"));   // the prompt offered the stored counter
            }

            // Two pages, each ending in a form feed, split into three parts.
            string printed = Fixture.PrintedText(s => s.Split('\f').Length == 3);   // both pages
            Assert.Contains("Page 41", printed);
            Assert.Contains("Page 42", printed);
            // Pages 41 and 42 were used, so the next number is 43.
            Assert.Equal(43, report.PageCount);

            // Writes the advanced counter back to the row, which the reload then reads as 43.
            report.SavePageNumber();
            Report reloaded = new Report();
            reloaded.Load(code);
            Assert.Equal(43, reloaded.PageCount);
        }
    }
}
