// A unit's faction. The army editor's kind panel lists Kind1..Kind9 and shows FactionN badges for
// them, so KindN is FactionN. LobbyPanel.GrudgeRulesStrings is keyed by the first faction of the
// grudge rules, which is Tournament or GameStarted, so those are Red and Blue.
public enum ItemKind2
{
    None,
    Faction1,
    Faction2,
    Faction3,
    Faction4,
    Faction5,
    Faction6,
    Faction7,
    Faction8,
    Faction9,
    Versus,
    RunningMission,
    Tournament,
    GameStarted,
    Infantry,
    Kind1 = Faction1,
    Kind2 = Faction2,
    Kind3 = Faction3,
    Kind4 = Faction4,
    Kind5 = Faction5,
    Kind6 = Faction6,
    Kind8 = Faction8,
    Kind9 = Faction9,
    Red = Tournament,
    Blue = GameStarted,
}
