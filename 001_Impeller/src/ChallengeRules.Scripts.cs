// Challenges the missions name that have no ChallengeId, label or goals in the challenge table:
// they are held for the missions but never registered. Each has a blank label as a placeholder,
// so the lobby and the results view can show it; with no goals, it counts as met.
internal static partial class ChallengeRules
{
    public static readonly SessionState FlawlessChallenge = new SessionState { PrimaryLabel = string.Empty };
    public static readonly SessionState HfcKillChallenge = new SessionState { PrimaryLabel = string.Empty };
    public static readonly SessionState HoldTheLineChallenge = new SessionState { PrimaryLabel = string.Empty };
    public static readonly SessionState SpeedRunChallenge = new SessionState { PrimaryLabel = string.Empty };
}
