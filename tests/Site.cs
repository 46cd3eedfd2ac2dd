/*
 * Hosts the test site in a second AppDomain through ApplicationHost, and runs tests and requests
 * in it. When Host is first read, it builds a temporary site folder: it copies the test dlls,
 * writes a web.config made from the test config with one handler entry per concrete IHttpHandler
 * type, then creates the host. RanInSite passes a test's type and method name to Run in the site
 * domain and turns any failure text it returns into an xunit failure. Get sends one hand-built
 * Request through Serve. Static fields exist once per AppDomain, so inSite, set only by the
 * constructor that runs in the site domain, tells the two domains apart.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Xunit.Sdk;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The tests' own small site, hosted in-process by ApplicationHost, so that Server.MapPath,
    /// Session and the cache are real. Its web.config holds the settings of App.config: under Mono,
    /// once System.Web starts, ConfigurationManager reads web.config, so settings are read here.
    /// Each IHttpHandler of this assembly serves "/Name.test".
    /// </summary>
    public class Site : MarshalByRefObject
    {
        /// <summary>
        /// Each test domain picks its own folder under the temp path, named with a new GUID.
        /// </summary>
        private static readonly string root = Path.Combine(Path.GetTempPath(), "peltatia-site-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// host holds the proxy to the Site object in the site domain, and stays null until Host is
        /// first read.
        /// </summary>
        private static Site host;
        private static bool inSite;

        /// <summary>The site's folder; the site is made at the first use.</summary>
        public static string Root
        {
            // Reading Host first makes sure the folder exists and is filled before its path is
            // handed out.
            get { return Host == null ? null : root; }
        }

        private static Site Host
        {
            get
            {
                // The site is built on first use; because the assembly turns off parallel test
                // runs, only one test at a time reaches this check.
                if (host == null)
                {
                    string bin = Path.Combine(root, "bin");
                    Directory.CreateDirectory(bin);
                    Directory.CreateDirectory(Path.Combine(root, "Log"));
                    // The site domain loads Site and the handler types from its own bin folder, so
                    // every dll beside the tests is copied there.
                    foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                        File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
                    // Page subclasses count as well, because Page implements IHttpHandler. A
                    // nested type gets an entry like path "Req.test" with type
                    // "Tests.TelvetiaTests+Req, Tests".
                    string handlers = string.Concat(typeof(Site).Assembly.GetTypes()
                        .Where(t => typeof(IHttpHandler).IsAssignableFrom(t) && !t.IsAbstract)
                        .Select(t => "<add verb=\"*\" path=\"" + t.Name + ".test\" type=\"" + t.FullName + ", Tests\"/>"));
                    string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    // The handler section is inserted by replacing the closing </configuration>
                    // tag, so the rest of the test config is kept as it is.
                    File.WriteAllText(Path.Combine(root, "web.config"), config.Replace("</configuration>", "<system.web><httpHandlers>" + handlers + "</httpHandlers></system.web></configuration>"));
                    // Creates the site domain rooted at the folder and returns a proxy to a Site
                    // built there by the constructor below.
                    host = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", root);
                    // The folder is deleted, with its contents, when the test domain unloads.
                    AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(root, true);
                }
                return host;
            }
        }

        /// <summary>
        /// Runs the calling test inside the site, where the settings are read, and throws what it
        /// failed with there. True in the tests' own domain, where the caller then stops.
        /// </summary>
        public static bool RanInSite(object test, [CallerMemberName] string method = null)
        {
            // Inside the site it returns false, so the test body runs there instead of forwarding
            // again.
            if (inSite)
                return false;
            // CallerMemberName supplies the calling test's name, which Run looks up on the test
            // type in the site domain.
            string failure = Host.Run(test.GetType().FullName, method);
            if (failure != null)
                throw new XunitException(failure);
            return true;
        }

        public Site()
        {
            inSite = true;
        }

        public string Run(string type, string method)
        {
            try
            {
                Type test = typeof(Site).Assembly.GetType(type);
                // The method is found by name alone, and the instance comes from
                // Activator.CreateInstance, so the test class needs a parameterless constructor.
                test.GetMethod(method).Invoke(Activator.CreateInstance(test), null);
                return null;
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps what the test threw, so the inner exception's full text, stack
                // included, is returned. Exceptions outside the call, such as a type not found,
                // are not caught here.
                return e.InnerException.ToString();
            }
        }

        /// <summary>Serves one request; the reply is "status\nheaders\n\nbody".</summary>
        public static string Get(string page, string query = "", string header = null, string body = null)
        {
            // For example, Get("Req.test", "a=q") returns the status, then the header lines, a
            // blank line and the body.
            return Host.Serve(page, query, header, body);
        }

        public string Serve(string page, string query, string header, string body)
        {
            var wr = new Request(page, query, header, body);
            // ProcessRequest can finish on another thread, so Serve waits for EndOfRequest before
            // reading the results. After 30 seconds it goes on with whatever has been written.
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne(30000);
            return wr.Status + "\n" + wr.Headers + "\n" + wr.Output;
        }

        public override object InitializeLifetimeService()
        {
            // Returning null gives the remote Site an unlimited lease, so the proxy kept in host
            // stays usable for the whole test run.
            return null;
        }

        /// <summary>A request with optional headers ("Name: value" lines) and an optional form body.</summary>
        private class Request : SimpleWorkerRequest
        {
            /// <summary>
            /// Done is set by EndOfRequest, and Serve waits on it.
            /// </summary>
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public readonly StringBuilder Headers = new StringBuilder();
            public readonly StringWriter Output;
            public int Status;
            private readonly string header, body;

            public Request(string page, string query, string header, string body) : this(page, query, header, body, new StringWriter()) { }

            private Request(string page, string query, string header, string body, StringWriter output) : base(page, query, output)
            {
                Output = output;
                this.header = header;
                this.body = body;
            }

            /// <summary>
            /// A body makes the request a POST; without one it is a GET.
            /// </summary>
            public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
            public override string GetRemoteAddress() { return "127.0.0.1"; }
            /// <summary>
            /// The whole body is handed over at once as UTF-8, and IsEntireEntityBodyIsPreloaded
            /// tells the runtime there is nothing more to read.
            /// </summary>
            public override byte[] GetPreloadedEntityBody() { return body == null ? null : Encoding.UTF8.GetBytes(body); }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }

            public override string GetKnownRequestHeader(int index)
            {
                string name = GetKnownRequestHeaderName(index);
                // With a body, Content-Length is computed from its UTF-8 size ("a=f" gives 3), and
                // Content-Type falls back to form encoding unless the header text names one.
                if (body != null && index == HeaderContentLength) return Encoding.UTF8.GetByteCount(body).ToString();
                if (body != null && index == HeaderContentType)
                    return GetUnknownRequestHeader(name) ?? "application/x-www-form-urlencoded";
                return GetUnknownRequestHeader(name);
            }

            public override string GetUnknownRequestHeader(string name)
            {
                // Lines are matched by name, ignoring case, and the first match wins. For example,
                // "Via: proxy" gives "proxy" for the name Via; a name with no line gives null.
                return (header ?? "").Split('\n').Where(h => h.StartsWith(name + ": ", StringComparison.OrdinalIgnoreCase))
                    .Select(h => h.Substring(name.Length + 2)).FirstOrDefault();
            }

            public override string[][] GetUnknownRequestHeaders()
            {
                // Splits each line at its first ": " and leaves out names the runtime treats as
                // known headers, which it reads through GetKnownRequestHeader instead.
                return (header ?? "").Split('\n').Select(h => h.Split(new[] { ": " }, 2, StringSplitOptions.None))
                    .Where(h => h.Length == 2 && GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();
            }

            /// <summary>
            /// Only the numeric status is kept; the description is dropped.
            /// </summary>
            public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
            /// <summary>
            /// Known headers are written under their names like any other, so Headers has a "Name:
            /// value" line for every response header.
            /// </summary>
            public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
            public override void SendUnknownResponseHeader(string name, string value) { Headers.Append(name + ": " + value + "\n"); }
            public override void EndOfRequest() { Done.Set(); }
        }
    }
}
