/*
 * Describes a keyframe animation over values of T plus timed Action callbacks, and Create wraps
 * this description in a cfw<T>. SetKeyframes rebuilds both tracks from one Timeline. MinTime and
 * MaxTime span both tracks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using System.Runtime.CompilerServices;

public sealed class FrameAnimation<T> : IAnimatableType<T> where T : bu<T>
{
    public PlaybackMode Interpolator;
    internal KeyframeTrack2<T> Keyframes = new KeyframeTrack2<T>(new KeyframeNode<T>[] { });
    internal KeyframeTrack2<Action> Callbacks = new KeyframeTrack2<Action>(new KeyframeNode<Action>[] { });
    public int Loops = 1;
    public Curve Mode = Easings.Linear;
    public FrameAnimation() { }
    public FrameAnimation(float duration, IEnumerable<T> values, int loops = 1)
    {
        this.SetKeyframes(new Timeline<T>(duration, values));
        Loops = loops;
    }
    public IAnimatable<T> Create(object state = null) { return new cfw<T>(this); }
    public FrameAnimation<T> WithInterpolator(PlaybackMode interpolator)
    {
        // MemberwiseClone is shallow, so the copy shares the Keyframes and Callbacks tracks with
        // this instance; only Interpolator differs.
        var ret = (FrameAnimation<T>)MemberwiseClone();
        ret.Interpolator = interpolator;
        return ret;
    }
    public T FirstValue() { return Keyframes.Keyframes.FirstOrDefault().jkh; }
    public void SetKeyframes(Timeline<T> timeline)
    {
        Keyframes = new KeyframeTrack2<T>(timeline.azde);
        Callbacks = new KeyframeTrack2<Action>(timeline.actions);
    }
    /// <summary>
    /// Takes the smaller FirstTime and the larger LastTime of the two tracks, e.g. FirstTime 0 and
    /// 1 give 0, LastTime 2 and 3 give 3.
    /// </summary>
    public float MinTime() { return Math.Min(Keyframes.FirstTime(), Callbacks.FirstTime()); }
    public float MaxTime() { return Math.Max(Keyframes.LastTime(), Callbacks.LastTime()); }
}
