using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace LANVOTIA.Tests
{
    /// <summary>
    /// Starts the site with the README's command on a free loopback port, on a copy of the shipped data file
    /// with bandwidth samples of VM 99 dated from today and mailbox 99 (a copy of mailbox 1), and stops it by its process id.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public const int TestVmId = 99;
        public const int TestMailboxId = 99;
        public readonly string Root;
        private readonly Process site;
        private readonly string dataFile = Path.GetTempFileName();
        private readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        public SiteFixture()
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output folder to the folder that holds start-site; with no
            // such folder, Parent becomes null and the loop throws.
            while (!File.Exists(Path.Combine(root.FullName, "start-site")))
            {
                root = root.Parent;
            }
            Root = root.FullName;
            var data = XDocument.Load(Path.Combine(Root, "src/Websites/LANVOTIA/App_Data/Data.xml"));
            var today = DateTime.Today;
            // Worked dates: on 15 Mar, today's two samples (10 + 5 MB) fall on 15 Mar, and the 40
            // MB one on 1 Feb.
            data.Root.Add(Sample("eth0", today, 10), Sample("eth1", today, 5), Sample("eth0", today.AddDays(1 - today.Day).AddMonths(-1), 40));
            // This constructor copies the element, so the first mailbox stays unchanged.
            var mailbox = new XElement(data.Root.Descendants("Mailbox").First());
            mailbox.SetAttributeValue("Id", TestMailboxId);
            data.Root.Add(mailbox);
            data.Save(dataFile);

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port; the listener is stopped so the site can
            // bind it.
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");

            var start = new ProcessStartInfo("bash", "start-site " + port) { WorkingDirectory = root.FullName };
            // The site reads and changes the temp copy, so the shipped data file stays unchanged
            // across runs.
            start.Environment["HC_DATA_FILE"] = dataFile;
            site = Process.Start(start);
            // Up to 120 tries, 500 ms apart. If the site never answers, the constructor still
            // returns and the tests fail on their own requests.
            for (var tries = 0; tries < 120; tries++)
            {
                try
                {
                    // While the site is not listening, .Result throws the connection error wrapped
                    // in an AggregateException.
                    if (client.GetAsync("Plan/PlanDetails?planId=1").Result.StatusCode == HttpStatusCode.OK) break;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(500);
            }
        }

        private static XElement Sample(string resource, DateTime date, double mb)
        {
            return new XElement("Bandwidth", new XAttribute("VmId", TestVmId), new XAttribute("Resource", resource),
                new XAttribute("Date", date.ToString("yyyy-MM-dd")), new XAttribute("MB", mb));
        }

        /// <summary>The page's HTML, its entities decoded; byScript asks as the pages' scripts do (X-Requested-With).</summary>
        public string Get(string url, bool byScript = false)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            if (byScript) request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            return Answer(client.SendAsync(request).Result);
        }

        /// <summary>The answer to a form POST, as the pages' scripts send it.</summary>
        public string Post(string url, string form)
        {
            return Answer(client.PostAsync(url, new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result);
        }

        private static string Answer(HttpResponseMessage response)
        {
            // Any status but 200 fails the calling test here.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The HTML is decoded so tests can match € and quotes literally.
            return WebUtility.HtmlDecode(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>The text of the page's elements, tags left out, one line per element, no blank lines.</summary>
        public static string Text(string html)
        {
            // Decoding has already turned &nbsp; into U+00A0, hence the extra class. Example:
            // "<td>a&nbsp; b</td><td></td>" gives "a b".
            return string.Join("\n", Regex.Replace(html, "<[^>]*>", "\n").Split('\n').Select(l => Regex.Replace(l, @"[\s\u00A0]+", " ").Trim()).Where(l => l != ""));
        }

        public void Dispose()
        {
            // SIGTERM first lets start-site and the site shut down. After 20 s the whole process
            // tree is killed.
            Process.Start("kill", "-TERM " + site.Id).WaitForExit();
            if (!site.WaitForExit(20000)) site.Kill(true);
            File.Delete(dataFile);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
