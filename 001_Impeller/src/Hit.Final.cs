internal sealed partial class Hit
{
    /// <summary>
    /// Another name for Unit.
    /// </summary>
    public Unit aeyo => Unit;
    /// <summary>
    /// Gives the same number as Count and Index.
    /// </summary>
    public int aeyp => Count;
}
