// The menus' spellings: Title the unit's name, PartInfo its stats (a part's slot), and an
// activity record's Next the unit it leads to.
partial class Unit
{
    public string Title => Name;
    internal UnitStats PartInfo => Stats;

    partial class ActionRecord
    {
        public Unit Next => Unit;
    }
}
