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

            // The names callers use. The clips are built in the order of their names: the
            // 17-frame cloud, the single popping sprite, the frames with a pop, the flat wide pop.
            // The seven-frame run is the only frame animation.
            public static AnimationClip Dies => kxx;
            public static AnimationClip SwordHit => kxy;
            public static AnimationClip SwordSlash => kxz;
            public static AnimationClip Trampled => kya;
            public static FrameAnimation<Sprite> Hit => kyc;
        }
    }
}
