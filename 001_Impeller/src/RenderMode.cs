// How a unit card is drawn: as the full card, a compact or inline entry, an icon, a tooltip.
internal enum RenderMode
{
    Normal,
    Card,
    Full,
    Compact,
    Inline,
    Icon,
    Tooltip,
}
