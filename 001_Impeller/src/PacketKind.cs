/// <summary>
/// The kind byte that starts a framed packet; Tagged packets carry a flags byte after it.
/// </summary>
public enum PacketKind : byte
{
    None,
    Tagged
}
