using System;

/// <summary>
/// Builds the animated properties of tracks: a constant, or a value read off keyframes with an
/// interpolation function between the two keys around the time.
/// </summary>
public static class TrackFactory
{
    public static IAnimatedValue<T> Constant<T>(T value) => new ConstantValue<T>(value);
    public static IAnimatedValue<T> Create<T>(T value) => Constant(value);
    public static IAnimatedValue<T> adue<T>(T value) => Constant(value);

    /// <summary>
    /// Before the first key the first value holds, after the last key the last one.
    /// </summary>
    public static IAnimatedValue<T> Keyframed<TKey, T>(Func<TKey, TKey, float, T> interpolate, KeyframeTrack2<TKey> keys)
    {
        return new KeyframedValue<TKey, T>(interpolate, keys);
    }
    public static IAnimatedValue<T> Interpolated<TKey, T>(Func<TKey, TKey, float, T> interpolate, KeyframeTrack2<TKey> keys) => Keyframed(interpolate, keys);
    public static IAnimatedValue<T> Lookup<TKey, T>(Func<TKey, TKey, float, T> interpolate, KeyframeTrack2<TKey> keys) => Keyframed(interpolate, keys);
    public static IAnimatedValue<T> aduf<TKey, T>(Func<TKey, TKey, float, T> interpolate, KeyframeTrack2<TKey> keys) => Keyframed(interpolate, keys);

    sealed class ConstantValue<T> : IAnimatedValue<T>
    {
        readonly T value;
        public ConstantValue(T value) { this.value = value; }
        public T GetAt(float time) => value;
    }

    sealed class KeyframedValue<TKey, T> : IAnimatedValue<T>
    {
        readonly Func<TKey, TKey, float, T> interpolate;
        readonly KeyframeTrack2<TKey> keys;

        public KeyframedValue(Func<TKey, TKey, float, T> interpolate, KeyframeTrack2<TKey> keys)
        {
            this.interpolate = interpolate;
            this.keys = keys;
        }

        public T GetAt(float time)
        {
            KeyframeNode<TKey> before, after;
            keys.GetBracketingKeyframes(time, out before, out after);
            float span = after.Time - before.Time;
            float amount = span > 0f ? MathUtil.Clamp(0f, 1f, (time - before.Time) / span) : 0f;
            return interpolate(before.Value, after.Value, amount);
        }
    }
}
