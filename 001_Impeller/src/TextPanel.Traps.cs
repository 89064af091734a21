/// <summary>
/// TrapRules' names for a trap anchor's handlers and flags: the animator is the transition Handler,
/// the intro the one-off handler, the trigger the unit Condition, and a silent trap the fixed kind
/// that also stops infantry.
/// </summary>
sealed partial class TextPanel
{
    public CommandHandler Animator { get => Handler; set => Handler = value; }
    public SimpleHandler IntroAnimator { get => OnFinish; set => OnFinish = value; }
    public UnitPredicate Trigger { get => Condition; set => Condition = value; }
    public bool IsSilent { get => IsFixed; set => IsFixed = value; }

    /// <summary>An asset that can be picked up rather than stepped over.</summary>
    public bool IsCollectible;
}
