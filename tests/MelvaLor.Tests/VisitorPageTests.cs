/*
 * Exercises MelvaLor's visitor.aspx page the way a browser would. A visit row is seeded for a
 * fresh location, site.Link builds its pvid link, and site.Open loads the page. Click posts the
 * form back with the edited Fields. Results are read both from the returned HTML and from the
 * visitors row through Scalar, and the location's settings decide which fields and terms the page
 * shows.
 */
using System;
using System.Web;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace MelvaLor.Tests
{
    public class MelvaLorSite : ServedSite
    {
        /// <summary>
        /// Served on port 8013 and shared by all tests of the class.
        /// </summary>
        public MelvaLorSite() : base("MelvaLor", 8013) { }
    }

    /// <summary>visitor.aspx?pvid=…: the visitor completes their own details from the link they got.</summary>
    public class VisitorPageTests : IClassFixture<MelvaLorSite>
    {
        private readonly MelvaLorSite site;
        public VisitorPageTests(MelvaLorSite site) { this.site = site; }

        // Name mandatory, company optional, the other fields as the markup shows them.
        private static int NewLocation(int gdpr = 0) => Insert("locations", "description", "MelvaLor test",
            "enable_additional_web", true, "additional_fields", "n,1,1#c,1,0", "web_nda", 0, "web_gdpr", gdpr);

        /// <summary>
        /// validHours may be negative, which puts date_valid_to in the past; saved presets
        /// web_saved.
        /// </summary>
        private static int NewVisit(int location, int validHours, bool saved = false) => Insert("visitors",
            "facility", location, "visitor_name", "guest@example.com", "status", 0, "date_visit", DateTime.Now,
            "date_valid_to", DateTime.Now.AddHours(validHours), "web_saved", saved);

        [Fact]
        public void SavesTheVisitorsDetailsFromAValidLink()
        {
            int location = NewLocation(), visit = NewVisit(location, 24);

            var page = site.Open(site.Link("visitor.aspx", visit, location));
            // The name box starts empty even though visitor_name already holds a value.
            Assert.Equal("", page.Fields["txtName"]);
            page.Fields["txtName"] = "Anna Berg";
            page.Fields["txtCompany"] = "Acme AB";
            // A checked box posts "on", and check3 is saved to cfield3.
            page.Fields["check3"] = "on";
            var done = page.Click("btnSubmit");

            Assert.Contains("Thank you for completing your info.", done.Html);
            Assert.Equal("Anna Berg", Scalar("select visitor_name from visitors where id=@p0", visit));
            Assert.Equal("Acme AB", Scalar("select visitor_company from visitors where id=@p0", visit));
            Assert.True(Convert.ToBoolean(Scalar("select cfield3 from visitors where id=@p0", visit)));
            Assert.True(Convert.ToBoolean(Scalar("select web_saved from visitors where id=@p0", visit)));
        }

        [Fact]
        public void SavesTheDetailsOfSeveralVisitorsAtOnce()
        {
            int location = NewLocation();
            var saved = new System.Collections.Concurrent.ConcurrentBag<int>();
            // Six workers each open and submit six links, 36 in all, each with its own visit and
            // name.
            System.Threading.Tasks.Parallel.For(0, 6, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 6 }, b =>
            {
                for (int i = 0; i < 6; i++)
                {
                    int visit = NewVisit(location, 24);
                    var page = site.Open(site.Link("visitor.aspx", visit, location));
                    page.Fields["txtName"] = "Guest " + visit;
                    // Only pages that show the thank-you text count as saved.
                    if (page.Click("btnSubmit").Html.Contains("Thank you for completing your info.")) saved.Add(visit);
                }
            });

            Assert.Equal(36, saved.Count);
            // Each row holds the name built from its own id, so no submission landed on another
            // visitor.
            Assert.All(saved, visit => Assert.Equal("Guest " + visit, Scalar("select visitor_name from visitors where id=@p0", visit)));
        }

        [Theory]
        [InlineData("invalid", "Invalid parameters!")]
        [InlineData("expired", "No visit found!")]
        [InlineData("saved", "Your visit has already been saved.")]
        public void RefusesALinkThatIsInvalidExpiredOrUsed(string kind, string message)
        {
            // Only the expired case gets a validity ending one hour ago, and only the saved case
            // is marked as already saved.
            int location = NewLocation(), visit = NewVisit(location, kind == "expired" ? -1 : 24, kind == "saved");
            string link = kind == "invalid"
                ? "visitor.aspx?pvid=" + HttpUtility.UrlEncode(Convert.ToBase64String(new byte[32]))
                : site.Link("visitor.aspx", visit, location);

            var page = site.Open(link);

            Assert.Contains(message, page.Html);
            // In every refused case the visit details panel is rendered hidden.
            Assert.Contains("id=\"visitInfo\" style=\"display: none;\"", page.Html);
        }

        [Fact]
        public void SavesOnlyOnceTheGdprTermsAreAccepted()
        {
            // The nda row holds the terms, and its id becomes the location's web_gdpr.
            int terms = Insert("nda", "description", "GDPR", "html", "<p>Our GDPR terms</p>");
            int location = NewLocation(gdpr: terms), visit = NewVisit(location, 24);

            var page = site.Open(site.Link("visitor.aspx", visit, location));
            Assert.Contains("<p>Our GDPR terms</p>", page.Html);
            page.Fields["txtName"] = "Anna Berg";
            var refused = page.Click("btnSubmit");
            // Without the acceptance box the submit is refused with a notice, and nothing is
            // saved.
            Assert.Contains("ShowNotify('Accept GDPR terms');", refused.Html);
            Assert.False(Convert.ToBoolean(Scalar("select web_saved from visitors where id=@p0", visit)));

            // The next submit is made from the refused page, so the name entered earlier is posted
            // again with the box.
            refused.Fields["checkAcceptGDPR"] = "on";
            Assert.Contains("Thank you for completing your info.", refused.Click("btnSubmit").Html);
            // The accepted terms' id is stored on the visit.
            Assert.Equal(terms, Convert.ToInt32(Scalar("select gdpr_id from visitors where id=@p0", visit)));
        }
    }
}
