/// <summary>
/// Pairs a display name, exposed through the Name override, with an action to run.
/// </summary>
sealed class NamedCommand : DescriptorBase
{
    public readonly System.Action action;
    public readonly string name;
    public NamedCommand(string name, System.Action action)
    {
        this.name = name;
        this.action = action;
    }
    public override string Name { get { return name; } }
}
