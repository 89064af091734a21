using System.Collections.Generic;

/// <summary>
/// The last value reported under each key (debug builds fill it from the log).
/// </summary>
public sealed class ResourceCache
{
    private readonly Dictionary<string, string> values = new Dictionary<string, string>();

    public void Set(string key, string value)
    {
        values[key] = value;
    }
}
