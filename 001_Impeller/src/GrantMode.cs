/// <summary>
/// Whether a unit's ability was given to a target or taken back.
/// </summary>
public enum GrantMode
{
    Granted,
    Revoked
}
