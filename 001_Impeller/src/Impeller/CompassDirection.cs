/// <summary>
/// Two values: None is 0 and also the default, and South is 1.
/// </summary>
public enum CompassDirection
{
    None,
    South,
}
