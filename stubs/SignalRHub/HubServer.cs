// Stand-in for the "ClearpassSignalRServer" web app (a SignalR 2 server, in no part of the suite)
// that 014 ClearpassServer connects to. It speaks the SignalR 2 hub protocol over HTTP far enough
// for the .NET client: negotiate, connect and reconnect (serverSentEvents), start and abort, and it
// serves the registration API the service calls:
// POST api/Client/RegisterClearpassClient {facilityId, connectionId} and
// POST api/Client/RemoveRegisteredClearpassClient {connectionId}.
// Push(facilityId, command) (or POST push?facilityId=N with the command JSON as body) invokes
// "UpdateClearpassClient" on WificommandsmonitorHub for every client registered for the facility.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SignalRHub
{
    public class HubServer
    {
        private const string HubName = "WificommandsmonitorHub";

        private class Connection
        {
            public string Id;
            public string Token;
            public readonly BlockingCollection<string> Outgoing = new BlockingCollection<string>();
            public int MessageId;
        }

        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Connections leave only through /abort. Unlike SignalR, none are dropped after
        /// DisconnectTimeout, so a client that vanishes stays registered.
        /// </summary>
        private readonly ConcurrentDictionary<string, Connection> connections = new ConcurrentDictionary<string, Connection>();
        private readonly ConcurrentDictionary<string, int> registered = new ConcurrentDictionary<string, int>();

        /// <param name="prefix">e.g. http://127.0.0.1:8090/</param>
        public HubServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sends the command (a JSON string, passed on as the hub method's one argument) to the
        /// clients registered for the facility; returns how many got it.
        /// </summary>
        public int Push(int facilityId, string command)
        {
            int n = 0;
            foreach (var r in registered.Where(r => r.Value == facilityId))
            {
                Connection c;
                if (connections.TryGetValue(r.Key, out c))
                {
                    c.Outgoing.Add(JsonConvert.SerializeObject(new { H = HubName, M = "UpdateClearpassClient", A = new object[] { command } }));
                    n++;
                }
            }
            return n;
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Handle(ctx); }
                    catch (Exception ex) { try { Answer(ctx, 500, "text/plain", ex.Message); } catch { } }
                });
            }
        }

        private static string Body(HttpListenerContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) return reader.ReadToEnd();
        }

        private Connection Find(HttpListenerContext ctx)
        {
            string token = ctx.Request.QueryString["connectionToken"] ?? "";
            return connections.Values.FirstOrDefault(c => c.Token == token);
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            var q = ctx.Request.QueryString;

            if (path.EndsWith("/api/client/registerclearpassclient"))
            {
                JObject o = JObject.Parse(Body(ctx));
                string id = (string)o["connectionId"];
                bool known = id != null && connections.ContainsKey(id);
                if (known) registered[id] = (int)o["facilityId"];
                Answer(ctx, 200, "application/json", known ? "true" : "false");
            }
            else if (path.EndsWith("/api/client/removeregisteredclearpassclient"))
            {
                int facility;
                bool removed = registered.TryRemove((string)JObject.Parse(Body(ctx))["connectionId"] ?? "", out facility);
                Answer(ctx, 200, "application/json", removed ? "true" : "false");
            }
            else if (path.EndsWith("/push"))
            {
                int n = Push(int.Parse(q["facilityId"]), Body(ctx));
                Answer(ctx, 200, "application/json", n.ToString());
            }
            else if (path.EndsWith("/negotiate"))
            {
                var c = new Connection { Id = Guid.NewGuid().ToString(), Token = Guid.NewGuid().ToString("N") };
                connections[c.Id] = c;
                // The reply gives a null KeepAliveTimeout and sets TryWebSockets false, so the
                // client uses server-sent events and no keep-alive frames are sent, unlike
                // SignalR's default, which enables keep-alive.
                Answer(ctx, 200, "application/json", JsonConvert.SerializeObject(new
                {
                    Url = "/signalr",
                    ConnectionToken = c.Token,
                    ConnectionId = c.Id,
                    KeepAliveTimeout = (double?)null,
                    DisconnectTimeout = 30.0,
                    ConnectionTimeout = 110.0,
                    TryWebSockets = false,
                    ProtocolVersion = q["clientProtocol"] ?? "1.5",
                    TransportConnectTimeout = 5.0,
                    LongPollDelay = 0.0
                }));
            }
            else if (path.EndsWith("/connect") || path.EndsWith("/reconnect"))
            {
                // The transport query value is ignored, so every connect or reconnect gets a
                // server-sent-events stream, whatever transport the client names.
                Connection c = Find(ctx);
                if (c == null) { Answer(ctx, 400, "text/plain", "unknown connection"); return; }
                ServerSentEvents(ctx, c);
            }
            else if (path.EndsWith("/start"))
            {
                // Answers started without checking the connection token, whereas SignalR rejects
                // an unknown token.
                Answer(ctx, 200, "application/json", "{\"Response\":\"started\"}");
            }
            else if (path.EndsWith("/abort"))
            {
                Connection c = Find(ctx);
                if (c != null)
                {
                    Connection gone;
                    int facility;
                    connections.TryRemove(c.Id, out gone);
                    registered.TryRemove(c.Id, out facility);
                    c.Outgoing.CompleteAdding();
                }
                Answer(ctx, 200, "text/plain", "");
            }
            else
            {
                // ping, send and poll requests end here with 404, though SignalR answers them, so
                // client-to-server hub calls and long polling are not served.
                Answer(ctx, 404, "text/plain", "not found");
            }
        }

        private static string Frame(Connection c, bool initialize, List<string> messages)
        {
            int id = Interlocked.Increment(ref c.MessageId);
            return "{\"C\":\"d-" + id + "\"" + (initialize ? ",\"S\":1" : "") + ",\"M\":[" + string.Join(",", messages) + "]}";
        }

        private static void ServerSentEvents(HttpListenerContext ctx, Connection c)
        {
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "text/event-stream";
            ctx.Response.SendChunked = true;
            Stream s = ctx.Response.OutputStream;
            Action<string> write = text =>
            {
                byte[] b = Encoding.UTF8.GetBytes("data: " + text + "\n\n");
                s.Write(b, 0, b.Length);
                s.Flush();
            };
            try
            {
                write("initialized");
                write(Frame(c, true, new List<string>()));
                foreach (string m in c.Outgoing.GetConsumingEnumerable())
                {
                    write(Frame(c, false, new List<string> { m }));
                }
            }
            catch
            {
            }
            try { ctx.Response.Close(); } catch { }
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
        /// <summary>Usage: SignalRHub.exe [port] (default 8090).</summary>
        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8090";
            var hub = new HubServer("http://127.0.0.1:" + port + "/");
            hub.Start();
            Console.WriteLine("SignalR hub stand-in on http://127.0.0.1:" + port + "/ (signalr/, api/Client/, push?facilityId=N)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
