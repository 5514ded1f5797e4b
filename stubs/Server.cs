// Stand-in for the three stamping services (etf recibe, almelia WS-TFD, kn get), which can't be reached from
// here: an HttpListener on 127.0.0.1 with one path per service, reading the SOAP requests that the proxies send.
// Start: mono StandIn.exe [port]
namespace StandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class Server
    {
        public const int DefaultPort = 8089;
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        const string EtfNs = "urn:expidetufactura_recibe_wsdl";
        const string AlmeliaNs = "https://www.almelia.mx/WS-TFD";
        const string KnNs = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();
        readonly Timbrador timbrador = new Timbrador(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));

        public Server(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            new Server(port).Start();
            Console.WriteLine("Stand-in stamping services on http://127.0.0.1:" + port + "/ (etf, almelia, kn)");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() => { while (true) Handle(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        void Handle(HttpListenerContext context)
        {
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement operation = FirstElement(request.GetElementsByTagName("Body", SoapNs)[0]);
                var parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (XmlNode part in operation.ChildNodes)
                    parts[part.LocalName] = part.InnerText;
                string path = context.Request.Url.AbsolutePath.Trim('/');
                if (path == "etf" && operation.LocalName == "recibe")
                {
                    string timbre = timbrador.Recibe(Convert.FromBase64String(parts["CFD"]), out string codigo);
                    Reply(context, 200, w =>
                    {
                        w.WriteStartElement("tns", "recibeResponse", EtfNs);
                        WriteEncoded(w, "codigo", codigo);
                        WriteEncoded(w, "timbre", timbre);
                        w.WriteEndElement();
                    });
                }
                else if (path == "almelia")
                {
                    var lista = new List<string>();
                    foreach (XmlNode uuid in operation.GetElementsByTagName("string", AlmeliaNs))
                        lista.Add(uuid.InnerText);
                    string[] result = timbrador.Almelia(operation.LocalName, parts, lista);
                    Reply(context, 200, w =>
                    {
                        w.WriteStartElement(operation.LocalName + "Response", AlmeliaNs);
                        w.WriteStartElement(operation.LocalName + "Result", AlmeliaNs);
                        foreach (string element in result)
                            w.WriteElementString("string", AlmeliaNs, element);
                        w.WriteEndElement();
                        w.WriteEndElement();
                    });
                }
                else if (path == "kn" && operation.LocalName == "get")
                {
                    string respuesta = timbrador.Get(parts["cad"], parts["tk"], parts["user"], parts["pass"]);
                    Reply(context, 200, w =>
                    {
                        w.WriteStartElement("getResponse", KnNs);
                        w.WriteElementString("return", KnNs, respuesta);
                        w.WriteEndElement();
                    });
                }
                else
                {
                    throw new InvalidOperationException("Unknown operation /" + path + " " + operation.LocalName);
                }
            }
            catch (Exception e)
            {
                Reply(context, 500, w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", e.Message);
                    w.WriteEndElement();
                });
            }
        }

        static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode child in parent.ChildNodes)
                if (child is XmlElement element)
                    return element;
            throw new InvalidOperationException("Empty SOAP body");
        }

        static void WriteEncoded(XmlWriter w, string name, string value)
        {
            w.WriteStartElement(name);
            w.WriteAttributeString("xsi", "type", XsiNs, "xsd:string");
            w.WriteString(value);
            w.WriteEndElement();
        }

        static void Reply(HttpListenerContext context, int status, Action<XmlWriter> body)
        {
            var buffer = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
            context.Response.Close();
        }
    }
}
