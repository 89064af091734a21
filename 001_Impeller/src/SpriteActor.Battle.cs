using Impeller;

partial class SpriteActor
{
    public Vector2 GetHotspotOffset(HotspotKind slot, bool relative) => GetAnchorOffset(slot, relative);

    /// <summary>The sprite at time, whose scene hit-tests against its mask.</summary>
    public Sprite GetSceneWithHitTest(float time, bool includeDisplay, bool animate) => GetSprite(time, includeDisplay, animate);

    /// <summary>The actor drawn one pixel out to each side, behind it, as its outline.</summary>
    public Scene GetOutlineScene()
    {
        Scene scene = BuildScene().WithColor(Color4.OpaqueWhite());
        return Scene.Group(new Scene[] { scene.Translate(-1f, 0f, 0f), scene.Translate(1f, 0f, 0f), scene.Translate(0f, -1f, 0f), scene.Translate(0f, 1f, 0f) });
    }

    /// <summary>Slides the actor from one point to another without a pose or sound.</summary>
    public void MoveTo(Vector2 from, Vector2 to, float duration, Curve easing)
    {
        tweens.Enqueue(SceneBuilder.Between<AnimationState>(new AnimationState(from, default(Angle), default(Vector2), 1f), new AnimationState(to, default(Angle), default(Vector2), 1f), duration, easing));
    }

    public void Attach(HotspotKind slot, Unit item) => ChangeAnimation(slot, item);

    public ItemQueue<IAnimatable<Sprite>> GetAnimatable(HotspotKind slot) => GetAnimationAt(slot);

    public void Play(HotspotKind slot, AnimationVariant variant, float delay) => PlayVariant(slot, variant, delay);
}
