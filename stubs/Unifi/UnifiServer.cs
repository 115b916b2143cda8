// Stand-in for the UniFi guest-voucher web service 005 evvoVo's UnifiApi posts JSON to
// ({unifi_url} + path):
//   POST login    {username, password}      → {success, access_token, refresh_token, message}
//   POST refresh  (Bearer refresh_token)     → new tokens as login
//   POST add      (Bearer) {site, number, minutes, devices, ids[]} → {responses:[{id, code}], message}
//                 number vouchers of the site, each tagged with the ids (the visit ids)
//   POST revoke   (Bearer) {site, ids[]}     → {responses:[the revoked vouchers], message}
//   POST vouchers (Bearer) {site}            → {responses:[the site's vouchers], message}
// Without a valid token the data paths answer 401 {message:"Unauthorized"}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnifiStandIn
{
    public class Voucher
    {
        public string id;
        public string code;
        public string site;
        public int minutes;
        public int devices;
        public List<string> ids = new List<string>();
    }

    public class UnifiServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string username, password;
        private readonly HashSet<string> accessTokens = new HashSet<string>();
        private readonly HashSet<string> refreshTokens = new HashSet<string>();
        private readonly List<Voucher> vouchers = new List<Voucher>();
        private readonly Random random = new Random();

        public UnifiServer(string prefix, string username, string password)
        {
            listener.Prefixes.Add(prefix);
            this.username = username;
            this.password = password;
        }

        public List<Voucher> Vouchers
        {
            get { lock (vouchers) { return new List<Voucher>(vouchers); } }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Answer(ctx, 500, new { success = false, message = ex.Message }); }
            }
        }

        private object Tokens()
        {
            string access = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
            lock (vouchers)
            {
                accessTokens.Add(access);
                refreshTokens.Add(refresh);
            }
            return new { success = true, access_token = access, refresh_token = refresh, message = "OK" };
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            path = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            JObject req = body.Trim().Length > 0 ? JObject.Parse(body) : new JObject();
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            string bearer = auth.StartsWith("Bearer ") ? auth.Substring(7).Trim() : "";

            if (path == "login")
            {
                if ((string)req["username"] == username && (string)req["password"] == password)
                    Answer(ctx, 200, Tokens());
                else
                    Answer(ctx, 401, new { success = false, message = "Invalid username or password" });
                return;
            }
            if (path == "refresh")
            {
                bool ok;
                lock (vouchers) ok = refreshTokens.Remove(bearer);
                if (ok) Answer(ctx, 200, Tokens());
                else Answer(ctx, 401, new { success = false, message = "Unauthorized" });
                return;
            }

            bool valid;
            lock (vouchers) valid = accessTokens.Contains(bearer);
            if (!valid)
            {
                Answer(ctx, 401, new { message = "Unauthorized" });
                return;
            }

            string site = (string)req["site"] ?? "";
            List<string> ids = req["ids"] is JArray a ? a.Select(x => (string)x).ToList() : new List<string>();
            List<Voucher> result = new List<Voucher>();
            lock (vouchers)
            {
                if (path == "add")
                {
                    int number = Math.Max(1, (int?)req["number"] ?? 1);
                    for (int i = 0; i < number; i++)
                    {
                        var v = new Voucher
                        {
                            id = Guid.NewGuid().ToString("N"),
                            code = random.Next(10000, 99999).ToString() + random.Next(10000, 99999).ToString(),
                            site = site,
                            minutes = (int?)req["minutes"] ?? 0,
                            devices = (int?)req["devices"] ?? 1,
                            ids = ids
                        };
                        vouchers.Add(v);
                        result.Add(v);
                    }
                }
                else if (path == "revoke")
                {
                    result = vouchers.Where(v => v.site == site && v.ids.Intersect(ids).Any()).ToList();
                    vouchers.RemoveAll(result.Contains);
                }
                else if (path == "vouchers")
                {
                    result = vouchers.Where(v => v.site == site).ToList();
                }
                else
                {
                    Answer(ctx, 404, new { message = "Not found" });
                    return;
                }
            }
            Answer(ctx, 200, new { responses = result.Select(v => new { v.id, v.code, v.minutes, v.devices, v.ids }), message = "OK" });
        }

        private static void Answer(HttpListenerContext ctx, int status, object body)
        {
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: UnifiStandIn.exe port username password");
                return;
            }
            var server = new UnifiServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2]);
            server.Start();
            Console.WriteLine("UniFi stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
