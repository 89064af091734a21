/// <summary>
/// Denied or Allowed; Block and Allow are other names for the same values.
/// </summary>
public enum RuleResult
{
    Denied,
    Allowed,
    Block = Denied,
    Allow = Allowed,
}
