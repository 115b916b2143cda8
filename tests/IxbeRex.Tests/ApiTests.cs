using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using VirtualKeysStandIn;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace IxbeRex.Tests
{
    /// <summary>The API served as its README says, with the virtual-key stand-in its Web.config names.</summary>
    public class IxbeRexSite : ServedSite
    {
        public readonly VirtualKeyServer Keys = new VirtualKeyServer("http://127.0.0.1:18092/", "vk-customer-key", "1");

        /// <summary>
        /// Port 8012. The key server is started here, so it is already listening before the first
        /// test sends a request that needs a key.
        /// </summary>
        public IxbeRexSite() : base("IxbeRex", 8012) { Keys.Start(); }
    }

    /// <summary>
    /// The endpoints api/{controller}/{action} as a client calls them: customerKey and customerId in the
    /// query, the model as JSON in a form field named after its type (or as the JSON body).
    /// </summary>
    public class ApiTests : IClassFixture<IxbeRexSite>
    {
        private readonly IxbeRexSite site;
        private readonly int location;
        private readonly string auth;

        /// <summary>
        /// xUnit builds a new ApiTests for every test, so each test gets a fresh location row and
        /// its own credentials.
        /// </summary>
        public ApiTests(IxbeRexSite site)
        {
            this.site = site;
            // Next has an exclusive upper bound, so apiId is a six-digit number from 100000 to
            // 999998.
            int apiId = new Random().Next(100000, 999999);
            // Insert's result is kept as the location id, which getfacilitydata must report.
            // kone_enable is on so that check-in and check-out also queue the k_commands rows
            // asserted below.
            location = Insert("locations", "description", "IxbeRex test", "enabled", 1, "evvovo_web_api_id", apiId,
                "cavisit_web_api_key", "key-" + apiId, "kone_enable", true);
            // customerId is the API id, not the location id. For example, apiId 123456 gives
            // customerKey=key-123456&customerId=123456.
            auth = $"customerKey=key-{apiId}&customerId={apiId}";
        }

        /// <summary>
        /// query must begin with &amp; because it is appended straight after the auth parameters.
        /// With json and a field name, the JSON goes URL-escaped into that form field; with json
        /// alone it is the raw application/json body; a body-less non-GET call still sends
        /// Content-Length 0.
        /// </summary>
        private (int Status, string Body) Call(string method, string path, string query = "", string field = null, string json = null)
        {
            var request = (HttpWebRequest)WebRequest.Create($"{site.BaseUrl}api/{path}?{auth}{query}");
            request.Method = method;
            if (json != null)
            {
                request.ContentType = field == null ? "application/json" : "application/x-www-form-urlencoded";
                byte[] data = Encoding.UTF8.GetBytes(field == null ? json : field + "=" + Uri.EscapeDataString(json));
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            else if (method != "GET") request.ContentLength = 0;
            HttpWebResponse response;
            // GetResponse throws on 4xx and 5xx, so the response carried by the WebException is
            // used instead and tests can assert those statuses. Failures with no response at all
            // still throw.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return ((int)response.StatusCode, reader.ReadToEnd());
        }

        /// <summary>
        /// Asserts 200, putting path, status and body into the failure message, then parses the
        /// body, which may be an array, an object or a bare value.
        /// </summary>
        private JToken Ok(string method, string path, string query = "", string field = null, string json = null)
        {
            var (status, body) = Call(method, path, query, field, json);
            Assert.True(status == 200, $"{path}: {status} {body}");
            return JToken.Parse(body);
        }

        /// <summary>
        /// createhost answers with an array whose first element holds the new Id. The name is
        /// placed into the JSON unescaped, so it must not contain quotes.
        /// </summary>
        private int NewHost(int company, string name) =>
            (int)Ok("POST", "hosts/createhost", "", "Host", $"{{\"Name\":\"{name}\",\"Surname\":\"Test\",\"CompanyId\":{company},\"Active\":true}}")[0]["Id"];

        /// <summary>
        /// Each call creates another company with the same description; tests tell them apart only
        /// by Id.
        /// </summary>
        private int NewCompany() =>
            (int)Ok("POST", "companies/createcompany", "", "Company", "{\"Description\":\"Acme AB\",\"City\":\"Lund\",\"Country\":\"SE\"}")[0]["Id"];

        [Fact]
        public void CreatesACompanyWithTwoHostsAndListsThem()
        {
            int company = NewCompany();
            NewHost(company, "Eva");
            NewHost(company, "Olle");

            // getcompanies may list companies of other runs too, so the check looks for this Id
            // rather than a count.
            Assert.Contains(Ok("GET", "companies/getcompanies"), c => (int)c["Id"] == company && (string)c["Description"] == "Acme AB");
            var hosts = Ok("GET", "hosts/gethosts", "&company=" + company);
            // Sorted because the order in which the API returns hosts is not asserted.
            Assert.Equal(new[] { "Eva", "Olle" }, hosts.Select(h => (string)h["Name"]).OrderBy(n => n));
        }

        [Fact]
        public void CreatesAVisitAndAGroupVisitReadsThemBackAndDeletesOne()
        {
            int company = NewCompany(), eva = NewHost(company, "Eva"), olle = NewHost(company, "Olle");
            // The dates are fixed, so getvisitsbydate below can use a known range around them.
            int visit = (int)Ok("POST", "visits/createvisit", "", "Visit", $"{{\"Host\":{eva},\"VisitorName\":\"Anna Berg\",\"Email\":\"anna@example.com\"," +
                "\"DateVisit\":\"2026-12-20T09:00:00\",\"DateValidTo\":\"2026-12-20T17:00:00\",\"CardNumber\":\"C-1001\"}")[0]["Id"];
            // Sent as a raw JSON body with no form field. The answer is the group id as a JSON
            // string, not an array of objects.
            string group = (string)Ok("POST", "visits/creategroupvisit", "", null, $"{{\"Host\":{olle},\"GroupName\":\"Audit\"," +
                "\"DateVisit\":\"2026-12-21T09:00:00\",\"DateValidTo\":\"2026-12-21T17:00:00\",\"Visitors\":[{\"VisitorName\":\"G One\"},{\"VisitorName\":\"G Two\"}]}");

            Assert.Equal("Anna Berg", (string)Ok("GET", "visits/getvisitbyid", "&id=" + visit)[0]["VisitorName"]);
            Assert.Equal(new[] { visit }, Ok("GET", "visits/getvisitsbyhost", "&hostId=" + eva).Select(v => (int)v["Id"]));
            var members = Ok("GET", "visits/getvisitsbygroupid", "&groupId=" + group);
            Assert.Equal(new[] { "G One", "G Two" }, members.Select(v => (string)v["VisitorName"]).OrderBy(n => n));
            // The exact list holds because each test has its own location. The delete-notice test
            // also books a visit on 20 December, but at a different location.
            Assert.Equal(new[] { "Anna Berg", "G One", "G Two" },
                Ok("GET", "visits/getvisitsbydate", "&dateFrom=2026-12-20&dateTo=2026-12-22").Select(v => (string)v["VisitorName"]).OrderBy(n => n));
            // Group visitors without a card number get one from the virtual-key API: 9 digits (Web.config).
            foreach (var m in members)
                Assert.Matches("^[0-9]{9}$", (string)Scalar("select random_qr_code from visitors where id=@p0", (int)m["Id"]));

            // After deletion the API answers 404 for the id, but the row stays in visitors with
            // status 6.
            Assert.Equal(200, Call("DELETE", "visits/deletevisit", "&id=" + visit).Status);
            Assert.Equal(404, Call("GET", "visits/getvisitbyid", "&id=" + visit).Status);
            Assert.Equal(6, Convert.ToInt32(Scalar("select status from visitors where id=@p0", visit)));
        }

        [Fact]
        public void DeletingAVisitQueuesTheDeleteBookingNoticesOfTheFacilitySettings()
        {
            // The facility's notice choices as 005 saves them: one row, schema included, in sys_settings section 130.
            var table = new System.Data.DataTable();
            // Adding the table to a DataSet gives it a table name, which DataTable.WriteXml
            // requires.
            new System.Data.DataSet().Tables.Add(table);
            table.Columns.Add("EMAIL_TO_HOST_ON_DELETE_BOOKING");
            // This one value becomes the template number, so the 7 stored here is what the outbox
            // row must carry as template=7.
            table.Rows.Add("7");
            using (var ms = new MemoryStream())
            {
                table.WriteXml(ms, System.Data.XmlWriteMode.WriteSchema);
                // type_id ties the settings to this test's location. The bytes are stored exactly
                // as written, schema first.
                Scalar("insert into sys_settings (section, type_id, settings) values ('130', @p0, @p1)", location, ms.ToArray());
            }
            int visit = (int)Ok("POST", "visits/createvisit", "", "Visit", $"{{\"Host\":{NewHost(NewCompany(), "Eva")},\"VisitorName\":\"Dan\"," +
                "\"DateVisit\":\"2026-12-20T09:00:00\",\"DateValidTo\":\"2026-12-20T17:00:00\"}")[0]["Id"];

            Assert.Equal(200, Call("DELETE", "visits/deletevisit", "&id=" + visit).Status);
            // Exactly one outbox row with action 1, template 7 from the settings, and recipient 0.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from outbox where visit_id=@p0 and action=1 and template=7 and recipient=0", visit)));
        }

        [Fact]
        public void ChecksAVisitorInAndOutByCardNumberAndQueuesTheCommands()
        {
            int host = NewHost(NewCompany(), "Eva");
            // Times relative to now keep the visit valid at check-in. The card number contains the
            // location id, so no other test's visitor has it.
            int visit = (int)Ok("POST", "visits/createvisit", "", "Visit", $"{{\"Host\":{host},\"VisitorName\":\"Carl\"," +
                $"\"DateVisit\":\"{DateTime.Now.AddHours(-1):s}\",\"DateValidTo\":\"{DateTime.Now.AddHours(8):s}\",\"CardNumber\":\"CARD-{location}\"}}")[0]["Id"];

            Ok("PUT", "accounts/checkinaccountbycardnumber", $"&cardnumber=CARD-{location}");
            // Status 1 after check-in, before the check-out changes it to 2.
            Assert.Equal(1, Convert.ToInt32(Scalar("select status from visitors where id=@p0", visit)));
            Ok("PUT", "accounts/checkoutaccountbycardnumber", $"&cardnumber=CARD-{location}");

            // Checked out (2); the location has KONE on: KONE actions 1 (in) and 3 (out), counter 1 and 2.
            Assert.Equal(2, Convert.ToInt32(Scalar("select status from visitors where id=@p0", visit)));
            // Each of the four (table, action) pairs must exist exactly once for this visit.
            foreach (var (table, action) in new[] { ("k_commands", 1), ("k_commands", 3), ("counter", 1), ("counter", 2) })
                Assert.Equal(1, Convert.ToInt32(Scalar($"select count(*) from {table} where visit_id=@p0 and action=@p1", visit, action)));
        }

        [Fact]
        public void AWrongCustomerKeyIsRefused()
        {
            // Built by hand because Call always adds the valid credentials.
            var request = (HttpWebRequest)WebRequest.Create($"{site.BaseUrl}api/companies/getcompanies?customerKey=wrong&customerId={location}");
            // The 400 makes GetResponse throw; its response body names the refusal.
            var ex = Assert.Throws<WebException>(() => request.GetResponse());
            using (var response = (HttpWebResponse)ex.Response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
                Assert.Contains("Not authenticated", reader.ReadToEnd());
            }
        }

        [Fact]
        public void GetFacilityDataAnswersTheFacilityIdAsABareInteger()
        {
            // 014 ClearpassServer reads this body with ReadAsAsync<int>.
            var (status, body) = Call("GET", "commands/getfacilitydata");
            Assert.Equal(200, status);
            // int.Parse accepts only bare digits, so any quoting or wrapping of the number fails
            // the test.
            Assert.Equal(location, int.Parse(body));
        }

        [Fact]
        public void IssuesAVirtualKeyOfTheAskedLengthAndTypeAndDeletesItOnce()
        {
            // The key arrives as a JSON string; length 8 and type 0 give eight digits.
            string key = (string)Ok("GET", "commands/getvirtualkey", "&keyLength=8&keyType=0");
            Assert.Matches("^[0-9]{8}$", key);
            Assert.Equal(200, Call("PUT", "commands/deletevirtualkey", "&virtualKey=" + key).Status);
            // The second delete of the same key is refused with 400, which shows the first one
            // removed it.
            Assert.Equal(400, Call("PUT", "commands/deletevirtualkey", "&virtualKey=" + key).Status);
        }
    }
}
