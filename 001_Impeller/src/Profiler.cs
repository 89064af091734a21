/// <summary>
/// Frame timings: SwapTimer measures how long each buffer swap takes.
/// </summary>
public sealed class Profiler
{
    public readonly DurationStat SwapTimer = new DurationStat();
}
