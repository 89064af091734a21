/// <summary>
/// How a StatefulScene shows its scene: as it is, shifted (tinted, events blocked) or hidden from
/// hits.
/// </summary>
public enum ViewState2
{
    Normal,
    ShiftedDown,
    HiddenFromHits
}
