/// <summary>
/// How a shot travels between two cells.
/// </summary>
public enum ProjectileStyle
{
    Straight,
    Arc
}
