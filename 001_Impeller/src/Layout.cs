// SlotKind is the same two-sided type: MatchScreen compares a Combatant.Slot's Layout Kind with
// SlotKind.Left. Combatant names this one global::Layout, so Layout is the real type.
global using SlotKind = Layout;

// A side: a slot's side of the screen, or a unit's two equipment slots, the weapon (with ammo) on
// the primary hotspot and armour on the secondary one. Standard and Distinctive name the same two
// kinds of part.
public enum Layout
{
    Left,
    Right,
    Primary = Left,
    Secondary = Right,
    Weapon = Left,
    Armor = Right,
    Standard = Left,
    Distinctive = Right,
}
