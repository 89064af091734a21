/// <summary>
/// Which units a list shows.
/// </summary>
public enum FilterMode
{
    All,
    InFormation,
    Owned,
    OwnedActive
}
