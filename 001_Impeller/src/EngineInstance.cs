using System.Threading;

/// <summary>
/// Process-wide engine values: the game speed, the data folder and a counter for ids.
/// </summary>
public sealed partial class EngineInstance
{
    private long lastId;

    /// <summary>
    /// The speed the game runs at; GameClock sets it from its base speed and scale.
    /// </summary>
    public float TimeScale = 1f;

    /// <summary>
    /// The app-data folder for this system, set at start-up.
    /// </summary>
    public string PlatformSpecificDataPath;

    public long NextId()
    {
        return Interlocked.Increment(ref lastId);
    }
}
