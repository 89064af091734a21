// The aura markings, in the order AuraCatalog registers them.
public enum mu
{
    Marking,
    MusicNote,
    OrangeSparkle,
    RedX,
    RedSparkle,
    ColumnHighlight,
    ColorOutline,
    BrightGreenOutline,
    BrightBlueHighlight,
    FollowPirate,
    GraveyardOutline,
    DarkBlueHighlight,
    DarkYellow,
    RowHighlight,
    GreenSparkle,
}
