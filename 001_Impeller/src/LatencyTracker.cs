/*
 * Keeps the last MaxSamples durations, discarding the oldest first, and reports their mean in
 * milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class LatencyTracker
{
    public static readonly Int32 MaxSamples = 15;

    private List<TimeSpan> samples = new List<TimeSpan>();

    public TimeSpan GetAverage()
    {
        var total = samples.Select(span => span.Ticks).Sum();

        // Tick division truncates, and having no samples gives zero rather than dividing by zero.
        return samples.Count == 0 ? TimeSpan.Zero : TimeSpan.FromTicks(total / samples.Count);
    }

    public void AddSample(TimeSpan a)
    {
        samples.Add(a);

        while (samples.Count > MaxSamples)
        {
            samples.RemoveAt(0);
        }
    }

    public String FormatAverage()
    {
        if (samples.Count > 0)
        {
            return GetAverage().TotalMilliseconds.ToString(StringTable.jmv(-160771163)) + StringTable.jmv(-160769083);
        }

        // With no samples, this fallback text replaces a formatted average.
        return StringTable.jmv(-160770504);
    }
}
