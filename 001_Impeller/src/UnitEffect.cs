/// <summary>
/// Run for one unit view at a grid point, given its hand, placement options and an entering flag.
/// </summary>
internal delegate void UnitEffect(BattleContext context, GridPoint point, UnitView unit, HandBase hand, PlacementOptions options, bool entering);
