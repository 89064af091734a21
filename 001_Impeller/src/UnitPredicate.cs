/// <summary>
/// A yes-or-no test of one grid point of a battle, under placement options.
/// </summary>
internal delegate bool UnitPredicate(BattleContext context, GridPoint point, PlacementOptions options);
