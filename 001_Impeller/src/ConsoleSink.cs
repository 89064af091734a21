using System;

/// <summary>
/// The sink until the launcher puts its own in place: everything goes to standard output.
/// </summary>
public sealed class ConsoleSink : ILogSink
{
    public void OnProgress(double progress)
    {
        Console.WriteLine(progress);
    }

    public void OnText(string text)
    {
        Console.WriteLine(text);
    }

    public void OnStatus(string status)
    {
        Console.WriteLine(status);
    }

    public void OnValue(string entry)
    {
        Console.WriteLine(entry);
    }
}
