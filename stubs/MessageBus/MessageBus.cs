// Stand-in for the platform's message bus, the SOAP 1.2 web service (operation HIPMessageServer) that
// the request services post to through WebserviceInvokeService. It listens on 127.0.0.1 at the given
// port, accepts the envelope of either bus variant (the operation element's namespace tells them apart),
// reads the action and the message, keeps what it received, and answers a SOAP 1.2 envelope whose body
// holds, as text, a reply message: the action handled, the request id read from the message, and
// success, or failure with the reason when the action is empty or the message is not XML.
// It routes nothing anywhere else.
// Start: mono stubs/MessageBus/bin/Debug/MessageBus.exe <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace MessageBus
{
    /// <summary>One envelope as the bus received it.</summary>
    public class Received
    {
        public string Namespace;
        public string Action;
        public string Message;
    }

    public class Bus : IDisposable
    {
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private readonly HttpListener listener = new HttpListener();
        private readonly List<Received> received = new List<Received>();
        private readonly TextWriter log;

        /// <summary>Starts listening; each envelope and its reply are written to log when one is given.</summary>
        public Bus(int port, TextWriter log = null)
        {
            this.log = log;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>Every envelope received so far, oldest first.</summary>
        public List<Received> Received
        {
            get { lock (received) return new List<Received>(received); }
        }

        public static void Main(string[] args)
        {
            new Bus(int.Parse(args[0]), Console.Out);
            Console.WriteLine("message bus stand-in on http://127.0.0.1:" + args[0] + "/ (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(Answer(body));
                context.Response.ContentType = "application/soap+xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        /// <summary>Reads one envelope, keeps it, and builds the reply envelope.</summary>
        private string Answer(string envelope)
        {
            var request = new Received { Namespace = "", Action = "", Message = "" };
            try
            {
                foreach (XElement operation in XDocument.Parse(envelope).Root.Element(Soap + "Body").Elements())
                {
                    request.Namespace = operation.Name.NamespaceName;
                    request.Action = (string)operation.Element(operation.Name.Namespace + "action") ?? "";
                    request.Message = (string)operation.Element(operation.Name.Namespace + "message") ?? "";
                }
            }
            catch (Exception) { } // an envelope that cannot be read leaves the action empty
            lock (received) received.Add(request);

            string requestId = "", reason = null;
            try { requestId = (string)XDocument.Parse(request.Message).Root.Element("RequestId") ?? ""; }
            catch (XmlException e) { reason = "message is not XML: " + e.Message; }
            if (request.Action.Length == 0) reason = "action is empty";
            var reply = new XElement("response",
                new XElement("Action", request.Action),
                new XElement("RequestId", requestId),
                new XElement("ResponseStatus", reason == null ? "success" : "failure"));
            if (reason != null) reply.Add(new XElement("Reason", reason));
            log?.WriteLine("received " + request.Namespace + " " + request.Action + "\n" + request.Message + "\nreplied " + reply);

            XNamespace ns = request.Namespace;
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", new XElement(ns + "HIPMessageServerResponse", new XElement(ns + "return", reply.ToString(SaveOptions.DisableFormatting))))).ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
