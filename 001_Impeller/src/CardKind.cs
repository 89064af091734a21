/// <summary>
/// None is 0, the default; First through Fourth take 1 to 4.
/// </summary>
public enum CardKind
{
    None,
    First,
    Second,
    Third,
    Fourth,
}
