public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class CharacterAnimations
        {
            public static partial class BodyAnimations
            {
                /// <summary>
                /// Holds seventeen idle sprites, the IdleFrames array that orders them, and the
                /// IdleAnimation built from that array. Static field initializers run in textual
                /// order, no later than the first access to the class. Each frame must therefore
                /// stay above IdleFrames, and IdleFrames above IdleAnimation. If the array were
                /// moved above a frame, the array would capture that frame field while it is still
                /// null.
                /// </summary>
                public static class IdleSequence
                {
                    /// <summary>
                    /// Uses the four-argument Sprite constructor: an atlas region, a second
                    /// rectangle anchored at 0,0, a Vector2, and the hotspot set. Frames 01 to 05
                    /// each take a 1×1 region on AtlasPage41 at y 510, with x stepping by 2 from
                    /// 747 to 755. Each of them has a 6×5 rectangle and offset (5, 4), so offset
                    /// plus region size equals the rectangle size: 5 + 1 = 6 and 4 + 1 = 5.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame01 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(747f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 6f, 5f),
                        new Impeller.Vector2(5f, 4f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    /// <summary>
                    /// Differs from IdleFrame01 only in atlas x (749 against 747) and hotspot.
                    /// Across frames 01 to 05 the hotspot x falls from 2.902095 to 2.817749, while
                    /// y stays between 2.12 and 2.13.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame02 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(749f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 6f, 5f),
                        new Impeller.Vector2(5f, 4f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.880034f, 2.124679f)) }));

                    public static readonly Impeller.Sprite IdleFrame03 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(751f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 6f, 5f),
                        new Impeller.Vector2(5f, 4f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.857266f, 2.122958f)) }));

                    public static readonly Impeller.Sprite IdleFrame04 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(753f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 6f, 5f),
                        new Impeller.Vector2(5f, 4f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.834125f, 2.126134f)) }));

                    /// <summary>
                    /// Last of the 1×1 frames, at x 755. The next frame switches to a much larger
                    /// region on the same page.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame05 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(755f, 510f, 1f, 1f)),
                        new FloatRect(0f, 0f, 6f, 5f),
                        new Impeller.Vector2(5f, 4f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.817749f, 2.128139f)) }));

                    /// <summary>
                    /// Region 62×27 at (1261, 121) with a 107×36 rectangle and offset (45, 9). The
                    /// same relation as the small frames holds: 45 + 62 = 107 and 9 + 27 = 36.
                    /// Frames 06 to 08 stay on AtlasPage41.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame06 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1261f, 121f, 62f, 27f)),
                        new FloatRect(0f, 0f, 107f, 36f),
                        new Impeller.Vector2(45f, 9f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.963198f, 2.156937f)) }));

                    /// <summary>
                    /// Starts at x 1324 = 1261 + 62 + 1, immediately right of IdleFrame06 with a
                    /// one-pixel gap. It is one pixel wider (63), and the rectangle grows to match:
                    /// 45 + 63 = 108.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame07 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1324f, 121f, 63f, 27f)),
                        new FloatRect(0f, 0f, 108f, 36f),
                        new Impeller.Vector2(45f, 9f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.096589f, 2.180025f)) }));

                    /// <summary>
                    /// Comes from a different row (y 62) than its neighbours. Offset (49, 8) still
                    /// adds up with the region: 49 + 53 = 102 and 8 + 29 = 37.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame08 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(455f, 62f, 53f, 29f)),
                        new FloatRect(0f, 0f, 102f, 37f),
                        new Impeller.Vector2(49f, 8f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.066143f, 2.173212f)) }));

                    /// <summary>
                    /// From here to IdleFrame17 the texture comes from AtlasPage40, not
                    /// AtlasPage41. Each Texture names its own page, so one sequence can mix pages
                    /// freely. Sizes still add up: 50 + 35 = 85 and 7 + 31 = 38.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame09 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(2006f, 1971f, 35f, 31f)),
                        new FloatRect(0f, 0f, 85f, 38f),
                        new Impeller.Vector2(50f, 7f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(3.010915f, 2.172124f)) }));

                    /// <summary>
                    /// Region at (551, 2003). Frames 15 to 17 continue along the same row with
                    /// one-pixel gaps: 589 = 551 + 37 + 1, 632 = 589 + 42 + 1, and 675 = 632 + 42 +
                    /// 1.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame10 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(551f, 2003f, 37f, 31f)),
                        new FloatRect(0f, 0f, 87f, 38f),
                        new Impeller.Vector2(50f, 7f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.954719f, 2.151926f)) }));

                    /// <summary>
                    /// From this frame through IdleFrame17 the hotspot is fixed at (2.902095,
                    /// 2.132108), the same value as IdleFrame01. Only region, rectangle and offset
                    /// change. Frames 11, 12 and 14 share row y 1905: 1406 = 1367 + 38 + 1 and 1446
                    /// = 1406 + 39 + 1.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame11 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1367f, 1905f, 38f, 32f)),
                        new FloatRect(0f, 0f, 89f, 39f),
                        new Impeller.Vector2(51f, 7f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    public static readonly Impeller.Sprite IdleFrame12 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1406f, 1905f, 39f, 32f)),
                        new FloatRect(0f, 0f, 91f, 39f),
                        new Impeller.Vector2(52f, 7f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    /// <summary>
                    /// Sits on row y 1870, not on row 1905 with frames 12 and 14. Atlas placement
                    /// has no bearing on sequence position; only the order of entries in IdleFrames
                    /// does.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame13 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1715f, 1870f, 40f, 33f)),
                        new FloatRect(0f, 0f, 92f, 40f),
                        new Impeller.Vector2(52f, 7f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    public static readonly Impeller.Sprite IdleFrame14 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1446f, 1905f, 41f, 32f)),
                        new FloatRect(0f, 0f, 93f, 40f),
                        new Impeller.Vector2(52f, 8f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    /// <summary>
                    /// Identical to IdleFrame16 in region size (42×31), rectangle (94×40), offset
                    /// (52, 9) and hotspot. The two differ only in atlas x, 589 against 632.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame15 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(589f, 2003f, 42f, 31f)),
                        new FloatRect(0f, 0f, 94f, 40f),
                        new Impeller.Vector2(52f, 9f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    public static readonly Impeller.Sprite IdleFrame16 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(632f, 2003f, 42f, 31f)),
                        new FloatRect(0f, 0f, 94f, 40f),
                        new Impeller.Vector2(52f, 9f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    /// <summary>
                    /// Widest idle region at 43 pixels; the rectangle is 95 = 52 + 43 wide and 40 =
                    /// 9 + 31 high.
                    /// </summary>
                    public static readonly Impeller.Sprite IdleFrame17 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(675f, 2003f, 43f, 31f)),
                        new FloatRect(0f, 0f, 95f, 40f),
                        new Impeller.Vector2(52f, 9f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.902095f, 2.132108f)) }));

                    /// <summary>
                    /// Entries run from IdleFrame01 at index 0 to IdleFrame17 at index 16. This
                    /// order is the order in which the enumerable yields frames to FrameAnimation.
                    /// The readonly modifier fixes only the array reference; individual elements
                    /// can still be reassigned.
                    /// </summary>
                    public static readonly Impeller.Sprite[] IdleFrames = new Impeller.Sprite[] {
                        IdleFrame01,
                        IdleFrame02,
                        IdleFrame03,
                        IdleFrame04,
                        IdleFrame05,
                        IdleFrame06,
                        IdleFrame07,
                        IdleFrame08,
                        IdleFrame09,
                        IdleFrame10,
                        IdleFrame11,
                        IdleFrame12,
                        IdleFrame13,
                        IdleFrame14,
                        IdleFrame15,
                        IdleFrame16,
                        IdleFrame17};

                    /// <summary>
                    /// FrameAnimation receives 0.04166667 (1/24 at float precision), the frame
                    /// array and 1. Every FrameAnimation in this class tree passes the same first
                    /// and last arguments. The explicit cast only selects the
                    /// IEnumerable&lt;Sprite&gt; parameter type; Sprite[] already implements that
                    /// interface, so the cast cannot fail at run time. Callers see the result only
                    /// through IAnimatableType&lt;Sprite&gt;.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> IdleAnimation = new FrameAnimation<Impeller.Sprite>(
                        0.04166667f,
                        (System.Collections.Generic.IEnumerable<Impeller.Sprite>)IdleFrames,
                        1);
                }

                /// <summary>
                /// Follows IdleSequence's layout and initialization order: frames, then the array,
                /// then the animation. Every frame here uses the two-argument Sprite constructor,
                /// which takes only an atlas region and hotspots, with no second rectangle or
                /// offset.
                /// </summary>
                public static class WalkSequence
                {
                    /// <summary>
                    /// Frames 01 to 16 lie on AtlasPage40 row y 1318, each starting one pixel after
                    /// the previous one ends. For example, 573 + 91 + 1 = 665 and 665 + 91 + 1 =
                    /// 757. Widths alternate between 90 and 91; height is always 41.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame01 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(573f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    /// <summary>
                    /// Each walk hotspot's y is the matching idle hotspot's y plus 7, e.g. 9.124679
                    /// = 2.124679 + 7. The x shift is a whole number that varies per frame:
                    /// 35.88004 = 2.880034 + 33 here, and +34 for WalkFrame01.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame02 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(665f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(35.88004f, 9.124679f)) }));

                    public static readonly Impeller.Sprite WalkFrame03 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(757f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.85727f, 9.122958f)) }));

                    public static readonly Impeller.Sprite WalkFrame04 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(848f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.83413f, 9.126134f)) }));

                    /// <summary>
                    /// Uses a 90-pixel region at 939 = 848 + 90 + 1. Its hotspot x of 33.81775 is
                    /// the lowest in the walk sequence.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame05 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(939f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(33.81775f, 9.128139f)) }));

                    /// <summary>
                    /// Hotspot x jumps from 33.81775 in the previous frame to 41.9632 here, the
                    /// largest step between neighbouring walk frames. Frames 06 to 10 then fall
                    /// back step by step to 35.95472.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame06 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1030f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(41.9632f, 9.156938f)) }));

                    public static readonly Impeller.Sprite WalkFrame07 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1121f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(41.09659f, 9.180025f)) }));

                    public static readonly Impeller.Sprite WalkFrame08 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1213f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.06614f, 9.173212f)) }));

                    public static readonly Impeller.Sprite WalkFrame09 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1305f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.01091f, 9.172124f)) }));

                    public static readonly Impeller.Sprite WalkFrame10 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1397f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(35.95472f, 9.151925f)) }));

                    /// <summary>
                    /// WalkFrame11 and WalkFrame12 share hotspot (34.9021, 9.132108). WalkFrame13
                    /// to WalkFrame17 use x 36.9021, the same value as WalkFrame01, with the same
                    /// y.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame11 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1489f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite WalkFrame12 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1580f, 1318f, 90f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite WalkFrame13 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1671f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite WalkFrame14 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1763f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite WalkFrame15 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1855f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite WalkFrame16 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1947f, 1318f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    /// <summary>
                    /// Row y 1318 ends after WalkFrame16 at 1947 + 91 = 2038. This frame therefore
                    /// wraps to x 0 on the next row, at y 1360 = 1318 + 41 + 1.
                    /// </summary>
                    public static readonly Impeller.Sprite WalkFrame17 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 1360f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    /// <summary>
                    /// Holds 17 entries, the same count as IdleFrames. Entry order alone decides
                    /// the sequence.
                    /// </summary>
                    public static readonly Impeller.Sprite[] WalkFrames = new Impeller.Sprite[] {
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
                        WalkFrame17};

                    /// <summary>
                    /// Built with the same literal arguments as IdleAnimation. Each call passes its
                    /// own literals, so editing the timing value here leaves the idle and slash
                    /// animations unchanged.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> WalkAnimation = new FrameAnimation<Impeller.Sprite>(
                        0.04166667f,
                        (System.Collections.Generic.IEnumerable<Impeller.Sprite>)WalkFrames,
                        1);
                }

                /// <summary>
                /// Holds one frame, a one-element array and a SingleFrameAnimation, not a
                /// FrameAnimation.
                /// </summary>
                public static class JumpSequence
                {
                    /// <summary>
                    /// Placed at x 92 = 0 + 91 + 1, right after WalkFrame17 on row 1360. It has the
                    /// same 91×41 size and the same hotspot (36.9021, 9.132108) as WalkFrame13 to
                    /// WalkFrame17.
                    /// </summary>
                    public static readonly Impeller.Sprite JumpFrame = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(92f, 1360f, 91f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.9021f, 9.132108f)) }));

                    public static readonly Impeller.Sprite[] JumpFrames = new Impeller.Sprite[] { JumpFrame };

                    /// <summary>
                    /// SingleFrameAnimation receives the JumpFrame reference itself, not the
                    /// JumpFrames array. Assigning a new sprite to JumpFrames[0] later therefore
                    /// does not change the argument this animation was built with. Changing the
                    /// jump image means changing JumpFrame.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> JumpAnimation = new SingleFrameAnimation<Impeller.Sprite>(JumpFrame);
                }
            }

            /// <summary>
            /// Combines HitSequence and HitFlashSequence into one AnimationMap keyed by
            /// AnimationVariants. Building the map takes several statements, so HitAnimation is
            /// assigned in the static constructor. A static readonly field can be written only
            /// there or in its initializer.
            /// </summary>
            public static class HitAnimations
            {
                /// <summary>
                /// Assigned once, in the static constructor below. The language runs that
                /// constructor before any outside code can read this field.
                /// </summary>
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> HitAnimation;

                /// <summary>
                /// An explicit static constructor runs at most once, just before the first access
                /// to a static member of HitAnimations. Touching HitSequence or HitFlashSequence
                /// alone does not run it, because each nested class has its own type
                /// initialization.
                /// </summary>
                static HitAnimations()
                {
                    // The map is filled while held in a local and stored to HitAnimation only
                    // after both azbd calls have run.
                    AnimationMap map = new AnimationMap();
                    // Reading HitSequence.HitSequenceAnimation first runs HitSequence's
                    // initializers if they have not yet run. That creates all 18 frames, the array
                    // and the animation, so the value passed here is already built.
                    map.azbd(AnimationVariants.Variant05, GameSprites.Sprites.CharacterAnimations.HitAnimations.HitSequence.HitSequenceAnimation);
                    // Pairs AnimationVariants.Default with the single-frame flash animation, while
                    // Variant05 above is paired with the 18-frame sequence.
                    map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.HitAnimations.HitFlashSequence.HitFlashAnimation);
                    // This assignment compiles only because AnimationMap converts to
                    // IAnimatableType<Sprite>. Readers of HitAnimation therefore get the map
                    // through the same interface type as the plain animations.
                    HitAnimation = map;
                }

                public static class HitFlashSequence
                {
                    /// <summary>
                    /// Same 65×51 size and hotspot (10.08254, 9.392451) as HitFrame01, on the same
                    /// row y 159. HitFrame01 starts at 1362, HitFrame11 at 1362 + 65 + 1 = 1428,
                    /// and this frame at 1428 + 85 + 1 = 1514.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFlashFrame = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1514f, 159f, 65f, 51f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.08254f, 9.392451f)) }));

                    public static readonly Impeller.Sprite[] HitFlashFrames = new Impeller.Sprite[] { HitFlashFrame };

                    /// <summary>
                    /// Like JumpAnimation, it wraps the sprite field directly, so HitFlashFrames
                    /// plays no part in what this animation shows.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> HitFlashAnimation = new SingleFrameAnimation<Impeller.Sprite>(HitFlashFrame);
                }

                /// <summary>
                /// Holds 18 frames, one more than any other sequence here. Its textures are spread
                /// over AtlasPage37, AtlasPage38, AtlasPage39 and AtlasPage40.
                /// </summary>
                public static class HitSequence
                {
                    public static readonly Impeller.Sprite HitFrame01 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1362f, 159f, 65f, 51f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.08254f, 9.392451f)) }));

                    public static readonly Impeller.Sprite HitFrame02 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(483f, 618f, 63f, 48f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.08254f, 9.392451f)) }));

                    /// <summary>
                    /// Hotspot x in every hit frame ends in .08254 and y ends in .39245; only the
                    /// whole-number parts change. Here they are 9 and 13, against 10 and 9 in
                    /// HitFrame01.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame03 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(533f, 1187f, 64f, 43f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 13.39245f)) }));

                    /// <summary>
                    /// First hit frame taken from AtlasPage39. It is taller than it is wide
                    /// (55×60), and its hotspot y of 31.39245 is well above the earlier frames.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame04 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1023f, 122f, 55f, 60f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 31.39245f)) }));

                    /// <summary>
                    /// Only sprite in this class tree taken from AtlasPage37. Its 37-pixel region
                    /// starts at x 2009 and so ends at 2046.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame05 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(2009f, 1375f, 37f, 69f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.08254f, 45.39245f)) }));

                    /// <summary>
                    /// Only sprite in this class tree taken from AtlasPage38. Its hotspot
                    /// (18.08254, 46.39245) has the highest y in the hit sequence.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame06 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1834f, 1435f, 42f, 62f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(18.08254f, 46.39245f)) }));

                    public static readonly Impeller.Sprite HitFrame07 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1361f, 315f, 51f, 50f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(27.08254f, 38.39245f)) }));

                    /// <summary>
                    /// Same size (51×48) and hotspot as HitFrame09, and directly left of it on row
                    /// 618: 547 + 51 + 1 = 599. HitFrame02 sits just before both, since 483 + 63 +
                    /// 1 = 547.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame08 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(547f, 618f, 51f, 48f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(27.08254f, 36.39245f)) }));

                    public static readonly Impeller.Sprite HitFrame09 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(599f, 618f, 51f, 48f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(27.08254f, 36.39245f)) }));

                    public static readonly Impeller.Sprite HitFrame10 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(987f, 485f, 52f, 59f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(27.08254f, 47.39245f)) }));

                    /// <summary>
                    /// At 85 pixels this is the widest hit region. It fills the gap between
                    /// HitFrame01 and HitFlashFrame on row y 159.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame11 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1428f, 159f, 85f, 51f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 38.39245f)) }));

                    public static readonly Impeller.Sprite HitFrame12 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(276f, 1743f, 79f, 54f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 9.392451f)) }));

                    public static readonly Impeller.Sprite HitFrame13 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1538f, 468f, 79f, 49f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 9.392451f)) }));

                    /// <summary>
                    /// From HitFrame12 on, the hotspot y returns to around 9.39, the level of the
                    /// opening frames, while x moves from 8 to 17.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame14 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(178f, 956f, 80f, 46f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.082541f, 10.39245f)) }));

                    public static readonly Impeller.Sprite HitFrame15 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 813f, 73f, 47f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.082541f, 9.392451f)) }));

                    public static readonly Impeller.Sprite HitFrame16 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1413f, 315f, 69f, 50f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.08254f, 9.392451f)) }));

                    /// <summary>
                    /// HitFrame17 and HitFrame18 sit side by side on row 53: 0 + 65 + 1 = 66.
                    /// SlashFrame02 follows at 66 + 66 + 1 = 133.
                    /// </summary>
                    public static readonly Impeller.Sprite HitFrame17 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 53f, 65f, 52f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(17.08254f, 9.392451f)) }));

                    public static readonly Impeller.Sprite HitFrame18 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(66f, 53f, 66f, 52f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.08254f, 9.392451f)) }));

                    /// <summary>
                    /// The 18 entries, from index 0 to 17, define the sequence order handed to
                    /// FrameAnimation.
                    /// </summary>
                    public static readonly Impeller.Sprite[] HitFrames = new Impeller.Sprite[] {
                        HitFrame01,
                        HitFrame02,
                        HitFrame03,
                        HitFrame04,
                        HitFrame05,
                        HitFrame06,
                        HitFrame07,
                        HitFrame08,
                        HitFrame09,
                        HitFrame10,
                        HitFrame11,
                        HitFrame12,
                        HitFrame13,
                        HitFrame14,
                        HitFrame15,
                        HitFrame16,
                        HitFrame17,
                        HitFrame18};

                    /// <summary>
                    /// Uses the same FrameAnimation arguments as the idle, walk and slash
                    /// sequences.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> HitSequenceAnimation = new FrameAnimation<Impeller.Sprite>(
                        0.04166667f,
                        (System.Collections.Generic.IEnumerable<Impeller.Sprite>)HitFrames,
                        1);
                }
            }

            /// <summary>
            /// Only AnimationVariants.Default is passed to azbd here, unlike HitAnimations and
            /// AttackAnimations, which also pair numbered variants.
            /// </summary>
            public static class DeathAnimations
            {
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> DeathAnimation;

                /// <summary>
                /// Runs at most once, before the first read of DeathAnimation. Reading
                /// DeathSequence.DeathFrameAnimation inside it runs DeathSequence's initializers
                /// first.
                /// </summary>
                static DeathAnimations()
                {
                    AnimationMap map = new AnimationMap();
                    map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.DeathAnimations.DeathSequence.DeathFrameAnimation);
                    DeathAnimation = map;
                }

                public static class DeathSequence
                {
                    /// <summary>
                    /// Region 32×48 on AtlasPage40 with hotspot (13.5, 40.96547). ShieldFrame and
                    /// StunFrame also have hotspot y values ending in .96547.
                    /// </summary>
                    public static readonly Impeller.Sprite DeathFrame = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1494f, 568f, 32f, 48f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.5f, 40.96547f)) }));

                    public static readonly Impeller.Sprite[] DeathFrames = new Impeller.Sprite[] { DeathFrame };

                    /// <summary>
                    /// Built from DeathFrame directly, not from DeathFrames.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> DeathFrameAnimation = new SingleFrameAnimation<Impeller.Sprite>(DeathFrame);
                }
            }

            /// <summary>
            /// Same single-entry map pattern as DeathAnimations, wrapping
            /// ShieldSequence.ShieldFrameAnimation under the Default key.
            /// </summary>
            public static class ShieldAnimations
            {
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> ShieldAnimation;

                static ShieldAnimations()
                {
                    AnimationMap map = new AnimationMap();
                    map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.ShieldAnimations.ShieldSequence.ShieldFrameAnimation);
                    ShieldAnimation = map;
                }

                public static class ShieldSequence
                {
                    /// <summary>
                    /// Only sprite outside IdleSequence built with the four-argument constructor: a
                    /// 25×13 region on AtlasPage41, a 28×15 rectangle and offset (2, 1).
                    /// </summary>
                    public static readonly Impeller.Sprite ShieldFrame = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(299f, 470f, 25f, 13f)),
                        new FloatRect(0f, 0f, 28f, 15f),
                        new Impeller.Vector2(2f, 1f),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.5f, 8.965469f)) }));

                    public static readonly Impeller.Sprite[] ShieldFrames = new Impeller.Sprite[] { ShieldFrame };

                    /// <summary>
                    /// Wraps ShieldFrame itself, so ShieldFrames does not affect this animation.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> ShieldFrameAnimation = new SingleFrameAnimation<Impeller.Sprite>(ShieldFrame);
                }
            }

            /// <summary>
            /// Same single-entry pattern as DeathAnimations and ShieldAnimations, with
            /// StunSequence.StunFrameAnimation under the Default key.
            /// </summary>
            public static class StunAnimations
            {
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> StunAnimation;

                static StunAnimations()
                {
                    AnimationMap map = new AnimationMap();
                    map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.StunAnimations.StunSequence.StunFrameAnimation);
                    StunAnimation = map;
                }

                public static class StunSequence
                {
                    /// <summary>
                    /// Region 33×17 on AtlasPage41 using the two-argument constructor. Its hotspot
                    /// is (17.5, 12.96547).
                    /// </summary>
                    public static readonly Impeller.Sprite StunFrame = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1789f, 416f, 33f, 17f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(17.5f, 12.96547f)) }));

                    public static readonly Impeller.Sprite[] StunFrames = new Impeller.Sprite[] { StunFrame };

                    /// <summary>
                    /// Built from StunFrame directly, not from StunFrames.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> StunFrameAnimation = new SingleFrameAnimation<Impeller.Sprite>(StunFrame);
                }
            }

            public static partial class AttackAnimations
            {
                /// <summary>
                /// Assigned in the static constructor below, from a map with three entries, the
                /// most in this class tree.
                /// </summary>
                public static readonly Impeller.IAnimatableType<Impeller.Sprite> AttackAnimation;

                /// <summary>
                /// Reading SlashSequence.SlashAnimation, ana.xdc and anb.xdf inside this
                /// constructor runs any pending static initialization of the types that declare
                /// them, before the map is stored.
                /// </summary>
                static AttackAnimations()
                {
                    AnimationMap map = new AnimationMap();
                    // Variant05 is also a key in HitAnimations' map. Each class builds its own
                    // AnimationMap, so the same key in both maps refers to two separate entries.
                    map.azbd(AnimationVariants.Variant05, GameSprites.Sprites.CharacterAnimations.AttackAnimations.SlashSequence.SlashAnimation);
                    // Pairs Variant06 with ana.xdc.
                    map.azbd(AnimationVariants.Variant06, GameSprites.Sprites.CharacterAnimations.AttackAnimations.ana.xdc);
                    // Pairs AnimationVariants.Default with anb.xdf.
                    map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.AttackAnimations.anb.xdf);
                    // Stored only after all three azbd calls have run.
                    AttackAnimation = map;
                }

                /// <summary>
                /// Follows the frames, array, animation layout of the other sequences, with 17
                /// two-argument sprites. Declaration order matters for the same
                /// static-initialization reason given for IdleSequence.
                /// </summary>
                public static class SlashSequence
                {
                    /// <summary>
                    /// Hotspot (16.2126, 9.350393) is the same as in SlashFrame16 and SlashFrame17,
                    /// so the sequence begins and ends on one hotspot.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame01 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1886f, 1834f, 98f, 34f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f)) }));

                    /// <summary>
                    /// Region at (133, 53), directly right of HitFrame18 on the same row: 66 + 66 +
                    /// 1 = 133.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame02 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(133f, 53f, 96f, 52f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(18.25692f, 9.233202f)) }));

                    /// <summary>
                    /// Lies on row y 1360, the row that holds WalkFrame17 and JumpFrame.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame03 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(441f, 1360f, 97f, 41f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.2126f, 9.484252f)) }));

                    public static readonly Impeller.Sprite SlashFrame04 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(643f, 1485f, 105f, 40f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.324111f, 15.82609f)) }));

                    /// <summary>
                    /// Hotspot y of 30.13834 is the highest in the slash sequence. SlashFrame06 and
                    /// SlashFrame07 then bring it back down to 13.13439.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame05 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(721f, 1050f, 114f, 45f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.561265f, 30.13834f)) }));

                    public static readonly Impeller.Sprite SlashFrame06 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 1685f, 93f, 37f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.557312f, 25.13439f)) }));

                    public static readonly Impeller.Sprite SlashFrame07 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(40f, 178f, 92f, 26f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.557312f, 13.13439f)) }));

                    /// <summary>
                    /// At 121 pixels this is the widest slash region, one of two slash frames on
                    /// AtlasPage41.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame08 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1794f, 231f, 121f, 24f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.482213f, 10.09091f)) }));

                    public static readonly Impeller.Sprite SlashFrame09 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(749f, 1485f, 114f, 40f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.399209f, 10.00395f)) }));

                    /// <summary>
                    /// Only slash frame taken from AtlasPage39.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame10 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(1438f, 1906f, 79f, 53f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.345238f, 9.880953f)) }));

                    public static readonly Impeller.Sprite SlashFrame11 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1602f, 618f, 101f, 48f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.288538f, 9.766798f)) }));

                    public static readonly Impeller.Sprite SlashFrame12 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0f, 1870f, 105f, 34f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.242064f, 9.658731f)) }));

                    public static readonly Impeller.Sprite SlashFrame13 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1790f, 956f, 99f, 46f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.221344f, 20.53755f)) }));

                    public static readonly Impeller.Sprite SlashFrame14 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(741f, 1187f, 93f, 43f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.20949f, 18.45455f)) }));

                    /// <summary>
                    /// SlashFrame15 to SlashFrame17 sit on row 1905: 1712 + 97 + 1 = 1810 and 1810
                    /// + 98 + 1 = 1909. The last region ends at 1909 + 98 = 2007.
                    /// </summary>
                    public static readonly Impeller.Sprite SlashFrame15 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1712f, 1905f, 97f, 32f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.21739f, 9.383399f)) }));

                    public static readonly Impeller.Sprite SlashFrame16 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1810f, 1905f, 98f, 32f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f)) }));

                    public static readonly Impeller.Sprite SlashFrame17 = new Impeller.Sprite(
                        new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1909f, 1905f, 98f, 32f)),
                        new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f)) }));

                    /// <summary>
                    /// The 17 entries, from index 0 to 16, set the order that FrameAnimation
                    /// receives.
                    /// </summary>
                    public static readonly Impeller.Sprite[] SlashFrames = new Impeller.Sprite[] {
                        SlashFrame01,
                        SlashFrame02,
                        SlashFrame03,
                        SlashFrame04,
                        SlashFrame05,
                        SlashFrame06,
                        SlashFrame07,
                        SlashFrame08,
                        SlashFrame09,
                        SlashFrame10,
                        SlashFrame11,
                        SlashFrame12,
                        SlashFrame13,
                        SlashFrame14,
                        SlashFrame15,
                        SlashFrame16,
                        SlashFrame17};

                    /// <summary>
                    /// Uses the same arguments as the other FrameAnimation fields. AttackAnimation
                    /// reaches it through Variant05.
                    /// </summary>
                    public static readonly Impeller.IAnimatableType<Impeller.Sprite> SlashAnimation = new FrameAnimation<Impeller.Sprite>(
                        0.04166667f,
                        (System.Collections.Generic.IEnumerable<Impeller.Sprite>)SlashFrames,
                        1);
                }
            }
        }
    }
}
