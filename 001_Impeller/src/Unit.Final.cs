partial class Unit
{
    public UnitState Settings => State;

    internal sealed partial class UnitState
    {
        // Whether the unit, pinned to another, counts for that one's walk-off challenge.
        public bool Enabled = true;
    }

    partial class ActionRecord
    {
        public Unit gxy => Unit;
    }
}
