static partial class SlotDefinitions
{
    /// <summary>
    /// Forwards to Hits, which is evaluated again on every read.
    /// </summary>
    public static Hit[] akam => Hits;
}
