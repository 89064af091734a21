/// <summary>
/// Whether a unit's effect from another unit starts or ends (UnitView reads it as hd).
/// </summary>
public enum GrantMode
{
    Granted,
    Revoked
}
