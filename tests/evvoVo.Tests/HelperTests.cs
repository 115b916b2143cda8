/*
 * Calls the program's helper routines directly (scanner check-in, multi sign-in and sign-out,
 * queued and test e-mail, badge printing, and the access-rights and voucher requests) and checks
 * what they leave behind. The results are read from the database, from a printer spool file, or
 * from local SMTP and HTTP servers that the test starts and stops. The constructor connects Db for
 * every test, and tests that need a user log in with UserLogin.AutoLogin themselves. Settings
 * changed on facility 1, on the admin user or in sys_settings are reset in finally blocks, while
 * the visits made by NewVisit are left in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QUALATRA.Core;
using QUALATRA.Core.Tests;
using QUALATRA.Data;
using QUALATRA.Print;
using QUALATRA.Tests;
using Xunit;

namespace evvoVo.Tests
{
    /// <summary>
    /// The jobs of 005's helper classes (EvvoVoFunctions, CurrentLocationFunctions, KoneRequests,
    /// the Wi-Fi helpers) as the program's forms call them, against the SQL Server stand-in and the
    /// SMTP, Kone and UniFi stand-ins (stubs/Smtp, stubs/Kone, stubs/Unifi).
    /// </summary>
    public class HelperTests
    {
        /// <summary>
        /// Static is included because DoCheckInActionsAll and the forms' fields are reached through
        /// the same reflection helpers whatever their binding.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public HelperTests()
        {
            // xUnit creates an instance per test, so every test starts with Db connected.
            Db.Connect();
        }

        /// <summary>
        /// Inserts a visit for company ACME at facility 1 with the given status, valid for two
        /// hours from now and with a fresh transactionid, and returns its id from scope_identity in
        /// the same batch.
        /// </summary>
        private static int NewVisit(int status, string name)
        {
            return Convert.ToInt32(Db.Scalar("insert into visitors (visitor_name, visitor_company, facility, status, date_visit, date_valid_to, transactionid) " +
                "values (@p0, 'ACME', 1, @p1, getdate(), dateadd(hour, 2, getdate()), newid()); select scope_identity()", name, status));
        }

        /// <summary>
        /// Converts any scalar result to int, so it is used for counts and for single column values
        /// such as a visit's status.
        /// </summary>
        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Db.Scalar(sql, values));
        }

        /// <summary>
        /// Writes facility 1's settings blob (SYS_SETTINGS section 130) with the given values.
        /// </summary>
        private static void FacilitySettings(params string[] nameValues)
        {
            // Builds a one-row table with the columns that LocationInitTable defines and fills the
            // named columns from name/value pairs. For example, ("A","1","B","2") sets A=1 and
            // B=2. The table is then written as XML with its schema and stored as bytes. Columns
            // that are not named stay empty. An odd number of arguments throws
            // IndexOutOfRangeException on the last pair.
            dataTable t = null;
            QUALATRA.metrixHotel.Vars.Variables.LocationInitTable(ref t);
            new DataSet().Tables.Add(t);
            DataRow r = t.NewRow();
            for (int i = 0; i < nameValues.Length; i += 2)
                r[nameValues[i]] = nameValues[i + 1];
            t.Rows.Add(r);
            MemoryStream ms = new MemoryStream();
            t.WriteXml(ms, XmlWriteMode.WriteSchema);
            Db.Scalar("update sys_settings set settings=@p0 where section='130' and type_id=1", ms.ToArray());
        }

        private static object Field(object o, string name)
        {
            // GetField returns null when no field has that name, so a misspelt name surfaces as a
            // NullReferenceException here.
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        private static void Call(object o, string name)
        {
            // Invokes a handler with the object itself as sender and EventArgs.Empty, so it only
            // fits methods shaped as (object, EventArgs).
            o.GetType().GetMethod(name, Any).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        [Fact]
        public void ScannerCheckIn_WritesTheLogRowAndTheQueueRowsTheFacilityAsksFor()
        {
            // Turns on the three integrations of facility 1, so check-in is expected to queue an
            // rco row, a k_commands row and a u_commands row.
            Db.Scalar("update locations set rco_enabled=1, kone_enable=1, pa_enabled=1 where id=1");
            try
            {
                int id = NewVisit(0, "Scan Visitor");
                // The rco rows are counted per facility rather than per visit, so the check below
                // compares with this count plus one.
                int rcoBefore = Count("select count(*) from rco where facility=1 and handled=0");
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin("admin", "admin"));
                using (new Dialogs())
                using (MainForm main = new MainForm())
                {
                    // The scanner path is a non-public MainForm method called with the visit id
                    // and false; it must return true.
                    Assert.True((bool)typeof(MainForm).GetMethod("DoCheckInActionsAll", Any).Invoke(main, new object[] { id, false }));
                }

                // Count reads the status column here: 0 at creation, 1 after check-in.
                Assert.Equal(1, Count("select status from visitors where id=@p0", id));
                Assert.Equal(1, Count("select count(*) from visitors_log where visit_id=@p0 and action=1", id));
                Assert.Equal(rcoBefore + 1, Count("select count(*) from rco where facility=1 and handled=0"));
                Assert.Equal(1, Count("select count(*) from k_commands where visit_id=@p0 and action=1 and facility=1", id));
                // The u_commands row for this check-in carries action 21, not the action 1 of the
                // log and k_commands rows.
                Assert.Equal(1, Count("select count(*) from u_commands where visit_id=@p0 and action=21 and facility=1", id));
            }
            finally
            {
                // Resets the three flags to 0 rather than to earlier values, so this test assumes
                // facility 1 starts with them off.
                Db.Scalar("update locations set rco_enabled=0, kone_enable=0, pa_enabled=0 where id=1");
            }
        }

        [Fact]
        public void FacilityWithoutIntegrations_CheckInQueuesNoIntegrationRows()
        {
            int id = NewVisit(0, "Plain Visitor");
            // The same check-in through frmSignIn with the integrations off must change the status
            // but queue no k_commands or u_commands rows.
            Assert.True(frmSignIn.SignInMultiple(new List<int> { id }, false));

            Assert.Equal(1, Count("select status from visitors where id=@p0", id));
            Assert.Equal(0, Count("select count(*) from k_commands where visit_id=@p0", id));
            Assert.Equal(0, Count("select count(*) from u_commands where visit_id=@p0", id));
        }

        [Fact]
        public void EmailToTheLoggedInUser_QueuesTheUsersEmailAddress()
        {
            // Gives the admin an e-mail address and a mobile number, which are cleared to NULL
            // again in finally.
            Db.Scalar("update users set email='admin@example.com', phone_mobile='0701234567' where username='admin'");
            try
            {
                Assert.Equal(DialogResult.OK, UserLogin.AutoLogin("admin", "admin"));
                int id = NewVisit(1, "Mail Visitor");
                SmsFunctions.SendEmailEnterprise(id, 5, 2, 1);
                // The outbox row for the visit with action 1 must hold in its notes the logged-in
                // user's address set above.
                Assert.Equal("admin@example.com", Db.Scalar("select notes from outbox where visit_id=@p0 and action=1", id));
                Db.Scalar("delete from outbox where visit_id=@p0", id);
            }
            finally
            {
                Db.Scalar("update users set email=NULL, phone_mobile=NULL where username='admin'");
            }
        }

        [Fact]
        public void TestEmailButton_SendsTheMailThroughTheFacilitysSmtpServer()
        {
            var sink = new SmtpStandIn.SmtpSink(0, "");
            sink.Start();
            try
            {
                // The facility's server address and the sink's port are written after Start, so
                // the port read back from the running sink is the one the form connects to.
                Db.Scalar("update locations_settings set email_smtp_server='127.0.0.1', email_port=@p0, email_use_ssl=1, email_server_requires_authentication=0 where facility=1", sink.Port);
                using (new Dialogs())
                using (frmLocation frm = new frmLocation())
                {
                    // CURRENT_ID makes the form act for facility 1, whose mail settings were just
                    // written.
                    typeof(frmLocation).GetField("CURRENT_ID", Any).SetValue(frm, 1);
                    ((DevExpress.XtraEditors.TextEdit)Field(frm, "txtEmailTestUtskick")).EditValue = "reception@example.org";
                    Call(frm, "btnSendTestEmail_Click");
                }

                ReceivedMailAssert(sink, "reception@example.org");
            }
            finally
            {
                sink.Stop();
                Db.Scalar("update locations_settings set email_smtp_server=NULL, email_port=NULL, email_use_ssl=NULL where facility=1");
            }
        }

        /// <summary>
        /// Requires exactly one mail, addressed only to the given recipient, whose data contains
        /// the mailTestBody resource text.
        /// </summary>
        private static void ReceivedMailAssert(SmtpStandIn.SmtpSink sink, string to)
        {
            Assert.Single(sink.Messages);
            Assert.Equal(new[] { to }, sink.Messages[0].To);
            Assert.Contains(QUALATRA.Core.Resources.GetString("mailTestBody").ToString(), sink.Messages[0].Data);
        }

        [Fact]
        public void SignInWithBadges_PrintsTheFacilitysBadgeFormWithTheVisitsValues()
        {
            // With printer LPT1, print.bat writes the job to print/LPT1.prn beside the program, so
            // that file is the spool checked below.
            string spool = Path.Combine(Application.StartupPath, "print", "LPT1.prn");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print.bat"), Path.Combine(Application.StartupPath, "print.bat"), true);
            // Removing an old spool keeps output from an earlier run from satisfying the check.
            File.Delete(spool);
            // Next's upper bound is exclusive, so the code is a six-digit value from 100000 to
            // 899999.
            int code = new System.Random().Next(100000, 900000);
            // Codepage 65001 is UTF-8; the form prints the visit's name and company between a
            // VISITOR and an END line.
            Db.Scalar("insert into print_forms (code, description, doc_type, codepage, f_details) values (@p0, 'Badge', 'TXT', 65001, @p1)",
                code.ToString(), "VISITOR\r\n<%LN['LN_VISIT_VISITOR_NAME']%> / <%LN['LN_VISIT_VISITOR_COMPANY']%>\r\nEND");
            // Points facility 1's badge setting at the new form, sends badges to LPT1 and enables
            // badge printing.
            FacilitySettings("VISITOR_BADGE", code.ToString(), "BADGE_PRINTER", "LPT1", "PRINT_PRINT_BADGE_ENABLED", "1");
            SystemVariables.Client.PRINTER = "";
            try
            {
                int id = NewVisit(0, "Badge Visitor");
                // Unlike the plain check-in test, the second argument is true, which must lead to
                // a badge being printed.
                Assert.True(frmSignIn.SignInMultiple(new List<int> { id }, true));

                string printed = "";
                // The spool is written by a separate process, so it is polled every 100 ms for up
                // to about 10 seconds until the END line shows the whole form was written.
                for (int i = 0; i < 100 && !printed.Contains("END"); i++)
                {
                    Thread.Sleep(100);
                    if (File.Exists(spool)) printed = File.ReadAllText(spool);
                }
                Assert.Contains("Badge Visitor / ACME", printed);
            }
            finally
            {
                // Clears facility 1's whole settings blob, not just the three values written
                // above.
                Db.Scalar("update sys_settings set settings=NULL where section='130' and type_id=1");
                Db.Scalar("delete from print_forms where code=@p0", code.ToString());
            }
        }

        [Fact]
        public void KoneAccessRightsButton_ListsWhatTheKoneApiHolds()
        {
            // The URL and credentials given to the local server must match what is typed into the
            // form below.
            var kone = new KoneStandIn.KoneServer("http://127.0.0.1:18471/", "kone-user", "kone-pass");
            // A single access right; its DisplayName and AccessRightId should come back as the
            // kone and kone_ar_id columns.
            kone.AccessRights = JArray.Parse("[{\"DisplayName\":\"Garage\",\"AccessRightType\":\"floor\",\"AccessRightId\":\"AR-7\"}]");
            kone.Start();
            try
            {
                using (new Dialogs())
                using (frmLocation frm = new frmLocation())
                {
                    ((DevExpress.XtraEditors.TextEdit)Field(frm, "txtKoneApiUrl")).Text = "http://127.0.0.1:18471/";
                    ((DevExpress.XtraEditors.TextEdit)Field(frm, "txtKoneApiUsername")).Text = "kone-user";
                    ((DevExpress.XtraEditors.TextEdit)Field(frm, "txtKoneApiPassword")).Text = "kone-pass";
                    Call(frm, "btnGetKoneAccessRights_Click");

                    DataTable rights = null;
                    // The table fills after the click returns, so the message loop is pumped and
                    // the table checked up to 100 times, 50 ms apart.
                    for (int i = 0; i < 100; i++)
                    {
                        Application.DoEvents();
                        rights = (DataTable)Field(frm, "tblKoneAccessRights");
                        if (rights.Rows.Count > 0) break;
                        Thread.Sleep(50);
                    }
                    Assert.Single(rights.Rows.Cast<DataRow>());
                    Assert.Equal("Garage", rights.Rows[0]["kone"]);
                    Assert.Equal("AR-7", rights.Rows[0]["kone_ar_id"]);
                }
            }
            finally
            {
                kone.Stop();
            }
        }

        [Fact]
        public void CheckOut_RevokesTheVisitsUnifiVoucher()
        {
            var unifi = new UnifiStandIn.UnifiServer("http://127.0.0.1:18472/", "wifi-admin", "wifi-pass");
            unifi.Start();
            // The URL, user name and password are stored encrypted, as the program reads them back
            // from locations.
            StringEncryption enc = new StringEncryption(true);
            Db.Scalar("update locations set unifi_enable=1, unifi_delete_on_checkout=1, unifi_url=@p0, unifi_username=@p1, unifi_password=@p2, unifi_site='default' where id=1",
                enc.Encrypt("http://127.0.0.1:18472/api/"), enc.Encrypt("wifi-admin"), enc.Encrypt("wifi-pass"));
            try
            {
                int id = NewVisit(1, "Wifi Visitor");
                // A voucher is created directly through UnifiApi with the visit id in its ids, so
                // sign-out has one belonging to the visit to revoke.
                UnifiCredentials cred = UnifiApi.GetCredentials("wifi-admin", "wifi-pass", "http://127.0.0.1:18472/api/").Result;
                UnifiApi.Add(cred.access_token, "{ \"site\": \"default\", \"number\":\"1\", \"minutes\":\"60\", \"devices\":\"1\", \"ids\": [\"" + id + "\"] }", "http://127.0.0.1:18472/api/").Wait();
                Assert.Single(unifi.Vouchers);

                // With unifi_delete_on_checkout set, signing the visit out must leave the server
                // with no vouchers.
                Assert.True(frmSignIn.SignOut(id));

                Assert.Empty(unifi.Vouchers);
            }
            finally
            {
                unifi.Stop();
                Db.Scalar("update locations set unifi_enable=0, unifi_delete_on_checkout=0, unifi_url=NULL, unifi_username=NULL, unifi_password=NULL, unifi_site=NULL where id=1");
            }
        }

        [Fact]
        public void UnifiLoginRefusedWithNoBody_GivesTheStatusAsTheMessage()
        {
            // A bare listener answers the credentials request with status 503 and an empty body.
            var controller = new System.Net.HttpListener();
            controller.Prefixes.Add("http://127.0.0.1:18473/");
            controller.Start();
            try
            {
                // GetContextAsync serves only the first request; the continuation sets 503 and
                // closes the response without writing anything.
                controller.GetContextAsync().ContinueWith(t => { t.Result.Response.StatusCode = 503; t.Result.Response.Close(); });
                // With no body to read, the message is the HttpStatusCode name of 503,
                // "ServiceUnavailable".
                Assert.Equal("ServiceUnavailable", UnifiApi.GetCredentials("wifi-admin", "wifi-pass", "http://127.0.0.1:18473/api/").Result.message);
            }
            finally
            {
                controller.Stop();
            }
        }
    }
}
