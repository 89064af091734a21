public enum RuleResult
{
    Denied,
    Allowed,
}
