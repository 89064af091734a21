partial class ResourceHolder
{
    /// <summary>
    /// Another name for Reference, read as the tile's occupant.
    /// </summary>
    public ItemQueue<UnitView> Occupant => Reference;
}
