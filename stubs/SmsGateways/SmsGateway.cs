// Stand-in for the outside SMS gateways that 011 jaltaTia sends through, on one local HTTP port:
//   /eagle/index.php/http_api/send_sms and /add_host_visitor  (EagleSMS, GET, login/pass/to/message)
//   /hqsms/sms.do                                             (HQSMS, GET, username/md5 password/from/to/message)
//   /linkmobility/oauth/token and /linkmobility/sms/send      (LINK Mobility REST, JSON)
// It keeps every message it accepts (Messages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SmsGateways
{
    public class SmsMessage
    {
        public string Provider;
        public string Login;
        public string From;
        public string To;
        public string Text;
        public string HostId;
        public string VisitorId;
    }

    public class SmsGateway
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<SmsMessage> messages = new List<SmsMessage>();
        private readonly HashSet<string> tokens = new HashSet<string>();
        private int nextId = 1;

        /// <param name="prefix">e.g. http://127.0.0.1:8088/</param>
        public SmsGateway(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public List<SmsMessage> Messages
        {
            get { lock (messages) { return new List<SmsMessage>(messages); } }
        }

        public void Clear()
        {
            lock (messages) { messages.Clear(); }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Answer(ctx, 500, "text/plain", ex.Message); }
            }
        }

        private SmsMessage Keep(SmsMessage m)
        {
            lock (messages) { messages.Add(m); }
            // Messages are only kept and logged to the console, never delivered to a phone.
            Console.WriteLine("SMS via " + m.Provider + " to " + m.To + ": " + m.Text);
            return m;
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            var q = ctx.Request.QueryString;
            if (path.EndsWith("/index.php/http_api/send_sms") || path.EndsWith("/index.php/http_api/add_host_visitor"))
            {
                // Only the presence of login and to is checked; no password is compared, so any
                // credentials pass.
                if (string.IsNullOrEmpty(q["login"]) || string.IsNullOrEmpty(q["to"]))
                {
                    Answer(ctx, 400, "text/plain", "missing login or to");
                    return;
                }
                Keep(new SmsMessage
                {
                    Provider = "EagleSMS",
                    Login = q["login"],
                    To = q["to"],
                    Text = q["message"],
                    HostId = q["host_id"],
                    VisitorId = q["visitor_id"]
                });
                Answer(ctx, 200, "text/plain", "OK");
            }
            else if (path.EndsWith("/sms.do"))
            {
                // Missing credentials give ERROR:101, but the values, including the MD5 password,
                // are never verified.
                if (string.IsNullOrEmpty(q["username"]) || string.IsNullOrEmpty(q["password"]))
                {
                    Answer(ctx, 200, "text/plain", "ERROR:101");
                    return;
                }
                if (string.IsNullOrEmpty(q["to"]) || string.IsNullOrEmpty(q["message"]))
                {
                    Answer(ctx, 200, "text/plain", "ERROR:13");
                    return;
                }
                foreach (string to in q["to"].Split(','))
                {
                    Keep(new SmsMessage { Provider = "HQSMS", Login = q["username"], From = q["from"], To = to, Text = q["message"] });
                }
                Answer(ctx, 200, "text/plain", "OK:" + Interlocked.Increment(ref nextId) + ":0.1");
            }
            else if (path.EndsWith("/oauth/token") && ctx.Request.HttpMethod == "POST")
            {
                string login = BasicLogin(ctx);
                if (login == null)
                {
                    Answer(ctx, 401, "application/json", "{\"error\":\"invalid_client\"}");
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) { tokens.Add(token); }
                // Tokens never expire or get removed despite expires_in 3600, so one stays valid
                // for the life of the process, unlike a real OAuth token.
                Answer(ctx, 200, "application/json", JsonConvert.SerializeObject(new { access_token = token, token_type = "Bearer", expires_in = 3600 }));
            }
            else if (path.EndsWith("/sms/send") && ctx.Request.HttpMethod == "POST")
            {
                string auth = ctx.Request.Headers["Authorization"] ?? "";
                string login = BasicLogin(ctx);
                bool bearer = false;
                if (auth.StartsWith("Bearer ")) { lock (tokens) { bearer = tokens.Contains(auth.Substring(7)); } }
                if (login == null && !bearer)
                {
                    Error(ctx, 401, "Unauthorized");
                    return;
                }
                JObject sms;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) { sms = JObject.Parse(reader.ReadToEnd()); }
                if (string.IsNullOrEmpty((string)sms["platformId"]) || string.IsNullOrEmpty((string)sms["platformPartnerId"]))
                {
                    Error(ctx, 400, "platformId and platformPartnerId are required");
                    return;
                }
                string destination = (string)sms["destination"] ?? "";
                if (!destination.StartsWith("+"))
                {
                    Error(ctx, 400, "destination must be an MSISDN with +");
                    return;
                }
                Keep(new SmsMessage { Provider = "LinkMobility", Login = login, From = (string)sms["source"], To = destination, Text = (string)sms["userData"] });
                Answer(ctx, 200, "application/json", JsonConvert.SerializeObject(new { messageId = "lm-" + Interlocked.Increment(ref nextId), resultCode = 1005, description = "Queued" }));
            }
            else
            {
                Answer(ctx, 404, "text/plain", "not found");
            }
        }

        private static string BasicLogin(HttpListenerContext ctx)
        {
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Basic ")) return null;
            string pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6)));
            int colon = pair.IndexOf(':');
            // Only the username is returned. The password just has to be non-empty and is never
            // checked.
            return colon > 0 && colon < pair.Length - 1 ? pair.Substring(0, colon) : null;
        }

        private static void Error(HttpListenerContext ctx, int status, string description)
        {
            Answer(ctx, status, "application/json", JsonConvert.SerializeObject(new { status = status, description = description, translatedDescription = description }));
        }

        private static void Answer(HttpListenerContext ctx, int status, string type, string body)
        {
            byte[] data = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type + "; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    public static class Program
    {
        /// <summary>Usage: SmsGateways.exe [port] (default 8088).</summary>
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8088";
            var gateway = new SmsGateway("http://127.0.0.1:" + port + "/");
            gateway.Start();
            Console.WriteLine("SMS gateway stand-in on http://127.0.0.1:" + port + "/ (eagle/, hqsms/, linkmobility/)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
