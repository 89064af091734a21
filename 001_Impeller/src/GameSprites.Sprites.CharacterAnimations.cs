/*
 * Gives each of five nested classes one static readonly animation set to Sprite.EmptyAnimation, so
 * every reader gets a blank but non-null animation.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            // The controller-state frames StateAnimations2 reads are not in the first commit: blank until they are.
            public static class aqb { public static readonly IAnimatableType<Sprite> yfn = Sprite.EmptyAnimation; }
            /// <summary>
            /// Same pattern as aqb; the class and field names are used as they are spelled.
            /// </summary>
            public static class aqc { public static readonly IAnimatableType<Sprite> ygh = Sprite.EmptyAnimation; }
            public static class aqd { public static readonly IAnimatableType<Sprite> ygk = Sprite.EmptyAnimation; }
            public static class aqe { public static readonly IAnimatableType<Sprite> yhe = Sprite.EmptyAnimation; }
            public static class aqf { public static readonly IAnimatableType<Sprite> yib = Sprite.EmptyAnimation; }
        }
    }
}
