public enum ProjectileProperties
{
    Left,
    Right,
}
