/// <summary>
/// The start or the end of a variant's time span.
/// </summary>
public enum Edge
{
    Start,
    End
}
