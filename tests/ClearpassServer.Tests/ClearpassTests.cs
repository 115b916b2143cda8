using System;
using System.Reflection;
using System.Threading;
using ClearPassStandIn;
using evvoVo;
using Microsoft.Win32;
using Newtonsoft.Json;
using SignalRHub;
using WebTests;
using Xunit;
using static WebTests.ServedSite;

namespace ClearpassServer.Tests
{
    /// <summary>
    /// The service started by OnStart from its registry values: it asks the served Evvovo API (012) for its
    /// facility, joins the hub stand-in, creates guests on the ClearPass stand-in and reports each answer to
    /// 012, which records it in wifi_commands.
    /// </summary>
    public class ClearpassTests
    {
        private static readonly ServedSite api = new ServedSite("IxbeRex", 8012);
        private static readonly HubServer hub = Start(new HubServer("http://127.0.0.1:18090/"), h => h.Start());
        private static readonly ClearPassServer clearPass = Start(new ClearPassServer("http://127.0.0.1:18091/", "cpadmin", "cp-secret-pw", "evvovo-client", "client-secret"), c => c.Start());
        private static readonly int facility = StartService();

        /// <summary>
        /// Lets a server be started inside a field initializer, where only an expression is
        /// allowed, and hands the same instance back.
        /// </summary>
        private static T Start<T>(T server, Action<T> start)
        {
            start(server);
            return server;
        }

        /// <summary>A location the API knows, its id and key in the registry as write-registry.sh puts them, then OnStart.</summary>
        private static int StartService()
        {
            // Random.Next excludes its upper bound, so the id lies in 100000..999998; the location
            // row and the registry carry this same id and the key formed from it.
            int apiId = new Random().Next(100000, 999999);
            int location = Insert("locations", "description", "ClearPass test", "enabled", 1, "evvovo_web_api_id", apiId, "cavisit_web_api_key", "key-" + apiId);
            StringEncryption e = new StringEncryption(true);
            // The four values, each encrypted, are the API id, the API key, the API base URL and
            // the hub URL.
            using (RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\WOW6432Node\Obsalix\ClearPass"))
            {
                k.SetValue("PSCAI", e.Encrypt(apiId.ToString()));
                k.SetValue("PSCAK", e.Encrypt("key-" + apiId));
                k.SetValue("PSCAU", e.Encrypt(api.BaseUrl));
                k.SetValue("PSCSU", e.Encrypt("http://127.0.0.1:18090/"));
            }
            // OnStart is not public, so it is reached by reflection and given an empty argument
            // array; the service instance is not kept.
            typeof(ClearpassServer).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new ClearpassServer(), new object[] { new string[0] });
            return location;
        }

        /// <summary>Queues a wifi_commands row, pushes its command to the facility and waits until 012 has recorded the answer.</summary>
        private static int PushAndWaitForAnswer(string clearPassPassword)
        {
            int id = Insert("wifi_commands", "facility", facility, "handled", 0);
            StringEncryption e = new StringEncryption(true);
            string command = JsonConvert.SerializeObject(new
            {
                wifi_command_id = id,
                wifi_username = "guest" + id,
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
            Assert.Equal(1, hub.Push(facility, command));
            // Polls every 100 ms, at most 200 times (about 20 seconds); on timeout the id is still
            // returned and the test's assertions then fail.
            for (int i = 0; i < 200 && Convert.ToInt32(Scalar("select count(*) from wifi_commands where id=@p0 and handled=1", id)) == 0; i++)
                Thread.Sleep(100);
            return id;
        }

        [Fact]
        public void APushedCommandCreatesTheGuestAccountAndItsAnswerIsRecorded()
        {
            int id = PushAndWaitForAnswer("cp-secret-pw");

            Guest g = Assert.Single(clearPass.Guests, x => x.username == "guest" + id);
            Assert.Equal("guest-pw-" + id, g.password);
            Assert.Equal(3, g.role_id);
            // The command's visit start and end, 2026-12-14 08:00 and 18:00 UTC, as Unix seconds:
            // 1797206400 for that midnight plus 28800, and plus 64800.
            Assert.Equal("1797235200", g.start_time);
            Assert.Equal("1797271200", g.expire_time);
            Assert.Equal(201, Convert.ToInt32(Scalar("select status from wifi_commands where id=@p0 and handled=1 and date_handled is not null", id)));
            Assert.Equal("Created", Scalar("select result from wifi_commands where id=@p0", id));
        }

        [Fact]
        public void AWrongClearPassPasswordRecordsTheFailureAnswer()
        {
            int id = PushAndWaitForAnswer("wrong-password");

            Assert.DoesNotContain(clearPass.Guests, x => x.username == "guest" + id);
            Assert.Equal(401, Convert.ToInt32(Scalar("select status from wifi_commands where id=@p0 and handled=1", id)));
            Assert.Equal("Unauthorized", Scalar("select result from wifi_commands where id=@p0", id));
        }
    }
}
