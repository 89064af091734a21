// How a unit card is drawn: as the full card, a compact or inline entry, an icon, a tooltip.
internal enum RenderMode
{
    Normal,
    Card,
    /// <summary>The hand's spelling of the full card.</summary>
    Full = Card,
    Compact,
    Inline,
    Icon,
    Tooltip,
}
