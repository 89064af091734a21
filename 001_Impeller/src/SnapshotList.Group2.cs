internal partial class SnapshotList
{
    internal sealed partial class Group2
    {
        /// <summary>
        /// akok forwards to Key and akol to Items on every read.
        /// </summary>
        public int akok => Key;

        public SnapshotList akol => Items;
    }
}
