using Impeller;

/// <summary>A board cell as an action's target (abhv is the rules' spelling of its position).</summary>
internal sealed class MoveOption : IEntryKey
{
    public readonly GridPoint Position;

    public MoveOption(GridPoint position)
    {
        Position = position;
    }

    public GridPoint abhv => Position;

    public Request GetHandle()
    {
        return new Request { Kind = RequestKind.GridCell, Position = Position };
    }

    public ItemQueue<FloatRect> GetEntries()
    {
        return Maybe.Some<FloatRect>(Camera2.GetCellBounds(Position));
    }

    public override bool Equals(object other) { return other is MoveOption option && option.Position == Position; }

    public override int GetHashCode() { return Position.GetHashCode(); }
}
