/*
 * Builds fixed tables of sprite frames, each cut from a rectangle on one atlas page and given a
 * single hotspot, for cursor, tile, button and character-state animations. Each nested static
 * class turns its frames into a Frames array and then into one Animation object, either a
 * FrameAnimation over many frames or a SingleFrameAnimation over one. StateAnimations and
 * ActorClips put animations behind AnimationVariants keys in an AnimationMap, which they expose as
 * a single IAnimatableType<Sprite>. Everything is static readonly and is built when each class is
 * first used. Inside each class, the textual order of the field initializers matters.
 */
using System.Collections.Generic;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            public static partial class Animations
            {
                /// <summary>
                /// Eighteen frames from AtlasPage40, all using the two-argument Sprite form: a
                /// texture region plus a hotspot set. Each FloatRect reads as x, y, width, height.
                /// The one-unit gaps between neighbouring regions bear this out: Frame02 starts at
                /// 1588 and is 40 wide, and Frame06 starts at 1588 + 40 + 1 = 1629.
                /// </summary>
                public static class CursorAnimations
                {
                    /// <summary>
                    /// Every hotspot in this file is a one-element HotspotSet of kind Default2.
                    /// Here the point is (9.369565, 8.471014), which Frame02 and Frame03 share.
                    /// From Frame04 on, y is 9.471014, and x drops to 8.369565 for Frame06 through
                    /// Frame15.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1706f, 468f, 40f, 49f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 8.471014f)) }));
                    public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1588f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 8.471014f)) }));
                    /// <summary>
                    /// Frame03's region is 46 high, while the others in this class are 48 to 50.
                    /// The hotspot stays the same, so it is not scaled to the region.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(2007f, 909f, 40f, 46f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 8.471014f)) }));
                    public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1561f, 618f, 40f, 48f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 9.471014f)) }));
                    /// <summary>
                    /// This region starts right after Frame01's on the same row: 1706 + 40 + 1 =
                    /// 1747. ButtonAnimations.Frame01 continues that row at 1747 + 41 + 1 = 1789.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1747f, 468f, 41f, 49f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 9.471014f)) }));
                    /// <summary>
                    /// This frame opens the run of hotspots at x 8.369565, which lasts through
                    /// Frame15. That run lines up with the row at y 315, where each region starts
                    /// one unit past the previous one's right edge.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1629f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1670f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1711f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    /// <summary>
                    /// This region is 41 wide, so Frame10 starts at 1752 + 41 + 1 = 1794 rather
                    /// than 1793. If a width is edited, the later x values on the row must move
                    /// with it.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1752f, 315f, 41f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1794f, 315f, 41f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1836f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1877f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1918f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1959f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(2000f, 315f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.369565f, 9.471014f)) }));
                    /// <summary>
                    /// The row wraps here to x 0 at y 366. The hotspot returns to x 9.369565 for
                    /// the last three frames.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 366f, 41f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(42f, 366f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 9.471014f)) }));
                    public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(83f, 366f, 40f, 50f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 9.471014f)) }));
                    /// <summary>
                    /// The Frames array must stay below Frame01 to Frame18. C# runs static field
                    /// initializers in textual order, so if the array were moved above them it
                    /// would read the fields before they are set and hold default values. The
                    /// animation is built from this array, so the order listed here, not the field
                    /// names, sets the frame order the animation receives.
                    /// </summary>
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18 };
                    /// <summary>
                    /// Declared after Frames for the same initializer-order reason. The first
                    /// argument equals 1/24 to float precision. The arguments 0.04166667 and 1 are
                    /// the same in every FrameAnimation in this file, so changing them here sets
                    /// this clip apart from the others.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, (IEnumerable<Impeller.Sprite>)Frames, 1);
                }

                /// <summary>
                /// Mixes two sprite shapes. Frames 01–04 and 18 are 1×1 regions on AtlasPage41,
                /// placed two units apart on row 510 (795, 797, 799, 801, 803). Frames 05–17 are
                /// about 95×72 regions from AtlasPage37. All use the four-argument Sprite form:
                /// texture, a rectangle at the origin, a vector and a hotspot set.
                /// </summary>
                public static class TileAnimations
                {
                    /// <summary>
                    /// In every four-argument sprite in this file, the texture width plus the
                    /// vector's x equals the rectangle's width, and the height plus the vector's y
                    /// equals its height. Here that is 1 + 4 = 5 and 1 + 3 = 4. Keep both sums when
                    /// editing any of the three values.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(795f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 4f), new Impeller.Vector2(4f, 3f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f)) }));
                    public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(797f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 4f), new Impeller.Vector2(4f, 3f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f)) }));
                    public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(799f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 4f), new Impeller.Vector2(4f, 3f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f)) }));
                    public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(801f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 4f), new Impeller.Vector2(4f, 3f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f)) }));
                    /// <summary>
                    /// Same sums with larger values: 95 + 11 = 106 and 72 + 0 = 72. The hotspot y
                    /// climbs one unit per frame from 18.47101 here to 22.47101 at Frame09. It then
                    /// falls back to 17.47101 by Frame17, while x stays at 2.369565.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1112f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 106f, 72f), new Impeller.Vector2(11f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 18.47101f)) }));
                    /// <summary>
                    /// This region is 94 wide, so the vector's x is 12 to keep the rectangle at
                    /// 106. The next region starts at 1208 + 94 + 1 = 1303.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1208f, 517f, 94f, 72f)), new FloatRect(0f, 0f, 106f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 19.47101f)) }));
                    /// <summary>
                    /// The rectangle widens to 107 here, from 95 + 12. Frames 07 through 14 use
                    /// this width, Frame09 and Frame12 being 107×73.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1303f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 20.47101f)) }));
                    public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1399f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 21.47101f)) }));
                    /// <summary>
                    /// Frame09 and Frame12 come from row 297 and are 73 high, unlike their
                    /// neighbours on row 517. The rectangle height follows the texture, 73 + 0 =
                    /// 73. Frame10 picks up row 517 at 1399 + 95 + 1 = 1495, straight after
                    /// Frame08.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(0f, 297f, 95f, 73f)), new FloatRect(0f, 0f, 107f, 73f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 22.47101f)) }));
                    public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1495f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 21.47101f)) }));
                    public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1591f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 21.47101f)) }));
                    public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(96f, 297f, 95f, 73f)), new FloatRect(0f, 0f, 107f, 73f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 21.47101f)) }));
                    public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1687f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 20.47101f)) }));
                    public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1783f, 517f, 95f, 72f)), new FloatRect(0f, 0f, 107f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 19.47101f)) }));
                    public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1879f, 517f, 94f, 72f)), new FloatRect(0f, 0f, 106f, 72f), new Impeller.Vector2(12f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 18.47101f)) }));
                    /// <summary>
                    /// The last two large frames move to row 590, back at x 0. Like Frame05, they
                    /// use a vector x of 11 with a width of 95, giving 106.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(0f, 590f, 95f, 72f)), new FloatRect(0f, 0f, 106f, 72f), new Impeller.Vector2(11f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 18.47101f)) }));
                    public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(96f, 590f, 95f, 72f)), new FloatRect(0f, 0f, 106f, 72f), new Impeller.Vector2(11f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 17.47101f)) }));
                    /// <summary>
                    /// Closes the clip with the same 1×1 shape as Frames 01–04, at the next slot on
                    /// row 510: 801 + 2 = 803.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(803f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 4f), new Impeller.Vector2(4f, 3f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f)) }));
                    /// <summary>
                    /// Same initializer-order rule as CursorAnimations.Frames: it must stay after
                    /// the eighteen frame fields.
                    /// </summary>
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18 };
                    /// <summary>
                    /// Built after Frames, with the same 0.04166667 and 1 arguments as the other
                    /// multi-frame clips.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, (IEnumerable<Impeller.Sprite>)Frames, 1);
                }

                /// <summary>
                /// A one-frame animation. The single frame still goes into a Frames array, so this
                /// class has the same Frames and Animation fields as the multi-frame classes.
                /// </summary>
                public static class ButtonAnimations
                {
                    /// <summary>
                    /// Same 40×49 size and same hotspot (9.369565, 8.471014) as
                    /// CursorAnimations.Frame01. It sits on the same atlas row, right after
                    /// CursorAnimations.Frame05.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1789f, 468f, 40f, 49f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.369565f, 8.471014f)) }));
                    /// <summary>
                    /// Holds the lone frame for code that reads Frames. The Animation below is
                    /// built from Frame01 directly, not from this array.
                    /// </summary>
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01 };
                    /// <summary>
                    /// SingleFrameAnimation takes the sprite itself, so no interval or third
                    /// argument is given here.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new SingleFrameAnimation<Impeller.Sprite>(Frame01);
                }
            }

            /// <summary>
            /// Holds three animations and a map that puts each behind an AnimationVariants key. The
            /// map is built in the static constructor from the nested classes below.
            /// </summary>
            public static class StateAnimations
            {
                /// <summary>
                /// Assigned an AnimationMap, so the map is handed out through the same
                /// IAnimatableType&lt;Sprite&gt; interface as any single animation.
                /// </summary>
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> StateMap;

                /// <summary>
                /// Runs once, before the first use of StateMap. Reading each nested class's
                /// Animation field runs that class's field initializers first, so every frame table
                /// is complete before it is added.
                /// </summary>
                static StateAnimations()
                {
                    // Built in a local and only copied to the readonly field after all three
                    // entries are in. A static readonly field can be assigned only in its
                    // declaration or in this constructor.
                    AnimationMap map = new AnimationMap();
                    // Variant05 gets the eighteen-frame IdleAnimations clip.
                    map.Add(AnimationVariants.Variant05, IdleAnimations.Animation);
                    // Variant06 gets the eighteen-frame WalkAnimations clip.
                    map.Add(AnimationVariants.Variant06, WalkAnimations.Animation);
                    // The Default key gets the one-frame ActionAnimations clip.
                    map.Add(AnimationVariants.Default, ActionAnimations.Animation);
                    StateMap = map;
                }

                /// <summary>
                /// Eighteen two-argument sprites spread across AtlasPage31, 33, 34, 36, 39 and 40,
                /// with region sizes from 42×94 to 114×37. The hotspots share the fractional parts
                /// .370415 and .222894, while the whole parts vary from frame to frame.
                /// </summary>
                public static class IdleAnimations
                {
                    /// <summary>
                    /// Frame01, Frame18 and ActionAnimations.Frame01 share the hotspot (26.37041,
                    /// 7.222894). Action's region sits next to this one on row 813: 362 + 89 + 1 =
                    /// 452.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(362f, 813f, 89f, 47f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(26.37041f, 7.222894f)) }));
                    public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(230f, 53f, 99f, 52f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 8.222894f)) }));
                    public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1412f, 1798f, 110f, 35f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 8.222894f)) }));
                    /// <summary>
                    /// A tall 64×92 region on AtlasPage34, whose hotspot y of 80.22289 lies far
                    /// down the region. The hotspot values do not follow any single rule across
                    /// frames here.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(546f, 374f, 64f, 92f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(21.37041f, 80.22289f)) }));
                    /// <summary>
                    /// Frames 05 to 10 are consecutive regions on row 485 of AtlasPage39, each
                    /// starting one unit past the last: 1040 + 87 + 1 = 1128. All six share the
                    /// hotspot (71.37041, 48.22289).
                    /// </summary>
                    public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1040f, 485f, 87f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1128f, 485f, 81f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1210f, 485f, 81f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1292f, 485f, 81f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1374f, 485f, 81f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    /// <summary>
                    /// The last of the AtlasPage39 run. It is 89 wide where the previous four are
                    /// 81, so its right edge is 1456 + 89 = 1545.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1456f, 485f, 89f, 59f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(71.37041f, 48.22289f)) }));
                    /// <summary>
                    /// Frames 11 to 17 jump between AtlasPage31, 33, 36 and 40. Their hotspot x
                    /// varies while y is mostly 8.222894. Frame11 (83.22289) and Frame12 (11.22289)
                    /// differ.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage33, new FloatRect(813f, 1178f, 84f, 95f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 83.22289f)) }));
                    public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(94f, 1685f, 114f, 37f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 11.22289f)) }));
                    public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage31, new FloatRect(694f, 656f, 74f, 107f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 8.222894f)) }));
                    public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage36, new FloatRect(1855f, 83f, 87f, 81f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(76.37041f, 8.222894f)) }));
                    public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage33, new FloatRect(1547f, 1654f, 56f, 93f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(46.37041f, 8.222894f)) }));
                    public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage33, new FloatRect(1733f, 1370f, 42f, 94f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(28.37041f, 8.222894f)) }));
                    public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage36, new FloatRect(1692f, 1663f, 77f, 75f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(27.37041f, 8.222894f)) }));
                    /// <summary>
                    /// Matches Frame01's hotspot, though its region is 83×48 rather than 89×47.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1704f, 618f, 83f, 48f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(26.37041f, 7.222894f)) }));
                    /// <summary>
                    /// Must stay after the eighteen frame fields, for the same initializer-order
                    /// reason as the other Frames arrays.
                    /// </summary>
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18 };
                    /// <summary>
                    /// Built with the same 0.04166667 and 1 arguments as the cursor, tile and walk
                    /// clips.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, (IEnumerable<Impeller.Sprite>)Frames, 1);
                }

                /// <summary>
                /// Follows the TileAnimations layout. Frames 01–10, 17 and 18 are 1×1 regions on
                /// AtlasPage41 at x 861 to 883 in steps of two, and frames 11–16 are large regions
                /// from AtlasPage31, 32, 34 and 35. All use the four-argument form.
                /// </summary>
                public static class WalkAnimations
                {
                    /// <summary>
                    /// The 1×1 frames here use a 5×5 rectangle with vector (4, 4): 1 + 4 = 5 on
                    /// both axes. TileAnimations uses 5×4 with (4, 3). The hotspot (2.370415,
                    /// 2.222894) is the same for every 1×1 frame in this class.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(861f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(863f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(865f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(867f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(869f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(871f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(873f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(875f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(877f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(879f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    /// <summary>
                    /// The first large frame: 88 + 38 = 126 wide and 91 + 0 = 91 high. Frames 14 to
                    /// 16 also use a 126-wide rectangle, each with its own vector x (33, 32, 34) to
                    /// match its texture width.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(624f, 1303f, 88f, 91f)), new FloatRect(0f, 0f, 126f, 91f), new Impeller.Vector2(38f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 36.22289f)) }));
                    /// <summary>
                    /// This frame and Frame13 break the 126 width. Here 99 + 34 = 133, and in
                    /// Frame13 113 + 25 = 138. Their heights of 103 and 109 come with the larger
                    /// hotspot y values 42.22289 and 45.22289.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage32, new FloatRect(1201f, 631f, 99f, 103f)), new FloatRect(0f, 0f, 133f, 103f), new Impeller.Vector2(34f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 42.22289f)) }));
                    public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage31, new FloatRect(1490f, 110f, 113f, 109f)), new FloatRect(0f, 0f, 138f, 109f), new Impeller.Vector2(25f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 45.22289f)) }));
                    /// <summary>
                    /// This region and Frame15 sit next to Frame11 on row 1303 of AtlasPage34: 624
                    /// + 88 + 1 = 713 and 713 + 93 + 1 = 807.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(713f, 1303f, 93f, 91f)), new FloatRect(0f, 0f, 126f, 91f), new Impeller.Vector2(33f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 36.22289f)) }));
                    public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(807f, 1303f, 94f, 91f)), new FloatRect(0f, 0f, 126f, 91f), new Impeller.Vector2(32f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 36.22289f)) }));
                    public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage35, new FloatRect(0f, 726f, 92f, 88f)), new FloatRect(0f, 0f, 126f, 88f), new Impeller.Vector2(34f, 0f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 35.22289f)) }));
                    /// <summary>
                    /// Back to the 1×1 shape, continuing the row 510 run at 881 and 883 after
                    /// Frame10 at 879.
                    /// </summary>
                    public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(881f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(883f, 510f, 1f, 1f)), new FloatRect(0f, 0f, 5f, 5f), new Impeller.Vector2(4f, 4f), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.370415f, 2.222894f)) }));
                    /// <summary>
                    /// Must stay after the eighteen frame fields, for the same initializer-order
                    /// reason as the other Frames arrays.
                    /// </summary>
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18 };
                    /// <summary>
                    /// Built with the same 0.04166667 and 1 arguments as the cursor, tile and idle
                    /// clips.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, (IEnumerable<Impeller.Sprite>)Frames, 1);
                }

                /// <summary>
                /// A one-frame clip laid out like ButtonAnimations: a Frames array of one, plus a
                /// SingleFrameAnimation built from Frame01 directly.
                /// </summary>
                public static class ActionAnimations
                {
                    /// <summary>
                    /// An 83×47 region on AtlasPage40, next to IdleAnimations.Frame01, sharing its
                    /// hotspot (26.37041, 7.222894).
                    /// </summary>
                    public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(452f, 813f, 83f, 47f)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(26.37041f, 7.222894f)) }));
                    public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame01 };
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new SingleFrameAnimation<Impeller.Sprite>(Frame01);
                }
            }

            public static partial class ActorClips
            {
                /// <summary>
                /// Like StateAnimations.StateMap, it holds an AnimationMap exposed through the
                /// IAnimatableType&lt;Sprite&gt; interface. It is filled once, in the static
                /// constructor below.
                /// </summary>
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> StateMap;

                /// <summary>
                /// Uses the same three keys as StateAnimations, Variant05, Variant06 and Default,
                /// but maps them to the IdleClip, EffectClips and ShortClip animations. Reading
                /// those fields runs their classes' initializers before they are added.
                /// </summary>
                static ActorClips()
                {
                    AnimationMap map = new AnimationMap();
                    map.Add(AnimationVariants.Variant05, IdleClip.IdleAnimation);
                    map.Add(AnimationVariants.Variant06, EffectClips.EffectAnimation);
                    map.Add(AnimationVariants.Default, ShortClip.ShortAnimation);
                    // Assigned only after all three entries are in. The readonly field allows no
                    // later assignment.
                    StateMap = map;
                }
            }
        }
    }
}
