using System;

/// <summary>
/// Thrown when data (a curve, an image, a graph) is not in the shape the code requires.
/// </summary>
public class CurveException : Exception
{
    public CurveException() { }
    public CurveException(string message) : base(message) { }
}
