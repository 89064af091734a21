/// <summary>
/// Exposes one shared static read-only integer limit, set to 1040.
/// </summary>
public static class ProtocolLimits
{
    public static readonly int Limit = 1040;
}
