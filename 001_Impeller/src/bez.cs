using System;
using System.Diagnostics;

/// <summary>
/// Times the block it is opened for: on Dispose the block's name and its length in milliseconds
/// go to the trace output.
/// </summary>
public sealed class bez : IDisposable
{
    readonly string name;
    readonly Stopwatch watch = Stopwatch.StartNew();

    public bez(string name)
    {
        this.name = name;
    }

    public void Dispose()
    {
        watch.Stop();
        Trace.WriteLine(name + ": " + watch.ElapsedMilliseconds + " ms");
    }
}
