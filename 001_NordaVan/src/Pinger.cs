/*
 * Sends a weblogUpdates.ping XML-RPC call to the service address, passing url, and reports whether
 * the reply holds a methodResponse. Execute builds the POST, has AddXmlToRequest write the body
 * into its request stream, then reads and parses the reply. Any exception becomes a false return,
 * with its message kept in result.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Text;    // For Encoding.ASCII

namespace NordaVan
{
    public class Pinger
    {
        /// <summary>
        /// Set only when Execute fails, to the service address followed by the exception message; a
        /// success leaves it as it was.
        /// </summary>
        public string result;
        string service;
        string url;

        public Pinger(string service, string url)
        {
            this.service = service;
            this.url = url;
        }

        public bool Execute()
        {
            try
            {
                // Get the response to the XML-RPC ping request
                // It can throw WebException

                HttpWebRequest request = WebRequest.Create(service) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.UserAgent = "Java";
                // Timeout is in milliseconds, so a ping with no reply after six seconds ends in
                // the catch.
                request.Timeout = 6000;
                // The body has to be written before GetResponse sends the request.
                AddXmlToRequest(request);
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                Stream responseStream = response.GetResponseStream();
                StreamReader myStreamReader = new StreamReader(responseStream, Encoding.UTF8);
                string myString = myStreamReader.ReadToEnd();
                response.Close();

                XmlDocument doc = new XmlDocument();
                // With no resolver, the reply loads without fetching any external DTD or entity it
                // refers to.
                doc.XmlResolver = null;
                doc.LoadXml(myString);
                // If no methodResponse element exists, the index yields null and InnerText throws,
                // so Execute returns false.
                myString = doc.GetElementsByTagName("methodResponse")[0].InnerText;

                return true;
            }
            catch (Exception ex)
            {
                result = service + " " + ex.Message;
                return false;
            }
        }

        void AddXmlToRequest(HttpWebRequest request)
        {
            Stream requestStream = request.GetRequestStream();
            // Disposing the writer also closes the request stream, which ends the body.
            using (XmlTextWriter xtw = new XmlTextWriter(requestStream, Encoding.ASCII))
            {
                xtw.WriteStartDocument();
                xtw.WriteStartElement("methodCall");
                xtw.WriteElementString("methodName", "weblogUpdates.ping");
                xtw.WriteStartElement("params");
                    xtw.WriteStartElement("param");
                        xtw.WriteElementString("value", "The name of your website");
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("param");
                        xtw.WriteElementString("value", url);
                    xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteEndElement();
            }
        }
    }
}
