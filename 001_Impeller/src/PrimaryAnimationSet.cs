/*
 * Cuts eighteen frames from atlas page 41, lists them in PrimaryFrames and wraps that array in the
 * FrameAnimation exposed as PrimaryAnimation. Each frame uses the two-argument Sprite form, giving
 * only a texture region and one Default2 hotspot. The 19-pixel-tall regions lie on row 396 and the
 * 18-pixel-tall ones on row 416, and each hotspot's y value follows that height. The fields are
 * static readonly and are initialized in textual order, so the array and the animation depend on
 * the frame fields declared above them.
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
                /// Hotspot x stays at 8.943064 in every frame, even though region widths range from
                /// 24 to 27.
                /// </summary>
                public static class PrimaryAnimationSet
                {
                    /// <summary>
                    /// Hotspot y equals region height minus 3.63192: height 19 gives 15.36808 and
                    /// height 18 gives 14.36808. A frame swapped for one of another height breaks
                    /// that relation unless its hotspot y changes with it. This region starts one
                    /// pixel after Tertiary frame 18 ends (1182 + 25 + 1 = 1208).
                    /// </summary>
                    public static readonly Sprite PrimaryFrame01 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1208f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// Regions on a row are packed with a one-pixel gap: 1208 + 25 + 1 = 1234, and
                    /// next 1234 + 24 + 1 = 1259.
                    /// </summary>
                    public static readonly Sprite PrimaryFrame02 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1234f, 396f, 24f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite PrimaryFrame03 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1259f, 396f, 24f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite PrimaryFrame04 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1284f, 396f, 24f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// Frame 05 starts the run of 18-tall regions on row 416 at x 528, which
                    /// continues through frames 11, 16 and 17 with the same one-pixel gap (528 + 24
                    /// + 1 = 553).
                    /// </summary>
                    public static readonly Sprite PrimaryFrame05 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(528f, 416f, 24f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame06 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(553f, 416f, 25f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame07 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(579f, 416f, 25f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame08 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(605f, 416f, 24f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame09 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(630f, 416f, 24f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame10 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(655f, 416f, 25f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame11 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(681f, 416f, 26f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    /// <summary>
                    /// Frame 12 goes back to row 396 and continues right after frame 04 (1284 + 24
                    /// + 1 = 1309). With height 19, its hotspot y returns to 15.36808.
                    /// </summary>
                    public static readonly Sprite PrimaryFrame12 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1309f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite PrimaryFrame13 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1336f, 396f, 27f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite PrimaryFrame14 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1364f, 396f, 27f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    public static readonly Sprite PrimaryFrame15 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1392f, 396f, 26f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// Frames 16 and 17 continue the row-416 run after frame 11 (681 + 26 + 1 =
                    /// 708).
                    /// </summary>
                    public static readonly Sprite PrimaryFrame16 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(708f, 416f, 26f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame17 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(735f, 416f, 26f, 18f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 14.36808f)) }));

                    public static readonly Sprite PrimaryFrame18 = new Sprite(
                        new Texture(AtlasImages.AtlasPage41, new FloatRect(1419f, 396f, 25f, 19f)),
                        new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(8.943064f, 15.36808f)) }));

                    /// <summary>
                    /// This array must follow the frame fields; placed above them it would hold
                    /// nulls. Its order, 01 through 18, is the order in which FrameAnimation
                    /// receives the frames.
                    /// </summary>
                    public static readonly Sprite[] PrimaryFrames =
                    {
                        PrimaryFrame01, PrimaryFrame02, PrimaryFrame03, PrimaryFrame04, PrimaryFrame05, PrimaryFrame06, PrimaryFrame07, PrimaryFrame08, PrimaryFrame09, PrimaryFrame10, PrimaryFrame11, PrimaryFrame12, PrimaryFrame13, PrimaryFrame14, PrimaryFrame15, PrimaryFrame16, PrimaryFrame17, PrimaryFrame18
                    };

                    /// <summary>
                    /// The arguments 0.04166667 (1/24) and 1 match the Shadow and Secondary
                    /// animations. Only the Tertiary animation passes a different last argument.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> PrimaryAnimation = new FrameAnimation<Sprite>(0.04166667f, PrimaryFrames, 1);
                }
            }
        }
    }
}
