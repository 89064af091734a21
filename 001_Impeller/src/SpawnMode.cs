/// <summary>
/// Names how something spawns; the default value is None, which is 0.
/// </summary>
public enum SpawnMode
{
    None,
    Normal,
    Jump,
    Wallclimb,
    Reinforcement,
    Ready,
}
