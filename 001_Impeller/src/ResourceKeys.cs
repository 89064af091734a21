/// <summary>
/// Holds two string keys, each read once from StringTable.jmv.
/// </summary>
public static class ResourceKeys {
    public static readonly string FirstKey = StringTable.jmv(-160774166);
    public static readonly string SecondKey = StringTable.jmv(-160774154);
}
