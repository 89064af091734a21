/// <summary>
/// A target a unit's action can be aimed at (a unit, a row, a cell). GetHandle is what goes over
/// the wire for it; GetEntries is the board area it covers, if any.
/// </summary>
public interface IEntryKey
{
    Request GetHandle();

    ItemQueue<FloatRect> GetEntries();
}
