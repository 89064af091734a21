namespace Pressurizer
{
    /// <summary>
    /// The speech bubble kinds: the bubble frame and tail sprite SceneBuilder2.BubbleWithTail draws.
    /// Caption and NoTail have no tail; the Offscreen tails point out of the panel, sideways (H) or
    /// up and down (V).
    /// </summary>
    public enum BubbleStyle
    {
        Dialogue,
        Dialogue2,
        DialogueSharp,
        Caption,
        Connector,
        LongConnector,
        OffscreenH,
        OffscreenV,
        NoTail,
    }
}
