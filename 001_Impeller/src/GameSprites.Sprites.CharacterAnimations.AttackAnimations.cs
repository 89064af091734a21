using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            public static partial class AttackAnimations
            {
                // The attack frames for Variant06 and Default are not in the first commit: blank until they are.
                public static class ana { public static readonly IAnimatableType<Sprite> xdc = Sprite.EmptyAnimation; }
                public static class anb { public static readonly IAnimatableType<Sprite> xdf = Sprite.EmptyAnimation; }
            }
        }
    }
}
