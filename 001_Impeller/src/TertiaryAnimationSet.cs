/*
 * Cuts eighteen 19-pixel-tall frames from one continuous run of row 396 on atlas page 41, lists
 * them in TertiaryFrames and wraps that array in TertiaryAnimation. Each frame uses the
 * two-argument Sprite form with one Default2 hotspot whose y value is always 15.36808. The
 * animation shares the 0.04166667 first argument of the Primary and Secondary animations but
 * passes int.MaxValue instead of 1 as its last. Static readonly fields initialize in textual
 * order, so the frames must come before the array, and the array before the animation.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            public static partial class AnimationSets
            {
                /// <summary>
                /// The run covers x 733 to 1206. It starts one pixel after Secondary frame 18 ends
                /// and stops one pixel before Primary frame 01 begins, so a wider region here would
                /// overlap one of those.
                /// </summary>
                public static class TertiaryAnimationSet
                {
                    /// <summary>
                    /// The 25-wide regions step by 26 along the row: 733 + 25 + 1 = 759.
                    /// </summary>
                    public static readonly Sprite TertiaryFrame01 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(733f, 396f, 25f, 19f)),
                        new HotspotSet(new[]
                        {
                            new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f))
                        }));

                    public static readonly Sprite TertiaryFrame02 = new Sprite(
                        new Texture(
                            AtlasImages.AtlasPage41, new FloatRect(759f, 396f, 25f, 19f)),
                        new HotspotSet(new[]
                        {
                            new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f))
                        }));

                    public static readonly Sprite TertiaryFrame03 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(785f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame04 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(811f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame05 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(837f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame06 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(863f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame07 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(889f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame08 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(915f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// Frames 09 to 15 are 26 wide and step by 27 (941 + 26 + 1 = 968). Their
                    /// hotspot x rises by the same 1 pixel to 9.943064, so throughout this set
                    /// hotspot x equals width minus 16.056936.
                    /// </summary>
                    public static readonly Sprite TertiaryFrame09 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(941f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame10 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(968f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame11 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(995f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame12 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1022f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame13 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1049f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame14 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1076f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame15 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1103f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(9.943064f, 15.36808f)) }));

                    /// <summary>
                    /// Frame 16 returns to width 25 and hotspot x 8.943064, right after frame 15
                    /// (1103 + 26 + 1 = 1130).
                    /// </summary>
                    public static readonly Sprite TertiaryFrame16 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1130f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite TertiaryFrame17 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1156f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// The last region ends at x 1206 (1182 + 25 - 1), which leaves the one-pixel
                    /// gap before x 1208.
                    /// </summary>
                    public static readonly Sprite TertiaryFrame18 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1182f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// This array is kept below the frame fields so that it captures initialized
                    /// sprites rather than nulls. Its order, 01 through 18, is the order in which
                    /// FrameAnimation receives the frames.
                    /// </summary>
                    public static readonly Sprite[] TertiaryFrames =
                    {
                        TertiaryFrame01, TertiaryFrame02, TertiaryFrame03, TertiaryFrame04, TertiaryFrame05, TertiaryFrame06, TertiaryFrame07, TertiaryFrame08, TertiaryFrame09, TertiaryFrame10, TertiaryFrame11, TertiaryFrame12, TertiaryFrame13, TertiaryFrame14, TertiaryFrame15, TertiaryFrame16, TertiaryFrame17, TertiaryFrame18
                    };

                    /// <summary>
                    /// The last argument, int.MaxValue, is the only one that differs from the
                    /// Primary and Secondary animations. The 0.04166667 (1/24) value and the frames
                    /// array are passed the same way as in those sets.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> TertiaryAnimation = new FrameAnimation<Sprite>(0.04166667f, TertiaryFrames, int.MaxValue);
                }
            }
        }
    }
}
