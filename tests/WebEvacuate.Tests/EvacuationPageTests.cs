/*
 * Drives the WebEvacuate site through the ServedSite fixture, which serves it on port 8026, and
 * checks what its pages write to the visitors table. Each test inserts its own location and visits
 * with the static Insert helper. It opens a page from a link built by site.Link, fills form fields
 * and clicks a button. It then reads alarm_answer, status and alarm_secure back with Scalar.
 * Because every test makes fresh rows, assertions key on the new ids rather than on table
 * contents.
 */
using System;
using System.Text.RegularExpressions;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace WebEvacuate.Tests
{
    public class WebEvacuateSite : ServedSite
    {
        /// <summary>
        /// Passes the site name and port to the base fixture. Through IClassFixture, xUnit builds
        /// one instance and shares it across the whole class.
        /// </summary>
        public WebEvacuateSite() : base("WebEvacuate", 8026) { }
    }

    /// <summary>Evacuation roll-call: the visitor answers from their link, the host checks their visitors out.</summary>
    public class EvacuationPageTests : IClassFixture<WebEvacuateSite>
    {
        private readonly WebEvacuateSite site;
        public EvacuationPageTests(WebEvacuateSite site) { this.site = site; }

        /// <summary>
        /// alarm_update_status is the only setting varied here. The cases below show that 0 sends a
        /// checked-out visitor to status 2 and 1 sends it to status 7.
        /// </summary>
        private static int NewLocation(int updateStatus) =>
            Insert("locations", "description", "WebEvacuate test", "alarm_update_status", updateStatus);

        /// <summary>
        /// Each visit starts at status 1, checked in. Host 0 is used where no host list is
        /// involved. The returned id is the visit key used in links and queries.
        /// </summary>
        private static int NewVisit(int location, int host, string name) => Insert("visitors", "facility", location,
            "visitor_name", name, "visitor_host_id", host, "visitor_host", "Hanna Host", "status", 1,
            "date_visit", DateTime.Now, "mobile", "0701234567");

        /// <summary>
        /// The column name is interpolated into the SQL, so only the fixed names the tests pass
        /// belong here. The visit id goes in as a parameter.
        /// </summary>
        private static int Column(string column, int visit) =>
            Convert.ToInt32(Scalar($"select {column} from visitors where id=@p0", visit));

        /// <summary>
        /// Each case gives the radio value, whether checkOutside is ticked, the location's
        /// alarm_update_status, and the expected alarm_answer and status. For example, radio2 with
        /// outside ticked keeps answer 2 but gives status 2.
        /// </summary>
        [Theory]
        [InlineData("radio1", false, 0, 1, 2)] // yes, at the assembly point: checked out
        [InlineData("radio1", false, 1, 1, 7)] // the location's alarm_update_status picks status 7
        [InlineData("radio2", false, 0, 2, 1)] // no: stays checked in
        [InlineData("radio2", true, 0, 2, 2)]  // no, but outside and safe: checked out
        public void VisitorsAnswerSetsTheAlarmAnswerAndStatus(string radio, bool outside, int updateStatus, int answer, int status)
        {
            int location = NewLocation(updateStatus), visit = NewVisit(location, 0, "Vera Visitor");

            // The link carries the visit and its location, and the page must show the visitor's
            // name before the form is filled.
            var page = site.Open(site.Link("visitor/visitor.aspx", visit, location));
            Assert.Contains("Vera Visitor", page.Html);
            page.Fields["answer"] = radio;
            // An unticked checkbox is not posted, so the field is added only when outside is true;
            // alarm_secure then reads 1, otherwise 0.
            if (outside) page.Fields["checkOutside"] = "on";
            var done = page.Click("btnSubmit");

            Assert.Contains("callout-success", done.Html);
            Assert.Equal(answer, Column("alarm_answer", visit));
            Assert.Equal(status, Column("status", visit));
            Assert.Equal(outside ? 1 : 0, Column("alarm_secure", visit));
        }

        [Fact]
        public void SavesTheAnswersOfSeveralVisitorsAtOnce()
        {
            int location = NewLocation(0);
            var saved = new System.Collections.Concurrent.ConcurrentBag<int>();
            // Six workers each answer for six fresh visits at the same location, 6 × 6 = 36. Every
            // submit must return the success callout, and every visit must end at status 2.
            System.Threading.Tasks.Parallel.For(0, 6, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 6 }, b =>
            {
                for (int i = 0; i < 6; i++)
                {
                    int visit = NewVisit(location, 0, "Vera Visitor");
                    var page = site.Open(site.Link("visitor/visitor.aspx", visit, location));
                    page.Fields["answer"] = "radio1";
                    if (page.Click("btnSubmit").Html.Contains("callout-success")) saved.Add(visit);
                }
            });

            Assert.Equal(36, saved.Count);
            Assert.All(saved, visit => Assert.Equal(2, Column("status", visit)));
        }

        [Fact]
        public void HostListShowsTheirVisitorsAndChecksOneOut()
        {
            // host is 700000 plus the new location id. Both visits get it as visitor_host_id, and
            // the host link carries it.
            int location = NewLocation(0), host = 700000 + location;
            int vera = NewVisit(location, host, "Vera Visitor"), otto = NewVisit(location, host, "Otto Other");
            int evacuation = vera; // any unused evacuation id
            // Both visits are registered under the evacuation id that the link carries.
            foreach (int visit in new[] { vera, otto })
                Scalar("insert into evacuation_visits (evacuation_id,visit_id) values (@p0,@p1)", evacuation, visit);

            var page = site.Open(site.Link("host/host.aspx", host, location, evacuation));
            Assert.Contains("Hanna Host", page.Html);
            Assert.Contains("Otto Other", page.Html);
            // Takes the name attribute of the first input with value OK after Vera's name, which
            // is the checkout button on her row. Singleline lets .*? cross line breaks, and the
            // lazy match stops at the nearest such input.
            string checkout = Regex.Match(page.Html, "Vera Visitor.*?name=\"([^\"]*)\"[^>]*value=\"OK\"", RegexOptions.Singleline).Groups[1].Value;
            var done = page.Click(checkout);

            // With alarm_update_status 0, checking out gives Vera status 2 and alarm_answer 1,
            // while Otto keeps status 1.
            Assert.Equal(2, Column("status", vera));
            Assert.Equal(1, Column("alarm_answer", vera));
            Assert.Equal(1, Column("status", otto));
            // Her row comes back with class green; the pattern allows whitespace between the tr,
            // the td and her name.
            Assert.Matches("<tr id=\"[^\"]*\" class=\"green\">\\s*<td>\\s*Vera Visitor", done.Html);
        }

        [Fact]
        public void AdminListShowsTheFacilitysVisitorsAndChecksOneOut()
        {
            // location uses alarm_update_status 1, while elsewhere is a second facility whose
            // visitor must stay off this list.
            int location = NewLocation(1), elsewhere = NewLocation(0);
            int vera = NewVisit(location, 0, "Vera Visitor"), otto = NewVisit(location, 0, "Otto Other"), away = NewVisit(elsewhere, 0, "Adam Away");
            int evacuation = vera; // any unused evacuation id
            foreach (int visit in new[] { vera, otto, away })
                Scalar("insert into evacuation_visits (evacuation_id,visit_id) values (@p0,@p1)", evacuation, visit);

            // The admin link carries only the facility and the evacuation, with no host.
            var page = site.Open(site.Link("admin/list.aspx", location, evacuation));
            Assert.Contains("Otto Other", page.Html);
            Assert.DoesNotContain("Adam Away", page.Html); // another facility's visitor
            string checkout = Regex.Match(page.Html, "Vera Visitor.*?name=\"([^\"]*)\"[^>]*value=\"OK\"", RegexOptions.Singleline).Groups[1].Value;
            var done = page.Click(checkout);

            Assert.Equal(7, Column("status", vera)); // the location's alarm_update_status 1 picks status 7
            Assert.Equal(1, Column("alarm_answer", vera));
            Assert.Equal(1, Column("status", otto));
            Assert.Matches("<tr id=\"[^\"]*\" class=\"green\">\\s*<td>\\s*Vera Visitor", done.Html);
        }
    }
}
