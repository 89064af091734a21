partial class PinRecord
{
    /// <summary>
    /// Another name for Bounds2, the unit this pin holds.
    /// </summary>
    public Unit Target => Bounds2;
}
