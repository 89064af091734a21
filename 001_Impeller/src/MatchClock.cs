/// <summary>The seconds a match has run, which timed rules (path links, spawn conditions) compare against.</summary>
internal sealed class MatchClock
{
    public double Seconds { get; private set; }

    public void Advance(float elapsed) { Seconds += elapsed; }

    public bool HasPassed(double time) { return Seconds >= time; }
}
