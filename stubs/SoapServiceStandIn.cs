// Stands in for the remote SOAP services the subscription send-out calls, which are not here: the lab bank's
// VirtuelLaboratoriebankService (GemAnalysesvar), Den Gode Upload (upload) and the subscribe service (subscribe,
// unsubscribe). An HttpListener on 127.0.0.1 at a free port chosen at run time takes a SOAP 1.1 POST to any path,
// records the operation (the body's first element) with its arguments and answers "{Op}Response" in the request's
// namespace: GemAnalysesvar with nothing; upload with a receipt naming the package and its size; subscribe with
// true and the practice then counted as subscribed; unsubscribe with whether the practice was subscribed (and no
// longer is). A call that names no ydernr (subscribe/unsubscribe/upload) gets a soap:Fault (HTTP 500).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs
{
    public class SoapServiceStandIn : IDisposable
    {
        public class Call
        {
            public string Path;
            public string SoapAction;
            public string Operation;
            public string Namespace;
            public Dictionary<string, string> Arguments = new Dictionary<string, string>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly HashSet<string> subscribed = new HashSet<string>();
        public readonly List<Call> Calls = new List<Call>();
        public readonly string BaseUrl;

        public SoapServiceStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { Reply(context, 500, Fault(e.Message)); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var doc = new XmlDocument();
            using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                doc.LoadXml(reader.ReadToEnd());
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            var op = (XmlElement)doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            var call = new Call { Path = context.Request.Url.AbsolutePath, SoapAction = context.Request.Headers["SOAPAction"], Operation = op.LocalName, Namespace = op.NamespaceURI };
            foreach (XmlNode child in op.ChildNodes)
                if (child is XmlElement)
                    call.Arguments[child.LocalName] = child.InnerText;
            lock (Calls) Calls.Add(call);

            string result = null;
            string ydernr;
            call.Arguments.TryGetValue("ydernr", out ydernr);
            switch (call.Operation)
            {
                case "GemAnalysesvar":
                    break;
                case "upload":
                    if (String.IsNullOrEmpty(ydernr)) throw new ArgumentException("upload: no ydernr");
                    result = call.Arguments["identifier"] + ":" + Convert.FromBase64String(call.Arguments["binaryObject"]).Length;
                    break;
                case "subscribe":
                    if (String.IsNullOrEmpty(ydernr)) throw new ArgumentException("subscribe: no ydernr");
                    lock (subscribed) subscribed.Add(ydernr);
                    result = "true";
                    break;
                case "unsubscribe":
                    if (String.IsNullOrEmpty(ydernr)) throw new ArgumentException("unsubscribe: no ydernr");
                    lock (subscribed) result = subscribed.Remove(ydernr) ? "true" : "false";
                    break;
                default:
                    throw new ArgumentException("unknown operation " + call.Operation);
            }

            var body = new StringBuilder();
            body.Append("<" + call.Operation + "Response xmlns=\"" + call.Namespace + "\">");
            if (result != null)
                body.Append("<return>" + SecurityElement(result) + "</return>");
            body.Append("</" + call.Operation + "Response>");
            Reply(context, 200, body.ToString());
        }

        private static string SecurityElement(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        private static string Fault(string message)
        {
            return "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement(message) + "</faultstring></soap:Fault>";
        }

        private static void Reply(HttpListenerContext context, int status, string bodyContent)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + bodyContent + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
