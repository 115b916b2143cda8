/*
 * Exercises the elvaFen portal end to end. A ServedSite fixture serves the site on port 8008 and
 * starts a VirtualKeyServer. The constructor gives each test its own location, host and username,
 * because xUnit creates a new class instance per test; counts filtered by host or facility
 * therefore see only that test's rows. A Browser logs in and drives the pages through LogIn and
 * Book, and the assertions read the rows the pages write with Rows and Scalar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using VirtualKeysStandIn;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace elvaFen.Tests
{
    public class ElvaFenSite : ServedSite
    {
        /// <summary>
        /// Serves keys on a local port. The single-visitor booking test checks the stored card
        /// number against Keys.Keys.
        /// </summary>
        public readonly VirtualKeyServer Keys = new VirtualKeyServer("http://127.0.0.1:18092/", "vk-customer-key", "1");

        /// <summary>
        /// Keys.Start runs while the fixture is built, before any test of the class uses the site.
        /// </summary>
        public ElvaFenSite() : base("elvaFen", 8008) { Keys.Start(); }
    }

    /// <summary>The hosts' portal as a browser uses it: log in, dashboard, book, list and delete visits.</summary>
    public class PortalTests : IClassFixture<ElvaFenSite>
    {
        private readonly ElvaFenSite site;
        private readonly int location, host;
        private readonly string username;

        /// <summary>
        /// A location with CampTrac and e-mail notices (templates 41 host / 42 visitor on booking, 43 visitor
        /// on delete), and a host of it with a web login.
        /// </summary>
        public PortalTests(ElvaFenSite site)
        {
            this.site = site;
            // camptrac_enabled is what the booking and delete tests rely on for the camptrac rows
            // they read back.
            location = Insert("locations", "description", "elvaFen test", "enabled", 1, "camptrac_enabled", true);
            Insert("locations_settings", "facility", location, "email_to_host_on_prebooking", 41, "email_to_visitor_on_prebooking", 42,
                "email_to_visitor_on_delete_booking", 43);
            username = "host" + location;
            // The stored password is the encrypted form of secret. LogIn posts the plain text, and
            // a wrong one is refused.
            host = Insert("employees", "name", "Eva", "surname", "Host", "active", 1, "web_active", 1, "web_username", username,
                "web_password", new evvoVo.StringEncryption().Encrypt("secret"), "default_location", location);
            // Also links the host to the location through employee_locations.
            Insert("employee_locations", "employee", host, "location", location);
        }

        private static List<object[]> Rows(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var conn = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) { var row = new object[reader.FieldCount]; reader.GetValues(row); rows.Add(row); }
            }
            return rows;
        }

        /// <summary>
        /// Returns the page after the login post and its redirects: the dashboard on success, or
        /// the login page with an error otherwise.
        /// </summary>
        private Page LogIn(Browser browser, string password = "secret")
        {
            Page login = browser.Get("login.aspx");
            login["txtUsername"] = username;
            login["txtPassword"] = password;
            return browser.Click(login, "btnLogin");
        }

        /// <summary>
        /// status defaults to 0. The visit is valid until two hours after its date.
        /// </summary>
        private int Visit(string name, DateTime date, int status = 0) => Insert("visitors", "visitor_name", name, "visitor_company", "Acme",
            "visitor_host_id", host, "facility", location, "status", status, "date_visit", date, "date_valid_to", date.AddHours(2));

        /// <summary>Books the visitors on visit.aspx (a row added per extra visitor) and returns the page after saving.</summary>
        private Page Book(Browser browser, params string[] names)
        {
            Page visit = browser.Get("visit.aspx");
            // Each click posts the form back and adds a row, so two names take one click. The
            // returned page replaces visit because only its fields include the new row.
            for (int i = 1; i < names.Length; i++) visit = browser.Click(visit, "btnAddVisitor");
            // The index picks the i-th distinct prefixed txtDescription name, so each row gets its
            // own name.
            for (int i = 0; i < names.Length; i++) visit["txtDescription", i] = names[i];
            // Sets tomorrow at 10:00, in the date and time forms the page accepts; a time written
            // 10.00 is refused further down.
            visit["datepicker"] = DateTime.Today.AddDays(1).ToString("yyyy/MM/dd");
            visit["pretimepicker"] = "10:00";
            return browser.Click(visit, "btnSubmit");
        }

        [Fact]
        public void LogsInAndShowsTheDashboardCountsOfTwoVisits()
        {
            Visit("Anna Berg", DateTime.Now.AddHours(1));
            Visit("Bo Ek", DateTime.Now.AddHours(2));
            // Status 6 marks a cancelled visit, so only the first two count as total and future
            // visits and appear on the dashboard.
            Visit("Cancelled", DateTime.Now.AddHours(3), status: 6);

            Page dashboard = LogIn(new Browser(site.BaseUrl));

            Assert.EndsWith("/dashboard.aspx", dashboard.Url.AbsolutePath);
            Assert.Contains("id=\"total_visits\">2<", dashboard.Html);
            Assert.Contains("id=\"future_visits\">2<", dashboard.Html);
            Assert.Contains("with Anna Berg from Acme", dashboard.Html);
            Assert.DoesNotContain("Cancelled", dashboard.Html);
        }

        [Fact]
        public void RefusesAWrongPasswordAndSendsAnUnloggedUserToTheLogin()
        {
            var browser = new Browser(site.BaseUrl);
            Page refused = LogIn(browser, "wrong");
            Assert.EndsWith("/login.aspx", refused.Url.AbsolutePath);
            Assert.Contains("Wrong username or password", refused.Html);

            // The same Browser has no login after the refused attempt, so the protected list
            // redirects to the login page.
            Assert.EndsWith("/login.aspx", browser.Get("visitors.aspx").Url.AbsolutePath);
        }

        [Fact]
        public void BooksAGroupOfTwoVisitorsAndFindsBothInTheVisitorList()
        {
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);

            Page list = Book(browser, "Gus Group", "Greta Group");

            Assert.EndsWith("/visitors.aspx", list.Url.AbsolutePath);
            Assert.Contains("Gus Group", list.Html);
            Assert.Contains("Greta Group", list.Html);
            var rows = Rows("select id, transactionid, status, facility from visitors where visitor_host_id=@p0 order by id", host);
            Assert.Equal(2, rows.Count);
            // The group's two rows share a single transactionid, and both start at status 0 in
            // this test's facility.
            Assert.Single(rows.Select(r => r[1]).Distinct());
            Assert.All(rows, r => Assert.Equal(new object[] { 0, location }, new[] { r[2], r[3] }));
            // Notices queued for the services: the host's booking e-mail and each visitor's; a CampTrac row for the group.
            Assert.Equal(new[] { "1/41/0", "1/42/1", "1/42/1" }, Rows("select action, template, recipient from outbox where facility=@p0 order by template, recipient", location)
                .Select(r => string.Join("/", r)));
            // The portal lists the group's visit ids in the order the database hands them back.
            Assert.Equal(rows.Select(r => r[0].ToString()), ((string)Scalar("select ids from camptrac where facility=@p0 and action=7", location)).Split(',').OrderBy(id => int.Parse(id)));
            // Booking also queues command 3 for the host in the commands table.
            Assert.Equal(3, Convert.ToInt32(Scalar("select command from commands where user_id=@p0", host)));
        }

        [Fact]
        public void BooksASingleVisitorWithACardNumberFromTheVirtualKeyApi()
        {
            // The portal reads the first app_settings row.
            const string first = "(select min(id) from app_settings)";
            // The first row's qr_code_field is saved and restored in finally because app_settings
            // is shared with every other test on the database.
            object field = Scalar("select qr_code_field from app_settings where id=" + first);
            Scalar("update app_settings set qr_code_field=2 where id=" + first);
            try
            {
                var browser = new Browser(site.BaseUrl);
                LogIn(browser);
                Book(browser, "Solo Visitor");
            }
            finally
            {
                Scalar("update app_settings set qr_code_field=@p0 where id=" + first, field);
            }

            // A single visitor gets no transactionid, unlike a group. Its random_qr_code must be
            // one of the keys the key server handed out.
            var row = Rows("select id, transactionid, random_qr_code from visitors where visitor_host_id=@p0", host).Single();
            Assert.Equal(DBNull.Value, row[1]);
            Assert.Contains((string)row[2], site.Keys.Keys);
            // Template 41 goes to the host (recipient 0) and 42 to the visitor (recipient 1),
            // matching the location's settings.
            Assert.Equal(new[] { "41/0", "42/1" }, Rows("select template, recipient from outbox where visit_id=@p0 order by template", row[0]).Select(r => string.Join("/", r)));
        }

        [Fact]
        public void EditingAGroupQueuesTheHostsRebookingEmailAndKeepsACheckedInVisitorsStatus()
        {
            // Sets template 44 for rebooking on this test's location only.
            Scalar("update locations_settings set email_to_host_on_rebooking=44 where facility=@p0", location);
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);
            Book(browser, "Rita Rebook", "Rolf Rebook");
            int[] ids = Rows("select id from visitors where visitor_host_id=@p0 order by id", host).Select(r => (int)r[0]).ToArray();
            // Rolf has come in: the reception's check-in gives his row status 1.
            Scalar("update visitors set status=1 where id=@p0", ids[1]);

            // Opening an existing visit by id and saving it unchanged counts as the edit.
            Page list = browser.Click(browser.Get("visit.aspx?id=" + ids[0]), "btnSubmit");

            Assert.EndsWith("/visitors.aspx", list.Url.AbsolutePath);
            // Exactly one rebooking e-mail is queued to the host, and it is for the edited first
            // visit.
            Assert.Equal(new object[] { ids[0] }, Rows("select visit_id from outbox where facility=@p0 and template=44 and recipient=0", location).Select(r => r[0]));
            // The resave keeps Rolf's check-in status 1, while Rita stays at 0.
            Assert.Equal(new object[] { 0, 1 }, Rows("select status from visitors where visitor_host_id=@p0 order by id", host).Select(r => r[0]));
        }

        [Fact]
        public void TheVisitorListKeepsTheDateRangeOfTheLastSearch()
        {
            // The search spans five to six days ahead, so Later Guest falls inside it and Early
            // Bird, booked for today, falls outside.
            string from = DateTime.Today.AddDays(5).ToString("yyyy/MM/dd"), to = DateTime.Today.AddDays(6).ToString("yyyy/MM/dd");
            Visit("Early Bird", DateTime.Today.AddHours(1));
            Visit("Later Guest", DateTime.Today.AddDays(5).AddHours(10));
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);
            Page search = browser.Get("visitors.aspx");
            search["txtDateFrom"] = from;
            search["txtDateTo"] = to;
            browser.Click(search, "btnSearch");

            // A fresh GET in the same session brings the fields back filled from the last search.
            Page again = browser.Get("visitors.aspx");

            Assert.Equal(new[] { from, to }, new[] { again["txtDateFrom"], again["txtDateTo"] });
            Assert.Contains("Later Guest", again.Html);
            Assert.DoesNotContain("Early Bird", again.Html);
        }

        [Fact]
        public void SavesTheBookingsOfSeveralBrowsersAtOnce()
        {
            var saved = new System.Collections.Concurrent.ConcurrentBag<string>();
            // Four browsers, each its own session, book five single guests in turn: 4 × 5 = 20
            // rows for the host. Every save must land on visitors.aspx.
            System.Threading.Tasks.Parallel.For(0, 4, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 4 }, b =>
            {
                var browser = new Browser(site.BaseUrl);
                LogIn(browser);
                for (int i = 0; i < 5; i++) saved.Add(Book(browser, "Guest " + b + "-" + i).Url.AbsolutePath);
            });

            Assert.All(saved, path => Assert.EndsWith("/visitors.aspx", path));
            Assert.Equal(20, Convert.ToInt32(Scalar("select count(*) from visitors where visitor_host_id=@p0", host)));
        }

        [Fact]
        public void RefusesABookingWithAnEmptyVisitorName()
        {
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);

            // The second name is a single space, which counts as empty. Nothing may be saved, not
            // even the first visitor.
            Page refused = Book(browser, "Named", " ");

            Assert.EndsWith("/visit.aspx", refused.Url.AbsolutePath);
            Assert.Contains("Please fill in name for all visitors", refused.Html);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from visitors where visitor_host_id=@p0", host)));
        }

        [Fact]
        public void RefusesABookingWhoseTimeCannotBeRead()
        {
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);
            Page visit = browser.Get("visit.aspx");
            visit["txtDescription"] = "Tim Time";
            visit["datepicker"] = DateTime.Today.AddDays(1).ToString("yyyy/MM/dd");
            // A dot instead of a colon makes the time unreadable.
            visit["pretimepicker"] = "10.00";

            Page refused = browser.Click(visit, "btnSubmit");

            Assert.EndsWith("/visit.aspx", refused.Url.AbsolutePath);
            Assert.Contains("COULD NOT SAVE", refused.Html);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from visitors where visitor_host_id=@p0", host)));
        }

        [Fact]
        public void DeletesTheBookingAndQueuesTheCommands()
        {
            var browser = new Browser(site.BaseUrl);
            LogIn(browser);
            Book(browser, "Del One", "Del Two");
            var ids = Rows("select id from visitors where visitor_host_id=@p0 order by id", host).Select(r => (int)r[0]).ToArray();
            // CampTrac has made the visitors' accounts.
            Scalar("update visitors set camptrac_id=id+1000 where visitor_host_id=@p0", host);

            Page visit = browser.Get("visit.aspx?id=" + ids[0]);
            // The page lists the group in the order the database hands the rows back.
            Assert.Equal(new[] { "Del One", "Del Two" }, new[] { visit["txtDescription", 0], visit["txtDescription", 1] }.OrderBy(n => n));
            // Deleting from the visit page removes the whole group.
            Page list = browser.Click(visit, "btnDelete");

            Assert.EndsWith("/visitors.aspx", list.Url.AbsolutePath);
            Assert.DoesNotContain("Del One", list.Html);
            // Deleting marks every visit of the group with status 6 rather than removing its row.
            Assert.All(ids, id => Assert.Equal(6, Convert.ToInt32(Scalar("select status from visitors where id=@p0", id))));
            Assert.Equal(5, Convert.ToInt32(Scalar("select command from commands where visit_id=@p0 and command='5'", ids[0])));
            // Lists the visitors' camptrac ids, each 1000 above its visit id, in id order; visit
            // ids 51 and 52 would give 1051,1052.
            Assert.Equal(string.Join(",", ids.Select(i => i + 1000)), Scalar("select deleteids from camptrac where facility=@p0 and action=7 and deleteids<>''", location));
            // Template 43 is queued once for each of the two visitors.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from outbox where facility=@p0 and template=43 and recipient=1", location)));
        }
    }
}
