/// <summary>
/// A seat as the match setup defines it: its team (Owner to a hand), whether it is closed or fixed
/// to one player, and the player id (Footprint) it is reserved for.
/// </summary>
internal sealed class DeckDefinition
{
    public Team Team;
    public bool Blocked;
    public bool Fixed;
    public ulong Footprint;

    public Team Owner => Team;
}
