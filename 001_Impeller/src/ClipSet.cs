/*
 * Builds three animation clips once, from hard-coded atlas rectangles and keyframe times, and
 * stores them in PrimaryClip, SecondaryClip and TertiaryClip. Each clip is an array of
 * AnimationTrack objects, and each one is wrapped in an IndexedValue with an empty ItemQueue<int>.
 * Each clip also gets a Default variant spanning 0 to 1.3333334 and a null final argument. Tracks
 * with pictures hold an int-keyed dictionary of Scene frames. Each frame is a blank Space of fixed
 * size with one atlas texture translated into it, and its origin is moved to the Space's centre.
 * The remaining members are either constants from TrackFactory.adue or two-keyframe tracks from
 * TrackFactory.aduf.
 */
using System;
using System.Collections.Generic;
using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class ClipSet
        {
            /// <summary>
            /// The runtime runs this static constructor once, before the first access to a static
            /// member of ClipSet. If any expression in it throws, the type fails to initialize and
            /// later accesses throw as well. The three assignments use no shared locals and do not
            /// read each other's results, so their order does not matter. Every keyframe time used
            /// here is a multiple of 1/24: 0.29166666 is 7/24, 0.8333333 is 20/24, and 1.3333334 is
            /// 32/24. So each two-keyframe track ends no later than the 32/24 end of the Default
            /// span.
            /// </summary>
            static ClipSet()
            {
                // The first track's frames sit on a 122x126 Space, and MoveOrigin(61, 63) is
                // exactly half of each side. Frames 1 to 3 step the texture by (29, 31): from
                // (0,0) to (29,31) to (58,62). Frames 4 to 13 each end at the corner. For example,
                // frame 4's 35x33 texture at (87,93) reaches 87+35=122 and 93+33=126. The int
                // track runs linearly from 0 at 7/24 to 13 at 20/24. The float track holds 1 at
                // 20/24 and eases with EaseInCubic to 0 at 32/24. The second track has no frames,
                // constant values, and a Vector2 of (-1,1).
                PrimaryClip = new AnimationClip(new IndexedValue<TrackTarget>[]{
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160706886)) { ahgd = new Dictionary<int, Impeller.Scene>() {
                                    { 1, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0f, 0f, 122f, 126f)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(178f, 1275f, 42f, 42f))).Translate(new Vector2(0f, 0f))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 2, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0f, 0f, 122f, 126f)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(221, 1275, 42, 42))).Translate(new Vector2(29, 31))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 3, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0f, 0f, 122f, 126f)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(264, 1275, 42, 42))).Translate(new Vector2(58, 62))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 4, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1833, 1870, 35, 33))).Translate(new Vector2(87, 93))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 5, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(245, 150, 27, 27))).Translate(new Vector2(95, 99))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 6, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1962, 92, 26, 28))).Translate(new Vector2(96, 98))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 7, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(273, 150, 27, 27))).Translate(new Vector2(95, 99))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 8, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1694, 178, 28, 26))).Translate(new Vector2(94, 100))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 9, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(934, 257, 29, 24))).Translate(new Vector2(93, 102))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 10, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(964, 257, 29, 24))).Translate(new Vector2(93, 102))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 11, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(994, 257, 29, 24))).Translate(new Vector2(93, 102))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 12, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1024, 257, 29, 24))).Translate(new Vector2(93, 102))
                                    }).MoveOrigin(61.0f, 63.0f) },
                                    { 13, Impeller.Scene.Group(new Impeller.Scene[] {
                                        Impeller.Scene.Space(new FloatRect(0, 0, 122, 126)),
                                        Impeller.Scene.FromTexture(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1054, 257, 29, 24))).Translate(new Vector2(93, 102))
                                    }).MoveOrigin(61.0f, 63.0f) }
                                },
                                ahge = TrackFactory.aduf<Keyframe<int>, int>(
                                    new Func<Keyframe<int>, Keyframe<int>, float, int>(Interpolation.InterpolateInt),
                                    new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                        KeyframeFactory.bahy<Keyframe<int>>(0.29166666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                        KeyframeFactory.bahy<Keyframe<int>>(0.8333333f, Interpolation.CreateInterpolant<int>(Easings.Linear, 13))
                                    })
                                ),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-54.067196f, -58.654701f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(1f, 1f)),
                                ahgi = TrackFactory.aduf<Keyframe<float>, float>(
                                    new Func<Keyframe<float>, Keyframe<float>, float, float>(Interpolation.InterpolateFloat),
                                    new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[] {
                                        KeyframeFactory.bahy<Keyframe<float>>(0.8333333f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                                        KeyframeFactory.bahy<Keyframe<float>>(1.3333334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                                    })
                                )
                            }
                        ),
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160706942)) {
                                ahgd = new Dictionary<int, Impeller.Scene>() { },
                                ahge = TrackFactory.adue(1),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-9.6388645f, -24.915379f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(-1f, 1f)),
                                ahgi = TrackFactory.adue(1f)
                            }
                        )
                    }, new Dictionary<AnimationVariant, Span>() { { AnimationVariant.Default, new Span(0f, 1.3333334f) } }, null);

                // This clip copies the primary clip's layout and timing exactly: the same int
                // keyframes (0 to 13), the same float keyframes and easings, and the same span.
                // Only the frames and the first track's Vector3 differ. Frames use a 145x141 Space
                // centred by MoveOrigin(72.5, 70.5). Textures come from atlas pages 31 to 40. As
                // the textures grow, their offsets shrink so that frames 4 to 13 all end at
                // (145,141). For example, frame 12's 115x103 texture at (30,38) gives 30+115=145
                // and 38+103=141. The second track is identical to the primary clip's second
                // track, including the jmv argument -160706942.
                SecondaryClip = new AnimationClip(new IndexedValue<TrackTarget>[]{
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160706965)) {
                                ahgd = new Dictionary<int, Scene>() {
                                    { 1, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(307f, 1275f, 42f, 42f))).Translate(new Vector2(0f, 0f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 2, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1025f, 1747f, 58f, 61f))).Translate(new Vector2(29f, 31f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 3, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(823f, 1142f, 42f, 44f))).Translate(new Vector2(58f, 60f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 4, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage36, new FloatRect(995f, 0f, 87f, 82f))).Translate(new Vector2(58f, 59f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 5, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(618f, 1600f, 96f, 85f))).Translate(new Vector2(49f, 56f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 6, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(453f, 726f, 102f, 88f))).Translate(new Vector2(43f, 53f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 7, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1437f, 275f, 103f, 90f))).Translate(new Vector2(42f, 51f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 8, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage34, new FloatRect(129f, 94f, 106f, 93f))).Translate(new Vector2(39f, 48f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 9, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage33, new FloatRect(284f, 1274f, 109f, 95f))).Translate(new Vector2(36f, 46f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 10, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage31, new FloatRect(559f, 1194f, 111f, 106f))).Translate(new Vector2(34f, 35f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 11, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage32, new FloatRect(852f, 1755f, 114f, 100f))).Translate(new Vector2(31f, 41f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 12, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage32, new FloatRect(1638f, 631f, 115f, 103f))).Translate(new Vector2(30f, 38f))
                                    }).MoveOrigin(72.5f, 70.5f) },
                                    { 13, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 145f, 141f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(501f, 1567, 61, 39))).Translate(new Vector2(84f, 102f))
                                    }).MoveOrigin(72.5f, 70.5f) }
                                },
                                ahge = TrackFactory.aduf<Keyframe<int>, int>(
                                    new Func<Keyframe<int>, Keyframe<int>, float, int>(Interpolation.InterpolateInt),
                                    new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                        KeyframeFactory.bahy<Keyframe<int>>(0.29166666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                        KeyframeFactory.bahy<Keyframe<int>>(0.8333333f, Interpolation.CreateInterpolant<int>(Easings.Linear, 13))
                                    })
                                ),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-14.090238f, -53.411812f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(1f, 1f)),
                                ahgi = TrackFactory.aduf<Keyframe<float>, float>(
                                    new Func<Keyframe<float>, Keyframe<float>, float, float>(Interpolation.InterpolateFloat),
                                    new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[] {
                                        KeyframeFactory.bahy<Keyframe<float>>(0.8333333f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                                        KeyframeFactory.bahy<Keyframe<float>>(1.3333334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                                    })
                                )
                            }
                        ),
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160706942)) {
                                ahgd = new Dictionary<int, Scene>() { },
                                ahge = TrackFactory.adue(1),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-9.6388645f, -24.915379f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(-1f, 1f)),
                                ahgi = TrackFactory.adue(1f)
                            }
                        )
                    }, new Dictionary<AnimationVariant, Span>() { { AnimationVariant.Default, new Span(0f, 1.3333334f) } }, null);

                // This clip has four tracks. The first uses a 62x66 Space with origin (31,33).
                // Frame 2's 32x33 texture at (30,33) reaches that Space's corner at (62,66). Its
                // float track holds 1 at 20/24 and reaches 0 at 32/24 using Easings.agfy, not the
                // EaseInCubic of the other clips. The third track places ten frames on a 187x87
                // Space with origin (93.5,43.5), and frame 2 fills 116x84 from (0,0). Its int
                // track ends at 11, and its float member is a constant 1. The second and fourth
                // tracks have no frames and a Vector2 of (-1,1), each with its own jmv argument
                // and Vector3.
                TertiaryClip = new AnimationClip(new IndexedValue<TrackTarget>[]{
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160706960)) {
                                ahgd = new Dictionary<int, Scene>() {
                                    { 1, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1499f, 1187f, 42f, 43f))).Translate(new Vector2(0f, 0f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 2, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1869f, 1870, 32, 33))).Translate(new Vector2(30, 33))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 3, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(880f, 375f, 28f, 20f))).Translate(new Vector2(32f, 45f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 4, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1084f, 257f, 25f, 24f))).Translate(new Vector2(35f, 41f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 5, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(301f, 150f, 21f, 27f))).Translate(new Vector2(39f, 37f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 6, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(323f, 150f, 20f, 27f))).Translate(new Vector2(40f, 37f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 7, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1723f, 178f, 21f, 26f))).Translate(new Vector2(39f, 38f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 8, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1583f, 205f, 22f, 25f))).Translate(new Vector2(38f, 39f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 9, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1110f, 257f, 23f, 24f))).Translate(new Vector2(37f, 40f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 10, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1606f, 205f, 23f, 25f))).Translate(new Vector2(37f, 40f))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 11, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 62f, 66f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1630, 205, 23, 25))).Translate(new Vector2(37, 40))
                                    }).MoveOrigin(31.0f, 33.0f) },
                                    { 12, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0, 0, 62, 66)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1654, 205, 23, 25))).Translate(new Vector2(37, 40))
                                    }).MoveOrigin(31f, 33f) },
                                    { 13, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0, 0, 62, 66)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1678, 205, 23, 25))).Translate(new Vector2(37, 40))
                                    }).MoveOrigin(31f, 33f) }
                                },
                                ahge = TrackFactory.aduf<Keyframe<int>, int>(
                                    new Func<Keyframe<int>, Keyframe<int>, float, int>(Interpolation.InterpolateInt),
                                    new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                        KeyframeFactory.bahy<Keyframe<int>>(0.29166666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                        KeyframeFactory.bahy<Keyframe<int>>(0.8333333f, Interpolation.CreateInterpolant<int>(Easings.Linear, 13))
                                    })
                                ),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-50.790405f, -85.742996f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(1f, 1f)),
                                ahgi = TrackFactory.aduf<Keyframe<float>, float>(
                                    new Func<Keyframe<float>, Keyframe<float>, float, float>(Interpolation.InterpolateFloat),
                                    new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[] {
                                        KeyframeFactory.bahy<Keyframe<float>>(0.8333333f, Interpolation.CreateInterpolant<float>(Easings.agfy, 1f)),
                                        KeyframeFactory.bahy<Keyframe<float>>(1.3333334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                                    })
                                )
                            }
                        ),
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160707008)) {
                                ahgd = new Dictionary<int, Scene>() {
                                    { 1, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(794f, 416f, 16f, 18f))).Translate(new Vector2(94f, 32f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 2, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1165, 1771, 116, 84))).Translate(new Vector2(0, 0))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 3, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(1964f, 807f, 80f, 71f))).Translate(new Vector2(35f, 0f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 4, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1874f, 1607f, 32f, 38f))).Translate(new Vector2(94f, 21f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 5, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(986f, 1485f, 53f, 40f))).Translate(new Vector2(86f, 18f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 6, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1964f, 956f, 64f, 46f))).Translate(new Vector2(78f, 19f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 7, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1132f, 1187f, 80f, 56f))).Translate(new Vector2(71f, 17f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 8, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(387f, 545f, 93f, 59f))).Translate(new Vector2(65f, 20f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 9, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1541f, 183f, 118f, 60f))).Translate(new Vector2(59f, 26f))
                                    }).MoveOrigin(93.5f, 43.5f) },
                                    { 10, Scene.Group(new Scene[] {
                                        Scene.Space(new FloatRect(0f, 0f, 187f, 87f)),
                                        Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1660f, 183f, 130f, 60f))).Translate(new Vector2(57f, 27f))
                                    }).MoveOrigin(93.5f, 43.5f) }
                                },
                                ahge = TrackFactory.aduf<Keyframe<int>, int>(
                                    new Func<Keyframe<int>, Keyframe<int>, float, int>(Interpolation.InterpolateInt),
                                    new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                        KeyframeFactory.bahy<Keyframe<int>>(0.29166666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                        KeyframeFactory.bahy<Keyframe<int>>(0.8333333f, Interpolation.CreateInterpolant<int>(Easings.Linear, 11))
                                    })
                                ),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-39.867752f, -56.251766f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(1f, 1f)),
                                ahgi = TrackFactory.adue(1f)
                            }
                        ),
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty,
                            new AnimationTrack(StringTable.jmv(-160707032)) {
                                ahgd = new Dictionary<int, Scene>() { },
                                ahge = TrackFactory.adue(1),
                                ahgf = TrackFactory.adue(new Impeller.Vector3(-1.2288f, -42.18878f, 0f)),
                                ahgg = TrackFactory.adue(new Impeller.Vector3(0f, 0f, 0f)),
                                ahgh = TrackFactory.adue(new Impeller.Vector2(-1f, 1f)),
                                ahgi = TrackFactory.adue(1f)
                            }
                        )
                    }, new Dictionary<AnimationVariant, Span>() { { AnimationVariant.Default, new Span(0f, 1.3333334f) } }, null);
            }
        }
    }
}
