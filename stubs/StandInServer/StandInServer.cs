// Local stand-in for the outside servers that the program calls and no run or test may reach:
// the proxy lists, the proxy checker, the search engine and the four indexing services of
// 003_MSIndexer, and the blog ping XML-RPC endpoints (Pinger) and the toolbar PageRank query
// (GooglePR) of 001_NordaVan. It listens on 127.0.0.1:<port> and is reached as an HTTP proxy
// (http_proxy, or a WebProxy), so it gets absolute-URI requests and answers by their host, each
// answer worked out from the request. Mono's HttpListener takes absolute-URI requests for other
// hosts only under a wildcard prefix, which binds every address, so this reads HTTP itself.
//
// Start: StandInServer.exe <port> [<id of the process to end with>]
// Control (plain requests to http://127.0.0.1:<port>/...):
//   POST /indexed   links the search engine knows, one a line
//   POST /pages     pages that exist, one a line (every other page is gone: 404)
//   POST /keys      right API keys, "host=key" a line (a service without one takes no key)
//   POST /ranks     page ranks that the toolbar query answers, "url=rank" a line (others: no rank)
//   POST /quota     how many links each indexing service takes before it refuses a post (linkpipeline: 1005)
//   GET  /received?host=H   the links that H received (pinged URLs for a ping endpoint)
//   POST /reset     forgets all of the above
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace StandInServer
{
    public class Program
    {
        static readonly string[] ProxySources = { "www.proxylists.net", "proxylists.net", "www.samair.ru",
            "www.proxz.com", "www.freeproxy.ch", "proxies.my-proxy.com", "globalproxies.blogspot.com",
            "proxy-ip-list.com", "2freeproxy.com", "www.proxynova.com", "fineproxy.org", "spys.ru",
            "proxyfree.ru", "www.robotproxy.com", "proxieslist.todownload.net", "www.pr0xies.org",
            "thebigproxylist.com" };
        // Indexing services: host, and what separates the links that they are posted.
        static readonly Dictionary<string, string> Services = new Dictionary<string, string> {
            { "www.linkpipeline.com", "\n" }, { "www.backlinxindexer.com", "\n" },
            { "www.indexification.com", "|" }, { "www.instantlinkindexer.com", "|" } };
        const string LinkPipeline = "www.linkpipeline.com";

        static readonly object sync = new object();
        static HashSet<string> indexed = new HashSet<string>(), pages = new HashSet<string>();
        static Dictionary<string, string> keys = new Dictionary<string, string>(), ranks = new Dictionary<string, string>();
        static Dictionary<string, List<string>> received = new Dictionary<string, List<string>>();
        static int quota = int.MaxValue;
        static int port;

        public static void Main(string[] args)
        {
            port = int.Parse(args[0]);
            // A second argument is the id of the process that started it: it ends when that one has.
            if (args.Length > 1)
                new Thread(() =>
                {
                    while (Alive(int.Parse(args[1])))
                        Thread.Sleep(1000);
                    Environment.Exit(0);
                }) { IsBackground = true }.Start();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Stand-in server on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(o => Serve(client));
            }
        }

        static bool Alive(int id)
        {
            try { return !Process.GetProcessById(id).HasExited; }
            catch (ArgumentException) { return false; }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream ns = client.GetStream())
            {
                try
                {
                    ns.ReadTimeout = 30000;
                    string[] request = ReadLine(ns).Split(' ');
                    NameValueCollection headers = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
                    for (string h = ReadLine(ns); h != ""; h = ReadLine(ns))
                        headers[h.Substring(0, h.IndexOf(':'))] = h.Substring(h.IndexOf(':') + 1).Trim();
                    if ((headers["Expect"] ?? "").ToLowerInvariant() == "100-continue")
                        Write(ns, "HTTP/1.1 100 Continue\r\n\r\n");
                    string body = Encoding.UTF8.GetString(ReadBody(ns, headers));
                    int status = 200;
                    string type = "text/html";
                    string answer = Answer(request[0], request[1], headers, body, ref status, ref type);
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    Write(ns, "HTTP/1.1 " + status + " " + (status == 200 ? "OK" : status == 404 ? "Not Found" : "Bad Request") +
                        "\r\nContent-Type: " + type + "; charset=utf-8\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
                    ns.Write(data, 0, data.Length);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        static string Answer(string method, string target, NameValueCollection headers, string body, ref int status, ref string type)
        {
            Uri uri = target.StartsWith("/") ? new Uri("http://127.0.0.1:" + port + target) : new Uri(target);
            if (uri.IsLoopback && uri.Port == port)
                return Control(method, uri.PathAndQuery, body, ref status, ref type);
            string host = uri.Host.ToLowerInvariant();
            NameValueCollection query = HttpUtility.ParseQueryString(target.Contains("?") ? target.Substring(target.IndexOf('?') + 1) : "");
            if (host == "www.iprivacytools.com")
                return ProxyCheck(headers);
            // Only an info: query for a URL sent to /indexed gets a result, and then a single
            // linked one. Every other query, however real the page, gets the no-match page.
            if (host == "www.google.com" && uri.AbsolutePath == "/search")
                return Search(query["q"] ?? "");
            if (host == "toolbarqueries.google.com" && uri.AbsolutePath == "/tbr")
                return Rank(query["q"], ref status, ref type);
            if (Services.ContainsKey(host))
                return Submit(host, HttpUtility.ParseQueryString(body), ref type);
            if (method == "POST" && body.Contains("<methodCall"))
            {
                type = "text/xml";
                return Ping(host, body);
            }
            lock (sync)
            {
                if (pages.Contains(Normal(target)))
                    return "<html><head><title>" + HttpUtility.HtmlEncode(target) + "</title></head><body>A page at " + HttpUtility.HtmlEncode(target) + "</body></html>";
            }
            // Each proxy-list host answers with this server's own address as its one proxy, where
            // a real list names many. So every harvested proxy leads back here.
            if (Array.IndexOf(ProxySources, host) >= 0)
            {
                type = "text/plain";
                return "127.0.0.1:" + port + "\r\n";
            }
            // Any other address gets 404 here, even on a host that does not exist, where a real
            // request would fail before any answer.
            status = 404;
            return "<html><body>No page at " + HttpUtility.HtmlEncode(target) + "</body></html>";
        }

        // An anonymous proxy passes no X-Forwarded-For: the checker shows what the request carries.
        static string ProxyCheck(NameValueCollection headers)
        {
            string forwarded = headers["X-Forwarded-For"] ?? "anonymous / none";
            string via = headers["Via"] ?? "anonymous / none";
            return "<html><body><ul>" +
                "<li class='proxdata'>HTTP_X_FORWARDED_FOR: <span style='color:#666666; font-style:italic;'>" + HttpUtility.HtmlEncode(forwarded) + "</span></li>" +
                "<li class='proxdata'>HTTP_VIA: <span style='color:#666666; font-style:italic;'>" + HttpUtility.HtmlEncode(via) + "</span></li>" +
                "</ul></body></html>";
        }

        // "info:<url>" finds the page when it was told the page is indexed.
        static string Search(string q)
        {
            string url = q.StartsWith("info:") ? q.Substring(5) : q;
            string page = "<html><body><form action='/search'><input name='q' value=\"" + HttpUtility.HtmlEncode(q) + "\"></form><div id='res'>";
            bool known;
            lock (sync) known = indexed.Contains(Normal(url));
            if (known)
                return page + "<h3 class=\"r\"><a href=\"" + HttpUtility.HtmlEncode(url) + "\">" + HttpUtility.HtmlEncode(url) + "</a></h3></div></body></html>";
            return page + "<p>Your search - <b>" + HttpUtility.HtmlEncode(q) + "</b> - did not match any documents.</p></div></body></html>";
        }

        // The rank that it was told for the URL asked about; none told: no rank, an empty answer.
        static string Rank(string q, ref int status, ref string type)
        {
            type = "text/plain";
            if (q == null || !q.StartsWith("info:"))
            {
                status = 400;
                return "";
            }
            string rank;
            lock (sync)
                return ranks.TryGetValue(Normal(q.Substring(5)), out rank) ? "Rank_1:1:" + rank + "\n" : "";
        }

        static string Submit(string host, NameValueCollection form, ref string type)
        {
            type = "text/plain";
            bool lp = host == LinkPipeline;
            List<string> links = new List<string>();
            foreach (string l in (form["urls"] ?? "").Split(new[] { Services[host] }, StringSplitOptions.None))
                if (l.Trim() != "")
                    links.Add(l.Trim());
            lock (sync)
            {
                string right;
                if (!keys.TryGetValue(host, out right) || form["apikey"] != right)
                    return lp ? "1003 Invalid API key" : "error: invalid API key";
                if (links.Count == 0)
                    return lp ? "1004 No URLs posted" : "error: no links posted";
                if (Received(host).Count + links.Count > quota)
                    return lp ? "1005 Too many URLs posted in advance" : "error: too many links posted";
                Received(host).AddRange(links);
            }
            return lp ? "1006 " + links.Count + " URLs accepted" : "success";
        }

        // weblogUpdates.ping(name, url): a fault without a URL, else the ping is recorded.
        static string Ping(string host, string body)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try { doc.LoadXml(body); }
            catch (XmlException) { return Fault(-32700, "parse error"); }
            XmlNode name = doc.SelectSingleNode("/methodCall/methodName");
            XmlNodeList values = doc.SelectNodes("/methodCall/params/param/value");
            if (name == null || name.InnerText != "weblogUpdates.ping")
                return Fault(-32601, "requested method not found");
            string url = values.Count > 1 ? values[1].InnerText.Trim() : "";
            if (url == "")
                return Fault(-32602, "a URL is required");
            lock (sync) Received(host).Add(url);
            return "<?xml version=\"1.0\"?><methodResponse><params><param><value><struct>" +
                "<member><name>flerror</name><value><boolean>0</boolean></value></member>" +
                "<member><name>message</name><value><string>Thanks for the ping: " + HttpUtility.HtmlEncode(url) + "</string></value></member>" +
                "</struct></value></param></params></methodResponse>";
        }

        static string Fault(int code, string text)
        {
            return "<?xml version=\"1.0\"?><methodResponse><fault><value><struct>" +
                "<member><name>faultCode</name><value><int>" + code + "</int></value></member>" +
                "<member><name>faultString</name><value><string>" + text + "</string></value></member>" +
                "</struct></value></fault></methodResponse>";
        }

        static string Control(string method, string target, string body, ref int status, ref string type)
        {
            type = "text/plain";
            string path = target.Split('?')[0];
            List<string> lines = new List<string>();
            foreach (string l in body.Split('\n'))
                if (l.Trim() != "")
                    lines.Add(l.Trim());
            lock (sync)
            {
                if (method == "GET" && path == "/received")
                {
                    string host = HttpUtility.ParseQueryString(target.Substring(path.Length).TrimStart('?'))["host"] ?? "";
                    return received.ContainsKey(host) ? string.Join("\n", received[host]) : "";
                }
                if (method == "POST" && path == "/indexed")
                    indexed = Normal(lines);
                else if (method == "POST" && path == "/pages")
                    pages = Normal(lines);
                else if (method == "POST" && path == "/keys")
                {
                    keys = new Dictionary<string, string>();
                    foreach (string l in lines)
                        keys[l.Substring(0, l.IndexOf('='))] = l.Substring(l.IndexOf('=') + 1);
                }
                else if (method == "POST" && path == "/ranks")
                {
                    ranks = new Dictionary<string, string>();
                    foreach (string l in lines)
                        ranks[Normal(l.Substring(0, l.LastIndexOf('=')))] = l.Substring(l.LastIndexOf('=') + 1);
                }
                else if (method == "POST" && path == "/quota")
                    quota = int.Parse(body.Trim());
                else if (method == "POST" && path == "/reset")
                {
                    indexed.Clear();
                    pages.Clear();
                    keys.Clear();
                    ranks.Clear();
                    received.Clear();
                    quota = int.MaxValue;
                }
                else
                {
                    status = 404;
                    return "unknown control " + method + " " + path;
                }
            }
            return "ok";
        }

        static List<string> Received(string host)
        {
            if (!received.ContainsKey(host))
                received[host] = new List<string>();
            return received[host];
        }

        static string Normal(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.AbsoluteUri : url;
        }

        static HashSet<string> Normal(List<string> urls)
        {
            HashSet<string> set = new HashSet<string>();
            foreach (string u in urls)
                set.Add(Normal(u));
            return set;
        }

        static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            for (int b = s.ReadByte(); b != '\n'; b = s.ReadByte())
            {
                if (b < 0)
                    throw new IOException("connection closed");
                if (b != '\r')
                    sb.Append((char)b);
            }
            return sb.ToString();
        }

        static byte[] ReadBody(Stream s, NameValueCollection headers)
        {
            MemoryStream body = new MemoryStream();
            if ((headers["Transfer-Encoding"] ?? "").ToLowerInvariant() == "chunked")
            {
                for (int n = Convert.ToInt32(ReadLine(s).Split(';')[0], 16); n > 0; n = Convert.ToInt32(ReadLine(s).Split(';')[0], 16))
                {
                    Copy(s, body, n);
                    ReadLine(s);
                }
                while (ReadLine(s) != "") { }
            }
            else if (headers["Content-Length"] != null)
                Copy(s, body, int.Parse(headers["Content-Length"]));
            return body.ToArray();
        }

        static void Copy(Stream from, Stream to, int n)
        {
            byte[] buffer = new byte[8192];
            while (n > 0)
            {
                int read = from.Read(buffer, 0, Math.Min(n, buffer.Length));
                if (read <= 0)
                    throw new IOException("connection closed");
                to.Write(buffer, 0, read);
                n -= read;
            }
        }

        static void Write(Stream s, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            s.Write(data, 0, data.Length);
        }
    }
}
