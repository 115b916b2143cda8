/*
 * Provides a small HTML client for the tests. Browser sends GET and POST requests that share one
 * CookieContainer, and each response becomes a Page whose form fields are scraped from the HTML
 * with regular expressions. Click copies a page's Fields, adds the pressed button's name and
 * value, and posts them to the form's action resolved against the page's URL. Tests edit fields
 * through the Page indexer, which maps a control id to its prefixed form name.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace elvaFen.Tests
{
    /// <summary>
    /// A browser session on the site: keeps the session cookie, follows redirects, and posts a page's
    /// form back as a click on one of its buttons with every field the page rendered (inputs, the
    /// selected option of each select, textareas).
    /// </summary>
    public class Browser
    {
        /// <summary>
        /// There is one container per Browser, so a login cookie is sent with every later request
        /// of the same instance. Separate Browser objects are separate sessions.
        /// </summary>
        private readonly CookieContainer cookies = new CookieContainer();
        private readonly string baseUrl;

        public Browser(string baseUrl) { this.baseUrl = baseUrl; }

        public Page Get(string path) => Send(new Uri(new Uri(baseUrl), path), null);

        public Page Click(Page page, string button)
        {
            // Works on a copy, so the page's own Fields stay unchanged and the same page can be
            // clicked again.
            var post = new NameValueCollection(page.Fields);
            string name = page.Name(button);
            // Submit inputs are left out of Fields, so only the clicked button's name and decoded
            // value are added. If no value attribute matches, the group is empty and an empty
            // string is posted.
            post[name] = HttpUtility.HtmlDecode(Regex.Match(page.Html, @"<input\b[^>]*\bname=""" + Regex.Escape(name) + @"""[^>]*\bvalue=""([^""]*)""").Groups[1].Value);
            // Uses the first form's action. An empty action resolves to the page's own URL.
            string action = HttpUtility.HtmlDecode(Regex.Match(page.Html, @"<form\b[^>]*\baction=""([^""]*)""").Groups[1].Value);
            return Send(new Uri(page.Url, action), post);
        }

        private Page Send(Uri url, NameValueCollection post)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookies;
            if (post != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Every key and value is URL-encoded as the form content type requires, including
                // the $ in prefixed control names.
                byte[] data = Encoding.UTF8.GetBytes(string.Join("&", post.AllKeys.Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(post[k]))));
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            // GetResponse throws WebException on an error status, so a failing page surfaces as an
            // exception rather than a Page.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return new Page(response.ResponseUri, reader.ReadToEnd());
        }
    }

    public class Page
    {
        public Uri Url { get; }
        public string Html { get; }
        public NameValueCollection Fields { get; } = new NameValueCollection();

        public Page(Uri url, string html)
        {
            Url = url;
            Html = html;
            foreach (Match m in Regex.Matches(html, @"<input\b[^>]*>"))
            {
                string type = Attr(m.Value, "type"), name = Attr(m.Value, "name");
                // Skips unnamed inputs and submit buttons. Checkboxes and radios count only when
                // their tag contains checked, so in a radio group only the checked one writes its
                // value.
                if (name == null || type == "submit" || ((type == "checkbox" || type == "radio") && !m.Value.Contains("checked"))) continue;
                Fields[name] = Attr(m.Value, "value") ?? "";
            }
            foreach (Match m in Regex.Matches(html, @"<select\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(m.Groups[2].Value, @"<option\b[^>]*>").Cast<Match>().Select(o => o.Value).ToList();
                // When no option is selected, the first option counts, as a browser would post it.
                string chosen = options.FirstOrDefault(o => o.Contains("selected")) ?? options.FirstOrDefault();
                if (chosen != null) Fields[Attr(m.Groups[1].Value, "name")] = Attr(chosen, "value");
            }
            foreach (Match m in Regex.Matches(html, @"<textarea\b([^>]*)>(.*?)</textarea>", RegexOptions.Singleline))
                Fields[Attr(m.Groups[1].Value, "name")] = HttpUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
        }

        private static string Attr(string tag, string name)
        {
            // Only double-quoted attributes are read, and a missing attribute yields null.
            Match m = Regex.Match(tag, @"\b" + name + @"=""([^""]*)""");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>The form name of a control (master page and repeater prefixes), the index-th of that id.</summary>
        public string Name(string id, int index = 0) =>
            Regex.Matches(Html, @"\bname=""((?:[^""]*\$)?" + Regex.Escape(id) + @")""").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ElementAt(index);

        /// <summary>
        /// Reads and writes Fields under the control's full form name. ElementAt throws when fewer
        /// than index + 1 distinct names match the id.
        /// </summary>
        public string this[string id, int index = 0]
        {
            get => Fields[Name(id, index)];
            set => Fields[Name(id, index)] = value;
        }
    }
}
