/*
 * Gives the three death phases (start, loop and end) one animation field each, set to
 * Sprite.EmptyAnimation, so code that plays any phase gets a blank animation rather than null.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Animations
        {
            public static partial class DeathStates
            {
                // The death frames are not in the first commit: blank until they are.
                public static class DeathStart { public static readonly IAnimatableType<Sprite> DeathStartAnimation = Sprite.EmptyAnimation; }
                /// <summary>
                /// The middle phase, blank like DeathStart.
                /// </summary>
                public static class DeathLoop { public static readonly IAnimatableType<Sprite> DeathLoopAnimation = Sprite.EmptyAnimation; }
                /// <summary>
                /// The last phase, also blank.
                /// </summary>
                public static class DeathEnd { public static readonly IAnimatableType<Sprite> DeathEndAnimation = Sprite.EmptyAnimation; }
            }
        }
    }
}
