using System;
using System.IO;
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
            foreach (string name in new[] { "Global.asax", "Web.config", "Default.aspx", "Login.aspx", "DynamicData" })
            {
                Mono.Unix.UnixFileSystemInfo.GetFileSystemEntry(Path.Combine(source, name)).CreateSymbolicLink(Path.Combine(root, name));
            }
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            foreach (string assembly in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "TicketCenter*.dll"))
            {
                new Mono.Unix.UnixFileInfo(assembly).CreateSymbolicLink(Path.Combine(root, "bin", Path.GetFileName(assembly)));
            }
            FreshDatabase.CreateIn(Path.Combine(root, "App_Data"));
            return (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
        }

        /// <summary>
        /// Requests the page as the user (null for no one) and returns its status and text.
        /// </summary>
        public Tuple<int, string> Get(string page, string user)
        {
            var writer = new StringWriter();
            var request = new Request(page, writer, user == null ? null : FormsAuthentication.FormsCookieName + "=" + FormsAuthentication.Encrypt(new FormsAuthenticationTicket(user, false, 30)));
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            return Tuple.Create(request.Status, writer.ToString());
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        private class Request : SimpleWorkerRequest
        {
            private readonly string cookie;

            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public int Status;

            public Request(string page, TextWriter output, string cookie) : base(page, null, output)
            {
                this.cookie = cookie;
            }

            public override string GetKnownRequestHeader(int index)
            {
                return index == HeaderCookie ? cookie : base.GetKnownRequestHeader(index);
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
