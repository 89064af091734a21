/// <summary>
/// An immutable pair of floats, Start and End; Unit runs from 0 to 1.
/// </summary>
public struct Span {
    public readonly float Start;
    public readonly float End;
    public Span(float start, float end) {
        Start = start;
        End = end;
    }
    public static readonly Span Unit = new Span(0f, 1f);
}
