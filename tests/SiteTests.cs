/*
 * Starts the site with start-site.sh on two free ports and checks its pages over HTTP. The started
 * site is an xunit class fixture, so all SiteTests share one site, which is stopped when they
 * finish. Get retries until the site answers, and Dispose sends the script's process a TERM
 * signal.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>The site started the README's way (start-site.sh), on free ports.</summary>
    public sealed class StartedSite : IDisposable
    {
        public readonly string Address;
        private readonly Process process;

        public StartedSite()
        {
            ProcessStartInfo start = new ProcessStartInfo("bash", "start-site.sh")
            {
                WorkingDirectory = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..")),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Both ports come from FreePort: one for the web port and one for FASTCGI_PORT.
            int port = FreePort();
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["FASTCGI_PORT"] = FreePort().ToString();
            process = Process.Start(start);
            // Output and error are read asynchronously so the script never stalls on a full pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Address = "http://127.0.0.1:" + port + "/";
        }

        private static int FreePort()
        {
            // Binding port 0 lets the system choose an unused port, and the listener is stopped so
            // the site can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The page's text, once the site serves it.</summary>
        public string Get(string page)
        {
            // Retries once a second while the process runs, for up to four minutes. After that, or
            // once the process has exited, the WebException reaches the test.
            for (DateTime end = DateTime.Now.AddMinutes(4); ; Thread.Sleep(1000))
            {
                try
                {
                    using (WebClient client = new WebClient())
                        return client.DownloadString(Address + page);
                }
                catch (WebException) when (DateTime.Now < end && !process.HasExited)
                {
                }
            }
        }

        public void Dispose()
        {
            // Sends TERM to the script's process, then waits up to 30 seconds for it to exit.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(30000);
        }
    }

    public class SiteTests : IClassFixture<StartedSite>
    {
        private readonly StartedSite site;

        public SiteTests(StartedSite site)
        {
            this.site = site;
        }

        [Fact]
        public void StartPageShowsSettingsInsideMasterPage()
        {
            // The empty page name requests the site's start page.
            string html = site.Get("");
            Assert.StartsWith("<!DOCTYPE html>", html.Trim());
            Assert.Contains("<h1>Peltatia</h1>", html);
            Assert.Contains("<p class=\"title\">News and articles</p>", html);
            Assert.Contains("<p class=\"keyword\">news, articles</p>", html);
            Assert.Contains("<p class=\"welcome\">Welcome to the mobile site.</p>", html);
            // Line endings are normalised first, so output with CRLF also passes.
            Assert.EndsWith("</body>\n</html>", html.Trim().Replace("\r\n", "\n"));
        }

        [Fact]
        public void UserControlShowsItsSetting()
        {
            Assert.Contains("<p class=\"copyright\">(c) Peltatia</p>", site.Get("Default.aspx"));
        }

        [Fact]
        public void ErrorPageShowsItsMessage()
        {
            // The query carries an encoded &, which the page shows HTML-encoded as &amp;.
            Assert.Contains("<p class=\"error\">Object reference not set &amp; more</p>", site.Get("Err.aspx?Code=2&Word=Object+reference+not+set+%26+more"));
        }
    }
}
