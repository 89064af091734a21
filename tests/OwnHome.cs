namespace Tests;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

/// <summary>A test class whose HOME is a fresh folder of its own while each test runs.</summary>
public abstract class OwnHome : IDisposable
{
    protected readonly string home = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
    readonly string previousHome = Environment.GetEnvironmentVariable("HOME");

    protected OwnHome()
    {
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("HOME", home);
    }

    public virtual void Dispose()
    {
        Environment.SetEnvironmentVariable("HOME", previousHome);
        Directory.Delete(home, true);
    }

    /// <summary>A path the test project's build wrote into its assembly (the stubs folder, the support tool).</summary>
    internal static string Setting(string key) =>
        typeof(OwnHome).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == key).Value;

    /// <summary>Puts the stand-in system opener first on PATH, recording into the returned log in dir.</summary>
    internal static string UseOpener(string dir)
    {
        string log = Path.Combine(dir, "opened.txt");
        Environment.SetEnvironmentVariable("PATH", Setting("StubsDir") + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("OPENER_LOG", log);
        return log;
    }

    /// <summary>What the opener recorded, once it holds count lines (it runs as its own process) or after 10 s.</summary>
    internal static string[] Opened(string log, int count)
    {
        for (int i = 0; i < 200 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
            Thread.Sleep(50);
        return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
    }
}
