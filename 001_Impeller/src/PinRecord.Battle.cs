partial class PinRecord
{
    /// <summary>The gear pinned here.</summary>
    public Unit Item => Bounds2;
}
