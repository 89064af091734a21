using Impeller;

public static partial class Labels
{
    /// <summary>
    /// A sprite as an animation type whose every instance shows that sprite.
    /// </summary>
    public static IAnimatableType<Sprite> Animate(Sprite sprite) => new SingleFrameAnimation<Sprite>(sprite);
}
