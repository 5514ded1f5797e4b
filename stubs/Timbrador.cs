// Stand-in for the stamping services' own work: their accounts (accounts.txt, kept in memory once read), the
// stamp (a tfd:TimbreFiscalDigital with the stand-in's own certificate number and a seal computed from the
// stamped data), and the stamps kept by TimbrarCFD. It checks only what the callers need.
namespace StandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    class Timbrador
    {
        const string TfdNs = "http://www.sat.gob.mx/TimbreFiscalDigital";
        const string RfcProvCertif = "AAA010101AAA";
        const string NoCertificadoSAT = "00001000000000000001";

        class Cuenta { public string Usuario, Password, Token; public int Creditos; }

        class Timbre { public string Uuid, Rfc, Referencia, Xml, Tfd; public bool Cancelado; }

        readonly Dictionary<string, Cuenta> cuentas = new Dictionary<string, Cuenta>();
        readonly List<Timbre> timbres = new List<Timbre>();

        public Timbrador(string accountsFile)
        {
            foreach (string line in File.ReadAllLines(accountsFile))
            {
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 4 && !line.StartsWith("#"))
                    cuentas[f[0]] = new Cuenta { Usuario = f[0], Password = f[1], Token = f[2], Creditos = int.Parse(f[3]) };
            }
        }

        // etf recibe: the stamped XML and code 200, or an empty stamp and the SAT's code.
        public string Recibe(byte[] cfd, out string codigo)
        {
            Timbre timbre = Timbrar(new StreamReader(new MemoryStream(cfd)).ReadToEnd(), out codigo, out _);
            return timbre == null ? "" : timbre.Xml;
        }

        // kn get: the stamped XML, or <ERROR codError='NNN'>message</ERROR>.
        public string Get(string cad, string tk, string user, string pass)
        {
            Cuenta cuenta = Login(user, pass);
            if (cuenta == null || cuenta.Token != tk)
                return "<ERROR codError='401'>Usuario, contraseña o token incorrectos</ERROR>";
            Timbre timbre = Timbrar(cad, out string codigo, out string mensaje);
            return timbre == null ? "<ERROR codError='" + codigo + "'>" + SecurityElement.Escape(mensaje) + "</ERROR>" : timbre.Xml;
        }

        // almelia WS-TFD: { code, error (empty on success), detail, payload... }.
        public string[] Almelia(string operacion, Dictionary<string, string> p, List<string> listaCFDI)
        {
            Cuenta cuenta = Login(p["usuario"], operacion == "CambiarPassword" ? p["passwordActual"] : p["password"]);
            if (cuenta == null)
                return Error("401", "Usuario o contraseña incorrectos", p["usuario"]);
            Timbre timbre;
            switch (operacion)
            {
                case "TimbrarCFDPrueba":
                case "TimbrarCFD":
                    bool prueba = operacion == "TimbrarCFDPrueba";
                    if (!prueba && cuenta.Creditos <= 0)
                        return Error("402", "Sin créditos", cuenta.Usuario);
                    timbre = Timbrar(p[prueba ? "cadena" : "cadenaXML"], out string codigo, out string mensaje);
                    if (timbre == null)
                        return Error(codigo, "XML mal formado", mensaje);
                    if (!prueba)
                    {
                        cuenta.Creditos--;
                        timbre.Referencia = p["referencia"];
                        timbres.Add(timbre);
                    }
                    return Ok(timbre.Xml);
                case "ConsultarComplementoTimbre":
                    timbre = timbres.Find(t => t.Uuid.Equals(p["UUID"], StringComparison.OrdinalIgnoreCase));
                    return timbre == null ? Error("603", "UUID no encontrado", p["UUID"]) : Ok(timbre.Tfd);
                case "ConsultarTimbrePorReferencia":
                    timbre = timbres.FindLast(t => t.Rfc == p["RFCEmisor"] && t.Referencia == p["Referencia"]);
                    return timbre == null ? Error("603", "Referencia no encontrada", p["Referencia"]) : Ok(timbre.Tfd);
                case "ConsultarEstadoComprobante":
                    timbre = timbres.Find(t => t.Uuid.Equals(p["UUID"], StringComparison.OrdinalIgnoreCase));
                    return Ok(timbre == null ? "No Encontrado" : timbre.Cancelado ? "Cancelado" : "Vigente");
                case "CancelarCFDI":
                    var respuesta = new List<string> { "200", "", "" };
                    foreach (string uuid in listaCFDI)
                    {
                        timbre = timbres.Find(t => t.Uuid.Equals(uuid, StringComparison.OrdinalIgnoreCase) && t.Rfc == p["RFCEmisor"]);
                        respuesta.Add(uuid + "|" + (timbre == null ? "205" : timbre.Cancelado ? "202" : "201"));
                        if (timbre != null)
                            timbre.Cancelado = true;
                    }
                    return respuesta.ToArray();
                case "CambiarPassword":
                    cuenta.Password = p["passwordNuevo"];
                    return Ok("");
                case "ConsultarCreditos":
                    return Ok(cuenta.Creditos.ToString());
            }
            throw new InvalidOperationException("Unknown operation " + operacion);
        }

        Cuenta Login(string usuario, string password)
        {
            return cuentas.TryGetValue(usuario, out Cuenta cuenta) && cuenta.Password == password ? cuenta : null;
        }

        static string[] Ok(string payload) { return new[] { "200", "", "", payload }; }

        static string[] Error(string codigo, string error, string detalle) { return new[] { codigo, error, detalle, "" }; }

        // The CFDI with a tfd:TimbreFiscalDigital added inside cfdi:Complemento, or null and the SAT's code 301
        // when it is not well-formed or its root is not a cfd/3 or cfd/4 Comprobante.
        static Timbre Timbrar(string cfdi, out string codigo, out string mensaje)
        {
            codigo = "301";
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(cfdi);
            }
            catch (XmlException e)
            {
                mensaje = e.Message;
                return null;
            }
            XmlElement comprobante = doc.DocumentElement;
            string ns = comprobante.NamespaceURI;
            if (comprobante.LocalName != "Comprobante" || (ns != "http://www.sat.gob.mx/cfd/3" && ns != "http://www.sat.gob.mx/cfd/4"))
            {
                mensaje = "La raíz no es un Comprobante";
                return null;
            }
            XmlElement complemento = comprobante["Complemento", ns]
                ?? (XmlElement)comprobante.AppendChild(doc.CreateElement(comprobante.Prefix, "Complemento", ns));
            XmlElement tfd = doc.CreateElement("tfd", "TimbreFiscalDigital", TfdNs);
            var timbre = new Timbre { Uuid = Guid.NewGuid().ToString().ToUpperInvariant(), Rfc = comprobante["Emisor", ns]?.GetAttribute("Rfc") };
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            string selloCfd = comprobante.GetAttribute("Sello");
            string cadena = "||1.1|" + timbre.Uuid + "|" + fecha + "|" + RfcProvCertif + "|" + selloCfd + "|" + NoCertificadoSAT + "||";
            tfd.SetAttribute("Version", "1.1");
            tfd.SetAttribute("UUID", timbre.Uuid);
            tfd.SetAttribute("FechaTimbrado", fecha);
            tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
            tfd.SetAttribute("SelloCFD", selloCfd);
            tfd.SetAttribute("NoCertificadoSAT", NoCertificadoSAT);
            using (SHA256 sha = SHA256.Create())
                tfd.SetAttribute("SelloSAT", Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(cadena))));
            complemento.AppendChild(tfd);
            timbre.Tfd = tfd.OuterXml;
            timbre.Xml = doc.OuterXml;
            codigo = "200";
            mensaje = "";
            return timbre;
        }
    }
}
