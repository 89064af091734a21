using System;
using System.Collections.Generic;
using Impeller;

/// <summary>
/// Plays a nested clip as one layer: the source's keyframes remap the layer's time into the clip,
/// and its tracks move the result (about Origin), scale it by Size and fade it. It runs as a track
/// of a parent clip, or on its own as a scene animation.
/// </summary>
public sealed class BounceAnimationInstance : AnimationTrack2, IAnimatable<Scene>
{
    readonly SceneAnimationSource source;
    readonly SceneAnimator clip;

    public BounceAnimationInstance(SceneAnimationSource source, object parent)
    {
        this.source = source;
        clip = source.SourceFactory().Create(parent);
    }

    public override string __n58af06dc3aafed8d65ac679c() => source.AnimationName;

    /// <summary>
    /// The last keyframe at or before the time decides where the nested clip is; it holds at the
    /// span's end.
    /// </summary>
    float ClipTime(float time)
    {
        Keyframe3 key = source.Keyframes[0];
        foreach (Keyframe3 k in source.Keyframes)
            if (k.Time <= time)
                key = k;
        return MathUtil.Clamp(key.Span.Start, key.Span.End, key.Span.Start + time - key.Time);
    }

    public override void __ndc8a0d3f818926a27cfbc02c(float seconds, float time, ref SceneEffect parent, out SceneEffect result)
    {
        Vector3 origin = source.Origin.GetAt(time);
        Matrix4 pivot = Matrix4.Identity;
        pivot.M41 = -origin.X; pivot.M42 = -origin.Y;
        result = new SceneEffect(true);
        result.tag = source.AnimationName;
        result.transform = pivot * TransformTrack.Compose(source.Position.GetAt(time), 0f, source.Size.GetAt(time)) * parent.transform;
        result.alpha = source.Alpha.GetAt(time) * (source.Opacity == null ? 1f : (float)source.Opacity.GetAt(time)) * parent.alpha;
        result.scene = clip.GetAt(ClipTime(time));
    }

    public Scene GetAt(float time)
    {
        SceneEffect root = new SceneEffect(true), result;
        __ndc8a0d3f818926a27cfbc02c(time, time, ref root, out result);
        return Logger.Inverted ? result.ResolveInverted() : result.Resolve();
    }

    public AnimationStatus GetStatus(float time)
    {
        Keyframe3 last = source.Keyframes[source.Keyframes.Length - 1];
        return time < last.Time + last.Span.End - last.Span.Start ? AnimationStatus.Running : AnimationStatus.Finished;
    }

    public AnimationVariant Variant { get => AnimationVariant.Default; set { } }
    public IEnumerable<AnimationVariant> AllVariants { get { yield return AnimationVariant.Default; } }
}
