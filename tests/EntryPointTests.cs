/*
 * Each test instance makes its own GUID-named temporary directory for the input CFDI and the
 * response file. Host runs Example.exe under mono with the entry point's arguments, requires exit
 * code 0, and returns what the entry point wrote to response.xml.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Module1's entry points as the native host calls them: through the example host, run as a process with its
// own Example.exe.config, against the stand-in.
public class EntryPointTests
{
    readonly string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    string Input(string xml)
    {
        string path = Path.Combine(directory, "cfdi.xml");
        File.WriteAllText(path, xml);
        return path;
    }

    string Response
    {
        get { return Path.Combine(directory, "response.xml"); }
    }

    string Host(params string[] args)
    {
        string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe");
        // Each argument is wrapped in double quotes so that temporary paths with spaces stay one
        // argument.
        using (Process host = Process.Start(new ProcessStartInfo("mono", "\"" + example + "\" \"" + string.Join("\" \"", args) + "\"") { UseShellExecute = false }))
        {
            host.WaitForExit();
            // Service errors are written to the response file, so even the error tests expect 0;
            // Program returns 2 only for a missing or unknown entry point name.
            Assert.Equal(0, host.ExitCode);
        }
        return File.ReadAllText(Response);
    }

    [Fact]
    public void ExpideTuFactura_WritesTheStamp()
    {
        Assert.Equal("U2VsbG8=", StandInHost.Tfd(Host("ExpideTuFactura", Input(StandInHost.Cfdi), Response)).GetAttribute("SelloCFD"));
    }

    [Fact]
    public void ExpideTuFactura_EmptyStamp_WritesTheErrorWithTheReturnedCode()
    {
        Assert.Equal("<NorvofenURL error=\"NorvofenURL Error:301\"></NorvofenURL>", Host("ExpideTuFactura", Input("<Factura />"), Response));
    }

    [Fact]
    public void ALMELIA_WritesTheStamp_AndLogsEveryElement()
    {
        string timbre = Host("ALMELIA", "demo", "demo123", Input(StandInHost.Cfdi), Response);

        Assert.Equal("U2VsbG8=", StandInHost.Tfd(timbre).GetAttribute("SelloCFD"));
        // A log file next to the response holds every reply element as "Elemento:i", its value and
        // a blank line, all with CRLF line endings; on success elements 1 and 2 are empty.
        Assert.Equal("Elemento:0\r\n200\r\n\r\nElemento:1\r\n\r\n\r\nElemento:2\r\n\r\n\r\nElemento:3\r\n" + timbre + "\r\n\r\n", File.ReadAllText(Response + ".almelia.txt"));
    }

    [Fact]
    public void ALMELIA_WrongPassword_WritesTheErrorJoiningElements0To2()
    {
        Assert.Equal("<NorvofenURL error=\"NorvofenURL Error:401, Usuario o contraseña incorrectos, demo\"></NorvofenURL>",
            Host("ALMELIA", "demo", "equivocado", Input(StandInHost.Cfdi), Response));
    }

    [Fact]
    public void Konesh_WritesTheReplyAsItIs()
    {
        // Konesh takes its arguments in this order: input path, token, user, password, an account
        // value and then the response path.
        Assert.Equal("U2VsbG8=", StandInHost.Tfd(Host("Konesh", Input(StandInHost.Cfdi), "TOKEN-DEMO", "demo", "demo123", "1", Response)).GetAttribute("SelloCFD"));
    }

    [Theory]
    [InlineData("ExpideTuFactura", "{0}", "{1}")]
    [InlineData("ALMELIA", "demo", "demo123", "{0}", "{1}")]
    [InlineData("Konesh", "{0}", "TOKEN-DEMO", "demo", "demo123", "1", "{1}")]
    public void MissingInputFile_WritesTheErrorWithTheExceptionsMessage(params string[] args)
    {
        string missing = Path.Combine(directory, "missing.xml");

        // The "{0}" and "{1}" in each row become the missing input path and the response path.
        string response = Host(Array.ConvertAll(args, a => string.Format(a, missing, Response)));

        Assert.StartsWith("<NorvofenURL error=\"NorvofenURL Error:", response);
        Assert.Contains(missing, response);
    }
}
