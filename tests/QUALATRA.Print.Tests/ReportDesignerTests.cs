/*
 * Drives frmReportDesigner through its private fields and click handlers by reflection, saves a
 * new report with one parameter, then loads it with Report and runs it. Dialogs closes any modal
 * box the designer opens; an empty Seen list shows none appeared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraEditors;
using Xunit;

namespace QUALATRA.Print.Tests
{
    public class ReportDesignerTests
    {
        public ReportDesignerTests() { Fixture.Init(); }

        /// <summary>
        /// Looks up a private instance field by name; a renamed field makes GetField return null
        /// and the call fail.
        /// </summary>
        private static object Field(frmReportDesigner frm, string name) =>
            typeof(frmReportDesigner).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);

        /// <summary>
        /// Calls a private event handler directly with a null sender and empty EventArgs.
        /// </summary>
        private static void Click(frmReportDesigner frm, string handler) =>
            typeof(frmReportDesigner).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });

        [Fact]
        public void NewReport_IsSavedAndRunsThroughReportWithItsParameter()
        {
            string code = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Dialogs dialogs = new Dialogs())
            {
                using (frmReportDesigner frm = new frmReportDesigner())
                {
                    frm.Show();
                    Click(frm, "btnNew_Click");
                    ((BaseEdit)Field(frm, "txtCode")).EditValue = code;
                    ((BaseEdit)Field(frm, "txtDescription")).EditValue = "Designed report";
                    ((BaseEdit)Field(frm, "memoSql")).EditValue = "select description from print_reports where code = @code";
                    Click(frm, "btnAddParameter_Click");
                    ((DataTable)Field(frm, "dtParameters")).Rows[0].ItemArray = new object[] { "Code", "string", "@code", false, "" };
                    Click(frm, "btnSave_Click");
                }
                Assert.Empty(dialogs.Seen);
            }

            Report report = new Report();
            report.Load(code);
            Report.Parameter p = Assert.Single(report.Parameters);
            Assert.Equal(new object[] { "Code", "string", "@code", false }, new object[] { p.Caption, p.Type, p.VariableName, p.FromTo });
            // The stored variable name is reused as the SQL parameter name, so the query's @code
            // receives the new report's code.
            report.SqlParameters.Add(new SqlParameter(p.VariableName, code));
            report.Execute();
            Assert.Equal("Designed report", report.DataSource.Tables[0].Rows[0]["description"]);
        }
    }
}
