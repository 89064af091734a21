/// <summary>
/// Whether drawing writes the depth buffer.
/// </summary>
public sealed class DepthMaskState : System.IEquatable<ICommand>, ICommand
{
    public readonly bool Enabled;

    public DepthMaskState(bool enabled)
    {
        Enabled = enabled;
    }

    public void Apply(ClickEvent program, string name)
    {
        // Ignores program and name and sets the depth mask on Logger.AppContext.
        Logger.AppContext.SetDepthMask(Enabled);
    }

    public bool Equals(ICommand other)
    {
        var state = other as DepthMaskState;
        // Equal only to another DepthMaskState with the same Enabled flag.
        return state != null && state.Enabled == Enabled;
    }
}
