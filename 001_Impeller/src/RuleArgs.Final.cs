public sealed partial class RuleArgs
{
    // The action asked about; its Unit (gxy) is the card whose range the rule reads.
    internal Unit.ActionRecord Action;

    internal Unit.ActionRecord jlm => Action;
}
