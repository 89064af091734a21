/// <summary>
/// The local session's channel is keyed by the local user (Local).
/// </summary>
public partial struct Flags
{
    public static Flags Local => afet;
}
