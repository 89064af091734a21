/// <summary>
/// A step run on one grid point of a battle, with placement options.
/// </summary>
internal delegate void UnitAction(BattleContext context, GridPoint point, PlacementOptions options);
