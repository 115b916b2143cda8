// Shared by the web parts' tests: serves a site through tools/serve-site.sh, posts its forms as a browser does
// (all input values the page rendered, plus the clicked button), and reaches the database stand-in.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace WebTests
{
    public class ServedSite
    {
        public const string ConnectionString = "Server=127.0.0.1,1433;Database=visitdb;User ID=sa;Password=Evvovo-Test-1;Encrypt=False;";
        public string BaseUrl { get; }
        private readonly LinkMaker links;

        public class LinkMaker : MarshalByRefObject
        {
            public string Encrypt(string plain) => new WebEvacuate.StringEncryption().Encrypt(plain);
        }

        public ServedSite(string part, int port)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "tools", "serve-site.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var psi = new ProcessStartInfo("bash", $"-c 'tools/serve-site.sh {part} {port} 2>&1'")
            {
                WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true
            };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("serve-site.sh failed: " + output);
            }
            BaseUrl = $"http://127.0.0.1:{port}/";

            // The links are made by StringEncryption with the site's own key, read from the site's Web.config.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(root, part, "site", "Web.config") };
            links = (LinkMaker)AppDomain.CreateDomain(part, null, setup).CreateInstanceAndUnwrap(typeof(LinkMaker).Assembly.FullName, typeof(LinkMaker).FullName);
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Inserts a row (column = value pairs) and returns its identity.</summary>
        public static int Insert(string table, params object[] pairs)
        {
            var cols = new List<string>();
            var vals = new List<object>();
            for (int i = 0; i < pairs.Length; i += 2) { cols.Add((string)pairs[i]); vals.Add(pairs[i + 1]); }
            var names = new List<string>();
            for (int i = 0; i < vals.Count; i++) names.Add("@p" + i);
            object id = Scalar($"insert into {table} ({string.Join(",", cols)}) values ({string.Join(",", names)}); select @@identity", vals.ToArray());
            return Convert.ToInt32(id);
        }

        /// <summary>A page's link as the suite sends it: ?pvid= the URL-encoded token of the "a-b[-c]" text.</summary>
        public string Link(string page, params int[] values) =>
            page + "?pvid=" + HttpUtility.UrlEncode(links.Encrypt(string.Join("-", values)));

        public WebForm Open(string path) => new WebForm(new Uri(new Uri(BaseUrl), path), null);
    }

    public class WebForm
    {
        static readonly Regex Input = new Regex(@"<input\b[^>]*>", RegexOptions.IgnoreCase);
        static readonly Regex Attr = new Regex(@"(\w+)=""([^""]*)""");
        static readonly Regex Action = new Regex(@"<form\b[^>]*\baction=""([^""]*)""", RegexOptions.IgnoreCase);

        public string Html { get; }
        public Uri Url { get; }
        public NameValueCollection Fields { get; } = new NameValueCollection();

        public WebForm(Uri url, NameValueCollection post)
        {
            using (var web = new WebClient())
                Html = Encoding.UTF8.GetString(post == null ? web.DownloadData(url) : web.UploadValues(url, post));
            Url = url;
            foreach (Match m in Input.Matches(Html))
            {
                var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match at in Attr.Matches(m.Value)) a[at.Groups[1].Value] = HttpUtility.HtmlDecode(at.Groups[2].Value);
                a.TryGetValue("type", out string type);
                if (!a.TryGetValue("name", out string name) || type == "submit") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(m.Value, @"\bchecked\b")) continue;
                Fields[name] = a.TryGetValue("value", out string v) ? v : (type == "checkbox" ? "on" : "");
            }
        }

        /// <summary>Posts the form back as a click on the submit button of that name.</summary>
        public WebForm Click(string button)
        {
            var post = new NameValueCollection(Fields);
            Match b = Regex.Match(Html, @"<input\b[^>]*\bname=""" + Regex.Escape(button) + @"""[^>]*>");
            post[button] = HttpUtility.HtmlDecode(Regex.Match(b.Value, @"\bvalue=""([^""]*)""").Groups[1].Value);
            string action = HttpUtility.HtmlDecode(Action.Match(Html).Groups[1].Value);
            return new WebForm(new Uri(Url, action), post);
        }
    }
}
