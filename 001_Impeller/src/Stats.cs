/// <summary>
/// Logger keeps one; no caller reads it yet.
/// </summary>
public sealed class Stats
{
}
