using System.Xml;
using Xunit;

// Tests share one stand-in and its accounts' credits and passwords: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class StandInHost
{
    public const string Rfc = "EKU9003173C9";
    public static readonly string Cfdi = "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Version=\"4.0\" Sello=\"U2VsbG8=\"><cfdi:Emisor Rfc=\"" + Rfc + "\" /></cfdi:Comprobante>";

    static StandInHost()
    {
        new StandIn.Server(StandIn.Server.DefaultPort).Start();
    }

    public static string Url(string service)
    {
        return "http://127.0.0.1:" + StandIn.Server.DefaultPort + "/" + service;
    }

    // The stamp's TimbreFiscalDigital, in a stamped CFDI or standing alone.
    public static XmlElement Tfd(string xml)
    {
        var doc = new XmlDocument();
        doc.LoadXml(xml);
        return (XmlElement)doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
    }
}
