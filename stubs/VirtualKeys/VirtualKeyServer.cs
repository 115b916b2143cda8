// Stand-in for the virtual-key API (appSetting VIRTUAL_KEY_API_URL of 012, 008):
//   GET api/VirtualKeys/GetVirtualKey?customerKey=&customerid=&keyLength=&keyType=
//       → 200 with a new key as a JSON string: keyLength characters (default 9), keyType 0 digits,
//         otherwise digits and capital letters, never one it has issued;
//         400 "Not authenticated" for another customer key/id.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace VirtualKeysStandIn
{
    public class VirtualKeyServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string customerKey, customerId;
        private readonly HashSet<string> keys = new HashSet<string>();
        private readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        public VirtualKeyServer(string prefix, string customerKey, string customerId)
        {
            listener.Prefixes.Add(prefix);
            this.customerKey = customerKey;
            this.customerId = customerId;
        }

        /// <summary>The keys issued.</summary>
        public List<string> Keys
        {
            get { lock (keys) return new List<string>(keys); }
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
                catch (Exception ex) { Answer(ctx, 500, ex.Message); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            var q = ctx.Request.QueryString;
            if (q["customerKey"] != customerKey || (q["customerid"] ?? q["customerId"]) != customerId)
            {
                Answer(ctx, 400, "Not authenticated");
                return;
            }
            if (path.EndsWith("/api/virtualkeys/getvirtualkey") && ctx.Request.HttpMethod == "GET")
            {
                int length, type;
                if (!int.TryParse(q["keyLength"], out length) || length < 1) length = 9;
                int.TryParse(q["keyType"], out type);
                string chars = type == 0 ? "0123456789" : "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                string key;
                lock (keys)
                {
                    do
                    {
                        var bytes = new byte[length];
                        random.GetBytes(bytes);
                        var sb = new StringBuilder();
                        foreach (byte b in bytes) sb.Append(chars[b % chars.Length]);
                        key = sb.ToString();
                    } while (!keys.Add(key));
                }
                Answer(ctx, 200, key);
            }
            else
            {
                Answer(ctx, 404, "Not Found");
            }
        }

        private static void Answer(HttpListenerContext ctx, int status, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(text));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }
    }

    public static class Program
    {
        /// <summary>Usage: VirtualKeysStandIn.exe port customerKey customerId</summary>
        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: VirtualKeysStandIn.exe port customerKey customerId");
                return;
            }
            new VirtualKeyServer("http://127.0.0.1:" + args[0] + "/", args[1], args[2]).Start();
            Console.WriteLine("Virtual-key stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
