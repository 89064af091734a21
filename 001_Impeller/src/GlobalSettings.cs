/// <summary>
/// What a match is played on: the mission (its map and opponent) and the mode whose rules apply.
/// </summary>
internal sealed class GlobalSettings
{
    public Combatant Map;
    public GameMode Rules;
}
