/// <summary>
/// A file SaveStorage reads and writes with protobuf. Each subclass names its file through
/// SaveFileAttribute.
/// </summary>
public abstract class SaveBase
{
}
