/*
 * Cuts eighteen frames from atlas page 41, lists them in SecondaryFrames and wraps that array in
 * the FrameAnimation exposed as SecondaryAnimation. The regions grow from 8 by 9 in frame 01 to 26
 * by 19 in frame 11. Frames 12 to 18 share the 25 by 19 size and the (8.943064, 15.36808) hotspot
 * used by most Primary and Tertiary frames. Frames 01 to 04 use the four-argument Sprite form and
 * the rest use the two-argument form. Static readonly fields initialize in textual order, so the
 * array and animation must follow the frames.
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
                public static class SecondaryAnimationSet
                {
                    /// <summary>
                    /// In the four-argument frames the second rectangle is always 18 by 9, and the
                    /// vector makes up the difference from the region: 8 + 10 = 18 wide and 9 + 0 =
                    /// 9 tall. Frames 01 and 02 sit side by side on row 485 (1457 + 8 + 1 = 1466).
                    /// </summary>
                    public static readonly Sprite SecondaryFrame01 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1457f, 485f, 8f, 9f)),
                        new FloatRect(0f, 0f, 18f, 9f), new Vector2(10f, 0f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(1.943063f, 5.368083f)) }));

                    public static readonly Sprite SecondaryFrame02 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1466f, 485f, 8f, 9f)),
                        new FloatRect(0f, 0f, 18f, 9f), new Vector2(10f, 0f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(1.943063f, 5.368083f)) }));

                    /// <summary>
                    /// The 14-wide region takes a vector x of 4 (14 + 4 = 18), and frame 04's
                    /// 15-wide region takes 3. The second rectangle therefore stays 18 by 9 across
                    /// frames 01 to 04.
                    /// </summary>
                    public static readonly Sprite SecondaryFrame03 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1475f, 485f, 14f, 9f)),
                        new FloatRect(0f, 0f, 18f, 9f), new Vector2(4f, 0f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(1.943063f, 5.368083f)) }));

                    public static readonly Sprite SecondaryFrame04 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1490f, 485f, 15f, 9f)),
                        new FloatRect(0f, 0f, 18f, 9f), new Vector2(3f, 0f),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(1.943063f, 5.368083f)) }));

                    /// <summary>
                    /// From this frame on, the two-argument form is used. In every frame of this
                    /// set, hotspot y equals region height minus 3.631917: height 9 gives 5.368083,
                    /// height 10 gives 6.368083, and so on up to height 19 giving 15.36808. Hotspot
                    /// x is 1.943063 in frames 01 to 04 and 4.943063 in the two 21-wide frames.
                    /// </summary>
                    public static readonly Sprite SecondaryFrame05 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1506f, 485f, 21f, 9f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(4.943063f, 5.368083f)) }));

                    public static readonly Sprite SecondaryFrame06 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(568f, 485f, 21f, 10f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(4.943063f, 6.368083f)) }));

                    /// <summary>
                    /// Frames 07, 08 and 09 lie on rows 470, 453 and 416 and are not adjacent to
                    /// one another. Across them, hotspot x rises to 6.943063, 7.943063 and
                    /// 8.943064.
                    /// </summary>
                    public static readonly Sprite SecondaryFrame07 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1293f, 470f, 23f, 12f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(6.943063f, 8.368083f)) }));

                    public static readonly Sprite SecondaryFrame08 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1891f, 453f, 24f, 14f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(7.943063f, 10.36808f)) }));

                    public static readonly Sprite SecondaryFrame09 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1885f, 416f, 26f, 17f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 13.36808f)) }));

                    /// <summary>
                    /// Frame 10's region ends one pixel before Primary frame 05 begins on row 416
                    /// (501 + 26 + 1 = 528).
                    /// </summary>
                    public static readonly Sprite SecondaryFrame10 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(501f, 416f, 26f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    /// <summary>
                    /// Frames 11 to 18 are packed on row 396 from x 524: 524 + 26 + 1 = 551,
                    /// followed by 25-wide regions up to 707. Tertiary frame 01 then starts at 707
                    /// + 25 + 1 = 733.
                    /// </summary>
                    public static readonly Sprite SecondaryFrame11 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(524f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame12 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(551f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame13 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(577f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame14 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(603f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame15 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(629f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame16 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(655f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame17 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(681f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite SecondaryFrame18 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(707f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// This array is kept below the frame fields so that none of its elements is
                    /// null at initialization. Its order, 01 through 18, is the order handed to
                    /// FrameAnimation.
                    /// </summary>
                    public static readonly Sprite[] SecondaryFrames =
                    {
                        SecondaryFrame01, SecondaryFrame02, SecondaryFrame03, SecondaryFrame04, SecondaryFrame05, SecondaryFrame06, SecondaryFrame07, SecondaryFrame08, SecondaryFrame09, SecondaryFrame10, SecondaryFrame11, SecondaryFrame12, SecondaryFrame13, SecondaryFrame14, SecondaryFrame15, SecondaryFrame16, SecondaryFrame17, SecondaryFrame18
                    };

                    /// <summary>
                    /// The arguments 0.04166667 (1/24) and 1 match the Shadow and Primary
                    /// animations.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> SecondaryAnimation = new FrameAnimation<Sprite>(0.04166667f, SecondaryFrames, 1);
                }
            }
        }
    }
}
