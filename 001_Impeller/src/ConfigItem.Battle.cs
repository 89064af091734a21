partial class ConfigItem
{
    /// <summary>Whether a game event, seen from a seat, meets this item.</summary>
    public Asset Condition => TileCheck;
}
