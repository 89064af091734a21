/*
 * Builds two fixed lists of sprite frames, each frame cut from one of several atlas images, and
 * wraps each list in a frame animation when the class is initialized. Every frame pairs a source
 * rectangle on one atlas image with a single hotspot of kind aisj. Each frame carries its own
 * hotspot because the rectangles change size from frame to frame. The frame fields come first,
 * then the array that collects them, then the FrameAnimation<Sprite> built from that array; C#
 * runs static field initializers top to bottom, and that order is what lets the array and the
 * animation see built sprites instead of nulls. The second list matches the first frame by frame
 * in atlas image, rectangle size and hotspot, at other atlas positions, and adds one more frame at
 * the end.
 */
using Impeller;

using SpriteAnimationType = Impeller.IAnimatableType<Impeller.Sprite>;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            public static partial class PlayerAnimations
            {
                /// <summary>
                /// The 37 frames grow from 137x91 up to a peak of 177x140 at Frame34, stay large at
                /// 178x127 for Frame35, then drop to 160x93 and 146x93 for the last two.
                /// </summary>
                public static class PrimarySprites
                {
                    /// <summary>
                    /// Reading FloatRect as left, top, width, height, this frame is the 137x91
                    /// block at (1518, 1487). The next frame starts at 1656 = 1518 + 137 + 1, so
                    /// frames sharing a row are packed with a one-pixel gap. The hotspot (68.79092,
                    /// 29.39866) lies inside that 137x91 size.
                    /// </summary>
                    public static readonly Sprite Frame01 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1518, 1487, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame02 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1656, 1487, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite Frame03 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1794, 1487, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// The row at y 1487 ends with Frame03 (1794 + 137 = 1931), so frames continue
                    /// on the row at y 1579 from x 0. Frame05 then starts at 138 = 0 + 137 + 1.
                    /// </summary>
                    public static readonly Sprite Frame04 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(0, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// First change in width, 138 instead of 137. The hotspot x moves by the same
                    /// one unit, from 68.79092 to 69.79092.
                    /// </summary>
                    public static readonly Sprite Frame05 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(138, 1579, 138, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 29.39866f)) }));
                    /// <summary>
                    /// From here frames come from other atlas images, and the image is chosen per
                    /// frame, so a rectangle only means something against the image named in its
                    /// own Texture. Height minus hotspot y here is 95 − 33.39866 = 61.60134, the
                    /// same as 91 − 29.39866 for Frame01, so as heights change the hotspot keeps
                    /// its distance from the rectangle's bottom edge.
                    /// </summary>
                    public static readonly Sprite Frame06 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1180, 1178, 140, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(71.79092f, 33.39866f)) }));
                    public static readonly Sprite Frame07 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1215, 692, 142, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(72.79092f, 35.39866f)) }));
                    public static readonly Sprite Frame08 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1407, 1654, 146, 100)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 38.39866f)) }));
                    public static readonly Sprite Frame09 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(656, 980, 147, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 44.39866f)) }));
                    public static readonly Sprite Frame10 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(561, 439, 150, 108)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(76.79092f, 46.39866f)) }));
                    public static readonly Sprite Frame11 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(132, 220, 152, 109)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(77.79092f, 47.39866f)) }));
                    public static readonly Sprite Frame12 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(1080, 1182, 155, 113)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 51.39866f)) }));
                    /// <summary>
                    /// Height drops from 113 to 112 here, and the hotspot y drops by the same 1
                    /// (51.39866 to 50.39866), keeping the 61.60134 bottom distance.
                    /// </summary>
                    public static readonly Sprite Frame13 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(289, 1523, 156, 112)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 50.39866f)) }));
                    public static readonly Sprite Frame14 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(0, 717, 158, 116)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(80.79092f, 54.39866f)) }));
                    public static readonly Sprite Frame15 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(159, 717, 160, 116)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 54.39866f)) }));
                    public static readonly Sprite Frame16 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(132, 361, 162, 118)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 56.39866f)) }));
                    public static readonly Sprite Frame17 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(922, 1506, 162, 122)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 60.39866f)) }));
                    public static readonly Sprite Frame18 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1618, 1134, 164, 123)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(83.79092f, 61.39866f)) }));
                    public static readonly Sprite Frame19 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1085, 1506, 165, 122)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 60.39866f)) }));
                    public static readonly Sprite Frame20 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1783, 1134, 166, 123)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 61.39866f)) }));
                    public static readonly Sprite Frame21 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1576, 635, 168, 124)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(85.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame22 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1333, 383, 169, 125)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 63.39866f)) }));
                    /// <summary>
                    /// Frames 23 and 25 share size 171x127 and the same hotspot but sit at
                    /// different positions (702 and 874 on row 1732). Frame24 between them uses
                    /// another atlas image, is 171x126, and has a hotspot one unit smaller in both
                    /// x and y. Swapping these entries changes what is drawn even though the sizes
                    /// nearly match.
                    /// </summary>
                    public static readonly Sprite Frame23 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(702, 1732, 171, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame24 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(0, 256, 171, 126)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame25 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(874, 1732, 171, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
                    /// <summary>
                    /// Frames 26 through 34 do not keep the 61.6 bottom distance: here it is 131 −
                    /// 68.39867 = 62.60133, and by Frame34 it is 140 − 65.39867 = 74.60133. In
                    /// these taller frames the hotspot y stays between about 62 and 68 while the
                    /// rectangle keeps growing.
                    /// </summary>
                    public static readonly Sprite Frame26 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1383, 815, 172, 131)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 68.39867f)) }));
                    public static readonly Sprite Frame27 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(0, 1474, 173, 128)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame28 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1351, 1080, 173, 130)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame29 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1556, 815, 175, 131)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 62.39866f)) }));
                    public static readonly Sprite Frame30 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1419, 411, 174, 134)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame31 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(178, 275, 177, 135)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame32 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1622, 0, 175, 136)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 64.39867f)) }));
                    public static readonly Sprite Frame33 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(886, 1581, 176, 139)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 65.39867f)) }));
                    public static readonly Sprite Frame34 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(356, 1160, 177, 140)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 65.39867f)) }));
                    /// <summary>
                    /// Height returns to 127 and the bottom distance is back to 127 − 65.39867 =
                    /// 61.60133. At 178 wide this is still the widest rectangle in the list.
                    /// </summary>
                    public static readonly Sprite Frame35 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1046, 1732, 178, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 65.39867f)) }));
                    /// <summary>
                    /// The last two frames drop to height 93. Between them the width falls by 14
                    /// (160 to 146) and the hotspot x falls by the same 14 (91.79092 to 77.79092).
                    /// </summary>
                    public static readonly Sprite Frame36 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(308, 1748, 160, 93)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(91.79092f, 31.39866f)) }));
                    public static readonly Sprite Frame37 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(469, 1748, 146, 93)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(77.79092f, 31.39866f)) }));
                    /// <summary>
                    /// Fixes the frame sequence passed to the animation. It must stay below the 37
                    /// field declarations: static initializers run top to bottom, and a field read
                    /// before its own initializer has run is still null, so the array would hold
                    /// nulls.
                    /// </summary>
                    public static readonly Sprite[] Frames = new Sprite[]
                    {
                        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10,
                        Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20,
                        Frame21, Frame22, Frame23, Frame24, Frame25, Frame26, Frame27, Frame28, Frame29, Frame30,
                        Frame31, Frame32, Frame33, Frame34, Frame35, Frame36, Frame37
                    };
                    /// <summary>
                    /// 0.04166667 equals 1/24. The secondary animation gets the same value and the
                    /// same trailing 1, so the two animations differ only in their frame lists. The
                    /// field is typed as the IAnimatableType&lt;Sprite&gt; alias, so callers see
                    /// the interface and not FrameAnimation&lt;Sprite&gt;. It must follow Frames
                    /// for the same ordering reason.
                    /// </summary>
                    public static readonly SpriteAnimationType FrameAnimation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
                }

                /// <summary>
                /// AltFrameN matches FrameN for N from 01 to 37 in atlas image, rectangle size and
                /// hotspot; only the position on the atlas differs. Switching lists at the same
                /// index therefore keeps the same frame geometry. This list has one extra frame, 38
                /// in all.
                /// </summary>
                public static class SecondarySprites
                {
                    /// <summary>
                    /// Continues the row at y 1579 right after Frame05: 277 = 138 + 138 + 1. The
                    /// following starts 415, 553, 691 and 829 each add 137 plus the one-pixel gap.
                    /// </summary>
                    public static readonly Sprite AltFrame01 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(277, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite AltFrame02 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(415, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite AltFrame03 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(553, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite AltFrame04 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(691, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    public static readonly Sprite AltFrame05 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(829, 1579, 138, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 29.39866f)) }));
                    /// <summary>
                    /// Placed directly to the right of Frame06 on the same atlas row: 1321 = 1180 +
                    /// 140 + 1. Frame07 follows the same pattern, with 1358 = 1215 + 142 + 1.
                    /// </summary>
                    public static readonly Sprite AltFrame06 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1321, 1178, 140, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(71.79092f, 33.39866f)) }));
                    public static readonly Sprite AltFrame07 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1358, 692, 142, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(72.79092f, 35.39866f)) }));
                    public static readonly Sprite AltFrame08 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1554, 1654, 146, 100)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 38.39866f)) }));
                    public static readonly Sprite AltFrame09 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(804, 980, 147, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 44.39866f)) }));
                    public static readonly Sprite AltFrame10 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(712, 439, 150, 108)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(76.79092f, 46.39866f)) }));
                    public static readonly Sprite AltFrame11 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(285, 220, 152, 109)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(77.79092f, 47.39866f)) }));
                    public static readonly Sprite AltFrame12 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(1236, 1182, 155, 113)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 51.39866f)) }));
                    public static readonly Sprite AltFrame13 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(446, 1523, 156, 112)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 50.39866f)) }));
                    public static readonly Sprite AltFrame14 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(320, 717, 158, 116)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(80.79092f, 54.39866f)) }));
                    public static readonly Sprite AltFrame15 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(479, 717, 160, 116)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 54.39866f)) }));
                    public static readonly Sprite AltFrame16 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(295, 361, 162, 118)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 56.39866f)) }));
                    public static readonly Sprite AltFrame17 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1251, 1506, 162, 122)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 60.39866f)) }));
                    /// <summary>
                    /// Not beside Frame18: 1618 + 164 + 1 = 1783 is already taken by Frame20. This
                    /// frame starts at (0, 1258), and AltFrame20 follows at 165 = 0 + 164 + 1.
                    /// </summary>
                    public static readonly Sprite AltFrame18 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(0, 1258, 164, 123)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(83.79092f, 61.39866f)) }));
                    public static readonly Sprite AltFrame19 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1414, 1506, 165, 122)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 60.39866f)) }));
                    public static readonly Sprite AltFrame20 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(165, 1258, 166, 123)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 61.39866f)) }));
                    public static readonly Sprite AltFrame21 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1745, 635, 168, 124)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(85.79092f, 62.39866f)) }));
                    public static readonly Sprite AltFrame22 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1503, 383, 169, 125)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 63.39866f)) }));
                    public static readonly Sprite AltFrame23 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1225, 1732, 171, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
                    /// <summary>
                    /// Like Frame24, it comes from a different atlas image than its neighbours,
                    /// sitting right after Frame24 at 172 = 0 + 171 + 1.
                    /// </summary>
                    public static readonly Sprite AltFrame24 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(172, 256, 171, 126)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 64.39867f)) }));
                    public static readonly Sprite AltFrame25 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1397, 1732, 171, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
                    /// <summary>
                    /// Packed beside Frame29, not Frame26: 1732 = 1556 + 175 + 1, and 1556 is where
                    /// Frame29 starts. The two lists share atlas rows without strict pairing.
                    /// </summary>
                    public static readonly Sprite AltFrame26 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1732, 815, 172, 131)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 68.39867f)) }));
                    public static readonly Sprite AltFrame27 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(174, 1474, 173, 128)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 62.39866f)) }));
                    public static readonly Sprite AltFrame28 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1525, 1080, 173, 130)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite AltFrame29 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(0, 948, 175, 131)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 62.39866f)) }));
                    public static readonly Sprite AltFrame30 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1594, 411, 174, 134)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(88.79092f, 64.39867f)) }));
                    public static readonly Sprite AltFrame31 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(356, 275, 177, 135)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 64.39867f)) }));
                    public static readonly Sprite AltFrame32 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1798, 0, 175, 136)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 64.39867f)) }));
                    public static readonly Sprite AltFrame33 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(1063, 1581, 176, 139)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(89.79092f, 65.39867f)) }));
                    public static readonly Sprite AltFrame34 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(534, 1160, 177, 140)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 65.39867f)) }));
                    public static readonly Sprite AltFrame35 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1569, 1732, 178, 127)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(90.79092f, 65.39867f)) }));
                    public static readonly Sprite AltFrame36 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(616, 1748, 160, 93)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(91.79092f, 31.39866f)) }));
                    public static readonly Sprite AltFrame37 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(777, 1748, 146, 93)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(77.79092f, 31.39866f)) }));
                    /// <summary>
                    /// The one frame with no counterpart in PrimarySprites. It has Frame01's 137x91
                    /// size and hotspot and sits at 968 = 829 + 138 + 1, right after AltFrame05 on
                    /// the same row. The secondary sequence therefore ends on a frame shaped like
                    /// its opening ones.
                    /// </summary>
                    public static readonly Sprite AltFrame38 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(968, 1579, 137, 91)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(68.79092f, 29.39866f)) }));
                    /// <summary>
                    /// Holds 38 entries against 37 in Frames, so an index valid here (0 to 37) can
                    /// be out of range for Frames (0 to 36). Like Frames, it must come after every
                    /// field it lists.
                    /// </summary>
                    public static readonly Sprite[] AltFrames = new Sprite[]
                    {
                        AltFrame01, AltFrame02, AltFrame03, AltFrame04, AltFrame05, AltFrame06, AltFrame07, AltFrame08, AltFrame09, AltFrame10,
                        AltFrame11, AltFrame12, AltFrame13, AltFrame14, AltFrame15, AltFrame16, AltFrame17, AltFrame18, AltFrame19, AltFrame20,
                        AltFrame21, AltFrame22, AltFrame23, AltFrame24, AltFrame25, AltFrame26, AltFrame27, AltFrame28, AltFrame29, AltFrame30,
                        AltFrame31, AltFrame32, AltFrame33, AltFrame34, AltFrame35, AltFrame36, AltFrame37, AltFrame38
                    };
                    /// <summary>
                    /// Built with the same 1/24 value and trailing 1 as the primary animation. It
                    /// must stay below AltFrames, or FrameAnimation would receive a null array.
                    /// </summary>
                    public static readonly SpriteAnimationType AltFrameAnimation = new FrameAnimation<Sprite>(0.04166667f, AltFrames, 1);
                }
            }
        }
    }
}
