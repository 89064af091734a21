/// <summary>
/// LeftTeam maps to RightTeam and Priority.LeftSide; every other Team value maps to LeftTeam and
/// Priority.RightSide.
/// </summary>
internal static class TeamExtensions
{
	public static Team OtherTeam(this Team team) => team == Team.LeftTeam ? Team.RightTeam : Team.LeftTeam;
    public static Priority ToSide(this Team team) => team == Team.LeftTeam ? Priority.LeftSide : Priority.RightSide;
}
