partial class Request
{
    /// <summary>The target a request names on the board: a row, a column, a cell, or a unit that is on it.</summary>
    internal static ItemQueue<IEntryKey> Resolve(BattleContext world, Request request)
    {
        switch (request.Kind)
        {
            case RequestKind.SelectRow:
                return world.IsInside(new GridPoint(0, request.Position.Y)) ? Maybe.Some<IEntryKey>(new IndexKey(request.Position.Y)) : Maybe.Empty;
            case RequestKind.SelectColumn:
                return world.IsInside(new GridPoint(request.Position.X, 0)) ? Maybe.Some<IEntryKey>(new SlotAction(request.Position.X)) : Maybe.Empty;
            case RequestKind.GridCell:
                return world.IsInside(request.Position) ? Maybe.Some<IEntryKey>(new MoveOption(request.Position)) : Maybe.Empty;
            default:
                return world.FindUnit(request.Id).Map<IEntryKey>(unit => new UnitReference(unit));
        }
    }
}
