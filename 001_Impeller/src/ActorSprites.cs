/*
 * Builds two fixed lists of sprite frames from regions of shared atlas pages and wraps each list
 * in a FrameAnimation. Both the single frames and the finished animation are exposed as static
 * readonly fields. Each Sprite pairs a Texture with one Default2 hotspot; the Texture is an atlas
 * page plus a rectangle whose values line up as left, top, width and height. All of it is created
 * before first use by field initializers that run in declaration order, so the frames must exist
 * before the array, and the array before the animation.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            public static partial class ActorSprites
            {
                /// <summary>
                /// Eighteen frames drawn from pages 37, 38 and 40, played in the order of
                /// RunFrames. Frames 01 to 07 are 31 to 52 wide and 63 to 72 high. Frames 09 onward
                /// are 67 to 69 wide and only 32 to 36 high. From frame 10 the hotspot x stays near
                /// 36.96.
                /// </summary>
                public static class RunSprites
                {
                    /// <summary>
                    /// The rectangle is left, top, width, height. Left 1264 is one pixel past
                    /// IdleFrame18 (1222 + 41 + 1), so the two sets share row 444 of the page. The
                    /// hotspot (25.9, 67.99) lies inside the 39 by 72 region, about four units
                    /// above its bottom edge.
                    /// </summary>
                    public static readonly Sprite RunFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1264, 444, 39, 72)), new HotspotSet(new [] { new Hotspot(HotspotKind.Default2, new Vector2(25.90909f, 67.98814f)) }));
                    public static readonly Sprite RunFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1689, 1093, 43, 70)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(23.98419f, 65.98814f)) }));
                    public static readonly Sprite RunFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(900, 1375, 49, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(24.84252f, 64.99213f)) }));
                    /// <summary>
                    /// Frames 04 to 06 come from AtlasPage38, not 37. A rectangle only locates a
                    /// region on its own page, so page and rectangle must be changed together.
                    /// </summary>
                    public static readonly Sprite RunFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1068, 135, 44, 66)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(15.80237f, 62.93281f)) }));
                    public static readonly Sprite RunFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1113, 135, 31, 66)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.837945f, 60.99605f)) }));
                    public static readonly Sprite RunFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(758, 927, 38, 63)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(15.77559f, 58.0f)) }));
                    public static readonly Sprite RunFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1792, 1861, 52, 67)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(25.85375f, 62.03952f)) }));
                    /// <summary>
                    /// RunFrame08 is 61 by 49, between the tall early frames and the low later ones
                    /// in shape. Its hotspot y of 44.04 is 4.96 above its bottom edge.
                    /// </summary>
                    public static readonly Sprite RunFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(535, 468, 61, 49)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(31.8373f, 44.03968f)) }));
                    public static readonly Sprite RunFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1797, 1761, 67, 35)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(35.83004f, 29.0751f)) }));
                    public static readonly Sprite RunFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1094, 1723, 69, 36)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96457f, 26.24016f)) }));
                    public static readonly Sprite RunFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1865, 1761, 69, 35)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96457f, 27.16142f)) }));
                    public static readonly Sprite RunFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1164, 1723, 69, 36)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.97222f, 29.10714f)) }));
                    public static readonly Sprite RunFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1935, 1761, 69, 35)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96443f, 28.11462f)) }));
                    public static readonly Sprite RunFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(915, 1834, 69, 34)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96838f, 27.12253f)) }));
                    public static readonly Sprite RunFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(550, 1905, 69, 32)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96443f, 25.14229f)) }));
                    public static readonly Sprite RunFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(620, 1905, 69, 32)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96825f, 24.19048f)) }));
                    /// <summary>
                    /// RunFrame17 and RunFrame18 match in size (69 by 33) and hotspot but are
                    /// separate regions. They sit at left 908 and 978, where 978 = 908 + 69 + 1.
                    /// </summary>
                    public static readonly Sprite RunFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(908, 1870, 69, 33)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96443f, 24.22925f)) }));
                    public static readonly Sprite RunFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(978, 1870, 69, 33)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(36.96443f, 24.22925f)) }));

                    /// <summary>
                    /// Play order is the order of this array, not the order of the fields. The
                    /// array reads the frame fields when it is initialized, so it has to stay below
                    /// them; otherwise it would capture null entries.
                    /// </summary>
                    public static readonly Sprite[] RunFrames = { RunFrame01, RunFrame02, RunFrame03, RunFrame04, RunFrame05, RunFrame06, RunFrame07, RunFrame08, RunFrame09, RunFrame10, RunFrame11, RunFrame12, RunFrame13, RunFrame14, RunFrame15, RunFrame16, RunFrame17, RunFrame18 };
                    /// <summary>
                    /// Built last, from RunFrames. IdleAnimation and EffectAnimation pass the same
                    /// first argument 0.04166667 and final argument 1, while ExplosionAnimation
                    /// passes int.MaxValue as the final argument.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> RunAnimation = new FrameAnimation<Sprite>(0.04166667f, RunFrames, 1);
                }

                /// <summary>
                /// Eighteen frames, all on AtlasPage37 and 71 or 72 high, split between row 444 and
                /// row 807 of the page.
                /// </summary>
                public static class IdleSprites
                {
                    /// <summary>
                    /// Frames 01 to 07, 09 and 14 to 18 run left to right along row 444 with
                    /// one-pixel gaps; for example, 762 + 36 + 1 = 799 for IdleFrame02. Hotspot y
                    /// stays between 66.99 and 68.0 because every frame is close to 72 high.
                    /// </summary>
                    public static readonly Sprite IdleFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(762, 444, 36, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(22.92885f, 67.98814f)) }));
                    public static readonly Sprite IdleFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(799, 444, 40, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(26.90873f, 67.01984f)) }));
                    public static readonly Sprite IdleFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(840, 444, 44, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(30.88933f, 67.02371f)) }));
                    public static readonly Sprite IdleFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(885, 444, 47, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(33.87698f, 67.02381f)) }));
                    public static readonly Sprite IdleFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(933, 444, 40, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(26.90873f, 67.01984f)) }));
                    /// <summary>
                    /// IdleFrame06 and IdleFrame07 share size and hotspot but are separate regions,
                    /// at left 974 and 1005 (974 + 30 + 1).
                    /// </summary>
                    public static readonly Sprite IdleFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(974, 444, 30, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(11.78261f, 67.02371f)) }));
                    public static readonly Sprite IdleFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1005, 444, 30, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(11.78261f, 67.02371f)) }));
                    /// <summary>
                    /// IdleFrame08 and frames 10 to 13 come from row 807, at lefts 1007, 1038,
                    /// 1074, 1109 and 1144. Each left is the previous left plus width plus one.
                    /// Playback therefore jumps between rows, because IdleFrames sets the sequence,
                    /// not atlas position.
                    /// </summary>
                    public static readonly Sprite IdleFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1007, 807, 30, 71)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(11.77866f, 66.9921f)) }));
                    public static readonly Sprite IdleFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1036, 444, 32, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(13.28063f, 67.99605f)) }));
                    public static readonly Sprite IdleFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1038, 807, 35, 71)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(16.28063f, 66.99605f)) }));
                    public static readonly Sprite IdleFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1074, 807, 34, 71)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(15.28063f, 66.99605f)) }));
                    public static readonly Sprite IdleFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1109, 807, 34, 71)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(15.28063f, 66.99605f)) }));
                    public static readonly Sprite IdleFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1144, 807, 29, 71)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(15.84585f, 66.9921f)) }));
                    public static readonly Sprite IdleFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1069, 444, 31, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(17.95669f, 67.98819f)) }));
                    public static readonly Sprite IdleFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1101, 444, 35, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(21.92885f, 67.98814f)) }));
                    public static readonly Sprite IdleFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1137, 444, 38, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(24.91304f, 67.98814f)) }));
                    public static readonly Sprite IdleFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1176, 444, 45, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(31.88538f, 67.9921f)) }));
                    public static readonly Sprite IdleFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1222, 444, 41, 72)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(27.90119f, 67.98814f)) }));

                    /// <summary>
                    /// The trailing comma after IdleFrame18 adds no element, so the array holds 18
                    /// frames. Like RunFrames, it must stay below the fields it lists.
                    /// </summary>
                    public static readonly Sprite[] IdleFrames = { IdleFrame01, IdleFrame02, IdleFrame03, IdleFrame04, IdleFrame05, IdleFrame06, IdleFrame07, IdleFrame08, IdleFrame09, IdleFrame10, IdleFrame11, IdleFrame12, IdleFrame13, IdleFrame14, IdleFrame15, IdleFrame16, IdleFrame17, IdleFrame18, };
                    /// <summary>
                    /// Same construction as RunAnimation, over IdleFrames.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> IdleAnimation = new FrameAnimation<Sprite>(0.04166667f, IdleFrames, 1);
                }
            }
        }
    }
}
