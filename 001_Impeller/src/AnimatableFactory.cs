/*
 * Create ignores its state argument, builds an animatable from the inner type with null state, and
 * wraps it in an OriginAnimatable with the stored kind.
 */
using Impeller;

internal sealed class AnimatableFactory : IAnimatableType<Sprite>
{
	private readonly IAnimatableType<Sprite> inner;
    private readonly HotspotKind kind;
    public AnimatableFactory(IAnimatableType<Sprite> inner, HotspotKind kind) {
    	this.inner = inner;
        this.kind = kind;
    }
    public IAnimatable<Sprite> Create(object state) => new OriginAnimatable(inner.Create(null), kind);
}
