using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace IxbeRex.Tests
{
    /// <summary>The API served as its README says, on a port of its own (these calls need no virtual keys).</summary>
    public class HostSlipsSite : ServedSite
    {
        /// <summary>
        /// Port 18012, distinct from the 8012 that ApiTests uses for the same site.
        /// </summary>
        public HostSlipsSite() : base("IxbeRex", 18012) { }
    }

    /// <summary>
    /// Host check-in by card number and customers/registermodifyhost act on the host they are given.
    /// </summary>
    public class HostSlipsTests : IClassFixture<HostSlipsSite>
    {
        private readonly HostSlipsSite site;
        private readonly int location;
        private readonly string auth;

        public HostSlipsTests(HostSlipsSite site)
        {
            this.site = site;
            // Six-digit id from 100000 to 999998; the key and id in auth must match what is stored
            // here.
            int apiId = new Random().Next(100000, 999999);
            // Unlike in ApiTests, kone_enable is not set here.
            location = Insert("locations", "description", "IxbeRex host test", "enabled", 1, "evvovo_web_api_id", apiId,
                "cavisit_web_api_key", "key-" + apiId);
            auth = $"customerKey=key-{apiId}&customerId={apiId}";
        }

        [Fact]
        public void CheckInHostByCardnumber_WritesTheCounterRowOfTheCardsOwnHost()
        {
            int company = NewCompany();
            // Card numbers include the location id, so location 42 gives HC-42-1 and HC-42-2,
            // which belong to this test alone.
            int first = NewHost(company, "Alva", $"HC-{location}-1"), second = NewHost(company, "Bror", $"HC-{location}-2");

            // Checking in the second host first shows that the counter row follows the card's
            // host, not the order of creation.
            foreach (int host in new[] { second, first })
            {
                // Maps each host back to its card suffix: first gets -1, second gets -2.
                var (status, body) = Call("PUT", "accounts/checkinhostbycardnumber", $"&cardnumber=HC-{location}-{(host == first ? 1 : 2)}");
                // The body is a JSON string, so the quotes are part of it.
                Assert.Equal((200, "\"Host checked in\""), (status, body));
                // Here visit_id holds the host id, with ptype 2 and action 1.
                Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from counter where facility=@p0 and visit_id=@p1 and action=1 and ptype=2", location, host)));
            }
            // Two rows in total for this facility: one per host and no extras.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from counter where facility=@p0", location)));

            // A card no host of the facility has is refused as the action says.
            var unknown = Call("PUT", "accounts/checkinhostbycardnumber", $"&cardnumber=HC-{location}-9");
            Assert.Equal(400, unknown.Status);
            Assert.Contains("Host not exists", unknown.Body);
            // The refused call leaves the count at 2.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from counter where facility=@p0", location)));
        }

        /// <summary>
        /// The host is posted as JSON in the form field Host. Its Id is the CampTrac account the endpoint stores
        /// (camptrac_account_id): 0 for the company's new host, then 0 again to modify that host; the company's
        /// host of another CampTrac account stays as it is.
        /// </summary>
        [Fact]
        public void RegisterModifyHost_CreatesTheHost_AndASecondCallModifiesOnlyIt()
        {
            // other belongs to CampTracAccount 7 and has no card; a null card is interpolated as
            // CardNumber "".
            int company = NewCompany(), other = NewHost(company, "Olle", null, 7);

            Assert.Equal(200, Call("POST", "customers/registermodifyhost", $"&companyid={company}", "Host",
                "{\"Id\":0,\"Name\":\"Cilla\",\"Surname\":\"Reg\",\"Email\":\"cilla@example.com\"}").Status);
            // The company comes in the query as companyid. The new row is found by its name and
            // email.
            int created = Convert.ToInt32(Scalar("select id from employees where customer_id=@p0 and name='Cilla' and email='cilla@example.com'", company));
            // The new employee is linked to the location that the credentials belong to.
            Assert.Equal(location, Convert.ToInt32(Scalar("select location from employee_locations where employee=@p0", created)));

            Assert.Equal(200, Call("POST", "customers/registermodifyhost", $"&companyid={company}", "Host",
                "{\"Id\":0,\"Name\":\"Cecilia\",\"Surname\":\"Reg\",\"Email\":\"cecilia@example.com\"}").Status);
            // Still two employees, because the second call changed the created row instead of
            // adding one.
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from employees where customer_id=@p0", company)));
            Assert.Equal("Cecilia", Scalar("select name from employees where id=@p0", created));
            Assert.Equal("cecilia@example.com", Scalar("select email from employees where id=@p0", created));
            // The host of the other account keeps its name.
            Assert.Equal("Olle", Scalar("select name from employees where id=@p0", other));
        }

        /// <summary>
        /// GetRequestStream is called for every method, writing either field=escaped JSON or zero
        /// bytes with a form content type. HttpWebRequest refuses a body for GET, so this helper
        /// only suits verbs that allow one.
        /// </summary>
        private (int Status, string Body) Call(string method, string path, string query, string field = null, string json = null)
        {
            var request = (HttpWebRequest)WebRequest.Create($"{site.BaseUrl}api/{path}?{auth}{query}");
            request.Method = method;
            byte[] data = json == null ? new byte[0] : Encoding.UTF8.GetBytes(field + "=" + Uri.EscapeDataString(json));
            request.ContentType = "application/x-www-form-urlencoded";
            using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            HttpWebResponse response;
            // Error statuses come back as values instead of exceptions; a failure with no response
            // still throws.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return ((int)response.StatusCode, reader.ReadToEnd());
        }

        /// <summary>
        /// Posts the JSON, asserts 200 and reads Id from the first element of the answer array.
        /// </summary>
        private int Created(string path, string field, string json)
        {
            var (status, body) = Call("POST", path, "", field, json);
            Assert.True(status == 200, $"{path}: {status} {body}");
            return (int)JToken.Parse(body)[0]["Id"];
        }

        private int NewCompany() =>
            Created("companies/createcompany", "Company", "{\"Description\":\"Slip AB\",\"City\":\"Lund\",\"Country\":\"SE\"}");

        /// <summary>
        /// campTrac defaults to 0. name and card are inserted without escaping.
        /// </summary>
        private int NewHost(int company, string name, string card, int campTrac = 0) =>
            Created("hosts/createhost", "Host", $"{{\"Name\":\"{name}\",\"Surname\":\"Test\",\"CompanyId\":{company},\"Active\":true," +
                $"\"CardNumber\":\"{card}\",\"CampTracAccount\":{campTrac}}}");
    }
}
