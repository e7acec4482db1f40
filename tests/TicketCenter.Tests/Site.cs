/*
 * Hosts the site in an application domain of its own and feeds it hand-built requests, so tests
 * can fetch and post pages as a given signed-in user without a web server. Start lays out a
 * temporary root and returns a proxy, so every later call runs inside the hosted domain. Get sends
 * one request and waits for it to end. Submit reads a page with Get, rebuilds its form and posts
 * it with Get again. Insert points Submit at a table's insert page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;

namespace TicketCenter.Tests
{
    /// <summary>
    /// The web site at src, hosted by Mono's ASP.NET in an application domain of its own over a fresh
    /// database, answering requests as a signed-in user would make them.
    /// </summary>
    public class Site : MarshalByRefObject
    {
        public static Site Start()
        {
            string root = Path.Combine(Path.GetTempPath(), "itc-site-" + Guid.NewGuid().ToString("N"));
            string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src"));
            Directory.CreateDirectory(root);
            // Only these entries are linked, so App_Data under the root belongs to this run alone.
            foreach (string name in new[] { "Global.asax", "Web.config", "Default.aspx", "Login.aspx", "DynamicData" })
            {
                Mono.Unix.UnixFileSystemInfo.GetFileSystemEntry(Path.Combine(source, name)).CreateSymbolicLink(Path.Combine(root, name));
            }
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            // CreateApplicationHost loads the type it is given from the root's bin folder, so the
            // assembly holding Site must be linked there; this pattern is what brings it.
            foreach (string assembly in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "TicketCenter*.dll"))
            {
                new Mono.Unix.UnixFileInfo(assembly).CreateSymbolicLink(Path.Combine(root, "bin", Path.GetFileName(assembly)));
            }
            FreshDatabase.CreateIn(Path.Combine(root, "App_Data"));
            // The result is a proxy to a Site built in the new domain, hence MarshalByRefObject.
            return (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
        }

        /// <summary>
        /// Requests the page as the user (null for no one), posting the form body if one is given, and
        /// returns its status and text.
        /// </summary>
        public Tuple<int, string> Get(string page, string user, string form = null)
        {
            var writer = new StringWriter();
            // Encrypting here, inside the hosted domain, uses the site's own forms settings; a
            // null user sends no cookie and so is anonymous.
            var request = new Request(page, writer, user == null ? null : FormsAuthentication.FormsCookieName + "=" + FormsAuthentication.Encrypt(new FormsAuthenticationTicket(user, false, 30)), form);
            HttpRuntime.ProcessRequest(request);
            // ProcessRequest may return before the page finishes, so this waits for EndOfRequest;
            // Status is 0 if no status was sent.
            request.Done.WaitOne();
            return Tuple.Create(request.Status, writer.ToString());
        }

        /// <summary>
        /// Fills the page's form as a browser would, each field found by its label (a list's entry by
        /// its text) and the others left as the page shows them, and submits it with its button.
        /// </summary>
        public Tuple<int, string> Submit(string page, string user, IDictionary<string, string> values)
        {
            string text = Get(page, user).Item2;
            // Keeps every hidden and submit input, the button included, with its value
            // HTML-decoded and then URL-encoded; attributes must come in the order type, name,
            // optional id, value to match.
            var form = Regex.Matches(text, "<input type=\"(?:hidden|submit)\" name=\"([^\"]+)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\"").Cast<Match>()
                .Select(hidden => hidden.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value))).ToList();
            foreach (Match row in Regex.Matches(text, "<tr><td>(.*?)</td><td>(.*?)</td></tr>", RegexOptions.Singleline))
            {
                string cell = row.Groups[2].Value;
                Match name = Regex.Match(cell, "name=\"([^\"]+)\"");
                string value;
                // A given value picks the option whose text equals it, so North posts the value
                // attribute of the option reading North; otherwise the selected option, or else
                // the first value attribute in the cell, is kept.
                Match shown = values.TryGetValue(row.Groups[1].Value, out value)
                    ? Regex.Match(cell, "<option (?:selected=\"selected\" )?value=\"([^\"]*)\">" + Regex.Escape(value) + "</option>")
                    : Regex.Match(cell, cell.Contains("selected=\"selected\"") ? "selected=\"selected\" value=\"([^\"]*)\"" : "value=\"([^\"]*)\"");
                // A given value with no matching option is posted as written, which fills text
                // boxes; rows without a name, or with nothing given and nothing shown, are left
                // out.
                if (name.Success && (value != null || shown.Success))
                {
                    form.Add(name.Groups[1].Value + "=" + HttpUtility.UrlEncode(shown.Success ? HttpUtility.HtmlDecode(shown.Groups[1].Value) : value));
                }
            }
            return Get(page, user, string.Join("&", form));
        }

        public Tuple<int, string> Insert(string table, string user, IDictionary<string, string> values)
        {
            return Submit(table + "/Insert.aspx", user, values);
        }

        /// <summary>
        /// A null lease stops the remoting proxy held in a static field from expiring.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        private class Request : SimpleWorkerRequest
        {
            private readonly string cookie;

            private readonly byte[] form;

            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public int Status;

            public Request(string page, TextWriter output, string cookie, string form) : base(page.TrimStart('/').Split('?')[0], page.Split('?').Skip(1).FirstOrDefault(), output)
            {
                this.cookie = cookie;
                this.form = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
            }

            public override string GetHttpVerbName()
            {
                return form == null ? "GET" : "POST";
            }

            public override string GetKnownRequestHeader(int index)
            {
                switch (index)
                {
                    case HeaderCookie: return cookie;
                    case HeaderContentType: return form == null ? null : "application/x-www-form-urlencoded";
                    case HeaderContentLength: return form == null ? null : form.Length.ToString();
                    default: return base.GetKnownRequestHeader(index);
                }
            }

            public override byte[] GetPreloadedEntityBody()
            {
                return form;
            }

            /// <summary>
            /// With the whole body preloaded, the runtime asks for no further bytes.
            /// </summary>
            public override bool IsEntireEntityBodyIsPreloaded()
            {
                return form != null;
            }

            public override void SendStatus(int statusCode, string statusDescription)
            {
                Status = statusCode;
            }

            public override void EndOfRequest()
            {
                Done.Set();
            }
        }
    }
}
