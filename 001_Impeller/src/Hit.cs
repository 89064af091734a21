/// <summary>
/// One entry of a mission's damage list: a unit and a number, the count of that unit in a lane's
/// queue or, once resolved, the hit's id (Index).
/// </summary>
internal sealed partial class Hit
{
    public readonly Unit Unit;
    public readonly int Count;

    public Hit(Unit unit, int count)
    {
        Unit = unit;
        Count = count;
    }

    public int Index => Count;
}
