// Stand-in for the Kone access API 005 evvoVo's KoneRequests calls ({txtKoneApiUrl} + path):
//   POST KoneapiLogin/api/v1.0/login {username, password} → {token} for the configured account,
//        401 otherwise;
//   GET  Koneapi/api/v1.0/accessRights (Basic user:token) → {value:[{DisplayName, AccessRightType,
//        AccessRightId}]}, the access rights it holds;
//   GET  Koneapi/api/v1.0/homeFloors   (Basic user:token) → {value:[{DisplayName, HomeFloorId,
//        FloorId, Side}]}, the home floors it holds;
//   POST Koneapi/api/v1.0/logins/logoutMyself (Basic user:token) → 204, the token ends.
// What it holds comes from the JSON file given on the command line
// ({"accessRights":[...], "homeFloors":[...]}) or is set on AccessRights / HomeFloors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KoneStandIn
{
    public class KoneServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string username, password;
        private readonly HashSet<string> tokens = new HashSet<string>();
        public JArray AccessRights = new JArray();
        public JArray HomeFloors = new JArray();

        public KoneServer(string prefix, string username, string password)
        {
            listener.Prefixes.Add(prefix);
            this.username = username;
            this.password = password;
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
                catch (Exception ex) { Answer(ctx, 500, new { message = ex.Message }); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();

            if (path.EndsWith("/koneapilogin/api/v1.0/login"))
            {
                JObject req = body.Trim().Length > 0 ? JObject.Parse(body) : new JObject();
                if ((string)req["username"] == username && (string)req["password"] == password)
                {
                    string token = Guid.NewGuid().ToString("N");
                    lock (tokens) tokens.Add(token);
                    Answer(ctx, 200, new { token = token });
                }
                else
                    Answer(ctx, 401, new { message = "Invalid credentials" });
                return;
            }

            string token2 = "";
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            if (auth.StartsWith("Basic "))
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim()));
                token2 = pair.Substring(pair.IndexOf(':') + 1);
            }
            bool valid;
            lock (tokens) valid = tokens.Contains(token2);
            if (!valid)
            {
                Answer(ctx, 401, new { message = "Unauthorized" });
                return;
            }

            if (path.EndsWith("/koneapi/api/v1.0/accessrights"))
                Answer(ctx, 200, new JObject { ["value"] = AccessRights });
            else if (path.EndsWith("/koneapi/api/v1.0/homefloors"))
                Answer(ctx, 200, new JObject { ["value"] = HomeFloors });
            else if (path.EndsWith("/koneapi/api/v1.0/logins/logoutmyself"))
            {
                lock (tokens) tokens.Remove(token2);
                ctx.Response.StatusCode = 204;
                ctx.Response.Close();
            }
            else
                Answer(ctx, 404, new { message = "Not found" });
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
                Console.WriteLine("usage: KoneStandIn.exe port username password [data.json]");
                return;
            }
            var server = new KoneServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2]);
            if (args.Length > 3)
            {
                JObject data = JObject.Parse(File.ReadAllText(args[3]));
                server.AccessRights = data["accessRights"] as JArray ?? new JArray();
                server.HomeFloors = data["homeFloors"] as JArray ?? new JArray();
            }
            server.Start();
            Console.WriteLine("Kone stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
