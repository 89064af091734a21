namespace Impeller
{
    /// <summary>
    /// The named points of one sprite frame.
    /// </summary>
    public sealed class HotspotSet
    {
        public static readonly HotspotSet Empty = new HotspotSet();

        private readonly Hotspot[] hotspots;

        public HotspotSet(params Hotspot[] hotspots)
        {
            this.hotspots = hotspots ?? new Hotspot[0];
        }

        /// <summary>
        /// The point of the given kind, or nothing when the frame does not mark it. When a kind is
        /// listed twice, the first one counts.
        /// </summary>
        public ItemQueue<Vector2> Get(HotspotKind kind)
        {
            foreach (Hotspot hotspot in hotspots)
            {
                if (hotspot.Kind == kind)
                {
                    return Maybe.Some(hotspot.Position);
                }
            }
            return Maybe.Empty;
        }
    }
}
