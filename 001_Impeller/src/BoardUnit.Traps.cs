partial class BoardUnit
{
    /// <summary>
    /// Returns the same holder object as Tile and adnc.
    /// </summary>
    public ResourceHolder Cell => Holder;
}
