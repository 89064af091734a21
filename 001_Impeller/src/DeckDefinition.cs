/// <summary>
/// A seat of the match as its hand and its tile see it: the team it plays for, whether a mission
/// fixed its deck, whether no player sits in it, and the player's key (0 for none).
/// </summary>
internal sealed class DeckDefinition
{
    public Team Owner;
    public bool Fixed;
    public bool Blocked;
    public ulong Footprint;

    public Team Team => Owner;
}
