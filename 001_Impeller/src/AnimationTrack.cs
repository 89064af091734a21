using System.Collections.Generic;
using Impeller;

/// <summary>
/// A layer that also shows frames: the frame animation picks a number, the number picks a scene.
/// A number with no scene shows nothing.
/// </summary>
public sealed class AnimationTrack : TransformTrack
{
    public Dictionary<int, Scene> Frames = new Dictionary<int, Scene>();
    public IAnimatedValue<int> FrameAnimation = TrackFactory.Constant(1);

    public AnimationTrack(string name) : base(name)
    {
    }

    public Dictionary<int, Scene> Scenes { get => Frames; set => Frames = value; }
    public Dictionary<int, Scene> ahgd { get => Frames; set => Frames = value; }
    public IAnimatedValue<int> Frame { get => FrameAnimation; set => FrameAnimation = value; }
    public IAnimatedValue<int> FrameIndex { get => FrameAnimation; set => FrameAnimation = value; }
    public IAnimatedValue<int> MaterialKeys { get => FrameAnimation; set => FrameAnimation = value; }
    public IAnimatedValue<int> ahge { get => FrameAnimation; set => FrameAnimation = value; }

    public override Scene SceneAt(float time)
    {
        Scene scene;
        return Frames.TryGetValue(FrameAnimation.GetAt(time), out scene) ? scene : Scene.Empty;
    }
}
