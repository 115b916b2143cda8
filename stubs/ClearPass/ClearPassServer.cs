// Stand-in for the ClearPass REST API that 014 ClearpassServer calls:
//   POST api/oauth  {grant_type:"password", username, password, client_id, client_secret}
//        → {access_token, expires_in, token_type, scope} when they match the configured API client
//          and operator, 400 {error:"invalid_grant"} otherwise;
//   POST api/guest  (Bearer token) {enabled, start_time, expire_time, expire_postlogin, password,
//        role_id, username} → 201 with the stored guest (and its id); 401 without a valid token,
//        422 for a missing username or an existing one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ClearPassStandIn
{
    public class Guest
    {
        public int id;
        public string username;
        public string password;
        public long role_id;
        public string start_time;
        public string expire_time;
        public bool enabled;
        public int expire_postlogin;
    }

    public class ClearPassServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string username, password, clientId, clientSecret;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly List<Guest> guests = new List<Guest>();

        public ClearPassServer(string prefix, string username, string password, string clientId, string clientSecret)
        {
            listener.Prefixes.Add(prefix);
            this.username = username;
            this.password = password;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
        }

        public List<Guest> Guests
        {
            get { lock (guests) { return new List<Guest>(guests); } }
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
                catch (Exception ex) { Answer(ctx, 500, new { status = 500, detail = ex.Message }); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();

            if (path.EndsWith("/api/oauth") && ctx.Request.HttpMethod == "POST")
            {
                JObject o = JObject.Parse(body);
                // Only the password grant, with the one operator and API client given on the
                // command line, is accepted here. The real ClearPass oauth endpoint also serves
                // other grants, such as client_credentials.
                if ((string)o["grant_type"] != "password" || (string)o["username"] != username || (string)o["password"] != password
                    || (string)o["client_id"] != clientId || (string)o["client_secret"] != clientSecret)
                {
                    Answer(ctx, 400, new { error = "invalid_grant", error_description = "Invalid username and password combination" });
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                lock (tokens) tokens.Add(token);
                // Tokens issued here never expire and the token set only grows, even though
                // expires_in reports 28800 seconds (8 hours). The real server stops accepting a
                // token once its lifetime has passed.
                Answer(ctx, 200, new { access_token = token, expires_in = 28800, token_type = "Bearer", scope = (string)null });
            }
            else if (path.EndsWith("/api/guest"))
            {
                // Any HTTP method on a path ending in /api/guest is treated as a guest creation
                // here, whereas the real API also answers GET on this path with the list of
                // guests.
                string auth = ctx.Request.Headers["Authorization"] ?? "";
                bool valid;
                lock (tokens) valid = auth.StartsWith("Bearer ") && tokens.Contains(auth.Substring(7));
                if (!valid)
                {
                    Answer(ctx, 401, new { status = 401, detail = "Authentication Required" });
                    return;
                }
                Guest g = JsonConvert.DeserializeObject<Guest>(body);
                lock (guests)
                {
                    if (string.IsNullOrEmpty(g.username) || guests.Any(x => x.username == g.username))
                    {
                        Answer(ctx, 422, new { status = 422, detail = "username is missing or already exists" });
                        return;
                    }
                    g.id = guests.Count + 1;
                    guests.Add(g);
                    Console.WriteLine("Guest " + g.username + " role " + g.role_id + " from " + g.start_time + " to " + g.expire_time);
                }
                Answer(ctx, 201, g);
            }
            else
            {
                Answer(ctx, 404, new { status = 404, detail = "Not Found" });
            }
        }

        private static void Answer(HttpListenerContext ctx, int status, object body)
        {
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    public static class Program
    {
        /// <summary>Usage: ClearPassStandIn.exe port username password client_id client_secret</summary>
        public static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: ClearPassStandIn.exe port username password client_id client_secret");
                return;
            }
            var server = new ClearPassServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2], args[3], args[4]);
            server.Start();
            Console.WriteLine("ClearPass stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
