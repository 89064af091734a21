global using lk = RuleArgs;
global using geq = RuleResult;

/// <summary>
/// What a unit's ActionRule is asked about: the targets chosen for the action (Targets, also
/// spelled jlo).
/// </summary>
public sealed partial class RuleArgs
{
    public IEntryKey[] Targets;

    public IEntryKey[] jlo => Targets;

    public RuleArgs(IEntryKey[] targets)
    {
        Targets = targets;
    }
}
