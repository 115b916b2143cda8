/*
 * Drives the outbox pass (`RunOutbox`) of `JaltaTia` against SQL Server and an `SmsGateway` hosted
 * in-process at `GatewayUrl`. Each test seeds a location with its SMS settings, a host, visits, a
 * template and an outbox row, then runs one pass. It checks the messages the gateway captured and
 * the outbox row's `handled` and `status` pair. The gateway is static and shared, so the
 * constructor clears its messages and marks every pending outbox row handled before each test.
 * `Exec` and `Insert` open a new connection per call and bind positional parameters `@p0`, `@p1`
 * and so on. The last test calls `SendMfaSMS` directly rather than through the outbox.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using evvoVo;
using SmsGateways;
using Xunit;

namespace jaltaTia.Tests
{
    /// <summary>
    /// The outbox pass of the "EvvoVo Server" service against the SQL Server stand-in and the SMS
    /// gateway stand-in (hosted here on the port app.config names).
    /// </summary>
    public class OutboxTests
    {
        /// <summary>
        /// `Location` builds each provider's URL from this base plus a path segment, so every
        /// provider's request reaches the one gateway.
        /// </summary>
        private const string GatewayUrl = "http://127.0.0.1:18088/";
        /// <summary>
        /// The static initializer starts the gateway once, on first use of the class, and it keeps
        /// running across tests; hence the `Clear` per test.
        /// </summary>
        private static readonly SmsGateway gateway = StartGateway();

        private static SmsGateway StartGateway()
        {
            SmsGateway g = new SmsGateway(GatewayUrl);
            g.Start();
            return g;
        }

        /// <summary>
        /// xUnit builds a new instance per test, so this reset runs before every test.
        /// </summary>
        public OutboxTests()
        {
            gateway.Clear();
            // Earlier runs' and other parts' rows must not be sent to this run's gateway.
            Exec("update outbox set handled=1 where handled=0");
        }

        private static SqlConnection Open()
        {
            SqlConnection cn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString);
            cn.Open();
            return cn;
        }

        private static object Exec(string sql, params object[] values)
        {
            using (SqlConnection cn = Open())
            {
                SqlCommand cm = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++)
                {
                    cm.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                }
                return cm.ExecuteScalar();
            }
        }

        private static int Insert(string sql, params object[] values)
        {
            // Appending `select @@identity` makes `ExecuteScalar` return the new row's id. It
            // comes back as a decimal, hence `Convert.ToInt32`.
            return Convert.ToInt32(Exec(sql + "; select @@identity", values));
        }

        /// <summary>
        /// A location whose section-'130' settings choose the provider, as the location form saves them.
        /// </summary>
        private static int Location(int provider)
        {
            // Only the description differs per provider, e.g. `"sms test 3"`.
            int id = Insert("insert into locations (description, short_date_format, enabled) values (@p0, 'yyyy-MM-dd', 1)", "sms test " + provider);
            DataTable t = null;
            QualatraServerFunctions.LocationOther.LocationInitTable(ref t);
            // The table is placed in a data set before `WriteXml`, so the XML is wrapped in the
            // data set's root element rather than the one a standalone table gets.
            new DataSet().Tables.Add(t);
            DataRow r = t.NewRow();
            r["SMS_PROVIDER"] = provider;
            r["SMS_SENDER"] = "Evvovo";
            r["SMS_USERNAME"] = "smsuser";
            r["SMS_PASSWORD"] = "smspass";
            r["SMS_URL"] = GatewayUrl + (provider == 2 ? "eagle" : "linkmobility");
            t.Rows.Add(r);
            MemoryStream ms = new MemoryStream();
            t.WriteXml(ms);
            // The serialized XML bytes are stored as section `'130'` with `type_id` set to the
            // location id.
            Exec("insert into SYS_SETTINGS (section, type_id, settings) values ('130', @p0, @p1)", id, ms.ToArray());
            // Providers 1 and 2 need nothing beyond the section-`'130'` settings.
            if (provider != 3)
            {
                return id;
            }
            // LINK Mobility's platform ids, encrypted as the location form stores them.
            StringEncryption enc = new StringEncryption(true);
            Exec("insert into locations_settings (facility, sms_authentication, sms_type_of_number, sms_platform_id, sms_platform_partner_id, sms_gate_id, sms_use_delivery_report, sms_send_refid) " +
                "values (@p0, 0, 0, @p1, @p2, @p3, 0, 1)", id, enc.Encrypt("platform-1"), enc.Encrypt("partner-1"), enc.Encrypt("gate-1"));
            return id;
        }

        /// <summary>
        /// The mobile may be empty; the failure test relies on that.
        /// </summary>
        private static int Host(string mobile)
        {
            return Insert("insert into employees (name, surname, fullname, mobile) values ('Hanna', 'Host', 'Hanna Host', @p0)", mobile);
        }

        /// <summary>
        /// Status 1 with today's visit date. `visitor_host` is the same fixed text the template
        /// expansion is expected to show.
        /// </summary>
        private static int Visit(int facility, int host, string name, string mobile)
        {
            return Insert("insert into visitors (visitor_name, mobile, visitor_host_id, visitor_host, facility, status, date_visit) values (@p0, @p1, @p2, 'Hanna Host', @p3, 1, getdate())",
                name, mobile, host, facility);
        }

        /// <summary>
        /// Stored with `facility` 0; the id is passed to the outbox row or to `SendMfaSMS`.
        /// </summary>
        private static int Template(string text)
        {
            return Insert("insert into sms_templates (description, facility, message) values ('test', 0, @p0)", text);
        }

        /// <summary>
        /// A pending row (`handled` 0, `status` 0) with `method` 0 and `source` 5. `visit` carries
        /// a visit, ticket or evacuation id depending on `action`. Tests pass `recipient` 0, 1 or
        /// -1.
        /// </summary>
        private static int Outbox(int action, int visit, int facility, int template, int recipient)
        {
            return Insert("insert into outbox (action, visit_id, date_created, handled, status, facility, template, recipient, method, notes, source) " +
                "values (@p0, @p1, getdate(), 0, 0, @p2, @p3, @p4, 0, '', 5)", action, visit, facility, template, recipient);
        }

        private static void RunServiceTick()
        {
            // What each OnTimer tick runs.
            new JaltaTia().RunOutbox();
        }

        /// <summary>
        /// Returns `[handled, status]`. The result of `Read` is not checked, so a missing row
        /// throws when `r[0]` is read.
        /// </summary>
        private static int[] HandledStatus(int outboxId)
        {
            using (SqlConnection cn = Open())
            {
                SqlCommand cm = new SqlCommand("select handled, status from outbox where id=@id", cn);
                cm.Parameters.AddWithValue("id", outboxId);
                using (SqlDataReader r = cm.ExecuteReader())
                {
                    r.Read();
                    return new[] { Convert.ToInt32(r[0]), Convert.ToInt32(r[1]) };
                }
            }
        }

        /// <summary>
        /// Each provider number is paired with the name the gateway records for requests on that
        /// provider's path.
        /// </summary>
        [Theory]
        [InlineData(1, "HQSMS")]
        [InlineData(2, "EagleSMS")]
        [InlineData(3, "LinkMobility")]
        public void AnOutboxSmsForAVisitReachesTheLocationsProviderWithTheHostsMobileAndTheTemplateText(int provider, string gatewayName)
        {
            int facility = Location(provider);
            int visit = Visit(facility, Host("+46701112233"), "Vera Visitor", "+46709998877");
            // Action 10 with recipient 0: the message goes to the host's mobile, not the
            // visitor's. Both placeholders are filled from the visit.
            int outbox = Outbox(10, visit, facility, Template("#VisitorName# is here for #VisitorHost#"), 0);

            RunServiceTick();

            SmsMessage sms = Assert.Single(gateway.Messages);
            Assert.Equal(gatewayName, sms.Provider);
            Assert.Equal("+46701112233", sms.To);
            Assert.Equal("Vera Visitor is here for Hanna Host", sms.Text);
            // `[1, 1]` means handled and sent.
            Assert.Equal(new[] { 1, 1 }, HandledStatus(outbox));
        }

        [Fact]
        public void AVisitWhoseHostHasNoMobileIsMarkedFailed()
        {
            int facility = Location(2);
            // An empty host mobile must produce no request at all and `status` 2.
            int visit = Visit(facility, Host(""), "Vera Visitor", "+46709998877");
            int outbox = Outbox(10, visit, facility, Template("#VisitorName# is here"), 0);

            RunServiceTick();

            Assert.Empty(gateway.Messages);
            Assert.Equal(new[] { 1, 2 }, HandledStatus(outbox));
        }

        [Fact]
        public void AGroupNoticeReachesEveryVisitorOfTheBookingOnTheirOwnMobile()
        {
            int facility = Location(2);
            int host = Host("+46701112233");
            Guid booking = Guid.NewGuid();
            // Both visits share one `transactionid`, the booking the group notice refers to.
            foreach (string[] v in new[] { new[] { "Ada", "+46700000001" }, new[] { "Bo", "+46700000002" } })
            {
                Exec("update visitors set transactionid=@p0 where id=@p1", booking, Visit(facility, host, v[0], v[1]));
            }
            // Action 11 with visit id 0: the rows are found through `transaction_id`, set on the
            // next line. Each visitor receives the message on their own mobile.
            int outbox = Outbox(11, 0, facility, Template("Welcome, #VisitorName#"), 1);
            Exec("update outbox set transaction_id=@p0 where id=@p1", booking, outbox);

            RunServiceTick();

            Assert.Equal(new[] { "+46700000001:Welcome, Ada", "+46700000002:Welcome, Bo" },
                gateway.Messages.Select(m => m.To + ":" + m.Text).OrderBy(s => s).ToArray());
            Assert.Equal(new[] { 1, 1 }, HandledStatus(outbox));
        }

        [Fact]
        public void AQueueCallTellsTheTicketHowManyAreStillAhead()
        {
            int facility = Location(2);
            // A handled ticket 40 is seeded before the waiting ticket 43. The expected "2 ahead"
            // equals the numbers strictly between 40 and 43.
            Exec("insert into que (date, facility, handled, mobile, number) values (getdate(), @p0, 1, '', 40)", facility);
            int ticket = Insert("insert into que (date, facility, handled, mobile, number) values (getdate(), @p0, 0, '+46700000003', 43)", facility);
            int outbox = Outbox(155, ticket, facility, Template("Ticket #QueueNumber#: #QueueWP# ahead"), 0);

            RunServiceTick();

            SmsMessage sms = Assert.Single(gateway.Messages);
            Assert.Equal("+46700000003", sms.To);
            Assert.Equal("Ticket 43: 2 ahead", sms.Text);
            Assert.Equal(new[] { 1, 1 }, HandledStatus(outbox));
        }

        [Fact]
        public void AnEvacuationAlarmReachesEveryEvacuatedVisitor()
        {
            int facility = Location(2);
            int host = Host("+46701112233");
            // `Next(99999)` yields 0–99998, so ids fall in 900000–999998, away from low ids other
            // rows are likely to use.
            int evacuation = 900000 + new Random().Next(99999);
            foreach (string[] v in new[] { new[] { "Ada", "+46700000001" }, new[] { "Bo", "+46700000002" } })
            {
                Exec("insert into evacuation_visits (evacuation_id, visit_id) values (@p0, @p1)", evacuation, Visit(facility, host, v[0], v[1]));
            }
            // Action 150 with recipient -1 reaches every visit listed under the evacuation id.
            int outbox = Outbox(150, evacuation, facility, Template("Evacuate now, #VisitorName#"), -1);

            RunServiceTick();

            Assert.Equal(new[] { "+46700000001:Evacuate now, Ada", "+46700000002:Evacuate now, Bo" },
                gateway.Messages.Select(m => m.To + ":" + m.Text).OrderBy(s => s).ToArray());
            Assert.Equal(new[] { 1, 1 }, HandledStatus(outbox));
        }

        [Fact]
        public void AHostAlarmCarriesTheEncryptedHostFacilityEvacuationToken()
        {
            int facility = Location(2);
            int host = Host("+46701112233");
            int evacuation = 900000 + new Random().Next(99999);
            Exec("insert into evacuation_visits (evacuation_id, visit_id) values (@p0, @p1)", evacuation, Visit(facility, host, "Ada", "+46700000001"));
            Exec("insert into evacuation_visits (evacuation_id, visit_id) values (@p0, @p1)", evacuation, Visit(facility, host, "Bo", "+46700000002"));
            // Both visits share one host, yet exactly one message is expected. `#EMPLOYEE_NAME#`
            // is expected to expand to the first name `Hanna`.
            Outbox(151, evacuation, facility, Template("#EMPLOYEE_NAME#: #ALARM_HOST#"), -1);

            RunServiceTick();

            SmsMessage sms = Assert.Single(gateway.Messages);
            Assert.Equal("+46701112233", sms.To);
            Assert.StartsWith("Hanna: ", sms.Text);
            // `"Hanna: "` is 7 characters, so the rest is the token. It must decrypt to
            // `host-facility-evacuation`, for example `12-34-900123`.
            Assert.Equal(host + "-" + facility + "-" + evacuation, new StringEncryption(true).Decrypt(sms.Text.Substring(7)));
        }

        [Fact]
        public void AnMfaCodeIsTextedToTheUsersMobile()
        {
            int facility = Location(2);
            // A username made unique with the first 8 hex digits of a GUID, so repeated runs don't
            // collide.
            int user = Insert("insert into users (username, fullname, phone_mobile) values (@p0, 'Mia User', '+46705554433')", "mfa" + Guid.NewGuid().ToString("N").Substring(0, 8));
            int mfa = Insert("insert into mfa (otp) values ('482913')");
            string message = "";

            // Goes straight to `SendMfaSMS` with no outbox row. `#OTP#` must be filled from the
            // `mfa` row's `otp`.
            var result = QualatraServerFunctions.SendMfaSMS(mfa, Template("Your code is #OTP#"), user, "", ref message, 0, facility, -1);

            Assert.True(result.Sent);
            SmsMessage sms = Assert.Single(gateway.Messages);
            Assert.Equal("+46705554433", sms.To);
            Assert.Equal("Your code is 482913", sms.Text);
        }
    }
}
