/*
 * Runs Form1's indexing pass against StandIn, a local server process that every HTTP request from
 * the code under test reaches through WebRequest.DefaultWebProxy. Each test gets a fresh fixture:
 * the constructor starts StandIn, posts its /indexed, /pages and /keys lists, builds a new
 * database and adds five links, keeping their row ids in ids. Run sets the Globals switches, calls
 * the private timer1_Tick directly and records every status text it shows. The tests then check
 * what StandIn received per host and which LinkManager rows remain. Dispose puts the proxy back
 * and stops the server.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.CSharp;
using MSIndexer;
using NordaVan;
using Xunit;

namespace Tests
{
    // The local stand-in for the outside servers (stubs/StandInServer), started as a child process on
    // a free port; code under test reaches it as its proxy (WebRequest.DefaultWebProxy, or http_proxy).
    internal sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The path goes three directories up from the test assembly's folder; for example,
        /// /src/tests/bin/Debug becomes /src.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "..", "..", ".."));
        public readonly int Port;
        readonly Process process;

        public StandIn()
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // so the child process can listen on it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string exe = Path.Combine(Root, "stubs", "StandInServer", "bin", "Debug", "StandInServer.exe");
            // The port and this process's id are passed as arguments. Standard output is
            // redirected so the next line can wait for the server.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + Process.GetCurrentProcess().Id) { UseShellExecute = false, RedirectStandardOutput = true });
            // It writes its first line once it listens.
            process.StandardOutput.ReadLine();
        }

        public string Send(string path, string body = null)
        {
            using (WebClient client = new WebClient())
            {
                // The proxy is cleared so this request goes straight to the server, not through
                // DefaultWebProxy, which the tests point at that same server.
                client.Proxy = null;
                string url = "http://127.0.0.1:" + Port + path;
                // A null body means a GET; otherwise UploadString posts the body.
                return body == null ? client.DownloadString(url) : client.UploadString(url, body);
            }
        }

        public string[] Received(string host)
        {
            // The reply holds one entry per line, and empty lines are dropped, so a host that got
            // nothing gives an empty array.
            return Send("/received?host=" + host).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void Dispose()
        {
            // Kill only runs if the server is still up; WaitForExit then makes sure it is gone
            // before the next test starts another one.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
    }

    public class IndexingRunTests : IDisposable
    {
        /// <summary>
        /// Each host's key is "key-" plus the host name, both in /keys and in the keys Run sets, so
        /// the two lists match.
        /// </summary>
        static readonly string[] Services = { "www.backlinxindexer.com", "www.linkpipeline.com", "www.indexification.com", "www.instantlinkindexer.com" };
        /// <summary>
        /// In the default run, Indexed is listed as indexed, Gone is missing from /pages, Live1 and
        /// Live2 are live pages, and NotNeeded is added with indexneeded 0.
        /// </summary>
        const string Indexed = "http://indexed.example.com/post-1", Gone = "http://gone.example.com/post-2",
            Live1 = "http://live.example.com/post-3", Live2 = "http://live.example.com/post-4?a=1&b=2",
            NotNeeded = "http://live.example.com/post-5";

        /// <summary>
        /// Field initializers run before the constructor body, so the server is already up and the
        /// old proxy is saved before it is replaced.
        /// </summary>
        readonly StandIn standIn = new StandIn();
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        readonly Dictionary<string, long> ids = new Dictionary<string, long>();

        public IndexingRunTests()
        {
            // If the constructor throws, xUnit has no instance to dispose, so the server is
            // stopped and the proxy restored here before rethrowing.
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", standIn.Port);
                standIn.Send("/indexed", Indexed);
                standIn.Send("/pages", string.Join("\n", Indexed, Live1, Live2, NotNeeded));
                standIn.Send("/keys", string.Join("\n", Services.Select(s => s + "=key-" + s)));
                NewDatabase();
                // Four links need indexing, and NotNeeded is the one that does not.
                foreach (string link in new[] { Indexed, Gone, Live1, Live2 })
                    AddLink(link, 1);
                AddLink(NotNeeded, 0);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            standIn.Dispose();
        }

        // A new database as the program makes it, opened as the indexer's Program opens it.
        static void NewDatabase()
        {
            TestDatabase.Load();
            MSIndexer.Globals.dm = new DataManager();
            MSIndexer.Globals.dm.LoadDB_small();
        }

        void AddLink(string url, long indexneeded)
        {
            // After the insert, the row id is read back by link text over a separate connection to
            // the database file. If no row matches, unboxing the null result throws.
            MSIndexer.Globals.dm.AddLinkManager(new LinkManager { url = url, title = "item", anchortext = "anchor", sitename = "site", indexneeded = indexneeded, profile_id = 1, link_type = 1, link_stype = 2, service_type = 1 });
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + TestDatabase.File))
            {
                connection.Open();
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = "select id from LinkManager where link=@link";
                command.Parameters.AddWithValue("@link", url);
                ids[url] = (long)command.ExecuteScalar();
            }
        }

        // Form1 as the program starts it, every service on, then its timer's run; gives each status it showed.
        static List<string> Run(Action settings)
        {
            Form1 form = new Form1();
            List<string> statuses = new List<string>();
            try
            {
                // Every switch is set on and the delay is cleared before settings runs, so each
                // test only overrides the one value it changes.
                MSIndexer.Globals.UseIndexer = MSIndexer.Globals.CheckIndexed = MSIndexer.Globals.HarvestProxyList = true;
                MSIndexer.Globals.UseBLI = MSIndexer.Globals.UseLP = MSIndexer.Globals.UseIND = MSIndexer.Globals.UseINS = true;
                MSIndexer.Globals.KeyBLI = "key-www.backlinxindexer.com";
                MSIndexer.Globals.KeyLP = "key-www.linkpipeline.com";
                MSIndexer.Globals.KeyIND = "key-www.indexification.com";
                MSIndexer.Globals.KeyINS = "key-www.instantlinkindexer.com";
                MSIndexer.Globals.IndexerDelay = 0;
                MSIndexer.Globals.ProxyLastDate = DateTime.MinValue;
                settings();
                LabelItem status = (LabelItem)typeof(Form1).GetField("lbStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // The window exists, as the program shows it; a status set on another thread is told.
                IntPtr handle = form.Handle;
                System.Threading.Thread window = System.Threading.Thread.CurrentThread;
                // Text is read only on the window's thread; a change from any other thread records
                // a marker instead. The lock guards the list against handlers running on several
                // threads.
                status.TextChanged += (s, e) => { lock (statuses) statuses.Add(System.Threading.Thread.CurrentThread == window ? status.Text : "set off the window's thread"); };
                // Invoke runs the tick to the end on this thread, and any exception from it
                // arrives wrapped in TargetInvocationException.
                typeof(Form1).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            finally
            {
                ((Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled = false;
                ((NotifyIcon)typeof(Form1).GetField("Tray", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Visible = false;
                form.Dispose();
                SingleInstance.Stop();
            }
            return statuses;
        }

        [Fact]
        public void RunSendsDueLinksThatAreNeitherIndexedNorGoneAndMarksOrRemovesTheOthers()
        {
            List<string> statuses = Run(() => { });

            // "4 links found" counts the four due links, leaving NotNeeded out. "2 sent" means
            // Indexed and Gone were dropped by the indexed check. Service names in the status text
            // differ in case from the hosts.
            foreach (string sent in new[] { "backlinxindexer.com", "linkpipeline.com", "Indexification.com", "instantlinkindexer.com" })
                Assert.Contains("Status: 4 links found. 2 sent to " + sent, statuses);
            foreach (string service in Services)
                Assert.Equal(new[] { Live1, Live2 }, standIn.Received(service).OrderBy(l => l, StringComparer.Ordinal).ToArray());
            Assert.True(MSIndexer.Globals.dm.GetLinkManager(ids[Indexed]).indexed);
            Assert.Null(MSIndexer.Globals.dm.GetLinkManager(ids[Gone]));
            Assert.True(MSIndexer.Globals.dm.GetLinkManager(ids[Live1]).indexed);
            Assert.False(MSIndexer.Globals.dm.GetLinkManager(ids[NotNeeded]).indexed);
            // No link is still due today once the run has marked or removed each one.
            Assert.Empty(MSIndexer.Globals.dm.GetLinks(DateTime.Today));
            Assert.DoesNotContain("set off the window's thread", statuses);
        }

        // Each service takes 10 links: the first batch of 30 is refused and the last (one link)
        // taken, so no link counts as indexed.
        [Fact]
        public void LinksAreMarkedIndexedOnlyWhenEveryBatchWasTaken()
        {
            // The 27 new links plus the four due ones make 31 due links.
            for (int i = 0; i < 27; i++)
                AddLink("http://live.example.com/more-" + i, 1);
            standIn.Send("/quota", "10");
            // With the check off, all 31 links are sent, so the quota set above is what decides
            // each batch.
            List<string> statuses = Run(() => MSIndexer.Globals.CheckIndexed = false);

            Assert.Contains("Status: ERROR:Unable to sent to backlinxindexer.com", statuses);
            Assert.Contains("Status: ERROR: you posted too many URLs in advance to linkpipeline.com", statuses);
            Assert.Equal("Status: error: too many links posted", statuses.Last());
            // ids also holds the 27 new links, so every row is checked.
            Assert.All(ids.Values, id => Assert.False(MSIndexer.Globals.dm.GetLinkManager(id).indexed));
        }

        // 003 in a process of its own, built here to run Form1 as Program does and click Exit after the
        // run: the SmartThreadPool of the proxy harvest keeps its workers, and the process still ends.
        [Fact]
        public void ExitEndsTheProcessAfterARunThatHarvestedProxies()
        {
            // The program is written next to Form1's assembly, so the assemblies it references are
            // found in its own folder when it runs.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "ExitAfterRun.exe");
            CompilerParameters options = new CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll",
                typeof(Form1).Assembly.Location, typeof(DataManager).Assembly.Location, typeof(ButtonItem).Assembly.Location }, exe) { GenerateExecutable = true };
            // The compiled program turns on only one service and clicks Exit from its Shown
            // handler, right after the tick. The assertion only checks that it compiled.
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options, @"using System; using System.Reflection; using System.Windows.Forms; using MSIndexer;
                static class P { static void Main() {
                    Globals.dm = new NordaVan.DataManager(); Globals.dm.LoadDB_small(); Form1 form = new Form1(); BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
                    Globals.UseIndexer = Globals.CheckIndexed = Globals.HarvestProxyList = Globals.UseINS = true; Globals.KeyINS = ""key-www.instantlinkindexer.com"";
                    Globals.UseBLI = Globals.UseLP = Globals.UseIND = false; Globals.IndexerDelay = 0; Globals.ProxyLastDate = DateTime.MinValue;
                    form.Shown += delegate { typeof(Form1).GetMethod(""timer1_Tick"", f).Invoke(form, new object[] { form, EventArgs.Empty }); ((DevComponents.DotNetBar.ButtonItem)typeof(Form1).GetField(""toolStripButton2"", f).GetValue(form)).PerformClick(); };
                    Application.Run(form); } }").Errors.HasErrors);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            // The child process does not share this process's DefaultWebProxy, so the server is
            // given to it through the http_proxy variable.
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + standIn.Port;
            Process indexer = Process.Start(start);
            bool ended = indexer.WaitForExit(60000);
            if (!ended) indexer.Kill();
            Assert.True(ended);
            // The links received show that the child really ran the pass before Exit ended it.
            Assert.Equal(new[] { Live1, Live2 }, standIn.Received("www.instantlinkindexer.com").OrderBy(l => l, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void WrongLinkpipelineKeyStopsTheRunBeforeAnythingIsSent()
        {
            List<string> statuses = Run(() => MSIndexer.Globals.KeyLP = "wrong");

            // The run stops on the wrong key before any link goes out, so no host received
            // anything, and all four links are still due.
            Assert.Equal("Status: Wrong API Key set for linkpipeline.com", statuses.Last());
            foreach (string service in Services)
                Assert.Empty(standIn.Received(service));
            Assert.Equal(4, MSIndexer.Globals.dm.GetLinks(DateTime.Today).Rows.Count);
        }

        [Fact]
        public void WithoutTheIndexedCheckEveryDueLinkIsSent()
        {
            // Without the indexed check, Indexed and Gone are sent as well, and Gone's row is
            // kept.
            List<string> statuses = Run(() => MSIndexer.Globals.CheckIndexed = false);

            Assert.Equal("Status: 4 links found. 4 sent to instantlinkindexer.com", statuses.Last());
            Assert.Equal(new[] { Gone, Indexed, Live1, Live2 }, standIn.Received("www.instantlinkindexer.com").OrderBy(l => l, StringComparer.Ordinal).ToArray());
            Assert.NotNull(MSIndexer.Globals.dm.GetLinkManager(ids[Gone]));
        }

        [Fact]
        public void LinksAddedAfterTheDelayAreNotDue()
        {
            // With a delay of 1, the links added moments earlier are not due yet, so nothing is
            // sent.
            List<string> statuses = Run(() => MSIndexer.Globals.IndexerDelay = 1);

            Assert.Equal("Status: No links to be processed found", statuses.Last());
            Assert.Empty(standIn.Received("www.linkpipeline.com"));
        }
    }
}
