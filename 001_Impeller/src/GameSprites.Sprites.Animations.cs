using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Animations
        {
            // The transition frames are not in the first commit: blank until they are.
            public static class DefaultTransition { public static readonly IAnimatableType<Sprite> Animation = Sprite.EmptyAnimation; }
            public static class VariantTransition { public static readonly IAnimatableType<Sprite> Animation = Sprite.EmptyAnimation; }
        }
    }
}
