using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// One playing instance of a FrameAnimation. A pass runs the keys from MinTime to MaxTime and
/// repeats Loops times, then holds the end value. Between keys the value blends from the earlier
/// key to the later one with the animation's curve. Callback keys fire once each pass, when the
/// playing time crosses them.
/// </summary>
public sealed class cfw<T> : IAnimatable<T> where T : bu<T>
{
    readonly FrameAnimation<T> animation;
    float lastClock = float.NegativeInfinity;
    bool callbacksDone;

    public cfw(FrameAnimation<T> animation)
    {
        this.animation = animation;
    }

    float PassLength => animation.MaxTime() - animation.MinTime();
    float Duration => PassLength * animation.Loops;

    public AnimationStatus GetStatus(float time)
    {
        return time < Duration ? AnimationStatus.Running : AnimationStatus.Finished;
    }

    public T GetAt(float time)
    {
        float length = PassLength;
        float clock = MathUtil.Clamp(0f, Duration, time);
        int pass = length > 0f ? (int)Math.Min(clock / length, animation.Loops - 1) : 0;
        float offset = clock - pass * length;
        FireCallbacks(animation.MinTime() + offset, time >= Duration);
        PlaybackMode mode = animation.Interpolator;
        if (mode == PlaybackMode.Reversed
            || (mode == PlaybackMode.BackThenForth && pass % 2 == 0)
            || (mode == PlaybackMode.ForthThenBack && pass % 2 == 1))
        {
            offset = length - offset;
        }
        return ValueAt(animation.MinTime() + offset);
    }

    T ValueAt(float time)
    {
        KeyframeNode<T> before, after;
        animation.Keyframes.GetBracketingKeyframes(time, out before, out after);
        float span = after.Time - before.Time;
        if (span <= 0f)
        {
            return before.Value;
        }
        return before.Value.Lerp(after.Value, MathUtil.Clamp(0f, 1f, (time - before.Time) / span), animation.Mode);
    }

    // Fires the callbacks between the previous call's position in the pass and this one, wrapping
    // round the pass end; at the end of the last pass those at the very end fire too.
    void FireCallbacks(float clock, bool finished)
    {
        if (callbacksDone || !animation.Callbacks.HasKeyframes())
        {
            return;
        }
        float end = finished ? float.PositiveInfinity : clock;
        List<KeyframeNode<Action>> due = new List<KeyframeNode<Action>>(animation.Callbacks.EnumerateRange(lastClock, end, false));
        lastClock = clock;
        callbacksDone = finished;
        foreach (KeyframeNode<Action> callback in due)
        {
            callback.Value();
        }
    }

    public AnimationVariant Variant
    {
        get { return AnimationVariant.Default; }
        set { }
    }

    public IEnumerable<AnimationVariant> AllVariants
    {
        get { yield return AnimationVariant.Default; }
    }
}
