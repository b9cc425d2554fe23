// Stand-in for the Chilkat HTTP component (ChilkatDotNet4), which no package registry serves.
// Only the members that 003_MSIndexer calls are here, written from those callers: real requests
// through HttpWebRequest, by the proxy named in ProxyDomain/ProxyPort or else the default proxy
// (which Mono takes from http_proxy). As its callers read it, a failed request or an answer
// of status 400 and above gives null, and LastErrorText tells why.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Chilkat
{
    public class Http
    {
        // Seconds.
        public int ReadTimeout = 20;
        public string ProxyDomain = "";
        public int ProxyPort;
        public string LastErrorText = "";

        public string QuickGetStr(string url)
        {
            HttpResponse resp = Send(url, "GET", null);
            return resp == null || resp.StatusCode >= 400 ? null : resp.BodyStr;
        }

        public HttpResponse PostUrlEncoded(string url, HttpRequest req)
        {
            return Send(url, "POST", req.Encode());
        }

        HttpResponse Send(string url, string verb, string body)
        {
            LastErrorText = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = verb;
                request.Timeout = request.ReadWriteTimeout = ReadTimeout * 1000;
                if (!string.IsNullOrEmpty(ProxyDomain))
                    request.Proxy = new WebProxy(ProxyDomain, ProxyPort);
                if (body != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = data.Length;
                    using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
                }
                HttpWebResponse response;
                try { response = (HttpWebResponse)request.GetResponse(); }
                catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
                using (response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return new HttpResponse { StatusCode = (int)response.StatusCode, BodyStr = reader.ReadToEnd() };
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return null;
            }
        }
    }

    public class HttpRequest
    {
        readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddParam(string name, string value)
        {
            fields.Add(new KeyValuePair<string, string>(name, value));
        }

        internal string Encode()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> f in fields)
                sb.Append(sb.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value ?? ""));
            return sb.ToString();
        }
    }

    public class HttpResponse
    {
        public int StatusCode;
        public string BodyStr;
    }
}
