using Impeller;

/// <summary>A state places, turns, scales and fades scenes and sprites alike.</summary>
public partial struct AnimationState : Animatable<Scene>, Animatable<Sprite>
{
    public Sprite Apply(Sprite sprite) => Apply(sprite.Scene).AsSprite();
}
