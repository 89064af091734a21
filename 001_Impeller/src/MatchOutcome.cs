/// <summary>
/// How a match ended for the local player, as the results report it.
/// </summary>
public enum MatchOutcome
{
    Won,
    Lost,
    Draw,
    Suspended,
    Forfeited,
    OpponentLeft
}
