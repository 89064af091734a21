/*
 * Runs the info-gathering tool as a mono child process in a throwaway root, with HOME and TMPDIR
 * pointing into that root and a stubs folder first on PATH, then checks what the tool leaves
 * behind. RunTool does one run and returns the tool's output and the save folder it reported. The
 * first test calls it twice, so the save folder can be filled between the two runs. Each test
 * deletes its root at the end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class InfoGathererTests {
    // Runs the tool with HOME and TMPDIR in root; the save folder it looks up is read from its output.
    static (string output, string save, string home, string tmp) RunTool(string root) {
        var home = Directory.CreateDirectory(Path.Combine(root, "home")).FullName;
        var tmp = Directory.CreateDirectory(Path.Combine(root, "tmp")).FullName;
        var info = new ProcessStartInfo("mono", "\"" + OwnHome.Setting("InfoGathererExe") + "\"") {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
            WorkingDirectory = root,
        };
        info.Environment["HOME"] = home;
        info.Environment["TMPDIR"] = tmp;
        // Commands in the stubs folder shadow system commands of the same name; OPENER_LOG is
        // dropped so a value inherited from the test process does not reach the child.
        info.Environment["PATH"] = OwnHome.Setting("StubsDir") + ":" + Environment.GetEnvironmentVariable("PATH");
        info.Environment.Remove("OPENER_LOG");
        using var process = Process.Start(info);
        // Sends one empty line and then end of input, so any read of stdin returns instead of
        // blocking.
        process.StandardInput.WriteLine();
        process.StandardInput.Close();
        // Stderr is drained asynchronously while stdout is read to its end; reading both pipes
        // synchronously could deadlock once the unread one fills.
        var stderr = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        Assert.True(process.WaitForExit(60000), "tool did not exit");
        Assert.True(process.ExitCode == 0, output + stderr.Result);
        // 31 is the length of the prefix, so what remains of the line is the path.
        var save = output.Split('\n').First(l => l.StartsWith("Looking up the save directory: ")).Substring(31).Trim();
        return (output, save, home, tmp);
    }

    [Fact]
    public void GathersReportZipsSaveFolderAndOpensFilledSupportPage() {
        var root = Directory.CreateTempSubdirectory("infogatherer-").FullName;
        // The first run only learns the save path; the folder is then given a settings file and a
        // crash log for the second run to gather.
        var save = RunTool(root).save;
        Directory.CreateDirectory(Path.Combine(save, "crash"));
        File.WriteAllText(Path.Combine(save, "settings.dat"), "volume=3");
        File.WriteAllText(Path.Combine(save, "crash", "crash-001.txt"), "NullReferenceException at Battle.Update");
        var (output, _, home, tmp) = RunTool(root);
        // The zip library is not beside the exe: Program.Main's resolver loads the embedded copy.
        Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(OwnHome.Setting("InfoGathererExe")), "DotNetZip.dll")));
        // The cache must be the only folder the tool creates under TMPDIR.
        var cache = Directory.GetDirectories(tmp).Single();

        Assert.False(File.Exists(Path.Combine(cache, "report.txt")));
        var zipFile = Path.Combine(cache, "zi-system-report.zip");
        using (var zip = ZipFile.OpenRead(zipFile)) {
            var names = zip.Entries.Select(e => e.FullName.TrimStart('/')).ToList();
            Assert.Contains("report.txt", names);
            Assert.Contains(names, n => n.EndsWith("/settings.dat"));
            Assert.Contains(names, n => n.EndsWith("/crash/crash-001.txt"));
        }
        // id.txt holds the ticket as a decimal number, and the page shows it in uppercase hex, so
        // 255 would appear as FF.
        var ticket = uint.Parse(File.ReadAllText(Path.Combine(save, "id.txt")));

        var opened = Path.Combine(tmp, "opened.txt");
        // Polls up to 50 times at 100 ms, five seconds in all, because the opener may write its
        // log after the tool has exited.
        for (var i = 0; i < 50 && !File.Exists(opened); i++) Thread.Sleep(100);
        var page = Path.Combine(cache, "support.html");
        Assert.Equal(page, File.ReadAllLines(opened).Single());

        var html = File.ReadAllText(page);
        Assert.DoesNotContain("REPLACE_", html);
        Assert.Contains("Ticket: " + ticket.ToString("X") + "<", html);
        Assert.Contains("NullReferenceException at Battle.Update", html);
        var uname = Process.Start(new ProcessStartInfo("uname", "-s -r -m") { RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Trim();
        Assert.Contains("OS:\n  " + uname, html);
        Assert.Contains("Runtime:\n  Executing: 4.0", html);
        Assert.Contains("Running on Mono: True", html);
        Assert.Contains("Mono JIT compiler version", html);
        Assert.Contains("Hardware:", html);
        Assert.Contains(zipFile, html);
        // The page embeds the whole zip as a base64 data URI, and the check runs up to the
        // attribute's closing quote.
        Assert.Contains("data:application/zip;base64," + Convert.ToBase64String(File.ReadAllBytes(zipFile)) + "\"", html);
        // Home's parent is the root created at the start of the test.
        Directory.Delete(Path.GetDirectoryName(home), true);
    }

    [Fact]
    public void ReportsMissingSaveFolderAndStops() {
        // A fresh root has no save folder, so the tool reports that and stops.
        var (output, save, home, tmp) = RunTool(Directory.CreateTempSubdirectory("infogatherer-").FullName);
        Assert.StartsWith(home, save);
        Assert.Contains("save directory could not be found!", output);
        Assert.Empty(Directory.GetDirectories(tmp));
        Assert.False(File.Exists(Path.Combine(tmp, "opened.txt")));
        Directory.Delete(Path.GetDirectoryName(tmp), true);
    }
}
