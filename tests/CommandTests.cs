namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.IO;
using Xunit;

/// <summary>
/// The command mode as the program's start runs it: the built game as a process, HOME at the test's folder.
/// </summary>
public class CommandTests : IDisposable
{
    readonly string home = Directory.CreateTempSubdirectory("command-tests-").FullName;

    public void Dispose()
    {
        Directory.Delete(home, true);
    }

    [Fact]
    public void ANamedCommandDoesItsWorkAndAnUnknownOneIsRefused()
    {
        string folder = Path.Combine(home, "." + StringTable.Get(-160801753));
        string log = Path.Combine(folder, StringTable.jmv(-160773873));
        Directory.CreateDirectory(folder);
        File.WriteAllText(log, "an earlier run");

        // The game would have written a fresh log; the command only deletes it.
        StartTests.Run run = StartTests.RunProgram(home, "", StringTable.Get(-160811004), "DeleteLogFile");
        Assert.Equal(0, run.ExitCode);
        Assert.False(File.Exists(log));

        run = StartTests.RunProgram(home, "", StringTable.Get(-160811004), "NoSuchCommand");
        Assert.Equal(1, run.ExitCode);
        Assert.Contains("Unknown command 'NoSuchCommand'. Commands: DeleteLogFile, ResetLogs", run.Error);
        Assert.False(File.Exists(log));
    }
}
