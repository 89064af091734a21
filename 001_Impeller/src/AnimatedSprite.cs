/*
 * Immutable bundle of a sprite animatable, a blend mode and an opacity. Both public constructors
 * set opacity to 0, so any other value comes only from WithOpacity.
 */
using Impeller;


internal struct AnimatedSprite
{
    public readonly IAnimatable<Sprite> animatable;
    public readonly BlendMode placement;
    public readonly float opacity;
    private AnimatedSprite(IAnimatable<Sprite> animatable, BlendMode placement, float opacity) {
		this.animatable = animatable;
        this.placement = placement;
        this.opacity = opacity;
    }
    /// <summary>
    /// Creates a fresh animatable from the type, passing null state.
    /// </summary>
    public AnimatedSprite(IAnimatableType<Sprite> type, BlendMode placement) : this(type.Create(null), placement, 0) {}
    public AnimatedSprite(IAnimatable<Sprite> animatable, BlendMode placement) : this(animatable, placement, 0) {}
    public AnimatedSprite WithOpacity(float opacity) => new AnimatedSprite(animatable, placement, opacity);
}
