partial class PendingState
{
    partial struct IndexPair
    {
        /// <summary>The steps counted for a unit (the pair's second field).</summary>
        public int Count => second;
    }
}
