// Challenges the missions name that have no ChallengeId, label or goals in the challenge table:
// they are held for the missions but never registered.
internal static partial class ChallengeRules
{
    public static readonly SessionState FlawlessChallenge = new SessionState();
    public static readonly SessionState HfcKillChallenge = new SessionState();
    public static readonly SessionState HoldTheLineChallenge = new SessionState();
    public static readonly SessionState SpeedRunChallenge = new SessionState();
}
