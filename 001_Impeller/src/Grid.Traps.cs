partial class Grid
{
    /// <summary>
    /// Each grid creates its own clock.
    /// </summary>
    private readonly MatchClock clock = new MatchClock();

    /// <summary>
    /// Returns the grid's single clock, not a new one.
    /// </summary>
    public MatchClock GetClock() { return clock; }
}
