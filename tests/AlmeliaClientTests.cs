using System;
using Xunit;

public class AlmeliaClientTests
{
    readonly almelia.WS_TFD servicio = new almelia.WS_TFD { Url = StandInHost.Url("almelia") };

    /// <summary>
    /// Uses TimbrarCFD and not the trial call, so the stamp is kept and can be looked up later, and
    /// one credit is spent; the UUID comes from the TimbreFiscalDigital inside element 3.
    /// </summary>
    string TimbrarUuid(string referencia)
    {
        return StandInHost.Tfd(servicio.TimbrarCFD("demo", "demo123", StandInHost.Cfdi, referencia)[3]).GetAttribute("UUID");
    }

    [Fact]
    public void TimbrarCFD_ReturnsTheCfdiWithItsStamp()
    {
        string[] resultado = servicio.TimbrarCFD("demo", "demo123", StandInHost.Cfdi, "F-1");

        Assert.Equal("", resultado[1]);
        Assert.Equal("U2VsbG8=", StandInHost.Tfd(resultado[3]).GetAttribute("SelloCFD"));
    }

    [Fact]
    public void ConsultarTimbre_ByUuidAndByReference_ReturnsTheKeptStamp()
    {
        string uuid = TimbrarUuid("F-2");

        Assert.Equal(uuid, StandInHost.Tfd(servicio.ConsultarComplementoTimbre("demo", "demo123", uuid)[3]).GetAttribute("UUID"));
        Assert.Equal(uuid, StandInHost.Tfd(servicio.ConsultarTimbrePorReferencia("demo", "demo123", StandInHost.Rfc, "F-2")[3]).GetAttribute("UUID"));
        Assert.NotEqual("", servicio.ConsultarComplementoTimbre("demo", "demo123", Guid.NewGuid().ToString())[1]);
    }

    [Fact]
    public void ConsultarEstadoComprobante_TellsCurrentOrUnknown()
    {
        Assert.Equal("Vigente", servicio.ConsultarEstadoComprobante("demo", "demo123", TimbrarUuid("F-3"))[3]);
        Assert.Equal("No Encontrado", servicio.ConsultarEstadoComprobante("demo", "demo123", Guid.NewGuid().ToString())[3]);
    }

    [Fact]
    public void CancelarCFDI_AnswersPerUuid_AndTheStampIsCancelled()
    {
        string uuid = TimbrarUuid("F-4");
        string desconocido = Guid.NewGuid().ToString();

        string[] resultado = servicio.CancelarCFDI("demo", "demo123", StandInHost.Rfc, new[] { uuid, desconocido }, "", "");

        // The per-UUID answers follow code, error and detail, so they start at element 3, in the
        // order the UUIDs were sent: 201 for one cancelled now, 205 for one that is not known.
        Assert.Equal(new[] { uuid + "|201", desconocido + "|205" }, new[] { resultado[3], resultado[4] });
        Assert.Equal("Cancelado", servicio.ConsultarEstadoComprobante("demo", "demo123", uuid)[3]);
        // Cancelling the same UUID a second time answers 202 instead of 201.
        Assert.Equal(uuid + "|202", servicio.CancelarCFDI("demo", "demo123", StandInHost.Rfc, new[] { uuid }, "", "")[3]);
    }

    [Fact]
    public void CambiarPassword_NeedsTheCurrentOne_AndReplacesIt()
    {
        Assert.NotEqual("", servicio.CambiarPassword("demo", "equivocado", "nuevo")[1]);

        Assert.Equal("", servicio.CambiarPassword("demo", "demo123", "nuevo")[1]);
        try
        {
            Assert.NotEqual("", servicio.ConsultarCreditos("demo", "demo123")[1]);
            Assert.Equal("", servicio.ConsultarCreditos("demo", "nuevo")[1]);
        }
        finally
        {
            servicio.CambiarPassword("demo", "nuevo", "demo123");
        }
    }

    [Fact]
    public void ConsultarCreditos_DropsByOnePerStamp_NotForATrialStamp()
    {
        int antes = int.Parse(servicio.ConsultarCreditos("demo", "demo123")[3]);
        TimbrarUuid("F-5");
        servicio.TimbrarCFDPrueba("demo", "demo123", StandInHost.Cfdi);

        // Only the kept stamp costs a credit. For example, 10 credits before leaves 9 after both
        // calls.
        Assert.Equal(antes - 1, int.Parse(servicio.ConsultarCreditos("demo", "demo123")[3]));
    }
}
