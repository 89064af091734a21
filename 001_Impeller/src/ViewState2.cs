/// <summary>How a StatefulScene shows: as is, shifted down (pressed), or hidden from hits.</summary>
internal enum ViewState2
{
    Normal,
    ShiftedDown,
    HiddenFromHits,
}
