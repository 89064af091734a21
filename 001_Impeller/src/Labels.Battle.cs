using Impeller;

public static partial class Labels
{
    /// <summary>The sprite as an animation that holds still.</summary>
    public static IAnimatable<Sprite> ToAnimation(this Sprite sprite) => Static(sprite);
}
