/// <summary>
/// Cross-axis alignment of the items in a column. Start and End are the left and right edges.
/// </summary>
public enum Alignment
{
    Center,
    Left,
    Right,
    Start = Left,
    End = Right
}
