using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ObleRen;
using ObleRen.Tests;
using Xunit;
using static OBLEREN.Settings;

// Check for updates and Download Update as frmMain runs them, against an update server served by
// python3's http.server from a temp folder, at the UpdateServerURL of this assembly's App.config.
// The forms need a display (xvfb-run).
public class UpdateTests : IDisposable
{
    readonly string _root = Path.Combine(Path.GetTempPath(), "ObleRenUpdate" + Guid.NewGuid().ToString("N"));
    readonly Process _server;

    public UpdateTests()
    {
        Directory.CreateDirectory(Path.Combine(_root, "edocs"));
        int port = new Uri(UpdateURL.UpdateServerURL).Port;
        _server = Process.Start(new ProcessStartInfo("python3", "-m http.server --bind 127.0.0.1 " + port + " --directory " + _root) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < 20; Thread.Sleep(50))
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { }
        }
    }

    public void Dispose()
    {
        _server.Kill();
        _server.WaitForExit();
        Directory.Delete(_root, true);
    }

    static bool Until(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.Elapsed.TotalSeconds < 20)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return done();
    }

    // Shows the form over an owner as frmMain does and pumps until done; the message boxes this
    // thread raises meanwhile (forms under Mono) are closed, and their titles returned.
    static List<string> ShowUntil(Form form, Func<bool> done)
    {
        var boxes = new List<string>();
        using (var owner = new Form())
        using (TestBatch.AnswerBoxes(boxes, f => f != owner && f != form && !f.InvokeRequired, f => f.Close()))
        {
            owner.Show();
            form.Show(owner);
            Assert.True(Until(done));
        }
        return boxes;
    }

    [Theory]
    [InlineData(1, "pnlNewVersionAvailable", "Setup.sh")]
    [InlineData(0, "pnlUpToDate", null)]
    public void CheckForUpdatesComparesTheServerVersionWithTheRunningOne(int revisionsAhead, string panel, string installer)
    {
        Version running = typeof(frmCheckVersion).Assembly.GetName().Version;
        File.WriteAllText(Path.Combine(_root, "edocs", "latest-version.txt"), string.Format("{0}.{1}.{2}.{3};26;Setup.sh;ABC\n", running.Major, running.Minor, running.Build, running.Revision + revisionsAhead));
        using (var check = new frmCheckVersion())
        {
            ShowUntil(check, () => check.IsDisposed || check.Controls[0].Name != "pnlChecking");
            Assert.Equal(panel, check.Controls[0].Name);
            Assert.Equal(installer, check.InstallerFilename);
        }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DownloadKeepsTheInstallerOnlyWhenItsMD5Matches(bool md5Matches)
    {
        // frmDownloader saves to the InternetCache folder, which is "" (the current folder) under Mono.
        string installer = "Setup" + Guid.NewGuid().ToString("N") + ".sh";
        File.WriteAllText(Path.Combine(_root, "edocs", installer), "echo installed\n");
        using (var download = new frmDownloader { InstallerFilename = installer, InstallerMD5 = md5Matches ? "DD0A6F409BA34483BA68BF6451A966DF" : "DD0A6F409BA34483BA68BF6451A966D0" })
        {
            var boxes = ShowUntil(download, () => download.IsDisposed || download.Controls["btnAction"].Text == "Install");
            Assert.Equal(md5Matches ? new string[0] : new[] { "Error Downloading Update" }, boxes);
            Assert.Equal(md5Matches, File.Exists(installer));
            Assert.Equal(!md5Matches, download.IsDisposed);
        }
        File.Delete(installer);
    }
}
