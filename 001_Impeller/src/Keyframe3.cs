/// <summary>
/// From Time on, a nested clip plays its own time span, starting at the span's start.
/// </summary>
public sealed class Keyframe3
{
    public readonly float Time;
    public readonly Span Span;

    public Keyframe3(float time, Span span)
    {
        Time = time;
        Span = span;
    }
}
