using System;

/// <summary>
/// Counts recorded durations and keeps their total and the longest one.
/// </summary>
public sealed class DurationStat
{
    private int count;
    private TimeSpan total = TimeSpan.Zero;
    private TimeSpan longest = TimeSpan.Zero;

    public void Record(TimeSpan duration)
    {
        count++;
        total += duration;
        if (duration > longest) {
            longest = duration;
        }
    }

    public override string ToString()
    {
        double average = count == 0 ? 0.0 : total.TotalMilliseconds / count;
        return string.Format("{0} x, {1:0.00} ms average, {2:0.00} ms longest", count, average, longest.TotalMilliseconds);
    }
}
