partial class PlacementOptions
{
    public TextPanel Trigger => Anchor;
    /// <summary>The team holding the trap, if any.</summary>
    public ItemQueue<Team> Teams => Pins;
}
