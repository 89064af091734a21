/*
 * Builds a set of static sprite frames and combines them into one keyed animation.
 * ShadowAnimationSet cuts eighteen frames from atlas pages 40 and 41, lists them in ShadowFrames
 * and wraps that array in a FrameAnimation. SingleFrameSet wraps one frame in a
 * SingleFrameAnimation. StateAnimations then pairs three AnimationVariants keys with those two
 * animations and with IdleSequence.Animation. All values are static readonly fields, so none can
 * be reassigned after type initialization, and callers only read them.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            public static partial class IdleSprites
            {
                /// <summary>
                /// Every frame in this set uses the four-argument Sprite form: a texture region, a
                /// second rectangle, a vector and a hotspot set. In each frame the second
                /// rectangle's width and height equal the vector plus the region's width and
                /// height, so changing any one of the three means rechecking the other two.
                /// </summary>
                public static class ShadowAnimationSet
                {
                    /// <summary>
                    /// Frames 01, 02 and 18 take 1 by 1 regions on page 41 at x 689, 691 and 693,
                    /// one pixel apart. The vector (4, 4) then gives the 5 by 5 rectangle, since 1
                    /// + 4 = 5. All eighteen frames pass the same Default2 hotspot values.
                    /// </summary>
                    public static readonly Sprite ShadowFrame01 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(689f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 5f, 5f), new Vector2(4f, 4f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame02 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(691f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 5f, 5f), new Vector2(4f, 4f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    /// <summary>
                    /// Frames 03 to 16 come from page 40. Frames 03, 04 and 05 sit side by side on
                    /// row 2003 with a one-pixel gap: 287 + 72 + 1 = 360 and 360 + 72 + 1 = 433, so
                    /// widening one of these regions would overlap the next. Here 72 + 43 = 115 and
                    /// 31 + 15 = 46.
                    /// </summary>
                    public static readonly Sprite ShadowFrame03 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(287f, 2003f, 72f, 31f)),
                        new FloatRect(0f, 0f, 115f, 46f), new Vector2(43f, 15f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame04 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(360f, 2003f, 72f, 31f)),
                        new FloatRect(0f, 0f, 115f, 46f), new Vector2(43f, 15f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame05 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(433f, 2003f, 63f, 31f)),
                        new FloatRect(0f, 0f, 108f, 47f), new Vector2(45f, 16f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame06 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1396f, 1834f, 40f, 34f)),
                        new FloatRect(0f, 0f, 85f, 48f), new Vector2(45f, 14f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame07 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1968f, 1723f, 43f, 36f)),
                        new FloatRect(0f, 0f, 88f, 49f), new Vector2(45f, 13f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame08 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1358f, 1646f, 45f, 37f)),
                        new FloatRect(0f, 0f, 91f, 49f), new Vector2(46f, 12f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame09 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(273f, 1607f, 47f, 38f)),
                        new FloatRect(0f, 0f, 94f, 50f), new Vector2(47f, 12f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame10 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1404f, 1646f, 50f, 37f)),
                        new FloatRect(0f, 0f, 96f, 50f), new Vector2(46f, 13f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame11 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(89f, 1761f, 49f, 36f)),
                        new FloatRect(0f, 0f, 95f, 50f), new Vector2(46f, 14f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame12 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1455f, 1646f, 51f, 37f)),
                        new FloatRect(0f, 0f, 97f, 50f), new Vector2(46f, 13f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame13 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(139f, 1761f, 51f, 36f)),
                        new FloatRect(0f, 0f, 98f, 50f), new Vector2(47f, 14f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame14 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(191f, 1761f, 52f, 36f)),
                        new FloatRect(0f, 0f, 98f, 50f), new Vector2(46f, 14f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame15 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(318f, 1798f, 51f, 35f)),
                        new FloatRect(0f, 0f, 98f, 50f), new Vector2(47f, 15f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame16 = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1559f, 1870f, 51f, 33f)),
                        new FloatRect(0f, 0f, 99f, 50f), new Vector2(48f, 17f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    /// <summary>
                    /// Frame 17 goes back to page 41 and still keeps the size rule: 37 + 50 = 87
                    /// and 29 + 20 = 49.
                    /// </summary>
                    public static readonly Sprite ShadowFrame17 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(303f, 62f, 37f, 29f)),
                        new FloatRect(0f, 0f, 87f, 49f), new Vector2(50f, 20f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    public static readonly Sprite ShadowFrame18 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(693f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 5f, 5f), new Vector2(4f, 4f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(2.370415f, 2.222894f)) }));

                    /// <summary>
                    /// Static field initializers run in textual order, so this array must stay
                    /// below the eighteen frame fields it lists. If it were moved above them, it
                    /// would capture nulls. Each frame appears once, 01 through 18, and that is the
                    /// order in which FrameAnimation receives them.
                    /// </summary>
                    public static readonly Sprite[] ShadowFrames =
                    {
                        ShadowFrame01, ShadowFrame02, ShadowFrame03, ShadowFrame04, ShadowFrame05, ShadowFrame06, ShadowFrame07, ShadowFrame08, ShadowFrame09, ShadowFrame10, ShadowFrame11, ShadowFrame12, ShadowFrame13, ShadowFrame14, ShadowFrame15, ShadowFrame16, ShadowFrame17, ShadowFrame18
                    };

                    /// <summary>
                    /// This is declared after ShadowFrames for the same ordering reason. The first
                    /// argument, 0.04166667, is 1/24, and the last is 1. The Primary and Secondary
                    /// sets pass the same two values, while the Tertiary set passes int.MaxValue as
                    /// the last.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> ShadowAnimation = new FrameAnimation<Sprite>(0.04166667f, ShadowFrames, 1);
                }

                /// <summary>
                /// This set holds one frame built with the two-argument Sprite form, which passes
                /// only a texture region and a hotspot set. Its 68 by 46 region on page 40 is
                /// taller than any region in the shadow set.
                /// </summary>
                public static class SingleFrameSet
                {
                    /// <summary>
                    /// Its hotspot is the shadow frames' hotspot shifted by 5 in y and by about 21
                    /// in x (23.37041 against 2.370415).
                    /// </summary>
                    public static readonly Sprite SingleFrame = new Sprite(
                        new Texture(AtlasImages.AtlasPage40, new FloatRect(1938f, 909f, 68f, 46f)),
                        new HotspotSet(new[]
                        {
                            new Hotspot(HotspotKind.Default2, new Vector2(23.37041f, 7.222894f))
                        }));

                    public static readonly Sprite[] SingleFrames = { SingleFrame };

                    /// <summary>
                    /// SingleFrameAnimation takes the sprite itself rather than the SingleFrames
                    /// array.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> SingleAnimation = new SingleFrameAnimation<Sprite>(SingleFrame);
                }

                /// <summary>
                /// The collection initializer hands AnimationMap three pairs, each with a distinct
                /// key. Because the map is stored in an IAnimatableType&lt;Sprite&gt; field, it can
                /// be used wherever a single animation is expected. Reading fields of
                /// ShadowAnimationSet and SingleFrameSet here initializes those nested classes
                /// before the values are read, so it does not matter where they are declared
                /// relative to this field.
                /// </summary>
                public static readonly IAnimatableType<Sprite> StateAnimations =
                    new AnimationMap
                    {
                        { AnimationVariants.Variant05, IdleSequence.Animation }, { AnimationVariants.Variant06, ShadowAnimationSet.ShadowAnimation }, { AnimationVariants.Default, SingleFrameSet.SingleAnimation }
                    };
            }
        }
    }
}
