// The nemesis deck's spellings: izs its title, izt its units.
internal sealed partial class DeckFailure
{
    public string izs => BonusTitle;
    public ItemQueue<Unit[]> izt => BonusUnits;
}
