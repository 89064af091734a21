/*
 * Builds a fixed set of sprites when each class is first initialized and groups them into four
 * frame sequences. Each sprite cuts a rectangle out of one of the AtlasImages textures and
 * attaches one or two hotspots. Each sequence class declares its frames as static readonly fields,
 * collects them in order into an array, and wraps that array in a FrameAnimation exposed as
 * IAnimatableType<Sprite>. C# runs static field initializers in textual order within a class, so
 * in each class the frames must come before the array and the array before the animation. The
 * elements of the four arrays stay writable, because readonly fixes only the field that holds each
 * array.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            public static partial class Animations
            {
                /// <summary>
                /// Eighteen frames, all cut from AtlasImages.iuv along the row at y = 0, each a 49
                /// by 60 region with the same second rectangle, vector and hotspots. Only the
                /// texture x position changes from frame to frame, so any edit to a shared value
                /// has to be repeated in all eighteen.
                /// </summary>
                public static class WalkCycle
                {
                    /// <summary>
                    /// The four-argument form passes the region, a second rectangle, a vector and
                    /// the hotspots. Here vector x 3 plus region width 49 gives 52, the second
                    /// rectangle's width. That sum holds in x for every four-argument sprite in
                    /// this file, but not always in y: here 0 + 60 gives 60, against a height of
                    /// 61. This is the only sequence whose frames carry two hotspots, Right and
                    /// Left, with the same coordinates in every frame.
                    /// </summary>
                    public static readonly Sprite WalkFrame01 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1106, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    /// <summary>
                    /// Each walk region starts 50 pixels after the previous one: 1106 + 50 = 1156.
                    /// With a width of 49 that leaves one unused column between neighbours, so
                    /// widening a region by more than one pixel would make it overlap the next.
                    /// </summary>
                    public static readonly Sprite WalkFrame02 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1156, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame03 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1206, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame04 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1256, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame05 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1306, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame06 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1356, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    /// <summary>
                    /// Halfway along the row: 1106 + 6 × 50 = 1406.
                    /// </summary>
                    public static readonly Sprite WalkFrame07 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1406, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame08 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1456, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame09 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1506, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame10 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1556, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame11 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1606, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame12 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1656, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame13 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1706, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame14 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1756, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame15 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1806, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame16 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1856, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    public static readonly Sprite WalkFrame17 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1906, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );
                    /// <summary>
                    /// Last region in the row: 1106 + 17 × 50 = 1956, so it spans up to column
                    /// 2005.
                    /// </summary>
                    public static readonly Sprite WalkFrame18 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1956, 0, 49, 60)),
                        new FloatRect(0, 0, 52, 61),
                        new Vector2(3, 0),
                        new HotspotSet(
                            new Hotspot(HotspotKind.Right, new Vector2(2.118577f, 58.16601f)),
                            new Hotspot(HotspotKind.Left, new Vector2(17.71542f, 53.74704f))
                        )
                    );

                    /// <summary>
                    /// The array order is the order of the frames passed to FrameAnimation. The
                    /// array must stay below the eighteen fields, because static initializers run
                    /// top to bottom; moved above them, it would capture default values instead of
                    /// the sprites. readonly stops the field from being reassigned, but any caller
                    /// can still replace an element.
                    /// </summary>
                    public static readonly Sprite[] WalkFrames =
                    {
                        WalkFrame01,
                        WalkFrame02,
                        WalkFrame03,
                        WalkFrame04,
                        WalkFrame05,
                        WalkFrame06,
                        WalkFrame07,
                        WalkFrame08,
                        WalkFrame09,
                        WalkFrame10,
                        WalkFrame11,
                        WalkFrame12,
                        WalkFrame13,
                        WalkFrame14,
                        WalkFrame15,
                        WalkFrame16,
                        WalkFrame17,
                        WalkFrame18,
                    };
                    /// <summary>
                    /// The first argument, 0.041666666, equals 1/24 and is the same in all four
                    /// animations here. The third argument is int.MaxValue, where Fall, Spark and
                    /// Attack pass 1, so apart from the frame array it is the only constructor
                    /// argument that differs between them. The field is typed as the interface, so
                    /// callers reach the animation only through IAnimatableType&lt;Sprite&gt;.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> WalkAnimation = new FrameAnimation<Sprite>(0.041666666f, WalkFrames, int.MaxValue);
                }

                /// <summary>
                /// Fourteen frames drawn from four textures, iuu, iuv, iuw and iux, mixing both
                /// Sprite constructor forms. Along the sequence the regions widen from 39 to as
                /// much as 62 pixels while their height drops from 61 to 17, and the single Left
                /// hotspot's y coordinate falls with it, from 54.73 to 9.73.
                /// </summary>
                public static class FallCycle
                {
                    /// <summary>
                    /// The two-argument form passes only the region and the hotspots, with no
                    /// second rectangle or vector. This region shares row y = 1623 of iuu with the
                    /// attack frames: AttackFrame18 spans 867 + 51 and ends at 918, one column
                    /// before this region starts at 919.
                    /// </summary>
                    public static readonly Sprite FallFrame01 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(919, 1623, 39, 61)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(14.66008f, 54.73122f)))
                    );
                    /// <summary>
                    /// Also shares a row with the attack frames, row 1372 of iuu: AttackFrame17
                    /// spans 1923 + 51 = 1974, and this region starts at 1975.
                    /// </summary>
                    public static readonly Sprite FallFrame02 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1975, 1372, 34, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66008f, 54.73122f)))
                    );
                    /// <summary>
                    /// Every fall hotspot keeps the same fractional parts, .66008 in x and .73122
                    /// or .73123 in y; only the whole-pixel parts change, for example x goes 14,
                    /// 10, 12 over the first three frames.
                    /// </summary>
                    public static readonly Sprite FallFrame03 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(934, 1300, 46, 55)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(12.66008f, 48.73122f)))
                    );
                    /// <summary>
                    /// First of the four frames, 04 to 07, that use the four-argument form. In each
                    /// of them the second rectangle has the same width as the region and is 1 to 3
                    /// pixels taller, here 48 against 51, and the vector is (0, 0), so the x sum 0
                    /// + 52 = 52 holds.
                    /// </summary>
                    public static readonly Sprite FallFrame04 = new Sprite(
                        new Texture(AtlasImages.iuw, new FloatRect(1284, 568, 52, 48)),
                        new FloatRect(0, 0, 52, 51),
                        new Vector2(0, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(16.66008f, 44.73122f)))
                    );
                    /// <summary>
                    /// Region height 56 in a 59-high rectangle, the largest gap of the four, 3
                    /// pixels.
                    /// </summary>
                    public static readonly Sprite FallFrame05 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(114, 1130, 54, 56)),
                        new FloatRect(0, 0, 54, 59),
                        new Vector2(0, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(20.66008f, 52.73122f)))
                    );
                    /// <summary>
                    /// A 53-high region in a 54-high rectangle, so only one pixel of difference
                    /// here.
                    /// </summary>
                    public static readonly Sprite FallFrame06 = new Sprite(
                        new Texture(AtlasImages.iuv, new FloatRect(1299, 1852, 46, 53)),
                        new FloatRect(0, 0, 46, 54),
                        new Vector2(0, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(24.66008f, 47.73122f)))
                    );
                    /// <summary>
                    /// Last of the four-argument fall frames: 41 against 42.
                    /// </summary>
                    public static readonly Sprite FallFrame07 = new Sprite(
                        new Texture(AtlasImages.iuw, new FloatRect(1950, 1275, 53, 41)),
                        new FloatRect(0, 0, 53, 42),
                        new Vector2(0, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(30.66008f, 35.73122f)))
                    );
                    /// <summary>
                    /// From this frame to the end of the sequence the two-argument form is used
                    /// again.
                    /// </summary>
                    public static readonly Sprite FallFrame08 = new Sprite(
                        new Texture(AtlasImages.iuw, new FloatRect(1139, 1526, 62, 39)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(41.66008f, 32.73122f)))
                    );
                    public static readonly Sprite FallFrame09 = new Sprite(
                        new Texture(AtlasImages.iuw, new FloatRect(985, 1834, 60, 34)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(45.66008f, 27.73123f)))
                    );
                    /// <summary>
                    /// Frames 10 to 14 all come from iux, in rows between y = 92 and y = 416.
                    /// </summary>
                    public static readonly Sprite FallFrame10 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(599, 92, 59, 28)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(49.66008f, 21.73123f)))
                    );
                    public static readonly Sprite FallFrame11 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1879, 150, 57, 26)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(49.66008f, 18.73123f)))
                    );
                    public static readonly Sprite FallFrame12 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(770, 205, 58, 25)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(50.66008f, 17.73123f)))
                    );
                    public static readonly Sprite FallFrame13 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1640, 353, 61, 20)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(53.66008f, 12.73123f)))
                    );
                    /// <summary>
                    /// The widest and shortest of the final frames, 61 by 17, with the lowest
                    /// hotspot of the sequence, y = 9.731225.
                    /// </summary>
                    public static readonly Sprite FallFrame14 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1629, 416, 61, 17)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(53.66008f, 9.731225f)))
                    );

                    /// <summary>
                    /// Playback order matches the numbering. As with WalkFrames, the array has to
                    /// stay below the frame fields for static initialization to see them.
                    /// </summary>
                    public static readonly Sprite[] FallFrames =
                    {
                        FallFrame01,
                        FallFrame02,
                        FallFrame03,
                        FallFrame04,
                        FallFrame05,
                        FallFrame06,
                        FallFrame07,
                        FallFrame08,
                        FallFrame09,
                        FallFrame10,
                        FallFrame11,
                        FallFrame12,
                        FallFrame13,
                        FallFrame14,
                    };
                    /// <summary>
                    /// Same 1/24 first argument as the others, with 1 as the third argument, as
                    /// Spark and Attack also pass.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> FallAnimation = new FrameAnimation<Sprite>(0.041666666f, FallFrames, 1);
                }

                /// <summary>
                /// Two groups of frames, all on iux. Frames 01 to 10 are 1 by 1 regions, each with
                /// a 4 by 4 rectangle, a (3, 3) vector and a hotspot at (1.660055, 1.729138).
                /// Frames 11 to 18 are regions 11 to 20 wide with rectangles of about 53 to 57 by
                /// 41 to 43, vectors from 35 to 42 in x and 0 in y, and hotspots at x = 0.6614173.
                /// </summary>
                public static class SparkCycle
                {
                    /// <summary>
                    /// Here the sum holds in both axes: 3 + 1 = 4 in x and in y.
                    /// </summary>
                    public static readonly Sprite SparkFrame01 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2025, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    /// <summary>
                    /// Each tiny region is two columns after the previous one, leaving a one-column
                    /// gap; the tenth sits at 2025 + 9 × 2 = 2043.
                    /// </summary>
                    public static readonly Sprite SparkFrame02 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2027, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame03 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2029, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame04 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2031, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame05 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2033, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame06 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2035, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame07 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2037, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame08 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2039, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    public static readonly Sprite SparkFrame09 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2041, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    /// <summary>
                    /// Last 1 by 1 frame, at 2043. The next frame switches to a different row and a
                    /// much larger rectangle.
                    /// </summary>
                    public static readonly Sprite SparkFrame10 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(2043, 497, 1, 1)),
                        new FloatRect(0, 0, 4, 4),
                        new Vector2(3, 3),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(1.660055f, 1.729138f)))
                    );
                    /// <summary>
                    /// Vector x 35 plus region width 20 gives 55, the rectangle width. In y, 0 + 7
                    /// is far below 42, so the sum does not hold there. From this frame on, the
                    /// rectangle height minus the hotspot y is always 1.26772, for example 42 −
                    /// 40.73228.
                    /// </summary>
                    public static readonly Sprite SparkFrame11 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(664, 497, 20, 7)),
                        new FloatRect(0, 0, 55, 42),
                        new Vector2(35, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    /// <summary>
                    /// 37 + 20 = 57 in x; the rectangle is one row shorter, 41, and the hotspot y
                    /// drops by the same one pixel to 39.73228.
                    /// </summary>
                    public static readonly Sprite SparkFrame12 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1806, 485, 20, 8)),
                        new FloatRect(0, 0, 57, 41),
                        new Vector2(37, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 39.73228f)))
                    );
                    /// <summary>
                    /// Regions in row 485 are packed with one-column gaps: 1373 + 12 = 1385, so
                    /// SparkFrame14 starts at 1386, SparkFrame16 at 1398 and SparkFrame17 at 1411.
                    /// </summary>
                    public static readonly Sprite SparkFrame13 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1373, 485, 12, 9)),
                        new FloatRect(0, 0, 53, 42),
                        new Vector2(41, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    public static readonly Sprite SparkFrame14 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1386, 485, 11, 9)),
                        new FloatRect(0, 0, 53, 42),
                        new Vector2(42, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    /// <summary>
                    /// This region is at x 380, away from the 1373 run; SparkFrame18 follows it at
                    /// 380 + 11 + 1 = 392.
                    /// </summary>
                    public static readonly Sprite SparkFrame15 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(380, 485, 11, 10)),
                        new FloatRect(0, 0, 53, 42),
                        new Vector2(42, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    public static readonly Sprite SparkFrame16 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1398, 485, 12, 9)),
                        new FloatRect(0, 0, 54, 42),
                        new Vector2(42, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    public static readonly Sprite SparkFrame17 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(1411, 485, 13, 9)),
                        new FloatRect(0, 0, 55, 42),
                        new Vector2(42, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 40.73228f)))
                    );
                    /// <summary>
                    /// The only spark frame with a 43-high rectangle; its hotspot y, 41.73228,
                    /// keeps the same 1.26772 gap to the rectangle height.
                    /// </summary>
                    public static readonly Sprite SparkFrame18 = new Sprite(
                        new Texture(AtlasImages.iux, new FloatRect(392, 485, 12, 10)),
                        new FloatRect(0, 0, 54, 43),
                        new Vector2(42, 0),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(0.6614173f, 41.73228f)))
                    );

                    /// <summary>
                    /// Playback order follows the numbering, so the ten tiny frames play before the
                    /// eight larger ones. The array must stay after the fields it lists.
                    /// </summary>
                    public static readonly Sprite[] SparkFrames =
                    {
                        SparkFrame01,
                        SparkFrame02,
                        SparkFrame03,
                        SparkFrame04,
                        SparkFrame05,
                        SparkFrame06,
                        SparkFrame07,
                        SparkFrame08,
                        SparkFrame09,
                        SparkFrame10,
                        SparkFrame11,
                        SparkFrame12,
                        SparkFrame13,
                        SparkFrame14,
                        SparkFrame15,
                        SparkFrame16,
                        SparkFrame17,
                        SparkFrame18,
                    };
                    /// <summary>
                    /// Built the same way as FallAnimation: a 1/24 first argument and 1 as the
                    /// third argument.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> SparkAnimation = new FrameAnimation<Sprite>(0.041666666f, SparkFrames, 1);
                }

                /// <summary>
                /// Eighteen frames, all on iuu and all in the two-argument form, each with a single
                /// Left hotspot whose x ends in .66142 and whose y ends in .73228. The regions come
                /// from three rows, y = 1372 (62 high), y = 1623 (61 high) and y = 991 (63 high),
                /// and the array order switches between rows. Widths range from 49 to 58.
                /// </summary>
                public static class AttackCycle
                {
                    /// <summary>
                    /// Row 1623: 714 + 51 = 765, so AttackFrame03 starts one column later at 766.
                    /// </summary>
                    public static readonly Sprite AttackFrame01 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(714, 1623, 51, 61)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(15.66142f, 54.73228f)))
                    );
                    /// <summary>
                    /// Starts the run along row 1372: 1326 + 49 = 1375, so AttackFrame04 starts at
                    /// 1376. Each later region in this row starts one column after the previous one
                    /// ends, up to AttackFrame17.
                    /// </summary>
                    public static readonly Sprite AttackFrame02 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1326, 1372, 49, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(11.66142f, 54.73228f)))
                    );
                    public static readonly Sprite AttackFrame03 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(766, 1623, 50, 61)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 53.73228f)))
                    );
                    /// <summary>
                    /// Hotspot x settles at 10.66142 from this frame on, except in AttackFrame11,
                    /// AttackFrame12 and AttackFrame18.
                    /// </summary>
                    public static readonly Sprite AttackFrame04 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1376, 1372, 50, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 54.73228f)))
                    );
                    public static readonly Sprite AttackFrame05 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1427, 1372, 52, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 54.73228f)))
                    );
                    public static readonly Sprite AttackFrame06 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1480, 1372, 54, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    public static readonly Sprite AttackFrame07 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1535, 1372, 56, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    /// <summary>
                    /// The widest attack region, 58 pixels: 1592 + 58 = 1650, so AttackFrame10
                    /// starts at 1651.
                    /// </summary>
                    public static readonly Sprite AttackFrame08 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1592, 1372, 58, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    /// <summary>
                    /// Moves to row 991, whose regions are 63 high: 1032 + 56 = 1088, so
                    /// AttackFrame13 starts at 1089.
                    /// </summary>
                    public static readonly Sprite AttackFrame09 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1032, 991, 56, 63)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 56.73228f)))
                    );
                    public static readonly Sprite AttackFrame10 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1651, 1372, 52, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    /// <summary>
                    /// Back in row 1623: AttackFrame03 spans 766 + 50 = 816, so this region starts
                    /// at 817.
                    /// </summary>
                    public static readonly Sprite AttackFrame11 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(817, 1623, 49, 61)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(11.66142f, 55.73228f)))
                    );
                    public static readonly Sprite AttackFrame12 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1704, 1372, 51, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(11.66142f, 56.73228f)))
                    );
                    /// <summary>
                    /// Second region in row 991, at 1089.
                    /// </summary>
                    public static readonly Sprite AttackFrame13 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1089, 991, 52, 63)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 56.73228f)))
                    );
                    public static readonly Sprite AttackFrame14 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1756, 1372, 54, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    public static readonly Sprite AttackFrame15 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1811, 1372, 56, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    public static readonly Sprite AttackFrame16 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1868, 1372, 54, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    public static readonly Sprite AttackFrame17 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(1923, 1372, 51, 62)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(10.66142f, 55.73228f)))
                    );
                    /// <summary>
                    /// Last region used in row 1623: 817 + 49 = 866, so this one starts at 867 and
                    /// ends at 918, just before FallFrame01.
                    /// </summary>
                    public static readonly Sprite AttackFrame18 = new Sprite(
                        new Texture(AtlasImages.iuu, new FloatRect(867, 1623, 51, 61)),
                        new HotspotSet(new Hotspot(HotspotKind.Left, new Vector2(12.66142f, 54.73228f)))
                    );

                    /// <summary>
                    /// Array order follows the frame numbers, not the atlas rows. The array must
                    /// stay below the eighteen fields for static initialization to see them.
                    /// </summary>
                    public static readonly Sprite[] AttackFrames =
                    {
                        AttackFrame01,
                        AttackFrame02,
                        AttackFrame03,
                        AttackFrame04,
                        AttackFrame05,
                        AttackFrame06,
                        AttackFrame07,
                        AttackFrame08,
                        AttackFrame09,
                        AttackFrame10,
                        AttackFrame11,
                        AttackFrame12,
                        AttackFrame13,
                        AttackFrame14,
                        AttackFrame15,
                        AttackFrame16,
                        AttackFrame17,
                        AttackFrame18,
                    };
                    /// <summary>
                    /// A 1/24 first argument and 1 as the third argument, the same as Fall and
                    /// Spark; only WalkAnimation differs, passing int.MaxValue.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> AttackAnimation = new FrameAnimation<Sprite>(0.041666666f, AttackFrames, 1);
                }
            }
        }
    }
}
