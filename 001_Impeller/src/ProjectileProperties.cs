/// <summary>
/// Two values; Trail and Aura are other names for Left and Right.
/// </summary>
public enum ProjectileProperties
{
    Left,
    Right,
    Trail = Left,
    Aura = Right,
}
