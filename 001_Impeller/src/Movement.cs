/*
 * Defines a 23-frame run cycle. Each frame is a Sprite cut from AtlasPage31 or AtlasPage32 with
 * four hotspots; the frames are gathered into RunFrames in numeric order, and RunAnimation plays
 * that array through FrameAnimation. Everything is static field initialization in RunCycle, which
 * C# runs in textual order on first use of a RunCycle static member. So the frame fields must stay
 * above the array, and the array above the animation. No AnimationMap wraps this animation here.
 */
using Impeller;

public static partial class GameSprites {
    public static partial class Sprites {
        public static partial class Animations {
            public static partial class Movement {
                public static partial class RunCycle {
                    /// <summary>
                    /// In every run frame Default2 sits at a fixed offset from Center. The across
                    /// offset is 6.94466 (42.01581 − 35.07115), and the down offset is about 56.759
                    /// (100.7708 − 44.01186). Any edited frame that keeps both points consistent
                    /// should keep that gap.
                    /// </summary>
                    public static readonly Sprite RunFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1125, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.928854f, 8.391304f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.47638f)) }));
                    public static readonly Sprite RunFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1536, 1301, 74, 105)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.928854f, 8.391304f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.66535f)) }));
                    public static readonly Sprite RunFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1683, 872, 75, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(10.92885f, 8.391304f)), new Hotspot(HotspotKind.Center, new Vector2(36.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(43.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(47f, 20.8189f)) }));
                    /// <summary>
                    /// From Frame03 on, the hotspots shift as a group. For example, Frame04 sits 5
                    /// above Frame03 in Corner, Center and Default2 x (15.92885, 41.07115, 48.01581
                    /// against 10.92885, 36.07115, 43.01581), and Head x rises by about the same.
                    /// </summary>
                    public static readonly Sprite RunFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1200, 317, 80, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(15.92885f, 8.391304f)), new Hotspot(HotspotKind.Center, new Vector2(41.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(48.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(52.0079f, 20.90119f)) }));
                    /// <summary>
                    /// Rectangles on AtlasPage31 line up the same way as the jump frames. Along the
                    /// row whose second number is 872, each first number is the previous plus its
                    /// third number plus one: 1683 + 75 + 1 = 1759 here, 1759 + 84 + 1 = 1844 for
                    /// Frame12, and 1844 + 92 + 1 = 1937 for Frame14.
                    /// </summary>
                    public static readonly Sprite RunFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1759, 872, 84, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(19.92885f, 9.391304f)), new Hotspot(HotspotKind.Center, new Vector2(45.07115f, 45.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(52.01581f, 101.7708f)), new Hotspot(HotspotKind.Head, new Vector2(56.01186f, 21.93676f)) }));
                    public static readonly Sprite RunFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(317, 330, 89, 108)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(21.917f, 8.660079f)), new Hotspot(HotspotKind.Center, new Vector2(47.07115f, 43.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(54.01581f, 99.77075f)), new Hotspot(HotspotKind.Head, new Vector2(58f, 20.95652f)) }));
                    public static readonly Sprite RunFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(955, 548, 94, 107)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(23.91339f, 8.137795f)), new Hotspot(HotspotKind.Center, new Vector2(49.07115f, 42.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(56.01581f, 98.77075f)), new Hotspot(HotspotKind.Head, new Vector2(60f, 21.18504f)) }));
                    public static readonly Sprite RunFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1220, 527, 101, 103)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(26.90909f, 8.703557f)), new Hotspot(HotspotKind.Center, new Vector2(52.07115f, 43.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(59.01581f, 99.77075f)), new Hotspot(HotspotKind.Head, new Vector2(63f, 22.00787f)) }));
                    /// <summary>
                    /// Only this frame and Frame10 use the overload with an extra rectangle and a
                    /// zero vector. In both, the extra rectangle starts at 0, 0, repeats the
                    /// source's third number (102 here), and gives 104 where the source gives 101.
                    /// </summary>
                    public static readonly Sprite RunFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1354, 1045, 102, 101)), new FloatRect(0, 0, 102, 104), new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(25.90945f, 9f)), new Hotspot(HotspotKind.Center, new Vector2(51.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(58.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(62.0079f, 22.73518f)) }));
                    /// <summary>
                    /// Same overload as Frame09: the extra rectangle is 0, 0, 106, 104 against a
                    /// source of 106 by 101, again with a zero vector.
                    /// </summary>
                    public static readonly Sprite RunFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1457, 1045, 106, 101)), new FloatRect(0, 0, 106, 104), new Vector2(0, 0), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(26.92095f, 8.41502f)), new Hotspot(HotspotKind.Center, new Vector2(52.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(59.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(63f, 21.72047f)) }));
                    /// <summary>
                    /// The widest frame, with a third number of 110. It is the last one whose
                    /// Center x stays above 35.07115 (54.07115 here). From Frame12 to Frame23,
                    /// Center x goes back to 35.07115, the value Frames 01 and 02 also use.
                    /// </summary>
                    public static readonly Sprite RunFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1611, 1301, 110, 105)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(28.91339f, 8.948819f)), new Hotspot(HotspotKind.Center, new Vector2(54.07115f, 45.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(61.01581f, 101.7708f)), new Hotspot(HotspotKind.Head, new Vector2(65f, 21.47638f)) }));
                    public static readonly Sprite RunFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1844, 872, 92, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.909449f, 9.043307f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 45.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 101.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 21.8189f)) }));
                    public static readonly Sprite RunFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1722, 1301, 94, 105)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.913043f, 8.841897f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46.01186f, 20.93676f)) }));
                    public static readonly Sprite RunFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1937, 872, 98, 106)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.920635f, 8.738095f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 43.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 99.77075f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.95652f)) }));
                    public static readonly Sprite RunFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1050, 548, 74, 107)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.924901f, 8.193676f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 42.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 98.77075f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 21.18504f)) }));
                    public static readonly Sprite RunFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1125, 548, 74, 107)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.912699f, 8.865079f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 43.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 99.77075f)), new Hotspot(HotspotKind.Head, new Vector2(46.00394f, 22f)) }));
                    /// <summary>
                    /// Continues the AtlasPage32 row whose second number is 317, which RunFrame01
                    /// and RunFrame04 start: 1125 + 74 + 1 = 1200, then 1200 + 80 + 1 = 1281 here.
                    /// Frames 17 to 23 are each 74 wide, so the first number steps by 75 up to
                    /// 1731.
                    /// </summary>
                    public static readonly Sprite RunFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1281, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.920949f, 8.296443f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 43.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 99.77075f)), new Hotspot(HotspotKind.Head, new Vector2(46.0079f, 21.73518f)) }));
                    public static readonly Sprite RunFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1356, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.916996f, 8.72332f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46.01186f, 21.83399f)) }));
                    public static readonly Sprite RunFrame19 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1431, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.928854f, 8.391304f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46.01186f, 20.93676f)) }));
                    public static readonly Sprite RunFrame20 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1506, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.807087f, 8.429133f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46.01186f, 20.89723f)) }));
                    public static readonly Sprite RunFrame21 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1581, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.731225f, 8.470356f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.82609f)) }));
                    public static readonly Sprite RunFrame22 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1656, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.711462f, 8.482213f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.67717f)) }));
                    /// <summary>
                    /// Its Head y, 20.47638, equals RunFrame01's, after falling through Frames 19
                    /// to 22 (20.93676, 20.89723, 20.82609, 20.67717). Corner x also drifts below
                    /// 9.93 in Frames 20 to 23.
                    /// </summary>
                    public static readonly Sprite RunFrame23 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1731, 317, 74, 104)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(9.781746f, 8.440476f)), new Hotspot(HotspotKind.Center, new Vector2(35.07115f, 44.01186f)), new Hotspot(HotspotKind.Default2, new Vector2(42.01581f, 100.7708f)), new Hotspot(HotspotKind.Head, new Vector2(46f, 20.47638f)) }));

                    /// <summary>
                    /// Holds all 23 frames in numeric order, which is the order FrameAnimation
                    /// receives them. It must stay below every frame field, or the later frames
                    /// would be stored as null.
                    /// </summary>
                    public static readonly Sprite[] RunFrames = new Sprite[] {
                                    RunFrame01, RunFrame02, RunFrame03, RunFrame04, RunFrame05, RunFrame06, RunFrame07, RunFrame08, RunFrame09, RunFrame10, RunFrame11, RunFrame12, RunFrame13, RunFrame14, RunFrame15, RunFrame16, RunFrame17, RunFrame18, RunFrame19, RunFrame20, RunFrame21, RunFrame22, RunFrame23,
                            };

                    /// <summary>
                    /// Built last, so RunFrames is already filled when FrameAnimation receives it.
                    /// It passes 0.041666667 and 1, the same values JumpLoopAnimation uses with its
                    /// own 23 frames.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> RunAnimation = new FrameAnimation<Sprite>(0.041666667f, RunFrames, 1);
                }

            }
        }
    }
}
