/// <summary>
/// The local user's identity. The game runs offline with one local user, IsInContext, whose Id
/// names its save folder.
/// </summary>
public partial struct Flags
{
    public static Flags afet => IsInContext;

    public ulong afeu => Id;
}
