/*
 * Builds the read-only sprite and animation tables for a player character and a few related
 * states, cutting each sprite out of a shared atlas page image by pixel rectangle and attaching
 * one hotspot. Each nested static class declares its Sprite fields, collects them into an array,
 * and wraps either the array in a FrameAnimation at a rate of 1/24 or a single sprite in a
 * SingleFrameAnimation. Three static constructors combine these animations into AnimationMap
 * objects keyed by AnimationVariants and expose each map as an IAnimatableType<Sprite>. C# runs
 * static field initializers in declaration order, so every array and animation field must stay
 * below the fields it reads. All fields are static readonly, so every caller shares the same
 * Sprite and animation objects.
 */
using Impeller;

public static partial class GameSprites {
    public static partial class Sprites {
        public static partial class CharacterAnimations {
            public static partial class PlayerSprites {
                /// <summary>
                /// Eighteen frames, all on AtlasPage40. Most sit in the row at y 765, each placed
                /// one unit after the previous region ends: 959 + 57 + 1 = 1017, then 1017 + 56 + 1
                /// = 1074. Frames 3 to 6 lie on other rows (y 568 and 618), are 48 tall instead of
                /// 47, and carry a hotspot y of 10.1061 instead of 9.106101.
                /// </summary>
                public static class PrimaryFrameSequence {
                    /// <summary>
                    /// Each sprite here has exactly one hotspot, of kind Default2. Across frames
                    /// the hotspot x takes the values 12, 13, 14 and 15 plus the same fraction
                    /// .45259. When nudging a frame, change only the whole part to stay consistent
                    /// with its neighbours.
                    /// </summary>
                    public static readonly Sprite Frame1 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(959, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame2 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1017, 765, 56, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    /// <summary>
                    /// Frame3 comes from another row of the page and is one unit taller than
                    /// Frame1. Its hotspot is three units further right and one unit lower:
                    /// (15.45259, 10.1061) against (12.45259, 9.106101).
                    /// </summary>
                    public static readonly Sprite Frame3 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1991, 568, 56, 48)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.45259f, 10.1061f))));
                    public static readonly Sprite Frame4 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(256, 618, 56, 48)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.45259f, 10.1061f))));
                    public static readonly Sprite Frame5 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(313, 618, 56, 48)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.45259f, 10.1061f))));
                    public static readonly Sprite Frame6 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(370, 618, 57, 48)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.45259f, 10.1061f))));
                    /// <summary>
                    /// Frame7 returns to row 765 at x 1074, the slot directly after Frame2 (1017 +
                    /// 56 + 1). Its hotspot x is 13.45259, one unit left of Frames 5 and 6.
                    /// </summary>
                    public static readonly Sprite Frame7 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1074, 765, 56, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.45259f, 9.106101f))));
                    public static readonly Sprite Frame8 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1131, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.45259f, 9.106101f))));
                    public static readonly Sprite Frame9 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1189, 765, 56, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame10 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1246, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame11 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1304, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame12 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1362, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame13 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1420, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame14 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1478, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame15 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1536, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame16 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1594, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1652, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite Frame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1710, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    /// <summary>
                    /// Keeps Frame1 to Frame18 in numeric order. This must stay below the frame
                    /// fields. A static field read before its own initializer has run is still
                    /// null, so moving the array up would fill it with null entries.
                    /// </summary>
                    public static readonly Sprite[] Frames = new Sprite[] {
                        Frame1, Frame2, Frame3, Frame4, Frame5, Frame6, Frame7, Frame8, Frame9, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18
                    };
                    /// <summary>
                    /// The rate argument is 1/24, about 0.041667. Across the 18 frames that adds up
                    /// to 18 × 1/24 = 0.75. This field must follow Frames for the same ordering
                    /// reason as the array.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> PrimaryAnimation = new FrameAnimation<Sprite>(1.0f / 24.00f, Frames, 1);
                }
                /// <summary>
                /// A lone still taken from x 1768 on row 765. That is the next slot after Frame18,
                /// since 1710 + 57 + 1 = 1768, and it uses the same size and hotspot as Frame18.
                /// </summary>
                public static class SingleFrameSet {
                    public static readonly Sprite SingleFrame = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1768, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite[] SingleFrames = new Sprite[] {
                        SingleFrame
                    };
                    /// <summary>
                    /// SingleFrameAnimation is built from the sprite itself, not from the
                    /// SingleFrames array.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> SingleAnimation = new SingleFrameAnimation<Sprite>(SingleFrame);
                }
                /// <summary>
                /// Same frame count and rate as the primary sequence, yet the frames come from
                /// three atlas pages and vary in size from 56x46 up to 61x58 and 53x66. Every one
                /// of the 18 frames shares the hotspot (12.45259, 9.106101).
                /// </summary>
                public static class AltFrameSequence {
                    /// <summary>
                    /// AltFrame1 continues row 765 of AtlasPage40 at 1768 + 57 + 1 = 1826.
                    /// AltFrame17 and AltFrame18 carry the same row on at 1884 and 1942, each 58
                    /// units after the one before.
                    /// </summary>
                    public static readonly Sprite AltFrame1 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1826, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame2 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(64, 956, 56, 46)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame3 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(121, 956, 56, 46)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame4 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1300, 159, 61, 51)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    /// <summary>
                    /// From here the sequence reads from AtlasPage38, and AltFrame16 from
                    /// AtlasPage39. A single animation can therefore draw from several page images.
                    /// </summary>
                    public static readonly Sprite AltFrame5 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(391, 1747, 60, 61)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame6 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1646, 269, 53, 66)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    /// <summary>
                    /// AltFrame7 to AltFrame14 share the row at y 535 on AtlasPage38, stepping by
                    /// width plus one: 1533 + 52 + 1 = 1586, then 1586 + 53 + 1 = 1640, and on in
                    /// steps of 54 up to 1910.
                    /// </summary>
                    public static readonly Sprite AltFrame7 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1533, 535, 52, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame8 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1586, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame9 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1640, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1694, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1748, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1802, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1856, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1910, 535, 53, 65)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1700, 269, 53, 66)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(77, 782, 61, 58)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1884, 765, 57, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite AltFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1942, 765, 56, 47)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.45259f, 9.106101f))));
                    public static readonly Sprite[] AltFrames = new Sprite[] {
                        AltFrame1, AltFrame2, AltFrame3, AltFrame4, AltFrame5, AltFrame6, AltFrame7, AltFrame8, AltFrame9, AltFrame10, AltFrame11, AltFrame12, AltFrame13, AltFrame14, AltFrame15, AltFrame16, AltFrame17, AltFrame18
                    };
                    /// <summary>
                    /// The rate is 1/24 again, so all 18 frames take 0.75 in total, the same as the
                    /// primary sequence.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> AltAnimation = new FrameAnimation<Sprite>(1.0f / 24.00f, AltFrames, 1);
                }
                /// <summary>
                /// These sprites use the longer Sprite constructor, which adds a FloatRect and a
                /// Vector2 after the texture. In every frame, the atlas region's width plus the
                /// vector's x equals that rectangle's width, and likewise for height plus y. Keep
                /// those sums when editing a frame.
                /// </summary>
                public static class TrailFrameSequence {
                    /// <summary>
                    /// TrailFrame1 uses a 1x1 atlas region with a 7x6 rectangle and vector (6, 5),
                    /// so 1 + 6 = 7 and 1 + 5 = 6. Frames 1, 2, 16, 17 and 18 all use 1x1 regions
                    /// at y 510, at x 737, 739, 741, 743 and 745, two units apart.
                    /// </summary>
                    public static readonly Sprite TrailFrame1 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(737, 510, 1, 1)), new FloatRect(0, 0, 7, 6), new Vector2(6, 5), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame2 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(739, 510, 1, 1)), new FloatRect(0, 0, 7, 6), new Vector2(6, 5), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    /// <summary>
                    /// The sums hold here too: 25 + 32 = 57 across and 18 + 12 = 30 down.
                    /// </summary>
                    public static readonly Sprite TrailFrame3 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(475, 416, 25, 18)), new FloatRect(0, 0, 57, 30), new Vector2(32, 12), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame4 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1974, 150, 36, 26)), new FloatRect(0, 0, 68, 30), new Vector2(32, 4), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame5 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1801, 1526, 52, 39)), new FloatRect(0, 0, 87, 40), new Vector2(35, 1), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    /// <summary>
                    /// The widths give 54 + 36 = 90, and the height gives 48 + 0 = 48. From this
                    /// frame through TrailFrame13, the hotspot y varies between 3.106101 and
                    /// 6.106101, while x stays at 2.452586.
                    /// </summary>
                    public static readonly Sprite TrailFrame6 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(428, 618, 54, 48)), new FloatRect(0, 0, 90, 48), new Vector2(36, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 4.106101f))));
                    public static readonly Sprite TrailFrame7 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(0, 1743, 54, 54)), new FloatRect(0, 0, 90, 54), new Vector2(36, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 6.106101f))));
                    public static readonly Sprite TrailFrame8 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1339, 468, 57, 49)), new FloatRect(0, 0, 90, 49), new Vector2(33, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 3.106101f))));
                    public static readonly Sprite TrailFrame9 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1397, 468, 57, 49)), new FloatRect(0, 0, 90, 49), new Vector2(33, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 3.106101f))));
                    /// <summary>
                    /// This region is wider (62), so the vector's x drops to 28 and the total still
                    /// comes to 62 + 28 = 90.
                    /// </summary>
                    public static readonly Sprite TrailFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(55, 1743, 62, 54)), new FloatRect(0, 0, 90, 54), new Vector2(28, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 6.106101f))));
                    public static readonly Sprite TrailFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1328, 1906, 53, 53)), new FloatRect(0, 0, 90, 53), new Vector2(37, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 4.106101f))));
                    /// <summary>
                    /// Here 55 + 34 = 89, which is why this rectangle is 89 wide rather than 90.
                    /// </summary>
                    public static readonly Sprite TrailFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1382, 1906, 55, 53)), new FloatRect(0, 0, 89, 53), new Vector2(34, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 4.106101f))));
                    public static readonly Sprite TrailFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1310, 315, 50, 50)), new FloatRect(0, 0, 81, 50), new Vector2(31, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 3.106101f))));
                    public static readonly Sprite TrailFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(192, 1050, 41, 45)), new FloatRect(0, 0, 73, 45), new Vector2(32, 0), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1227, 121, 33, 27)), new FloatRect(0, 0, 71, 36), new Vector2(38, 9), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(741, 510, 1, 1)), new FloatRect(0, 0, 7, 6), new Vector2(6, 5), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(743, 510, 1, 1)), new FloatRect(0, 0, 7, 6), new Vector2(6, 5), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    public static readonly Sprite TrailFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(745, 510, 1, 1)), new FloatRect(0, 0, 7, 6), new Vector2(6, 5), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.452586f, 2.106101f))));
                    /// <summary>
                    /// Frame order matches the numbered fields. The array must stay below
                    /// TrailFrame18 or it would capture null entries.
                    /// </summary>
                    public static readonly Sprite[] TrailFrames = new Sprite[] {
                        TrailFrame1, TrailFrame2, TrailFrame3, TrailFrame4, TrailFrame5, TrailFrame6, TrailFrame7, TrailFrame8, TrailFrame9, TrailFrame10, TrailFrame11, TrailFrame12, TrailFrame13, TrailFrame14, TrailFrame15, TrailFrame16, TrailFrame17, TrailFrame18
                    };
                    /// <summary>
                    /// The rate is 1/24 over 18 frames, the same 0.75 total as the other sequences.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> TrailAnimation = new FrameAnimation<Sprite>(1.0f / 24.00f, TrailFrames, 1);
                }
            }
            /// <summary>
            /// StateAnimations is filled by the static constructor, which C# runs before any static
            /// member of this class is first used. The nested classes it reads initialize on their
            /// own first access, so their animations are ready inside the constructor whatever
            /// their declaration order.
            /// </summary>
            public static class StateAnimationSet {
                public static readonly IAnimatableType<Sprite> StateAnimations;
                static StateAnimationSet() {
                    AnimationMap map = new AnimationMap();
                    // Variant05 selects the 18-frame hurt sequence and Default selects the single
                    // hurt pose.
                    map.Add(AnimationVariants.Variant05, HurtFrameSequence.HurtAnimation);
                    map.Add(AnimationVariants.Default, HurtPoseSet.HurtPoseAnimation);
                    // The map is assigned only after both Add calls return. If either call throws,
                    // the type initializer fails, and every later access to this class throws
                    // TypeInitializationException.
                    StateAnimations = map;
                }
                /// <summary>
                /// Frames come from pages 30 to 40 and range from 108x37 to 37x111. The hotspot
                /// moves with them: HurtFrame1 has y 7.222894 in a 38-tall region, while HurtFrame6
                /// has y 77.22289 in an 88-tall one. The fractions .370415 and .222894 recur
                /// throughout, written with one fewer digit in some frames.
                /// </summary>
                public static class HurtFrameSequence {
                    public static readonly Sprite HurtFrame1 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(379, 1607, 88, 38)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame2 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(65, 1444, 89, 40)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.37041f, 8.222894f))));
                    public static readonly Sprite HurtFrame3 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(46, 811, 67, 78)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(20.37041f, 8.222894f))));
                    public static readonly Sprite HurtFrame4 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(439, 1187, 93, 43)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 8.222894f))));
                    /// <summary>
                    /// Here the hotspot y jumps from 8.222894 in HurtFrame4 to 59.22289, within an
                    /// 82-tall region.
                    /// </summary>
                    public static readonly Sprite HurtFrame5 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(853, 0, 59, 82)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 59.22289f))));
                    public static readonly Sprite HurtFrame6 = new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(1512, 637, 47, 88)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 77.22289f))));
                    public static readonly Sprite HurtFrame7 = new Sprite(new Texture(AtlasImages.AtlasPage35, new FloatRect(1560, 637, 47, 88)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 77.22289f))));
                    public static readonly Sprite HurtFrame8 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(909, 652, 77, 79)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 68.22289f))));
                    public static readonly Sprite HurtFrame9 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1703, 1929, 87, 67)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 55.22289f))));
                    public static readonly Sprite HurtFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1711, 1646, 108, 37)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.370415f, 8.222894f))));
                    public static readonly Sprite HurtFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1241, 1147, 63, 101)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage30, new FloatRect(1884, 1636, 37, 111)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(402, 656, 51, 107)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1265, 1723, 85, 68)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(486, 1318, 86, 41)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    /// <summary>
                    /// HurtFrame16 to HurtFrame18 share the row at y 1607, stepping by 88 + 1 = 89:
                    /// 468, 557, 646. HurtFrame1 takes the slot before them at 468 - 89 = 379.
                    /// </summary>
                    public static readonly Sprite HurtFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(468, 1607, 88, 38)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(557, 1607, 88, 38)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite HurtFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(646, 1607, 88, 38)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite[] HurtFrames = new Sprite[] {
                        HurtFrame1, HurtFrame2, HurtFrame3, HurtFrame4, HurtFrame5, HurtFrame6, HurtFrame7, HurtFrame8, HurtFrame9, HurtFrame10, HurtFrame11, HurtFrame12, HurtFrame13, HurtFrame14, HurtFrame15, HurtFrame16, HurtFrame17, HurtFrame18
                    };
                    /// <summary>
                    /// The rate is 1/24 across 18 frames, totalling 0.75, the same as the player
                    /// sequences.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> HurtAnimation = new FrameAnimation<Sprite>(1.0f / 24.00f, HurtFrames, 1);
                }
                /// <summary>
                /// A single still in the next slot of the y 1607 row, at 646 + 89 = 735. It has the
                /// same 88x38 size and hotspot as HurtFrame1.
                /// </summary>
                public static class HurtPoseSet {
                    public static readonly Sprite HurtPoseFrame = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(735, 1607, 88, 38)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.370415f, 7.222894f))));
                    public static readonly Sprite[] HurtPoseFrames = new Sprite[] {
                        HurtPoseFrame
                    };
                    public static readonly IAnimatableType<Sprite> HurtPoseAnimation = new SingleFrameAnimation<Sprite>(HurtPoseFrame);
                }
            }
            /// <summary>
            /// The map built here holds only one entry, under Default.
            /// </summary>
            public static class ScoreAnimationSet {
                public static readonly IAnimatableType<Sprite> ScoreAnimations;
                static ScoreAnimationSet() {
                    AnimationMap map = new AnimationMap();
                    map.Add(AnimationVariants.Default, ScoreFrameSet.ScoreAnimation);
                    ScoreAnimations = map;
                }
                public static class ScoreFrameSet {
                    /// <summary>
                    /// The hotspot (14.5, 28.96547) lies inside the 37x34 region, near its lower
                    /// middle.
                    /// </summary>
                    public static readonly Sprite ScoreFrame = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1985, 1834, 37, 34)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.5f, 28.96547f))));
                    public static readonly Sprite[] ScoreFrames = new Sprite[] {
                        ScoreFrame
                    };
                    public static readonly IAnimatableType<Sprite> ScoreAnimation = new SingleFrameAnimation<Sprite>(ScoreFrame);
                }
            }
            public static partial class AnimationSets {
                public static readonly IAnimatableType<Sprite> MiscAnimations;
                /// <summary>
                /// C# allows only one static constructor for a class across all of its partial
                /// declarations. This one maps Variant11, Default and Variant01 to three different
                /// animations, and MiscAnimations is assigned only after all three Add calls
                /// return.
                /// </summary>
                static AnimationSets() {
                    AnimationMap map = new AnimationMap();
                    map.Add(AnimationVariants.Variant11, SecondaryAnimationSet.SecondaryAnimation);
                    map.Add(AnimationVariants.Default, TertiaryAnimationSet.TertiaryAnimation);
                    map.Add(AnimationVariants.Variant01, PrimaryAnimationSet.PrimaryAnimation);
                    MiscAnimations = map;
                }
            }
        }
    }
}
