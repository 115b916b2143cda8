/*
 * Drives the group pre-book form and the host import form through their own click handlers,
 * feeding them workbooks from the Data folder, then reads back with direct SQL what they wrote.
 * Each test opens a throwaway MDI container with Main so that Controls.ShowForm places the forms
 * in it. It then sets the path and lookup values on the form's fields and invokes btnRead_Click
 * before btnSave_Click inside a Dialogs scope. xUnit builds a new instance per test, so the
 * constructor's admin login and Dispose's clearing of ParentMdiForm frame every test. finally
 * blocks delete what each test created, found by its guest prefix or company id.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Tests;
using Xunit;
using static evvoVo.Tests.Reach;

namespace evvoVo.Tests
{
    /// <summary>
    /// The group pre-book and the host import read Sheet1 of an .xls or .xlsx workbook (issue 27), from the
    /// workbooks in Data/, through the menu item and the settings link that open the two forms.
    /// </summary>
    public class ExcelImportTests : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Resolved against the folder of the compiled test assembly rather than the working
        /// directory, so the workbooks have to be copied into Data/ beside the test output.
        /// </summary>
        private static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(ExcelImportTests).Assembly.Location), "Data");

        public ExcelImportTests()
        {
            LogInAsAdmin();
        }

        public void Dispose()
        {
            // The container each test shows is disposed at the end of its using block, so it is
            // unregistered here and a later ShowForm cannot target it.
            QUALATRA.Core.Controls.ParentMdiForm = null;
        }

        [Theory]
        [InlineData("group.xls", "Xls Guest")]
        [InlineData("group.xlsx", "Xlsx Guest")]
        public void ImportGroup_PrebooksAVisitForEachRowOfSheet1(string file, string guest)
        {
            // The cleanup in finally runs even when an assertion fails, so a failed run leaves no
            // visitors behind that would break the next run's exact-list assertion.
            try
            {
                using (Form main = Main())
                {
                    QUALATRA.Core.Controls.ShowForm("evvoVo+frmPrebookGroup");
                    // ShowForm opens the form as an MDI child of the registered container, which
                    // is why it is looked up in main.MdiChildren; Single fails the test unless
                    // exactly one is open.
                    frmPrebookGroup form = main.MdiChildren.OfType<frmPrebookGroup>().Single();
                    Field<ButtonEdit>(form, "txtPath").Text = Path.Combine(Data, file);
                    Field<LookUpEdit>(form, "lueHosts").EditValue = 1;   // the seeded host of facility 1
                    // One Dialogs scope spans both clicks, so any message box raised by the read
                    // or the save is collected instead of waiting for a user.
                    using (new Dialogs())
                    {
                        // Read comes first: it fills the form's grid from Sheet1, and the Refused
                        // checks below show that Save stays disabled when a read lists no rows.
                        Call(form, "btnRead_Click", null, EventArgs.Empty);
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                    }
                }

                // The pattern guest + " %" keeps the two workbooks apart: "Xls Guest %" matches
                // the .xls rows but not "Xlsx Guest ...", because the character after "Xls" must
                // be a space.
                DataTable visits = Rows("select visitor_name, email, mobile, visitor_company, visitor_host_id, facility, prebook, status " +
                    "from visitors where visitor_name like @p0 order by visitor_name", guest + " %");
                Assert.Equal(new[] { guest + " One", guest + " Two" }, visits.Rows.Cast<DataRow>().Select(r => (string)r["visitor_name"]));
                DataRow one = visits.Rows[0];
                // The expected address is derived from the guest text: "Xls Guest" loses " Guest"
                // to give "Xls", is lowercased to "xls", and gets ".one@..." appended; for the
                // .xlsx file the prefix is "xlsx".
                Assert.Equal(guest.Replace(" Guest", "").ToLower() + ".one@example.com", one["email"]);
                // The company of the first row is the guest text plus "s AB", e.g. "Xls Guests
                // AB".
                Assert.Equal(guest + "s AB", one["visitor_company"]);
                // Every imported row, not only the first, must carry host 1 and facility 1 as
                // chosen on the form, the prebook flag 1 and status 0.
                Assert.All(visits.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal(1, Convert.ToInt32(r["visitor_host_id"]));
                    Assert.Equal(1, Convert.ToInt32(r["facility"]));
                    Assert.Equal(1, Convert.ToInt32(r["prebook"]));
                    Assert.Equal(0, Convert.ToInt32(r["status"]));
                });
            }
            finally
            {
                Db.Scalar("delete from visitors where visitor_name like @p0", guest + " %");
            }
        }

        [Fact]
        public void ImportHosts_AddsEachRowOfSheet1AsAHostOfTheChosenCompanyAndFacility()
        {
            // "c" plus ten hex characters of a new GUID gives an 11-character name unique to this
            // run; it serves as both fullname and code of the test company.
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The insert and scope_identity run in one batch, so the id returned is the new
            // customer's, converted from the numeric value the query yields.
            int company = Convert.ToInt32(Db.Scalar("insert into customers (fullname, code, date_reg) values (@p0, @p0, getdate()); select scope_identity()", name));
            // Ties the company to location 1; the assertions below expect every imported host to
            // end up linked to that location.
            Db.Scalar("insert into customer_locations (customer, location) values (@p0, 1)", company);
            try
            {
                using (Form main = Main())
                {
                    frmImportHosts form = ImportHostsForm(main);
                    Field<ButtonEdit>(form, "txtPath").Text = Path.Combine(Data, "hosts.xls");
                    Field<LookUpEdit>(form, "lueCompanies").EditValue = company;
                    using (new Dialogs())
                    {
                        Call(form, "btnRead_Click", null, EventArgs.Empty);
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                    }
                }

                // The left join keeps a host that got no location link, so such a host fails the
                // location check on a null value instead of vanishing from the list.
                DataTable hosts = Rows("select e.name, e.surname, e.email, e.phone, e.active, e.department, l.location " +
                    "from employees e left join employee_locations l on l.employee=e.id where e.customer_id=@p0 order by e.surname", company);
                // Values are trimmed before comparing, since the stored strings may come back with
                // trailing spaces.
                Assert.Equal(new[] { "One", "Two" }, hosts.Rows.Cast<DataRow>().Select(r => ((string)r["surname"]).Trim()));
                Assert.Equal("xlshost.one@example.com", ((string)hosts.Rows[0]["email"]).Trim());
                Assert.Equal("0866666", ((string)hosts.Rows[0]["phone"]).Trim());
                Assert.All(hosts.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal("Xlshost", ((string)r["name"]).Trim());
                    Assert.True(Convert.ToBoolean(r["active"]));
                    Assert.Equal(1, Convert.ToInt32(r["location"]));
                });
            }
            finally
            {
                // The deletes run from the link rows up to the customer, the reverse of the order
                // in which the test created them.
                Db.Scalar("delete from employee_locations where employee in (select id from employees where customer_id=@p0)", company);
                Db.Scalar("delete from employees where customer_id=@p0", company);
                Db.Scalar("delete from customer_locations where customer=@p0", company);
                Db.Scalar("delete from customers where id=@p0", company);
            }
        }

        /// <summary>
        /// Synced on personnumber, rows that leave it blank are added; a host of the company whose personnumber is blank
        /// stays, linked to the chosen facility and still to the other facility it had.
        /// </summary>
        [Fact]
        public void ImportHosts_SyncedOnABlankPersonnumber_AddsTheRowsAndKeepsTheCompanysHost()
        {
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int company = Convert.ToInt32(Db.Scalar("insert into customers (fullname, code, date_reg) values (@p0, @p0, getdate()); select scope_identity()", name));
            // A second location, named like the company, to prove that the import keeps a host's
            // existing links.
            int other = Convert.ToInt32(Db.Scalar("insert into locations (description, enabled) values (@p0, 1); select scope_identity()", name));
            Db.Scalar("insert into customer_locations (customer, location) values (@p0, 1)", company);
            // The host that must survive the sync: it belongs to the company, has an empty
            // personnumber and is linked only to the other location.
            int kept = Convert.ToInt32(Db.Scalar("insert into employees (customer_id, name, surname, fullname, personnumber, active) values (@p0, 'Kept', 'Host', 'Kept Host', '', 1); select scope_identity()", company));
            Db.Scalar("insert into employee_locations (employee, location) values (@p0, @p1)", kept, other);
            try
            {
                using (Form main = Main())
                {
                    frmImportHosts form = ImportHostsForm(main);
                    Field<ButtonEdit>(form, "txtPath").Text = Path.Combine(Data, "hosts.xls");
                    Field<LookUpEdit>(form, "lueCompanies").EditValue = company;
                    // Index 1 of comboSyncOn selects the personnumber sync, so rows and hosts are
                    // matched on a value that is blank on both sides.
                    Field<ComboBoxEdit>(form, "comboSyncOn").SelectedIndex = 1;
                    using (new Dialogs())
                    {
                        Call(form, "btnRead_Click", null, EventArgs.Empty);
                        Call(form, "btnSave_Click", null, EventArgs.Empty);
                    }
                }

                DataTable hosts = Rows("select name, surname from employees where customer_id=@p0 order by surname", company);
                // Ordering by surname puts "Host" before "One" and "Two", so the kept host comes
                // first, followed by the two rows of hosts.xls.
                Assert.Equal(new[] { "Kept Host", "Xlshost One", "Xlshost Two" },
                    hosts.Rows.Cast<DataRow>().Select(r => ((string)r["name"]).Trim() + " " + ((string)r["surname"]).Trim()));
                // The kept host now has the chosen location 1 besides its old link; the expected
                // order {1, other} relies on the new location's id being above 1.
                Assert.Equal(new[] { 1, other }, Rows("select location from employee_locations where employee=@p0 order by location", kept).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally
            {
                Db.Scalar("delete from employee_locations where employee in (select id from employees where customer_id=@p0)", company);
                Db.Scalar("delete from employees where customer_id=@p0", company);
                Db.Scalar("delete from customer_locations where customer=@p0", company);
                Db.Scalar("delete from customers where id=@p0", company);
                // The location goes last, once the employee_locations rows that pointed to it are
                // gone.
                Db.Scalar("delete from locations where id=@p0", other);
            }
        }

        /// <summary>
        /// A sheet whose header has a name the form doesn't take is met with the form's question (closed: not
        /// imported), and an empty path with its "enter a file" message; neither lists a row or allows Save.
        /// </summary>
        [Fact]
        public void WrongColumnNameOrEmptyPath_IsRefusedWithTheFormsMessage()
        {
            // Both forms are checked inside one container, the pre-book form first and then the
            // host import reached through the settings link.
            using (Form main = Main())
            {
                QUALATRA.Core.Controls.ShowForm("evvoVo+frmPrebookGroup");
                Refused(main.MdiChildren.OfType<frmPrebookGroup>().Single(), "msgFileContainsNoAcceptedNames");
                Refused(ImportHostsForm(main), "fileContainsColumnsNotExists");
            }
        }

        /// <summary>
        /// Tries two inputs in turn on the same form: wrongcolumn.xlsx must bring the given
        /// wrong-column message, and an empty path the msgEntertFile message. Each expected text is
        /// taken from Resources, so the check follows the active language. After each attempt Save
        /// must still be disabled and the grid must hold no rows; a grid without a DataTable counts
        /// as zero rows.
        /// </summary>
        private static void Refused(Form form, string wrongColumnMessage)
        {
            foreach (var attempt in new[] { Tuple.Create(Path.Combine(Data, "wrongcolumn.xlsx"), wrongColumnMessage), Tuple.Create("", "msgEntertFile") })
            {
                Field<ButtonEdit>(form, "txtPath").Text = attempt.Item1;
                using (Dialogs dialogs = new Dialogs())
                {
                    Call(form, "btnRead_Click", null, EventArgs.Empty);
                    // Pumps the message queue so that anything the read posted runs before the
                    // collected messages are checked.
                    Application.DoEvents();
                    Assert.Contains(dialogs.Seen, s => s.Contains(Resources.GetString(attempt.Item2).ToString()));
                }
                Assert.False(Field<SimpleButton>(form, "btnSave").Enabled);
                Assert.Equal(0, (Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource as DataTable)?.Rows.Count ?? 0);
            }
        }

        /// <summary>Tools > System settings, the visit receivers panel, its host import link.</summary>
        private static frmImportHosts ImportHostsForm(Form main)
        {
            // Opens System settings, switches it to the customers panel with SetUC and clicks the
            // hyperlink tagged frmImportHosts through ShowBrowser. The import form then opens as
            // an MDI child of main; Single fails the test if the link is missing or the form is
            // not open exactly once.
            QUALATRA.Core.Controls.ShowForm("evvoVo+frmFileSettings");
            frmFileSettings settings = main.MdiChildren.OfType<frmFileSettings>().Single();
            Call(settings, "SetUC", "", "ucFileSettingsCustomers");
            Control page = Field<Control>(settings, "tabPageSystemParametersCaption");
            All(page).OfType<HyperLinkEdit>().Single(h => (string)h.Tag == "frmImportHosts").ShowBrowser();
            return main.MdiChildren.OfType<frmImportHosts>().Single();
        }

        private static Form Main()
        {
            // IsMdiContainer is required because forms opened by ShowForm become children of this
            // form and are found through MdiChildren.
            Form main = new Form { IsMdiContainer = true };
            QUALATRA.Core.Controls.ParentMdiForm = main;
            main.Show();
            return main;
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, QUALATRA.Data.Database.dConnection))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                DataTable table = new DataTable();
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

    }
}
