using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class AnimatedSprites
        {
            // Assigned by the static constructor in GameSprites.cs.
            public static readonly Sprite kxq, kxr, kxs, kxt, kxu, kxv, kxw;
            public static readonly AnimationClip kxx, kxy, kxz, kya;
            public static readonly Sprite[] kyb;
            public static readonly FrameAnimation<Sprite> kyc;
        }
    }
}
