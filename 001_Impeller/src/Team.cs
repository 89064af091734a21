/// <summary>
/// The two sides of a match; headers, panels and unit marks are drawn for one team.
/// </summary>
public enum Team
{
    LeftTeam,
    RightTeam,
}
