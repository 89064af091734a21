using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            // The mount a rider's weapon layer hangs on, and the overlay every unit starts with:
            // no data file holds them, blank.
            public static class Rider { public static readonly AnimationClip Mounted = BlankArt.Clip(); }
            public static class Shared { public static readonly IAnimatableType<Sprite> Overlay = Sprite.EmptyAnimation; }
        }
    }
}
