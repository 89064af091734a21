using Impeller;

/// <summary>A board column as an action's target (also spelled imp); the column counterpart of IndexKey.</summary>
internal sealed class SlotAction : IEntryKey
{
    public readonly int Column;

    public SlotAction(int column)
    {
        Column = column;
    }

    public int imp => Column;

    public Request GetHandle()
    {
        return new Request { Kind = RequestKind.SelectColumn, Position = new GridPoint(Column, 0) };
    }

    /// <summary>One rectangle covering the column from row 0 to the last row.</summary>
    public ItemQueue<FloatRect> GetEntries()
    {
        return Maybe.Some<FloatRect>(Camera2.bayr(new GridPoint(Column, 0), new GridPoint(Column, GameConfig.BoardSize.aeiw - 1)));
    }

    public override bool Equals(object other) { return other is SlotAction slot && slot.Column == Column; }

    public override int GetHashCode() { return Column.GetHashCode(); }
}
