using System.Collections.Generic;

internal sealed partial class PendingState
{
    // The lanes the match completed, as the results view and the lobby read them.
    public SortedSet<Lane> completedLanes => lanes;
    public SortedSet<Lane> Changes => lanes;

    public partial struct IndexPair
    {
        public int First => first;
        public int Second => second;
    }
}
