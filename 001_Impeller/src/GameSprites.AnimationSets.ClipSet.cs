using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class ClipSet
        {
            // Assigned by the static constructor in ClipSet.cs.
            public static readonly AnimationClip PrimaryClip, SecondaryClip, TertiaryClip;
        }
    }
}
