/// <summary>
/// The local player's id: it keys the save, the local session and its channel (Local).
/// </summary>
public partial struct Flags
{
    public static Flags Local => afet;
}
