internal sealed partial class cbb
{
    /// <summary>
    /// Gives the same slots field that ahdg, GetSlots, GetPins and GetLoadout return.
    /// </summary>
    public Loadout Pins() => slots;
}
