/*
 * Tests the library's web-service calls against a locally started service. The class fixture
 * starts the service assembly once per test class, unless the port already accepts connections.
 * Upload and download tests run the example host as a child process in a temporary working
 * directory. They then check the printed message and the weblic.xml file the host writes there.
 * ShowValue, and the failure cases that never reach the service, are called in-process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using ClassLibrary1;
using ClassLibrary1.com.myskm.www;
using Xunit;

// Starts the stand-in service for the tests, unless one already listens on its port.
public class StandIn : IDisposable
{
    public const string Url = "http://127.0.0.1:5089/MySKMAPI.asmx";
    readonly Process process;

    public StandIn()
    {
        // If the port already accepts connections, no process is started and the field stays null,
        // so Dispose does nothing.
        if (Listening())
            return;
        // Climbs four directories from the test output folder to reach the built service assembly.
        string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/MySKMAPI/bin/Debug/net10.0/MySKMAPI.dll");
        process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\"") { UseShellExecute = false });
        // Polls at most 60 times at 500 ms, about 30 seconds, and returns even if the port never
        // opens.
        for (int i = 0; i < 60 && !Listening(); i++)
            Thread.Sleep(500);
    }

    static bool Listening()
    {
        // Any program accepting connections on the port counts as the service.
        try { new TcpClient("127.0.0.1", 5089).Close(); return true; }
        catch (SocketException) { return false; }
    }

    public void Dispose() => process?.Kill();
}

// The calls that reach the service run the example host as a process, in a new working directory.
public class WebServerCallingTests : IClassFixture<StandIn>
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own empty directory for
    /// weblic.xml and upload files.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    string Run(params string[] args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe");
        // Each argument is quoted so that empty strings still arrive as separate arguments.
        var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
        using (var p = Process.Start(start))
        {
            // Output is read to the end before waiting, so a full pipe cannot stall the child.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }
    }

    string Weblic() => File.ReadAllText(Path.Combine(dir, "weblic.xml"));

    string[] Download(params string[] args)
    {
        Assert.Equal("weblic.xml is created", Run(args));
        // Returns the qbName of each downloaded record, in file order.
        return XDocument.Parse(Weblic()).Descendants("qbName").Select(e => e.Value).ToArray();
    }

    void AssertUploadListed(string message, string license, params string[] args)
    {
        Assert.Equal(message, Run(args));
        // A run with no arguments downloads into weblic.xml, which must then contain the uploaded
        // record exactly as given.
        Assert.Equal("weblic.xml is created", Run());
        Assert.Contains(license, Weblic());
    }

    [Fact]
    public void ShowValueSetsValueAndResults()
    {
        int value = 0;
        string[] results = { "", "" };
        WebServerCalling.ShowValue(ref value, new[] { "a", "b" }, ref results);
        Assert.Equal(21, value);
        Assert.Equal(new[] { "ret-000001-0", "ret-000001-1" }, results);
    }

    [Fact]
    public void KeyUploadIsListedByDownload() =>
        AssertUploadListed("Record U2: stored licenseKey", "<License><qbName>U2</qbName><licenseKey>K2</licenseKey></License>", "U2", "K2");

    [Fact]
    public void FileUploadsAreListedWithTheirKey()
    {
        File.WriteAllText(Path.Combine(dir, "C4.c2v"), "c2v-data");
        File.WriteAllText(Path.Combine(dir, "V4.v2c"), "v2c-data");
        // The leading 1 or 2 uploads the c2v or v2c file named after the record along with the
        // key.
        AssertUploadListed("Record C4: stored licenseKey, c2vContent",
            "<License><qbName>C4</qbName><licenseKey>K-C4</licenseKey><c2vContent>c2v-data</c2vContent></License>", "1", "C4", "K-C4", "x");
        AssertUploadListed("Record V4: stored licenseKey, v2cContent",
            "<License><qbName>V4</qbName><licenseKey>K-V4</licenseKey><v2cContent>v2c-data</v2cContent></License>", "2", "V4", "K-V4", "x");
    }

    [Fact]
    public void LicUploadIsListedAsV2c()
    {
        File.WriteAllText(Path.Combine(dir, "L3.lic"), "lic-data");
        // With code 0 the .lic file's text is stored as v2cContent and no key is sent.
        AssertUploadListed("Record L3: stored v2cContent", "<License><qbName>L3</qbName><v2cContent>lic-data</v2cContent></License>", "0", "L3", "x");
    }

    [Fact]
    public void DownloadCodesPickRecords()
    {
        var api = new MySKMAPI { Url = StandIn.Url };
        // Seeds through the proxy: D1 and D2 share F-D, while D1 and D3 share H1.
        api.UpdateLicenseInfo("", "D1", "", "", "F-D", "", "", "", "H1", 0);
        api.UpdateLicenseInfo("", "D2", "", "", "F-D", "", "", "", "H2", 0);
        api.UpdateLicenseInfo("", "D3", "", "", "F-other", "", "", "", "H1", 0);
        Assert.Equal(new[] { "D1" }, Download("1", "D1", "", "", ""));
        Assert.Equal(new[] { "D2" }, Download("2", "D2", "", "H2", ""));
        // Code 2 matches both name and the fourth argument, so D2 with H1 finds nothing.
        Assert.Empty(Download("2", "D2", "", "H1", ""));
        Assert.Equal(new[] { "D1", "D2" }, Download("3", "", "F-D", "", ""));
        Assert.Equal("weblic.xml is created", Run("4", "D1", "F-D", "H1", ""));
        // Code 4 still reports success but leaves weblic.xml empty.
        Assert.Equal("", Weblic());
    }

    [Fact]
    public void MissingFileOrOtherCountLeavesResults()
    {
        var output = new StringWriter();
        // Output is captured in-process so the missing-file messages can be checked.
        Console.SetOut(output);
        // The cases are a missing .lic, a missing .c2v, an unknown code and six arguments. Each
        // must leave results as given.
        foreach (var args in new[] { new[] { "0", "NoLic", "x" }, new[] { "1", "NoC2v", "K", "x" }, new[] { "x" }, new[] { "1", "2", "3", "4", "5", "6" } })
        {
            string[] results = { "as it was" };
            WebServerCalling.CallWebServerTools(args, ref results);
            Assert.Equal("as it was", results[0]);
        }
        Assert.Contains("NoLic.lic does not exist", output.ToString());
        Assert.Contains("NoC2v.c2v does not exist", output.ToString());
    }
}
