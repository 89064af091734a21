/// <summary>
/// Immutable bundle of start, end and control values of T with a Curve, all set once in the
/// constructor.
/// </summary>
public struct Keyframe2<T>
{
    public readonly Curve Interpolation;
    public readonly T Start;
    public readonly T End;
    public readonly T Control;
    public Keyframe2(Curve interpolation, T start, T end, T control)
    {
        this.Interpolation = interpolation;
        this.Start = start;
        this.End = end;
        this.Control = control;
    }
}
