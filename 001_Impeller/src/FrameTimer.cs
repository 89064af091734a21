using System.Diagnostics;

/// <summary>
/// Measures the wall time from one frame's start to the next; Tick marks a frame's start.
/// </summary>
public sealed class FrameTimer
{
    private readonly Stopwatch clock = new Stopwatch();
    public readonly DurationStat Frames = new DurationStat();

    public void Tick()
    {
        if (clock.IsRunning) {
            Frames.Record(clock.Elapsed);
        }
        clock.Restart();
    }
}
