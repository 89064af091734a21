namespace Tests;
using System;
using System.IO;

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
}
