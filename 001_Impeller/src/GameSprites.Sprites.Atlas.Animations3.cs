/*
 * Builds three 18-frame sprite clips from rectangles cut out of numbered atlas pages, plus a table
 * that maps two animation variants to transition animations. Each frame pairs a texture region
 * with a hotspot set holding one Default2 hotspot, and most frames also carry a second rectangle
 * and a zero vector. Within each clip class the frames feed a Frames array, which in turn feeds a
 * FrameAnimation exposed as Animation. Static readonly fields initialize in textual order when the
 * class is first touched, so this order matters. TransitionTable fills its AnimationMap in a
 * static constructor and publishes it through Transitions only once both entries are in.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            public static partial class Animations3
            {
                /// <summary>
                /// Frames come from AtlasPage38 (Frame01 to Frame06, Frame14 and Frame15),
                /// AtlasPage37, AtlasPage36 and AtlasPage40. Unlike JumpSet, the hotspot moves a
                /// lot over the clip: x goes from 19.6917 in Frame01 to 57.6917 in Frame18, and y
                /// ends at 18.51383.
                /// </summary>
                public static class PrimaryClips
                {
                    /// <summary>
                    /// The long constructor form takes the atlas region as x, y, width and height
                    /// on AtlasPage38. It also takes a second rectangle at the origin with the same
                    /// width and a height one larger (62 by 67 against 62 by 66), a zero vector,
                    /// and a hotspot set with one Default2 hotspot.
                    /// </summary>
                    public static readonly Sprite Frame01 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1323, 202, 62, 66)), new FloatRect(0, 0, 62, 67),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame02 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1771, 732, 64, 64)), new FloatRect(0, 0, 64, 65),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 57.51383f)) }));

                    public static readonly Sprite Frame03 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1053, 1372, 69, 62)), new FloatRect(0, 0, 69, 63),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.6917f, 55.51383f)) }));

                    /// <summary>
                    /// Uses the shorter constructor, with only the texture and hotspot set. Here
                    /// the hotspot y, 53.51383, is the region height 61 minus 7.48617. Frames 01 to
                    /// 09 all follow that offset, taking it from the second rectangle's height
                    /// where one is given (Frame01: 67 − 7.48617 = 59.51383).
                    /// </summary>
                    public static readonly Sprite Frame04 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(635, 1623, 78, 61)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(23.6917f, 53.51383f)) }));

                    public static readonly Sprite Frame05 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(588, 991, 78, 63)), new FloatRect(0, 0, 78, 64),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(26.6917f, 56.51383f)) }));

                    public static readonly Sprite Frame06 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1836, 732, 78, 64)), new FloatRect(0, 0, 78, 66),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(29.6917f, 58.51383f)) }));

                    /// <summary>
                    /// First frame taken from a different page than AtlasPage38; the page only has
                    /// to match the page the rectangle was measured on.
                    /// </summary>
                    public static readonly Sprite Frame07 =
                        new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(407, 1445, 79, 69)), new FloatRect(0, 0, 79, 71),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(32.6917f, 63.51383f)) }));

                    public static readonly Sprite Frame08 =
                        new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(1531, 411, 69, 80)), new FloatRect(0, 0, 69, 81),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(35.6917f, 73.51383f)) }));

                    public static readonly Sprite Frame09 =
                        new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(70, 1357, 55, 76)), new FloatRect(0, 0, 55, 77),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(38.6917f, 69.51383f)) }));

                    /// <summary>
                    /// From here the y offset changes. This region is 69 high but y is 57.51383,
                    /// which is 11.48617 less. Frame11 to Frame18 sit 19.48617 below their heights
                    /// (Frame17: 38 − 19.48617 = 18.51383).
                    /// </summary>
                    public static readonly Sprite Frame10 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(487, 1445, 62, 69)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(49.6917f, 57.51383f)) }));

                    public static readonly Sprite Frame11 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(550, 1445, 68, 69)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(52.6917f, 49.51383f)) }));

                    public static readonly Sprite Frame12 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(998, 1929, 69, 67)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(53.6917f, 47.51383f)) }));

                    public static readonly Sprite Frame13 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1068, 1929, 71, 67)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(55.6917f, 47.51383f)) }));

                    public static readonly Sprite Frame14 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1386, 202, 70, 66)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(54.6917f, 46.51383f)) }));

                    public static readonly Sprite Frame15 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1123, 1372, 78, 62)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(53.6917f, 42.51383f)) }));

                    /// <summary>
                    /// The last three frames move to AtlasPage40 and are the widest and flattest in
                    /// the clip: 94 to 99 wide and 38 to 47 high.
                    /// </summary>
                    public static readonly Sprite Frame16 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1465, 716, 94, 47)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(54.6917f, 27.51383f)) }));

                    public static readonly Sprite Frame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1737, 1567, 98, 38)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(55.6917f, 18.51383f)) }));

                    public static readonly Sprite Frame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1836, 1567, 99, 38)),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(57.6917f, 18.51383f)) }));

                    /// <summary>
                    /// Static readonly fields initialize in textual order, so this array must stay
                    /// below Frame01 to Frame18; placed above them it would capture null
                    /// references. The element order here is the order handed to FrameAnimation.
                    /// </summary>
                    public static readonly Sprite[] Frames = new[]
                    {
                        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18
                    };

                    /// <summary>
                    /// Built with the same arguments as the other two clips: 0.04166667 (1/24), the
                    /// Frames array and 1. It sits after Frames for the same initialization-order
                    /// reason.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
                }

                /// <summary>
                /// Every frame comes from AtlasPage38 and uses the long constructor form. The
                /// hotspot x stays 19.6917 throughout, and y is always the second rectangle's
                /// height minus 7.48617, giving 57.51383 to 60.51383 for heights 65 to 68.
                /// </summary>
                public static class JumpSet
                {
                    /// <summary>
                    /// Has the same second-rectangle height and hotspot, (19.6917, 59.51383), as
                    /// PrimaryClips.Frame01. Its region, however, is 60 wide at (0, 269) instead of
                    /// 62 wide at (1323, 202).
                    /// </summary>
                    public static readonly Sprite Frame01 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(0, 269, 60, 66)), new FloatRect(0, 0, 60, 67),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame02 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(667, 991, 59, 63)), new FloatRect(0, 0, 59, 66),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 58.51383f)) }));

                    public static readonly Sprite Frame03 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1915, 732, 59, 64)), new FloatRect(0, 0, 59, 65),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 57.51383f)) }));

                    public static readonly Sprite Frame04 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1975, 732, 60, 64)), new FloatRect(0, 0, 60, 66),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 58.51383f)) }));

                    public static readonly Sprite Frame05 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(727, 991, 61, 63)), new FloatRect(0, 0, 61, 67),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    /// <summary>
                    /// Regions on one row of the page sit a pixel apart. Frame09 starts at x 63,
                    /// one past this frame's 0 + 62, and Frame08 at 1015 follows Frame07's 951 + 63
                    /// + 1.
                    /// </summary>
                    public static readonly Sprite Frame06 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(0, 797, 62, 64)), new FloatRect(0, 0, 62, 67), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame07 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(951, 535, 63, 65)), new FloatRect(0, 0, 63, 68), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 60.51383f)) }));

                    public static readonly Sprite Frame08 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1015, 535, 62, 65)), new FloatRect(0, 0, 62, 67), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame09 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(63, 797, 60, 64)), new FloatRect(0, 0, 60, 66), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 58.51383f)) }));

                    public static readonly Sprite Frame10 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(789, 991, 58, 63)), new FloatRect(0, 0, 58, 65), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 57.51383f)) }));

                    public static readonly Sprite Frame11 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(848, 991, 59, 63)), new FloatRect(0, 0, 59, 66), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 58.51383f)) }));

                    public static readonly Sprite Frame12 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(908, 991, 60, 63)), new FloatRect(0, 0, 60, 66), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 58.51383f)) }));

                    /// <summary>
                    /// Largest height gap in the set: the region is 62 high and the second
                    /// rectangle 67. The hotspot still follows the 67 (67 − 7.48617 = 59.51383).
                    /// </summary>
                    public static readonly Sprite Frame13 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1202, 1372, 61, 62)), new FloatRect(0, 0, 61, 67),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame14 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1264, 1372, 61, 62)), new FloatRect(0, 0, 61, 67),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    public static readonly Sprite Frame15 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(969, 991, 62, 63)), new FloatRect(0, 0, 62, 68), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 60.51383f)) }));

                    public static readonly Sprite Frame16 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1078, 535, 61, 65)), new FloatRect(0, 0, 61, 68), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 60.51383f)) }));

                    public static readonly Sprite Frame17 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1140, 535, 61, 65)), new FloatRect(0, 0, 61, 68), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 60.51383f)) }));

                    public static readonly Sprite Frame18 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1202, 535, 69, 65)), new FloatRect(0, 0, 69, 67), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    /// <summary>
                    /// Same initialization-order rule as PrimaryClips.Frames: every frame field
                    /// must be declared above this array.
                    /// </summary>
                    public static readonly Sprite[] Frames = new[]
                    {
                        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18
                    };

                    /// <summary>
                    /// Built the same way as PrimaryClips.Animation; only the frames it receives
                    /// differ.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
                }

                /// <summary>
                /// Drawn from eight atlas pages: 29, 31, 33, 34, 35, 36, 38 and 39. Every frame
                /// uses the long form and keeps the rule that hotspot y is the height minus
                /// 7.48617. Hotspot x peaks at 58.6917 in Frame08, drops to 14.6917 in Frame12 and
                /// ends at 19.6917.
                /// </summary>
                public static class SwaySet
                {
                    public static readonly Sprite Frame01 =
                        new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(409, 1125, 60, 77)), new FloatRect(0, 0, 60, 78),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 70.51383f)) }));

                    public static readonly Sprite Frame02 =
                        new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1427, 888, 56, 96)), new FloatRect(0, 0, 56, 97), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.6917f, 89.51383f)) }));

                    public static readonly Sprite Frame03 =
                        new Sprite(new Texture(AtlasImages.AtlasPage34, new FloatRect(487, 374, 58, 92)), new FloatRect(0, 0, 58, 93), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(27.6917f, 85.51383f)) }));

                    public static readonly Sprite Frame04 =
                        new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(198, 1514, 61, 85)), new FloatRect(0, 0, 61, 86), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(39.6917f, 78.51383f)) }));

                    public static readonly Sprite Frame05 =
                        new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(1463, 411, 67, 80)), new FloatRect(0, 0, 67, 81), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(48.6917f, 73.51383f)) }));

                    public static readonly Sprite Frame06 =
                        new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(1824, 1686, 74, 84)), new FloatRect(0, 0, 74, 86), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(53.6917f, 78.51383f)) }));

                    public static readonly Sprite Frame07 =
                        new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(260, 1514, 73, 85)), new FloatRect(0, 0, 73, 87), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(52.6917f, 79.51383f)) }));

                    public static readonly Sprite Frame08 =
                        new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(334, 1514, 79, 85)), new FloatRect(0, 0, 79, 87), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(58.6917f, 79.51383f)) }));

                    public static readonly Sprite Frame09 =
                        new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(414, 1514, 76, 85)), new FloatRect(0, 0, 76, 87), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(52.6917f, 79.51383f)) }));

                    /// <summary>
                    /// Tallest frame here, with a region 121 high and a second rectangle 122 high.
                    /// Its y, 114.5138, is written with one digit fewer than the others but still
                    /// equals 122 − 7.48617.
                    /// </summary>
                    public static readonly Sprite Frame10 =
                        new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(185, 1875, 53, 121)), new FloatRect(0, 0, 53, 122),
                            new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.6917f, 114.5138f)) }));

                    public static readonly Sprite Frame11 =
                        new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(861, 1407, 91, 105)), new FloatRect(0, 0, 91, 107), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(18.6917f, 99.51383f)) }));

                    /// <summary>
                    /// Back on AtlasPage38 from Frame12 on. The frames get shorter (68 down to 63
                    /// or 67), and the hotspot y follows each height.
                    /// </summary>
                    public static readonly Sprite Frame12 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(277, 535, 92, 65)), new FloatRect(0, 0, 92, 68), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(14.6917f, 60.51383f)) }));

                    public static readonly Sprite Frame13 =
                        new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(120, 0, 85, 60)), new FloatRect(0, 0, 85, 63), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(15.6917f, 55.51383f)) }));

                    public static readonly Sprite Frame14 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(553, 1623, 81, 61)), new FloatRect(0, 0, 81, 64), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(16.6917f, 56.51383f)) }));

                    public static readonly Sprite Frame15 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(507, 991, 80, 63)), new FloatRect(0, 0, 80, 65), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(17.6917f, 57.51383f)) }));

                    public static readonly Sprite Frame16 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1692, 732, 78, 64)), new FloatRect(0, 0, 78, 66), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(18.6917f, 58.51383f)) }));

                    public static readonly Sprite Frame17 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1178, 202, 74, 66)), new FloatRect(0, 0, 74, 67), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(18.6917f, 59.51383f)) }));

                    /// <summary>
                    /// Ends on the same second-rectangle height and hotspot as JumpSet.Frame01 and
                    /// PrimaryClips.Frame01. Its region, 69 wide from x 1253, leaves a one-pixel
                    /// gap before PrimaryClips.Frame01 starts at 1323 on the same row.
                    /// </summary>
                    public static readonly Sprite Frame18 =
                        new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1253, 202, 69, 66)), new FloatRect(0, 0, 69, 67), new Vector2(0, 0),
                            new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.6917f, 59.51383f)) }));

                    /// <summary>
                    /// As in the other clips, this array must come after all eighteen frame fields,
                    /// or it would hold nulls.
                    /// </summary>
                    public static readonly Sprite[] Frames = new[]
                    {
                        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18
                    };

                    /// <summary>
                    /// Declared last so that Frames is already filled when FrameAnimation receives
                    /// it.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
                }
            }
        }

        public static partial class Animations
        {
            public static partial class TransitionTable
            {
                /// <summary>
                /// A static readonly field can only be set in an initializer or the static
                /// constructor, so its one assignment is at the end of the constructor below. It
                /// holds an AnimationMap seen through the IAnimatableType&lt;Sprite&gt; interface.
                /// </summary>
                public static readonly IAnimatableType<Sprite> Transitions;

                /// <summary>
                /// The runtime runs this constructor once, before any static member of the class is
                /// first used. Callers therefore always read Transitions with both entries already
                /// added.
                /// </summary>
                static TransitionTable()
                {
                    // The map is filled in a local and assigned to Transitions only after both Add
                    // calls have run.
                    AnimationMap map = new AnimationMap();
                    // Reading DefaultTransition.Animation here makes that class initialize its
                    // static fields first, if it has not done so yet.
                    map.Add(AnimationVariants.Default, DefaultTransition.Animation);
                    // Second entry, keyed by Variant01. What a lookup returns for any other
                    // AnimationVariants value is decided by AnimationMap.
                    map.Add(AnimationVariants.Variant01, VariantTransition.Animation);
                    // This assignment compiles only because AnimationMap implements
                    // IAnimatableType<Sprite>, so callers can treat the whole table as one
                    // animatable value.
                    Transitions = map;
                }
            }
        }
    }
}
