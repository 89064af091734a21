using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Animations
        {
            public static partial class Characters
            {
                // The idle frames IdleSetBuilder reads are not in the first commit: blank until they are.
                public static class ago { public static readonly IAnimatableType<Sprite> unu = Sprite.EmptyAnimation; }
                public static class agn { public static readonly IAnimatableType<Sprite> unr = Sprite.EmptyAnimation; }
            }
        }
    }
}
