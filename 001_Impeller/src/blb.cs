/// <summary>Whose view a unit is drawn for: the player's own (0), or the left or right team's control.</summary>
internal enum blb
{
    Own,
    LeftTeamControl,
    RightTeamControl,
}
