/*
 * Defines a character's animations as static data: each Sprite is built from a rectangle cut out
 * of one of three atlas sheets, a bounds rectangle, a zero offset and a single feet hotspot. Each
 * group of sprites is gathered into an array, and that array feeds a FrameAnimation; the still
 * pose instead wraps its one sprite in a SingleFrameAnimation. Every value is a literal, and
 * nothing is computed beyond these constructor calls. Each nested class is its own type, so its
 * static fields are built by that type's own initializer, in declaration order. That order is why
 * every array and animation sits below the sprites it lists.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            /// <summary>
            /// Animations is not partial, unlike the three classes around it, so all of its members
            /// are declared here; the enclosing partial classes can still gain members from other
            /// files.
            /// </summary>
            public static class Animations
            {
                /// <summary>
                /// Eighteen frames taken from sheet01 and sheet02 in mixed order. This cycle's
                /// animation passes int.MaxValue as its third argument, where the idle and action
                /// cycles pass 1.
                /// </summary>
                public static class WalkCycle
                {
                    /// <summary>
                    /// Every sprite here follows one layout: a 127-wide texture rect on a sheet,
                    /// bounds at (0,0) that are 127 wide and 4 pixels taller than the texture rect,
                    /// offset (0,0), and a feet hotspot at x 62.79092. The hotspot's y is the
                    /// texture height minus 0.60133. For this frame the texture rect is 93 tall, so
                    /// the bounds are 97 tall and the hotspot y is 92.39867. Keeping that relation
                    /// when editing a frame keeps the hotspot at the same distance from the
                    /// texture's bottom edge as in every other frame.
                    /// </summary>
                    public static readonly Sprite WalkFrame01 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1907f, 1748f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    /// <summary>
                    /// On sheet01 the row at y 1842 holds 93-tall slots at x 146, 274, 402 and so
                    /// on, 128 apart: 127 pixels of image and a 1-pixel gap (146 + 127 = 273, so
                    /// the next slot starts at 274). Walk frames 02, 04, 08, 10, 13 and 14 share
                    /// this row with idle frames 01, 03, 05, 06 and 07 and action frame 18, which
                    /// ends at 1554 + 127 = 1681.
                    /// </summary>
                    public static readonly Sprite WalkFrame02 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(146f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    /// <summary>
                    /// On sheet02 the row at y 1025 holds 92-tall slots, again 128 apart. Walk
                    /// frames 03, 05, 07, 12, 15, 16, 17 and 18 use x 699 to 1595, and idle frames
                    /// 02 and 08 use 1723 and 1851, so any new rect placed in this row must avoid
                    /// all of these ranges.
                    /// </summary>
                    public static readonly Sprite WalkFrame03 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(699f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame04 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(274f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite WalkFrame05 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(827f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    /// <summary>
                    /// This is the tallest walk frame, with a 99-pixel texture rect. Its bounds are
                    /// therefore 103 tall and its hotspot y is 98.39867, six pixels lower than in
                    /// the 93-tall frames, even though the x stays the same.
                    /// </summary>
                    public static readonly Sprite WalkFrame06 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(294f, 0f, 127f, 99f)),
                        new FloatRect(0f, 0f, 127f, 103f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 98.39867f)) }));

                    public static readonly Sprite WalkFrame07 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(955f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame08 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(402f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    /// <summary>
                    /// Frames 09 and 11 come from a separate sheet01 row at y 1370, with 94-tall
                    /// slots at x 1776 and 1904 (1776 + 128).
                    /// </summary>
                    public static readonly Sprite WalkFrame09 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1776f, 1370f, 127f, 94f)),
                        new FloatRect(0f, 0f, 127f, 98f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 93.39867f)) }));

                    public static readonly Sprite WalkFrame10 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(530f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite WalkFrame11 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1904f, 1370f, 127f, 94f)),
                        new FloatRect(0f, 0f, 127f, 98f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 93.39867f)) }));

                    public static readonly Sprite WalkFrame12 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1083f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame13 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(658f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite WalkFrame14 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(786f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite WalkFrame15 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1211f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame16 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1339f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame17 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1467f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite WalkFrame18 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1595f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    /// <summary>
                    /// The array order is the order handed to FrameAnimation below; it lists frames
                    /// 01 to 18 once each. It must stay below the frame fields. If it were moved
                    /// above them, initialization order would fill it with the default value of
                    /// Sprite rather than the built sprites.
                    /// </summary>
                    public static readonly Sprite[] WalkFrames = new Sprite[]
                    {
                        WalkFrame01, WalkFrame02, WalkFrame03, WalkFrame04, WalkFrame05, WalkFrame06, WalkFrame07, WalkFrame08, WalkFrame09, WalkFrame10, WalkFrame11, WalkFrame12, WalkFrame13, WalkFrame14, WalkFrame15, WalkFrame16, WalkFrame17, WalkFrame18
                    };

                    /// <summary>
                    /// The frame array is passed in, so this field must follow WalkFrames for the
                    /// same ordering reason. The field is typed as IAnimatableType&lt;Sprite&gt;,
                    /// so callers see only that interface and not FrameAnimation itself.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> WalkAnimation = new FrameAnimation<Sprite>(1.0f / 24.0f, WalkFrames, int.MaxValue);
                }

                /// <summary>
                /// Eighteen frames drawn from all three sheets. Their texture heights run from 97
                /// down to 87, and each hotspot y follows its own frame's height, as the layout
                /// rule above requires.
                /// </summary>
                public static class IdleCycle
                {
                    public static readonly Sprite IdleFrame01 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(914f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite IdleFrame02 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1723f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    public static readonly Sprite IdleFrame03 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1042f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    /// <summary>
                    /// This frame is the odd one out of its cycle, at sheet01 (145,790) with a
                    /// 97-pixel texture rect. That gives it bounds 101 tall and a hotspot y of
                    /// 96.39867.
                    /// </summary>
                    public static readonly Sprite IdleFrame04 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(145f, 790f, 127f, 97f)),
                        new FloatRect(0f, 0f, 127f, 101f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 96.39867f)) }));

                    public static readonly Sprite IdleFrame05 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1170f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite IdleFrame06 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1298f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite IdleFrame07 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1426f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    public static readonly Sprite IdleFrame08 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1851f, 1025f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    /// <summary>
                    /// This rect continues the sheet02 slots at (0,1118), which is 1025 + 92 + 1:
                    /// one pixel below the 92-tall row that idle frame 08 ends at x 1851 + 127 =
                    /// 1978.
                    /// </summary>
                    public static readonly Sprite IdleFrame09 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(0f, 1118f, 127f, 92f)),
                        new FloatRect(0f, 0f, 127f, 96f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 91.39867f)) }));

                    /// <summary>
                    /// On sheet03 the row at y 275 holds 90-tall slots. This frame is at x 925, and
                    /// action frames 11, 12 and 13 continue the row at 1053, 1181 and 1309.
                    /// </summary>
                    public static readonly Sprite IdleFrame10 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(925f, 275f, 127f, 90f)),
                        new FloatRect(0f, 0f, 127f, 94f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 89.39867f)) }));

                    public static readonly Sprite IdleFrame11 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(93f, 726f, 127f, 88f)),
                        new FloatRect(0f, 0f, 127f, 92f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 87.39867f)) }));

                    /// <summary>
                    /// On sheet03 the row at y 991 holds 87-tall slots. The still pose is at x
                    /// 1367, and idle frames 12 to 15 follow at 1495, 1623, 1751 and 1879. The
                    /// slots then continue at (0,1079), which is 991 + 87 + 1, for idle frames 16
                    /// to 18 and action frames 01 to 07.
                    /// </summary>
                    public static readonly Sprite IdleFrame12 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1495f, 991f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame13 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1623f, 991f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame14 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1751f, 991f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame15 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1879f, 991f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame16 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(0f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame17 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(128f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite IdleFrame18 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(256f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    /// <summary>
                    /// This array has the same ordering rule as WalkFrames: it must come after the
                    /// eighteen idle fields, because its elements are read as the array is built.
                    /// </summary>
                    public static readonly Sprite[] IdleFrames = new Sprite[]
                    {
                        IdleFrame01, IdleFrame02, IdleFrame03, IdleFrame04, IdleFrame05, IdleFrame06, IdleFrame07, IdleFrame08, IdleFrame09, IdleFrame10, IdleFrame11, IdleFrame12, IdleFrame13, IdleFrame14, IdleFrame15, IdleFrame16, IdleFrame17, IdleFrame18
                    };

                    /// <summary>
                    /// This uses the same first argument as the walk and action cycles, but 1 as
                    /// the third argument where the walk cycle passes int.MaxValue.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> IdleAnimation = new FrameAnimation<Sprite>(1.0f / 24.0f, IdleFrames, 1);
                }

                /// <summary>
                /// A single-sprite pose. It uses the same 87-tall sheet03 row and the same hotspot
                /// values as the last idle frames.
                /// </summary>
                public static class StillPose
                {
                    /// <summary>
                    /// This sprite sits at sheet03 (1367,991), one 128-pixel slot before idle frame
                    /// 12 at 1495. It has the same 127x87 size, 91-tall bounds and 86.39867 hotspot
                    /// y as its neighbours.
                    /// </summary>
                    public static readonly Sprite StillFrame = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1367f, 991f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    /// <summary>
                    /// A one-element array holding StillFrame. The animation below is built from
                    /// the sprite directly, not from this array.
                    /// </summary>
                    public static readonly Sprite[] StillFrames = new Sprite[]
                    {
                        StillFrame
                    };

                    /// <summary>
                    /// SingleFrameAnimation takes only the sprite, so unlike the FrameAnimation
                    /// fields there is no time argument or third argument to keep in step with the
                    /// other cycles.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> StillAnimation = new SingleFrameAnimation<Sprite>(StillFrame);
                }

                /// <summary>
                /// Eighteen frames. The first seven fill consecutive 87-tall sheet03 slots from x
                /// 384 to 1152 on row y 1079, and the rest come from rows of 89 to 95 pixels across
                /// all three sheets.
                /// </summary>
                public static class ActionCycle
                {
                    /// <summary>
                    /// This slot follows idle frame 18 at x 256 on the same sheet03 row (256 + 128
                    /// = 384). Frames 02 to 07 step on by 128 each, up to x 1152.
                    /// </summary>
                    public static readonly Sprite ActionFrame01 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(384f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame02 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(512f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame03 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(640f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame04 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(768f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame05 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(896f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame06 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1024f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    public static readonly Sprite ActionFrame07 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1152f, 1079f, 127f, 87f)),
                        new FloatRect(0f, 0f, 127f, 91f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 86.39867f)) }));

                    /// <summary>
                    /// This frame is from sheet03 (1546,457) and is 89 tall, so its bounds are 93
                    /// tall and its hotspot y is 88.39867.
                    /// </summary>
                    public static readonly Sprite ActionFrame08 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1546f, 457f, 127f, 89f)),
                        new FloatRect(0f, 0f, 127f, 93f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 88.39867f)) }));

                    /// <summary>
                    /// On sheet02 the row at y 1855 holds 91-tall slots at x 1656 and 1784 for
                    /// frames 09 and 10. Frame 14 later uses the next slot at 1912.
                    /// </summary>
                    public static readonly Sprite ActionFrame09 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1656f, 1855f, 127f, 91f)),
                        new FloatRect(0f, 0f, 127f, 95f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 90.39867f)) }));

                    public static readonly Sprite ActionFrame10 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1784f, 1855f, 127f, 91f)),
                        new FloatRect(0f, 0f, 127f, 95f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 90.39867f)) }));

                    public static readonly Sprite ActionFrame11 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1053f, 275f, 127f, 90f)),
                        new FloatRect(0f, 0f, 127f, 94f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 89.39867f)) }));

                    public static readonly Sprite ActionFrame12 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1181f, 275f, 127f, 90f)),
                        new FloatRect(0f, 0f, 127f, 94f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 89.39867f)) }));

                    public static readonly Sprite ActionFrame13 = new Sprite(
                        new Texture(AtlasImages.sheet03, new FloatRect(1309f, 275f, 127f, 90f)),
                        new FloatRect(0f, 0f, 127f, 94f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 89.39867f)) }));

                    public static readonly Sprite ActionFrame14 = new Sprite(
                        new Texture(AtlasImages.sheet02, new FloatRect(1912f, 1855f, 127f, 91f)),
                        new FloatRect(0f, 0f, 127f, 95f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 90.39867f)) }));

                    /// <summary>
                    /// Frames 15 and 17 share a sheet01 row at y 1465, at x 0 and 128. Frame 16
                    /// between them comes from (1564,1178) and is one pixel taller, at 95, so its
                    /// hotspot y is 94.39867.
                    /// </summary>
                    public static readonly Sprite ActionFrame15 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(0f, 1465f, 127f, 94f)),
                        new FloatRect(0f, 0f, 127f, 98f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 93.39867f)) }));

                    public static readonly Sprite ActionFrame16 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1564f, 1178f, 127f, 95f)),
                        new FloatRect(0f, 0f, 127f, 99f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 94.39867f)) }));

                    public static readonly Sprite ActionFrame17 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(128f, 1465f, 127f, 94f)),
                        new FloatRect(0f, 0f, 127f, 98f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 93.39867f)) }));

                    public static readonly Sprite ActionFrame18 = new Sprite(
                        new Texture(AtlasImages.sheet01, new FloatRect(1554f, 1842f, 127f, 93f)),
                        new FloatRect(0f, 0f, 127f, 97f),
                        new Vector2(0f, 0f),
                        new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.feet, new Vector2(62.79092f, 92.39867f)) }));

                    /// <summary>
                    /// This array lists the action frames in numeric order. It keeps the same
                    /// placement rule as the other arrays: below every field it reads.
                    /// </summary>
                    public static readonly Sprite[] ActionFrames = new Sprite[]
                    {
                        ActionFrame01, ActionFrame02, ActionFrame03, ActionFrame04, ActionFrame05, ActionFrame06, ActionFrame07, ActionFrame08, ActionFrame09, ActionFrame10, ActionFrame11, ActionFrame12, ActionFrame13, ActionFrame14, ActionFrame15, ActionFrame16, ActionFrame17, ActionFrame18
                    };

                    /// <summary>
                    /// This is built like IdleAnimation: the same first argument, the action frame
                    /// array, and 1 as the third argument. It must stay below ActionFrames for the
                    /// same initialization-order reason as the other cycles.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> ActionAnimation = new FrameAnimation<Sprite>(1.0f / 24.0f, ActionFrames, 1);
                }
            }
        }
    }
}
