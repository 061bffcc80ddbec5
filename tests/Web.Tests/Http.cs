using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

// The tests share the stand-in database and the web host's session: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Web.Tests
{
    /// <summary>
    /// Mono's System.Web puts its own configuration system in place when it first starts, and that one
    /// fails outside a web host: a test class that uses System.Web holds one of these and puts the
    /// application's configuration system back when it ends.
    /// </summary>
    internal sealed class ConfigurationGuard : IDisposable
    {
        static readonly System.Reflection.FieldInfo ConfigSystem = typeof(System.Configuration.ConfigurationManager)
            .GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        readonly object _saved = ConfigSystem.GetValue(null);

        public void Dispose()
        {
            HttpContext.Current = null;
            ConfigSystem.SetValue(null, _saved);
        }
    }

    /// <summary>
    /// A browser for WebForms pages on the running host (RALRATRO_WEB_URL, default http://127.0.0.1:8080/):
    /// keeps the session cookie and the form's fields, and posts back as __doPostBack does.
    /// </summary>
    internal class Browser
    {
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("RALRATRO_WEB_URL") ?? "http://127.0.0.1:8080/";

        readonly CookieContainer _cookies = new CookieContainer();
        string _url;
        public string Html { get; private set; }

        public string Get(string page)
        {
            _url = BaseUrl + page;
            return Send(_url, null);
        }

        /// <summary>Posts the form back with the hidden fields, the given fields and __EVENTTARGET/__EVENTARGUMENT.</summary>
        public string PostBack(string target, string argument, params string[] fieldsAndValues)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = argument;
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                fields[fieldsAndValues[i]] = fieldsAndValues[i + 1];
            var body = new StringBuilder();
            foreach (var f in fields)
                body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
            return Send(_url, body.ToString());
        }

        /// <summary>The postback target of the first link inside the control with this text.</summary>
        public string LinkTarget(string controlID, string text)
        {
            Match m = Regex.Match(Html, "__doPostBack\\(&#39;(" + Regex.Escape(controlID) + "\\$[^&]*)&#39;,&#39;&#39;\\)\"[^>]*>" + Regex.Escape(text) + "</a>");
            if (!m.Success) throw new Exception("No link '" + text + "' in " + controlID);
            return m.Groups[1].Value;
        }

        /// <summary>
        /// The row of a picker's result grid that shows this text, paging through the grid:
        /// the argument that selects it and the postback target of its delete link.
        /// </summary>
        public string[] FindRow(string picker, string text)
        {
            // The grid keeps its page over a new search: start on the first.
            if (Html.Contains("&#39;Page$1&#39;"))
                PostBack(picker + "$gvwResults", "Page$1");
            for (int page = 2; ; page++)
            {
                foreach (string row in Regex.Split(Html, "<tr"))
                {
                    Match select = Regex.Match(row, "&#39;(Select\\$\\d+)&#39;");
                    if (select.Success && row.Contains(">" + text + "<"))
                        return new[] { select.Groups[1].Value, Regex.Match(row, "__doPostBack\\(&#39;(" + Regex.Escape(picker) + "\\$gvwResults\\$[^&]*\\$lbtDelete)").Groups[1].Value, row };
                }
                if (!Html.Contains("&#39;Page$" + page + "&#39;"))
                    throw new Exception("No row '" + text + "' in " + picker);
                PostBack(picker + "$gvwResults", "Page$" + page);
            }
        }

        /// <summary>The text of a span (Label) by its id.</summary>
        public string Label(string id)
        {
            Match m = Regex.Match(Html, "<span id=\"" + Regex.Escape(id) + "\"[^>]*>([^<]*)</span>");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        string Send(string url, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = _cookies;
            request.Timeout = 120000;
            if (body != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] data = Encoding.UTF8.GetBytes(body);
                using (Stream s = request.GetRequestStream())
                    s.Write(data, 0, data.Length);
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    Html = reader.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                    throw new Exception("HTTP error on " + url + ": " + reader.ReadToEnd());
            }
            return Html;
        }
    }
}
