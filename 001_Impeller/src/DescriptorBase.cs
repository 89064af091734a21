/// <summary>
/// Something the game names for display: a scheduled command, a wave, an effect. Subclasses give
/// the text under whichever spelling their callers read; the others fall back to it.
/// </summary>
public abstract class DescriptorBase
{
    public virtual string Name { get { return GetType().Name; } }

    public virtual string Title { get { return Name; } }

    public virtual string Caption() { return Title; }
}
