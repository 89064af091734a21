/// <summary>
/// Something that happens on the board and is listed or told about (a command, a death, a wave):
/// its name and its caption. Both are the type's name unless a kind says otherwise.
/// </summary>
internal abstract class DescriptorBase
{
    public virtual string Name { get { return Title; } }

    /// <summary>
    /// The name as waves spell it; either may be overridden.
    /// </summary>
    public virtual string Title { get { return GetType().Name; } }

    public virtual string Caption() { return Name; }
}
