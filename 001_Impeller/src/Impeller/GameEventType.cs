/// <summary>
/// What happened in a match, as the challenge rules and the match log see it.
/// </summary>
public enum GameEventType
{
    PlayerWinsAsNemesis,
    ReachStage2,
    ReachStage4,
    ReachStage6,
    ReinforcementsArrived,
    TeamDestroysFourIroncladsInSameTurn,
    TeamDestroysTwoEntrenchedInSameTurn,
    TeamDestroysTwoIroncladsInSameTurn,
    TeamHoldsAllFlags,
    TeamHoldsAllMortars,
    TeamScoresVictoryPoint,
    TeamScoresVictoryPointsByFiringMortar,
    UnitAttacksOtherUnit,
    UnitCapturesFlag,
    UnitCreated,
    UnitDeployed,
    UnitKilled,
    UnitKillsOtherUnitWithTrample,
    UnitMinesForGold,
    UnitPlowsOtherUnit,
    UnitReloads,
    UnitScoresVictoryPointsByWalkingOff
}
