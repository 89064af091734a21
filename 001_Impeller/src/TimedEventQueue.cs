/// <summary>
/// Keeps a timeline of entries, each with a vector, an amount and a duration taken from a
/// ShakeIntensity. Entries are sorted by start time, so the first one is the current one. Schedule
/// places a new entry relative to the internal clock, trims overlaps and replaces any entry with
/// the same start. Advance moves the clock forward and drops entries whose end has passed.
/// </summary>
sealed class TimedEventQueue
{
    System.Collections.Generic.List<TimedEventQueue.TimedEntry> entries = new System.Collections.Generic.List<TimedEventQueue.TimedEntry>();
    float time = 0;
    private sealed class TimedEntry : System.IComparable<TimedEventQueue.TimedEntry>
    {
        public readonly float startTime;
        public float endTime;
        public readonly Impeller.Vector2 vector;
        public readonly float amount;
        public readonly float duration;
        public TimedEntry(float start, Impeller.Vector2 vector, float amount, float duration) { startTime = start; endTime = start + duration; this.vector = vector; this.amount = amount; this.duration = duration; }
        public int CompareTo(TimedEventQueue.TimedEntry other) { return System.Math.Sign(startTime - other.startTime); }
    }
    /// <summary>
    /// Returns 0 before the first entry starts. After that it goes from 1 toward 0 over the entry's
    /// full duration, not its possibly trimmed end. Example: start 2, duration 0.2 and time 2.05
    /// give a fraction of 0.25 through the entry.
    /// </summary>
    public float GetProgress() { if (entries.Count > 0 && time >= entries[0].startTime) { return MathUtil.Interpolate(1f, 0f, (time - entries[0].startTime) / (entries[0].duration), Easings.Linear); } return 0; }
    public Impeller.Vector2 GetCurrentValue() { if (entries.Count == 0) { return Impeller.Vector2.Zero; } return entries[0].vector; }
    public float GetCurrentDuration() { if (entries.Count == 0) { return 0; } return entries[0].duration; }
    public void Schedule(float delay, Impeller.Vector2 vector, ShakeIntensity intensity)
    {
        var start = time + delay;
        float amount = 0;
        // Any other intensity keeps amount 0 and duration 0.1.
        float duration = 0.1f;
        var level = intensity;
        switch (level)
        {
            case ShakeIntensity.Low:
            {
                amount = 70;
                duration = 0.15f;
                break;
            }
            case ShakeIntensity.Medium:
            {
                amount = 250;
                duration = 0.2f;
                break;
            }
            case ShakeIntensity.High:
            {
                amount = 400;
                duration = 0.3f;
                break;
            }
        }
        var entry = new TimedEventQueue.TimedEntry(start, vector, amount, duration);
        // Example: an existing entry runs from 1.0 to 1.3 and a new one starts at 1.1 and lasts
        // 0.2. The existing entry is cut to end at 1.1. If another entry had started at 1.2, the
        // new one would end there.
        foreach (var existing in entries)
        {
            if (existing.startTime < entry.startTime && existing.endTime > entry.startTime) { existing.endTime = entry.startTime; }
            if (existing.startTime > entry.startTime && existing.startTime < entry.endTime) { entry.endTime = existing.startTime; }
        }
        // Here an entry is dropped once its end is at or before the clock, while Advance keeps an
        // entry until its end is strictly past the clock.
        entries.RemoveAll(other => other.endTime <= time || other.startTime == entry.startTime);
        entries.Add(entry);
        entries.Sort();
    }
    public void Advance(float elapsed) { time += elapsed; entries.RemoveAll(entry => IsExpired(entry)); }
    bool IsExpired(TimedEventQueue.TimedEntry entry) { return entry.endTime < time; }
}
