// A mission's reward lanes, in the order of GameConfig's reward tables. Saved in SlotTarget;
// Combatant.ComputeHitId multiplies the value by 10, so it stays below 100.
public enum Lane
{
    BeatMission,
    Challenge1,
    Challenge2,
    PlayPvP,
    BeatPuzzle,
    Challenge3,
    BeatGrudgeMatch,
}
