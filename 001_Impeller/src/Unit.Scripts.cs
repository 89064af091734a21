// The spellings the challenge goals use: Kind is the faction the army rules test, Class the unit class.
partial class Unit
{
    public ItemKind2 Kind => Faction;
    public UnitClass Class => Category;
}
