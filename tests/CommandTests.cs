namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.IO;
using Xunit;

/// <summary>
/// The command mode works on the app-data folder under HOME, which the test points at its own.
/// </summary>
[Collection("HOME")]
public class CommandTests : IDisposable
{
    readonly string home = Path.Combine(Path.GetTempPath(), "command-tests-" + Guid.NewGuid().ToString("N"));
    readonly string previousHome = Environment.GetEnvironmentVariable("HOME");

    public CommandTests()
    {
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("HOME", home);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("HOME", previousHome);
        Environment.ExitCode = 0;
        Directory.Delete(home, true);
    }

    [Fact]
    public void ANamedCommandDoesItsWorkAndAnUnknownOneIsRefused()
    {
        string folder = PathHelper.GetAppDataPath(StringTable.Get(-160801753));
        string log = Path.Combine(folder, StringTable.jmv(-160773873));
        Directory.CreateDirectory(folder);
        File.WriteAllText(log, "an earlier run");

        CommandRunner.Run("DeleteLogFile");
        Assert.False(File.Exists(log));
        Assert.Equal(0, Environment.ExitCode);

        TextWriter previousError = Console.Error;
        StringWriter error = new StringWriter();
        Console.SetError(error);
        try {
            CommandRunner.Run("NoSuchCommand");
        } finally {
            Console.SetError(previousError);
        }
        Assert.Contains("Unknown command 'NoSuchCommand'", error.ToString());
        Assert.Contains("DeleteLogFile", error.ToString());
        Assert.Equal(1, Environment.ExitCode);
    }
}
