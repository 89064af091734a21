using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class TimelineData
        {
            // Assigned by the static constructor in GameSprites.AnimationSets.TimelineData.Clip.cs.
            public static readonly AnimationClip Clip;

            // The parade's airship: Clip is the one clip here, with the layer the rider hangs on.
            public static AnimationClip Airship => Clip;

            // The rider's frames no file has: blank.
            public static class Overlays
            {
                public static readonly IAnimatableType<Sprite> Rider = Sprite.EmptyAnimation;
            }
        }
    }
}
