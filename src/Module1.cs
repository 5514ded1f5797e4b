/// <summary>
/// Sends an XML document, read from a file path, to one of three SOAP client services and writes
/// the outcome to a response file path, so the caller learns the result only from that file. Each
/// outer method just forwards its pointers to its double-underscore twin, which turns every pointer
/// into a string with new string(sbyte*), so each must point to a null-terminated byte string. Any
/// exception, and any reply the code treats as a failure, is written instead as an XML element
/// whose error attribute holds the escaped message.
/// </summary>
internal class Module1
{
    internal unsafe static void ExpideTuFactura(sbyte* xmlin, sbyte* response)
    {
        __ExpideTuFactura(xmlin, response);
    }
    
    internal unsafe static void __ExpideTuFactura(sbyte* xmlin, sbyte* response)
    {
        etf.expidetufactura_recibe_wsdl servicio = null;
        string codigo = null;
        string timbre = null;
        try
        {
            servicio = new etf.expidetufactura_recibe_wsdl();
            // The file goes as raw bytes rather than text; the call returns the first reply value
            // as codigo and fills timbre by ref from the second.
            codigo = servicio.recibe(System.IO.File.ReadAllBytes(new string(xmlin)), ref timbre);
            // A null or empty timbre counts as failure, and codigo then becomes the error text.
            if (!string.IsNullOrEmpty(timbre))
            {
                System.IO.File.WriteAllText(new string(response), timbre, System.Text.Encoding.UTF8);
            }
            else
            {
                // Escape turns quotes, ampersands and angle brackets into entities so the message
                // stays inside the attribute value; a codigo of a"b is written as a&quot;b.
                System.IO.File.WriteAllText(new string(response), ("<NorvofenURL error=\"NorvofenURL Error:" + System.Security.SecurityElement.Escape(codigo) + "\"></NorvofenURL>"));
            }
        }
        catch (System.Exception caught)
        {
            System.IO.File.WriteAllText(new string(response), ("<NorvofenURL error=\"NorvofenURL Error:" + System.Security.SecurityElement.Escape(caught.Message) + "\"></NorvofenURL>"));
        }
    }

    internal unsafe static void ALMELIA(sbyte* username, sbyte* password, sbyte* xmlin, sbyte* response)
    {
        __ALMELIA(username, password, xmlin, response);
    }

    internal unsafe static void Konesh(sbyte* xmlin, sbyte* token, sbyte* user, sbyte* pwd, sbyte* cuenta, sbyte* response)
    {
        __Konesh(xmlin, token, user, pwd, cuenta, response);
    }

    internal unsafe static void __ALMELIA(sbyte* username, sbyte* password, sbyte* xmlin, sbyte* response)
    {
        string[] resultado = null;
        string responsePath = null;
        System.IO.StreamWriter log = null;
        almelia.WS_TFD servicio = null;
        try
        {
            responsePath = new string(response);
            servicio = new almelia.WS_TFD();
            // Unlike the byte-based call above, this service gets the XML as text.
            resultado = servicio.TimbrarCFDPrueba(new string(username), new string(password), System.IO.File.ReadAllText(new string(xmlin)));
            // The full reply array is written next to the response file as "<response>.almelia.txt"
            // before anything is checked. A reply with fewer than four elements then throws, and
            // the catch below reports it.
            log = new System.IO.StreamWriter(responsePath + ".almelia.txt");
            for (int elemento = 0; elemento < resultado.Length; elemento++)
            {
                log.Write("Elemento:" + elemento.ToString() + "\r\n" + resultado[elemento] + "\r\n\r\n");
            }
            log.Close();
            // A non-empty second element means failure. For {"301","bad","z",…} the error text is
            // "301, bad, z"; for {"0","","ok","<x/>"} only "<x/>" is written.
            if (resultado[1].Length != 0)
            {
                System.IO.File.WriteAllText(responsePath, ("<NorvofenURL error=\"NorvofenURL Error:" + System.Security.SecurityElement.Escape(resultado[0] + ", " + resultado[1] + ", " + resultado[2]) + "\"></NorvofenURL>"));
            }
            else
            {
                System.IO.File.WriteAllText(responsePath, resultado[3]);
            }
        }
        catch (System.Exception caught)
        {
            System.IO.File.WriteAllText(new string(response), ("<NorvofenURL error=\"NorvofenURL Error:" + System.Security.SecurityElement.Escape(caught.Message) + "\"></NorvofenURL>"));
        }
    }

    internal unsafe static void __Konesh(sbyte* xmlin, sbyte* token, sbyte* user, sbyte* pwd, sbyte* cuenta, sbyte* response)
    {
        kn.TimbradorIntegradores servicio = null;
        string respuesta = null;
        try
        {
            servicio = new kn.TimbradorIntegradores();
            respuesta = servicio.get(System.IO.File.ReadAllText(new string(xmlin)), new string(token), new string(user), new string(pwd), new string(cuenta));
            // The reply is written as returned, without any check of its content; only an
            // exception produces the error element.
            System.IO.File.WriteAllText(new string(response), respuesta);
        }
        catch (System.Exception caught)
        {
            System.IO.File.WriteAllText(new string(response), ("<NorvofenURL error=\"NorvofenURL Error:" + System.Security.SecurityElement.Escape(caught.Message) + "\"></NorvofenURL>"));
        }
    }
}
