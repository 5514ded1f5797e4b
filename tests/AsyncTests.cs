/*
 * Tests the event-based async calls of the etf and almelia proxies. Each test starts a call and
 * waits up to ten seconds on a ManualResetEventSlim that the Completed handler sets, then reads
 * the event arguments it captured.
 */
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

public class AsyncTests
{
    [Fact]
    public void RecibeAsync_RaisesRecibeCompleted_WithCodeAndStamp()
    {
        var servicio = new etf.expidetufactura_recibe_wsdl { Url = StandInHost.Url("etf") };
        etf.recibeCompletedEventArgs args = null;
        var hecho = new ManualResetEventSlim();
        servicio.recibeCompleted += (sender, e) => { args = e; hecho.Set(); };

        servicio.recibeAsync(Encoding.UTF8.GetBytes(StandInHost.Cfdi));

        Assert.True(hecho.Wait(10000));
        Assert.Equal("200", args.Result);
        Assert.Equal("U2VsbG8=", StandInHost.Tfd(args.timbre).GetAttribute("SelloCFD"));
    }

    [Fact]
    public void TimbrarCFDPruebaAsync_RaisesCompleted_WithTheReply()
    {
        almelia.TimbrarCFDPruebaCompletedEventArgs args = Prueba(StandInHost.Url("almelia"));

        Assert.Equal("", args.Result[1]);
        Assert.Equal("U2VsbG8=", StandInHost.Tfd(args.Result[3]).GetAttribute("SelloCFD"));
    }

    [Fact]
    public void CompletedResult_RaisesTheCallsError()
    {
        almelia.TimbrarCFDPruebaCompletedEventArgs args = Prueba("http://127.0.0.1:1/almelia");

        Assert.NotNull(args.Error);
        // Nothing is expected to answer on port 1, so the call fails, Error is set, and reading
        // Result throws a TargetInvocationException whose inner exception is that same error.
        Assert.Same(args.Error, Assert.Throws<TargetInvocationException>(() => args.Result).InnerException);
    }

    static almelia.TimbrarCFDPruebaCompletedEventArgs Prueba(string url)
    {
        var servicio = new almelia.WS_TFD { Url = url };
        almelia.TimbrarCFDPruebaCompletedEventArgs args = null;
        var hecho = new ManualResetEventSlim();
        servicio.TimbrarCFDPruebaCompleted += (sender, e) => { args = e; hecho.Set(); };
        servicio.TimbrarCFDPruebaAsync("demo", "demo123", StandInHost.Cfdi);
        Assert.True(hecho.Wait(10000));
        return args;
    }
}
