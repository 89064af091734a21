/// <summary>
/// Decks are checked against the units the local user may field.
/// </summary>
public partial struct Flags
{
    public static Flags Deployment => afet;

    public static Flags Standard => afet;
}
