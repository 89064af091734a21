/// <summary>
/// A yes-or-no check on a unit and grid point within a battle.
/// </summary>
internal delegate bool Provider(BattleContext context, HandBase hand, UnitView unit, GridPoint point);
