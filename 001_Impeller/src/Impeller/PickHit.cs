using System;

namespace Impeller
{
    /// <summary>
    /// A ray hit: its distance along the ray and the tagged nodes it passed through, innermost
    /// first. Hits sort nearest first.
    /// </summary>
    public sealed class PickHit : IComparable<PickHit>
    {
        public readonly float Distance;
        public readonly object[] Path;

        public PickHit(float distance, object[] path)
        {
            Distance = distance;
            Path = path;
        }

        public int CompareTo(PickHit other) { return Distance.CompareTo(other.Distance); }
    }
}
