using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using ClearPassStandIn;
using evvoVo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SignalRHub;
using Xunit;

namespace ClearpassServer.Tests
{
    /// <summary>
    /// The service joined to the hub stand-in, creating guests on the ClearPass stand-in. The Evvovo
    /// API (012) is not served yet, so the answers the service posts to it are caught here.
    /// </summary>
    public class ClearpassTests
    {
        private const int Facility = 7;
        private static readonly HubServer hub = Start(new HubServer("http://127.0.0.1:18090/"), h => h.Start());
        private static readonly ClearPassServer clearPass = Start(new ClearPassServer("http://127.0.0.1:18091/", "cpadmin", "cp-secret-pw", "evvovo-client", "client-secret"), c => c.Start());
        private static readonly BlockingCollection<JObject> answers = new BlockingCollection<JObject>();
        private static readonly ClearpassServer service = StartService();

        private static T Start<T>(T server, Action<T> start)
        {
            start(server);
            return server;
        }

        /// <summary>
        /// Catches POST api/commands/addclearpassanswer, the answer the service sends to 012.
        /// </summary>
        private static void CatchAnswers()
        {
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:18092/");
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx = l.GetContext();
                    if (ctx.Request.Url.AbsolutePath.EndsWith("api/commands/addclearpassanswer"))
                    {
                        answers.Add(JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd()));
                    }
                    ctx.Response.StatusCode = 200;
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        private static ClearpassServer StartService()
        {
            CatchAnswers();
            Variables.EvvovoCustomerId = 1;
            Variables.EvvovoCustomerKey = "customer-key";
            Variables.EvvovoApiUrl = "http://127.0.0.1:18092/";
            Variables.ClearpassSignalRUrl = "http://127.0.0.1:18090/";
            // What OnStart does once 012 has answered with the facility.
            Variables.EvvovoFacilityId = Facility;
            ClearpassServer s = new ClearpassServer();
            typeof(ClearpassServer).GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s, null);
            return s;
        }

        private static string Command(int id, string username, string clearPassPassword)
        {
            StringEncryption e = new StringEncryption(true);
            return JsonConvert.SerializeObject(new
            {
                wifi_command_id = id,
                wifi_username = username,
                wifi_password = "guest-pw-" + id,
                date_visit = new DateTime(2026, 12, 14, 8, 0, 0, DateTimeKind.Utc),
                date_valid_to = new DateTime(2026, 12, 14, 18, 0, 0, DateTimeKind.Utc),
                clearpass_url = e.Encrypt("http://127.0.0.1:18091/"),
                clearpass_username = e.Encrypt("cpadmin"),
                clearpass_password = e.Encrypt(clearPassPassword),
                clearpass_id = e.Encrypt("evvovo-client"),
                clearpass_secret = e.Encrypt("client-secret"),
                clearpass_role_id = "3"
            });
        }

        private static JObject PushAndWaitForAnswer(string command)
        {
            Assert.Equal(1, hub.Push(Facility, command));
            JObject answer;
            Assert.True(answers.TryTake(out answer, 20000), "no answer was sent to the Evvovo API");
            return answer;
        }

        [Fact]
        public void APushedCommandCreatesTheGuestAccountAndAnswersWithItsStatus()
        {
            JObject answer = PushAndWaitForAnswer(Command(41, "guest41", "cp-secret-pw"));

            Guest g = Assert.Single(clearPass.Guests, x => x.username == "guest41");
            Assert.Equal("guest-pw-41", g.password);
            Assert.Equal(3, g.role_id);
            Assert.Equal("1797235200", g.start_time);
            Assert.Equal("1797271200", g.expire_time);
            Assert.True(g.enabled);
            Assert.Equal(41, (int)answer["Ref_Id"]);
            Assert.Equal(201, (int)answer["Status"]);
        }

        [Fact]
        public void AWrongClearPassPasswordGivesTheFailureAnswerAndNoGuest()
        {
            JObject answer = PushAndWaitForAnswer(Command(42, "guest42", "wrong-password"));

            Assert.DoesNotContain(clearPass.Guests, x => x.username == "guest42");
            Assert.Equal(42, (int)answer["Ref_Id"]);
            Assert.Equal(401, (int)answer["Status"]);
        }
    }
}
