using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// The hotspots of one sprite frame, looked up by kind.
    /// </summary>
    public sealed class HotspotSet
    {
        public static readonly HotspotSet Empty = new HotspotSet(new Hotspot[0]);

        readonly Dictionary<HotspotKind, Vector2> points = new Dictionary<HotspotKind, Vector2>();

        public HotspotSet(IEnumerable<Hotspot> hotspots)
        {
            // A kind given twice keeps its first position.
            foreach (var hotspot in hotspots)
            {
                points.TryAdd(hotspot.Kind, hotspot.Position);
            }
        }

        public ItemQueue<Vector2> Get(HotspotKind kind)
        {
            Vector2 position;
            return points.TryGetValue(kind, out position) ? (ItemQueue<Vector2>)position : (ItemQueue<Vector2>)Maybe.Empty;
        }
    }
}
