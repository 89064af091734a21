using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            public static partial class Animations
            {
                // The sway frames are not in the first commit: blank until they are.
                public static class SwayCycle { public static readonly IAnimatableType<Sprite> SwayAnimation = Sprite.EmptyAnimation; }
            }
        }
    }
}
