// Combatant.GetOutcome returns LaneProjections and LobbyPanel switches on it with Difficulty labels,
// so the two are one type.
global using LaneProjections = Difficulty;

// A ladder from Trivial to Legendary; TierN is step N. Medium and Harder are the lobby's names for
// Normal and VeryHard. The skirmish outcomes: no win/lose condition is Normal, an idle AI
// (Exhausted) Easy, a win condition Hard, a lose condition VeryHard.
public enum Difficulty
{
    Trivial,
    Easy,
    Normal,
    Hard,
    VeryHard,
    Heroic,
    Legendary,
    Medium = Normal,
    Harder = VeryHard,
    Tier2 = Normal,
    Tier5 = Heroic,
    Tier6 = Legendary,
    Exhausted = Easy,
    Defended = Hard,
    Occupied = VeryHard,
}
