// How an aura marks the cells it covers on the board.
public enum nq
{
    AllyDiscs,
    EnemyDiscs,
    AllyOutlines,
    NonVinVitaeOutline,
    GridCorners,
    GridStandard,
    RowStandard,
}
