using System.Collections.Generic;
using Impeller;

/// <summary>
/// An effect that follows a unit's sprite: each frame is mirrored with the unit and placed at its
/// display position plus the offset (mirrored in X with it).
/// </summary>
internal sealed class TransformedAnimation : IAnimatable<Sprite>
{
    readonly SpriteActor actor;
    readonly IAnimatable<Sprite> animation;
    readonly Vector2 offset;

    public TransformedAnimation(SpriteActor actor, IAnimatable<Sprite> animation, Vector2 offset)
    {
        this.actor = actor;
        this.animation = animation;
        this.offset = offset;
    }

    public Sprite GetAt(float time)
    {
        Scene scene = animation.GetAt(time).Scene;
        Vector2 place = offset;
        if (actor.IsFlipped())
        {
            scene = scene.Scale(-1f, 1f, false);
            place = new Vector2(-offset.X, offset.Y);
        }
        return scene.Translate(actor.GetDisplayPosition() + place).AsSprite();
    }

    public AnimationStatus GetStatus(float time) => animation.GetStatus(time);
    public AnimationVariant Variant { get => animation.Variant; set => animation.Variant = value; }
    public IEnumerable<AnimationVariant> AllVariants => animation.AllVariants;
}
