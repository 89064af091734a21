partial class TimedSequence
{
    /// <summary>The trap state the cell holds now.</summary>
    public ItemQueue<PlacementOptions> GetRules() => GetCurrentState();
}
