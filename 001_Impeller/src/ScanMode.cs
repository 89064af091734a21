/// <summary>
/// How a bus sees one of its channels. A local bus has nothing to report about its own channel.
/// </summary>
public enum ScanMode
{
    None
}
