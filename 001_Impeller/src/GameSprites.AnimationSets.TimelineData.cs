using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class TimelineData
        {
            // Assigned by the static constructor in GameSprites.2.cs.
            public static readonly AnimationClip Clip;
        }
    }
}
