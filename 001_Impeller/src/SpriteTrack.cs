using Impeller;

/// <summary>
/// The running form of a clip's layer. A sprite animation attached to it (azsg) replaces the
/// layer's own frames and is drawn with its anchor on the layer's origin.
/// </summary>
public sealed class SpriteTrack : AnimationTrack2
{
    readonly TransformTrack source;
    IAnimatable<Sprite> sprite;

    public SpriteTrack(TransformTrack source)
    {
        this.source = source;
    }

    public void azsg(IAnimatable<Sprite> animation)
    {
        sprite = animation;
    }

    public override string __n58af06dc3aafed8d65ac679c() => source.Name;

    /// <summary>
    /// The layer's transform is applied first, then its parent's; alphas multiply.
    /// </summary>
    public override void __ndc8a0d3f818926a27cfbc02c(float seconds, float time, ref SceneEffect parent, out SceneEffect result)
    {
        result = new SceneEffect(true);
        result.tag = source.Name;
        result.transform = source.TransformAt(time) * parent.transform;
        result.alpha = source.AlphaAnimation.GetAt(time) * parent.alpha;
        result.scene = sprite != null ? sprite.GetAt(seconds).WithOrigin(HotspotKind.Default2) : source.SceneAt(time);
    }
}
