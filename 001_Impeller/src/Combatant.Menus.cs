using Impeller;

// The lobby's and menus' spellings of a combatant's fields.
partial class Combatant
{
    public Scene Portrait => Picture;
    public ItemQueue<Combatant> Rival => Partner;
    public ItemQueue<Combatant.PlayOptions> aead => Options;

    partial class BattleState
    {
        public ItemQueue<ItemKind2[]> Factions => AllowedItems;
        public ItemQueue<ItemKind2[]> aeda => AllowedItems;
        public int SlotCount => MaxSlots;

        /// <summary>Rules with nothing placed or seated beforehand; the lobby shows no board preview for them.</summary>
        public bool IsSimple => PlacedUnits.Count == 0 && Seats.Count == 0;
    }
}
