/*
 * SceneAnimationSource holds default animated values (position and origin at zero, unit size, full
 * alpha) and a clip factory, and both of its creation entry points build a BounceAnimationInstance
 * from itself and the given parent. PushpinScene is a placeholder scene with empty bounds and no
 * drawing. It reports its stored pushpin location only to the pick query it was built for.
 */
using System;
using Impeller;

public sealed class SceneAnimationSource : IAnimatableType<Scene>, TrackTarget
{
    public IAnimatedValue<Vector3> Position = TrackFactory.Create(Vector3.Zero);
    public IAnimatedValue<Vector3> Origin = TrackFactory.Create(Vector3.Zero);
    public IAnimatedValue<Vector2> Size = TrackFactory.Create(Vector2.One);
    public IAnimatedValue<float> Alpha = TrackFactory.Create(1f);
    public IAnimatedValue<double> Opacity;
    public Keyframe3[] Keyframes = new Keyframe3[] { new Keyframe3(0f, new Span(0f, 1f)) };
    private string animationName;
    public System.Func<AnimationClip> SourceFactory;

    public SceneAnimationSource(string animationName, System.Func<AnimationClip> sourceFactory)
    {
        AnimationName = animationName;
        this.SourceFactory = sourceFactory;
    }

    public string AnimationName
    {
        get
        {
            return animationName;
        }
        private set
        {
            animationName = value;
        }
    }

    public IAnimatable<Scene> Create(object parent = null)
    {
        return new BounceAnimationInstance(this, parent);
    }

    /// <summary>
    /// Explicit TrackTarget implementation that does the same as Create, so both paths yield the
    /// same instance type.
    /// </summary>
    AnimationTrack2 TrackTarget.CreateTrack(object parent)
    {
        return new BounceAnimationInstance(this, parent);
    }
}

sealed class PushpinScene : Scene
{
    readonly PickQuery body;
    readonly Vector2 pushpinLocation;

    internal PushpinScene(PickQuery body, Vector2 pushpinLocation)
    {
        this.body = body;
        this.pushpinLocation = pushpinLocation;
    }

    public override BoundingBox Bounds3
    {
        get
        {
            return BoundingBox.Empty;
        }
    }

    internal override void Render(RenderPass pass)
    {
    }

    public override ItemQueue<Vector2> FindPushpin(PickQuery body)
    {
        // Equality with the query supplied at construction decides; any other query gets
        // Maybe.Empty.
        if (this.body == body)
        {
            return (ItemQueue<Vector2>)pushpinLocation;
        }
        return (ItemQueue<Vector2>)Maybe.Empty;
    }
}
