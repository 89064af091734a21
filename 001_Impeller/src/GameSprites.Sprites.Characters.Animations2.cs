/*
 * Builds two fixed lists of sprite frames and wraps each list in a FrameAnimation exposed through
 * the IAnimatableType<Sprite> interface. Each frame is a rectangle cut from one of the atlas sheet
 * images plus a single anchor hotspot. Every field is static readonly, so the values are created
 * once, when each nested class is first initialised, and are shared by all callers. Within each
 * class the Frame fields come first, then the Frames array that collects them, then the Animation
 * built from that array, because static field initialisers run in textual order. The two Animation
 * calls differ only in their frame array and their third argument.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            public static partial class Animations2
            {
                /// <summary>
                /// Holds 37 frames whose cut rectangles grow from 137 by 91 up to 178 by 140 and
                /// then shrink again. The frames come from Sheet01 through Sheet08 rather than from
                /// one sheet, so a frame's sheet cannot be inferred from its position and each
                /// rectangle has to be read from its own line.
                /// </summary>
                public static class PlayOnceClip
                {
                    /// <summary>
                    /// Frame01 to Frame04 share a size of 137 by 91 and the anchor (68.79092,
                    /// 29.39866), the same values every LoopingClip frame uses. They sit side by
                    /// side on Sheet08 at x 902, 1040, 1178 and 1316. If the four FloatRect values
                    /// are read as left, top, width and height, each step of 138 is the 137-wide
                    /// cell plus one spare column.
                    /// </summary>
                    public static readonly Sprite Frame01 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(902f, 1303f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame02 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1040f, 1303f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame03 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1178f, 1303f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame04 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1316f, 1303f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// Width rises to 138 here, and the anchor x rises by the same 1, from 68.79092
                    /// to 69.79092, while height and anchor y stay the same. Across the list the
                    /// anchor offset keeps moving with the rectangle size, so a frame re-cut at a
                    /// new size needs its anchor adjusted by the matching amount to keep that
                    /// pairing.
                    /// </summary>
                    public static readonly Sprite Frame05 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1454f, 1303f, 138f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(69.79092f, 29.39866f)) }));
                    /// <summary>
                    /// Switches to Sheet07. Compared with Frame05, the width grows by 2 (138 to
                    /// 140) and anchor x by 2 (69.79 to 71.79), while the height grows by 4 (91 to
                    /// 95) and anchor y by 4 (29.40 to 33.40).
                    /// </summary>
                    public static readonly Sprite Frame06 = new Sprite(new Texture(AtlasImages.Sheet07, new FloatRect(898f, 1178f, 140f, 95f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(71.79092f, 33.39866f)) }));
                    public static readonly Sprite Frame07 = new Sprite(new Texture(AtlasImages.Sheet07, new FloatRect(797f, 692f, 142f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(72.79092f, 35.39866f)) }));
                    /// <summary>
                    /// From here the source sheet changes every few frames, passing through
                    /// Sheet06, Sheet05, Sheet04, Sheet03, Sheet02 and Sheet01 as the rectangles
                    /// grow. Moving a frame to another sheet means changing both the sheet and the
                    /// rectangle together.
                    /// </summary>
                    public static readonly Sprite Frame08 = new Sprite(new Texture(AtlasImages.Sheet06, new FloatRect(1113f, 1654f, 146f, 100f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(74.79092f, 38.39866f)) }));
                    public static readonly Sprite Frame09 = new Sprite(new Texture(AtlasImages.Sheet05, new FloatRect(360f, 980f, 147f, 106f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(74.79092f, 44.39866f)) }));
                    public static readonly Sprite Frame10 = new Sprite(new Texture(AtlasImages.Sheet05, new FloatRect(259f, 439f, 150f, 108f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(76.79092f, 46.39866f)) }));
                    public static readonly Sprite Frame11 = new Sprite(new Texture(AtlasImages.Sheet05, new FloatRect(1604f, 110f, 152f, 109f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(77.79092f, 47.39866f)) }));
                    public static readonly Sprite Frame12 = new Sprite(new Texture(AtlasImages.Sheet04, new FloatRect(768f, 1182f, 155f, 113f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(79.79092f, 51.39866f)) }));
                    public static readonly Sprite Frame13 = new Sprite(new Texture(AtlasImages.Sheet04, new FloatRect(1814f, 1410f, 156f, 112f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(79.79092f, 50.39866f)) }));
                    public static readonly Sprite Frame14 = new Sprite(new Texture(AtlasImages.Sheet04, new FloatRect(1135f, 599f, 158f, 116f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(80.79092f, 54.39866f)) }));
                    public static readonly Sprite Frame15 = new Sprite(new Texture(AtlasImages.Sheet04, new FloatRect(1294f, 599f, 160f, 116f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(82.79092f, 54.39866f)) }));
                    public static readonly Sprite Frame16 = new Sprite(new Texture(AtlasImages.Sheet04, new FloatRect(1661f, 241f, 162f, 118f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(82.79092f, 56.39866f)) }));
                    public static readonly Sprite Frame17 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(1785f, 1382f, 162f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(82.79092f, 60.39866f)) }));
                    public static readonly Sprite Frame18 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(954f, 1134f, 164f, 123f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(83.79092f, 61.39866f)) }));
                    public static readonly Sprite Frame19 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(295f, 1506f, 165f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(84.79092f, 60.39866f)) }));
                    public static readonly Sprite Frame20 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(1119f, 1134f, 166f, 123f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(84.79092f, 61.39866f)) }));
                    public static readonly Sprite Frame21 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(1238f, 635f, 168f, 124f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(85.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame22 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(993f, 383f, 169f, 125f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(86.79092f, 63.39866f)) }));
                    /// <summary>
                    /// Frame23 and Frame25 are both 171 by 127 on Sheet02, with anchor (87.79092,
                    /// 65.39867). Frame24, between them, comes from Sheet03 at 171 by 126, with
                    /// both anchor values one lower.
                    /// </summary>
                    public static readonly Sprite Frame23 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1586f, 1603f, 171f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(87.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame24 = new Sprite(new Texture(AtlasImages.Sheet03, new FloatRect(1589f, 128f, 171f, 126f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(86.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame25 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1758f, 1603f, 171f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(87.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame26 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(685f, 815f, 172f, 131f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(87.79092f, 68.39867f)) }));
                    public static readonly Sprite Frame27 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1598f, 1343f, 173f, 128f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(88.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame28 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1003f, 1080f, 173f, 130f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame29 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(858f, 815f, 175f, 131f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(89.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame30 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1069f, 411f, 174f, 134f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame31 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1840f, 138f, 177f, 135f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(90.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame32 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(1270f, 0f, 175f, 136f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(89.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame33 = new Sprite(new Texture(AtlasImages.Sheet01, new FloatRect(532f, 1581f, 176f, 139f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(89.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame34 = new Sprite(new Texture(AtlasImages.Sheet01, new FloatRect(0f, 1160f, 177f, 140f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(90.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame35 = new Sprite(new Texture(AtlasImages.Sheet02, new FloatRect(0f, 1732f, 178f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(90.79092f, 65.39867f)) }));
                    /// <summary>
                    /// The last two frames return to Sheet07 and a height of 93, and they share
                    /// anchor y 31.39866. Frame37 is 14 narrower than Frame36 (146 against 160),
                    /// and its anchor x is 14 lower (77.79 against 91.79).
                    /// </summary>
                    public static readonly Sprite Frame36 = new Sprite(new Texture(AtlasImages.Sheet07, new FloatRect(1604f, 1654f, 160f, 93f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(91.79092f, 31.39866f)) }));
                    public static readonly Sprite Frame37 = new Sprite(new Texture(AtlasImages.Sheet07, new FloatRect(1765f, 1654f, 146f, 93f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(77.79092f, 31.39866f)) }));
                    /// <summary>
                    /// This array fixes the order in which the frames are handed to FrameAnimation,
                    /// and it lists Frame01 through Frame37 once each in numeric order. A Frame
                    /// field added above is not part of Frames or Animation unless it is also
                    /// placed here. Moving this line above the Frame fields would fill the array
                    /// with nulls, since those fields would not yet be initialised.
                    /// </summary>
                    public static readonly Sprite[] Frames = { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20, Frame21, Frame22, Frame23, Frame24, Frame25, Frame26, Frame27, Frame28, Frame29, Frame30, Frame31, Frame32, Frame33, Frame34, Frame35, Frame36, Frame37 };
                    /// <summary>
                    /// The first argument, 0.04166667, is 1/24 rounded, and both classes pass that
                    /// same value. The two animations therefore differ only in their frame list and
                    /// their third argument, which is 1 here against int.MaxValue in LoopingClip.
                    /// Multiplied out, 37 frames times 0.04166667 comes to about 1.54. This field
                    /// must stay after Frames, which would otherwise still be null when the
                    /// constructor reads it.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
                }

                /// <summary>
                /// Holds 23 frames that all share one size (137 by 91), one anchor (68.79092,
                /// 29.39866) and one sheet (Sheet08). Unlike in PlayOnceClip, only the rectangle
                /// positions change from frame to frame.
                /// </summary>
                public static class LoopingClip
                {
                    /// <summary>
                    /// Frame01 to Frame12 fill a row at y 1395, starting at x 277 and stepping 138.
                    /// Frame12 therefore lands at 277 + 11 × 138 = 1795, and its right edge is at
                    /// 1795 + 137 = 1932.
                    /// </summary>
                    public static readonly Sprite Frame01 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(277f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame02 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(415f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame03 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(553f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame04 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(691f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame05 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(829f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame06 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(967f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame07 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1105f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame08 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1243f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame09 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1381f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame10 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1519f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame11 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1657f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame12 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1795f, 1395f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// The next row begins at x 0, y 1487, which is 1395 + 92: the 91-high row plus
                    /// one spare line. Frame13 to Frame23 then step 138 again, ending with Frame23
                    /// at 10 × 138 = 1380.
                    /// </summary>
                    public static readonly Sprite Frame13 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(0f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame14 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(138f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame15 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(276f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame16 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(414f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame17 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(552f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame18 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(690f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame19 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(828f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame20 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(966f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame21 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1104f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame22 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1242f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame23 = new Sprite(new Texture(AtlasImages.Sheet08, new FloatRect(1380f, 1487f, 137f, 91f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Anchor, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// Lists Frame01 through Frame23 once each in numeric order. Like the
                    /// PlayOnceClip array, it must stay below the fields it reads.
                    /// </summary>
                    public static readonly Sprite[] Frames = { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20, Frame21, Frame22, Frame23 };
                    /// <summary>
                    /// Built the same way as PlayOnceClip.Animation with the same first argument,
                    /// but with int.MaxValue in place of 1 as the third argument. Multiplied out,
                    /// 23 frames times 0.04166667 comes to about 0.96.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, int.MaxValue);
                }
            }
        }
    }
}
