/// <summary>
/// A value placed at a time (or at a level, for tables keyed by level).
/// </summary>
public struct KeyframeNode<T>
{
    public readonly float Time;
    public readonly T Value;

    public KeyframeNode(float time, T value)
    {
        Time = time;
        Value = value;
    }

    public float Level => Time;
    public T jkh => Value;
}
