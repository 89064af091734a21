// How a unit card is drawn: the full card, a compact entry, inline (its portrait) or a tooltip.
// Unit.BuildCachedScene stores these four; Full, Icon and Normal are other callers' spellings.
internal enum RenderMode
{
    Card,
    Compact,
    Inline,
    Tooltip,
    Full = Card,
    Icon = Card,
    Normal = Inline,
}
