internal static partial class TextSources
{
    /// <summary>
    /// Which text is fetched: a stable or bleeding-edge update, or news.
    /// </summary>
    public enum SourceKind
    {
        StableUpdate,
        BleedingEdgeUpdate,
        BleedingEdgeUpdateAppend,
        News,
        TestNews,
    }
}
