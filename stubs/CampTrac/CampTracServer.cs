// Stand-in for the CampTrac web API 005 evvoVo's CampTrac.GetAccessRights calls:
//   GET {camptrac_url}api/customers/{customerId}/accessrights with header ApiKey: {camptrac_web_key}
//       → [{id, description}], the access rights it holds for that customer; 401 for another key,
//       404 for an unknown customer.
// What it holds comes from the JSON file given on the command line ({"<customerId>":[{id,
// description}], ...}) or is set on AccessRights.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CampTracStandIn
{
    public class CampTracServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string apiKey;
        public Dictionary<string, JArray> AccessRights = new Dictionary<string, JArray>();

        public CampTracServer(string prefix, string apiKey)
        {
            listener.Prefixes.Add(prefix);
            this.apiKey = apiKey;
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
                catch (Exception ex) { Answer(ctx, 500, new { message = ex.Message }); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            if ((ctx.Request.Headers["ApiKey"] ?? "") != apiKey)
            {
                Answer(ctx, 401, new { message = "Unauthorized" });
                return;
            }
            string[] parts = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
            int n = parts.Length;
            if (ctx.Request.HttpMethod == "GET" && n >= 4 && parts[n - 4] == "api" && parts[n - 3] == "customers" && parts[n - 1] == "accessrights")
            {
                string customer = Uri.UnescapeDataString(parts[n - 2]);
                JArray list;
                lock (AccessRights)
                {
                    if (!AccessRights.TryGetValue(customer, out list))
                    {
                        Answer(ctx, 404, new { message = "Unknown customer" });
                        return;
                    }
                }
                Answer(ctx, 200, list);
                return;
            }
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
            if (args.Length < 2)
            {
                Console.WriteLine("usage: CampTracStandIn.exe port apikey [data.json]");
                return;
            }
            var server = new CampTracServer("http://127.0.0.1:" + args[0] + "/", args[1]);
            if (args.Length > 2)
            {
                foreach (var p in JObject.Parse(File.ReadAllText(args[2])).Properties())
                    server.AccessRights[p.Name] = p.Value as JArray ?? new JArray();
            }
            server.Start();
            Console.WriteLine("CampTrac stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
