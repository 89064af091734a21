
internal sealed partial class ResourceHolder
{
    /// <summary>
    /// Its current state is the PlacementOptions list that GetRefs and SetRefs read and write.
    /// </summary>
    public readonly TimedSequence Store;
    public ItemQueue<UnitView> Reference = (ItemQueue<UnitView>)Maybe.Empty;
    public ResourceHolder(GridPoint point)
    {
        this.Store = new TimedSequence(point);
    }
    public ItemQueue<PlacementOptions> GetRefs() { return this.Store.GetCurrentState(); }
    public void SetRefs(ItemQueue<PlacementOptions> refs) { this.Store.SetCurrentState(refs); }
    public bool HasPending()
    {
        // True only when iyg is false both for Reference and for the current refs.
        return !this.Reference.iyg() && !this.GetRefs().iyg();
    }
}
