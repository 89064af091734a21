// A unit's level table reads the track by level rather than by time.
public partial struct KeyframeTrack2<T0>
{
    public bool HasEntries() => HasKeyframes();

    public void FindRange(float level, out KeyframeNode<T0> lower, out KeyframeNode<T0> upper) => GetBracketingKeyframes(level, out lower, out upper);
}
