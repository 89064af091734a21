using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class FrameSetBuilder
        {
            // Assigned by the static constructor in FrameSetBuilder.cs.
            public static readonly AnimationClip spinning, sparkles, idleBlue, idlePurple, idleGreen;
        }
    }
}
