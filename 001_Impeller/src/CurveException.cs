using System;

/// <summary>
/// The engine's own failure: a resource that could not be opened or read, or a value it cannot handle.
/// </summary>
public class CurveException : Exception
{
    public CurveException()
    {
    }

    public CurveException(string message) : base(message)
    {
    }
}
