// How a unit card is drawn: as the full card, a compact or inline entry, a tooltip. Callers spell
// the full card three ways (Card, Full for the hand, Icon for the card that shrinks into a map
// pin) and the compact one two (Normal for the pin it becomes).
internal enum RenderMode
{
    Card,
    Compact,
    Inline,
    Tooltip,
    Full = Card,
    Icon = Card,
    Normal = Compact,
}
