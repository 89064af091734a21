#pragma warning disable 1591

using System.Collections.Generic;
using Impeller;

public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        public static partial class FrameSetBuilder
        {
            /// <summary>
            /// The C# runtime runs this constructor once, before the first use of any static member
            /// of the class, so every clip below is built eagerly at that point even if only one is
            /// ever read. The clips do not refer to each other, so the assignment order here
            /// carries no dependency. Each clip is built the same way: an array of tracks, a
            /// dictionary with a single Default span, and null as the last argument.
            /// </summary>
            static FrameSetBuilder()
            {
                // One track of 29 frames. Each frame is a Group of an empty 254x203 Space plus one
                // atlas region translated inside it, so every frame shares the same bounds even
                // though the regions differ in size. For example, frame 15 is 222 wide at x 0 and
                // ends at 222, inside 254. MoveOrigin(127, 101.5) is the centre of that 254x203
                // box. FrameIndex rises linearly from 0 at time 0 to 30 at 1.25, which is 24 index
                // steps per time unit; at 0.625 it is about 15, depending on how InterpolateInt
                // rounds.
                spinning = new AnimationClip(
                    new IndexedValue<TrackTarget>[] {
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160707015)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1058, 1142, 43, 44))).Translate(new Vector2(96, 105)) }).MoveOrigin(127f, 101.5f) },
                                { 2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1638, 396, 19, 19))).Translate(new Vector2(108, 116)) }).MoveOrigin(127f, 101.5f) },
                                { 3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(1677, 1861, 105, 110))).Translate(new Vector2(66, 61)) }).MoveOrigin(127f, 101.5f) },
                                { 4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(409, 1515, 76, 69))).Translate(new Vector2(81, 105)) }).MoveOrigin(127f, 101.5f) },
                                { 5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage36, new FloatRect(1501, 811, 84, 78))).Translate(new Vector2(75, 100)) }).MoveOrigin(127f, 101.5f) },
                                { 6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1933, 0, 94, 91))).Translate(new Vector2(73, 88)) }).MoveOrigin(127f, 101.5f) },
                                { 7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage31, new FloatRect(1613, 220, 106, 109))).Translate(new Vector2(68, 73)) }).MoveOrigin(127f, 101.5f) },
                                { 8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(602, 1067, 112, 114))).Translate(new Vector2(62, 70)) }).MoveOrigin(127f, 101.5f) },
                                { 9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(640, 1382, 134, 123))).Translate(new Vector2(44, 61)) }).MoveOrigin(127f, 101.5f) },
                                { 10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(1490, 587, 155, 143))).Translate(new Vector2(37, 41)) }).MoveOrigin(127f, 101.5f) },
                                { 11, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1788, 791, 162, 154))).Translate(new Vector2(34, 29)) }).MoveOrigin(127f, 101.5f) },
                                { 12, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(724, 159, 171, 158))).Translate(new Vector2(31, 27)) }).MoveOrigin(127f, 101.5f) },
                                { 13, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1738, 677, 187, 166))).Translate(new Vector2(21, 20)) }).MoveOrigin(127f, 101.5f) },
                                { 14, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1351, 1304, 200, 174))).Translate(new Vector2(15, 14)) }).MoveOrigin(127f, 101.5f) },
                                { 15, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(674, 385, 222, 187))).Translate(new Vector2(0, 8)) }).MoveOrigin(127f, 101.5f) },
                                { 16, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(972, 1654, 170, 196))).Translate(new Vector2(57, 4)) }).MoveOrigin(127f, 101.5f) },
                                { 17, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1090, 1454, 194, 198))).Translate(new Vector2(52, 0)) }).MoveOrigin(127f, 101.5f) },
                                { 18, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1854, 339, 188, 168))).Translate(new Vector2(60, 31)) }).MoveOrigin(127f, 101.5f) },
                                { 19, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(815, 1125, 197, 177))).Translate(new Vector2(57, 26)) }).MoveOrigin(127f, 101.5f) },
                                { 20, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1863, 1304, 124, 173))).Translate(new Vector2(55, 23)) }).MoveOrigin(127f, 101.5f) },
                                { 21, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1552, 1304, 122, 174))).Translate(new Vector2(51, 22)) }).MoveOrigin(127f, 101.5f) },
                                { 22, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1795, 1672, 121, 160))).Translate(new Vector2(41, 22)) }).MoveOrigin(127f, 101.5f) },
                                { 23, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(279, 1481, 135, 173))).Translate(new Vector2(29, 22)) }).MoveOrigin(127f, 101.5f) },
                                { 24, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1677, 944, 144, 178))).Translate(new Vector2(23, 22)) }).MoveOrigin(127f, 101.5f) },
                                { 25, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(0, 1304, 147, 176))).Translate(new Vector2(15, 22)) }).MoveOrigin(127f, 101.5f) },
                                { 26, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(326, 1752, 92, 122))).Translate(new Vector2(62, 50)) }).MoveOrigin(127f, 101.5f) },
                                { 27, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1144, 681, 94, 132))).Translate(new Vector2(53, 50)) }).MoveOrigin(127f, 101.5f) },
                                { 28, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(752, 138, 97, 136))).Translate(new Vector2(48, 50)) }).MoveOrigin(127f, 101.5f) },
                                { 29, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 254, 203)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1945, 411, 96, 134))).Translate(new Vector2(42, 50)) }).MoveOrigin(127f, 101.5f) },
                            },
                            FrameIndex = TrackFactory.Keyframed<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                KeyframeFactory.Create<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                KeyframeFactory.Create<Keyframe<int>>(1.25f, Interpolation.CreateInterpolant<int>(Easings.Linear, 30)),
                            })),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(10, -45, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(1, 1)),
                            Opacity  = TrackFactory.Constant<float>(1f),
                        }),
                    },
                    new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 1.25f) } },
                    null);

                // Two tracks, each holding one 20x20 atlas region with its origin moved to its
                // centre (10, 10). Each is held on frame 1 and scaled by 120 across and 45 down.
                // Only opacity is keyframed. The first track ramps from 0 at 1.9583334, which is
                // 47/24, to 1 at 2 and stays at 1 until 3.5. The second track flickers between low
                // values (0, 0.1, 0.15) and 0.8, reaches 1 at 1.6666666, holds there until 1.875,
                // and falls to 0 at 3. The span ends at 3.5, the last keyframe of either track.
                sparkles = new AnimationClip(
                    new IndexedValue<TrackTarget>[] {
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160760309)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(946, 375, 20, 20))).MoveOrigin(10f, 10f) },
                            },
                            FrameIndex = TrackFactory.Constant<int>(1),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(120, 45)),
                            Opacity  = TrackFactory.Keyframed<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[] {
                                KeyframeFactory.Create<Keyframe<float>>(1.9583334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                KeyframeFactory.Create<Keyframe<float>>(2f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                KeyframeFactory.Create<Keyframe<float>>(3.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                            })),
                        }),
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160707072)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(967, 375, 20, 20))).MoveOrigin(10f, 10f) },
                            },
                            FrameIndex = TrackFactory.Constant<int>(1),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(120, 45)),
                            Opacity  = TrackFactory.Keyframed<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[] {
                                KeyframeFactory.Create<Keyframe<float>>(0.45833334f, Interpolation.CreateInterpolant<float>(Easings.EaseOutCubic, 0f)),
                                KeyframeFactory.Create<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0.8f)),
                                KeyframeFactory.Create<Keyframe<float>>(0.7916667f, Interpolation.CreateInterpolant<float>(Easings.EaseOutCubic, 0.1f)),
                                KeyframeFactory.Create<Keyframe<float>>(0.8333333f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0.8f)),
                                KeyframeFactory.Create<Keyframe<float>>(1f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                KeyframeFactory.Create<Keyframe<float>>(1.2083334f, Interpolation.CreateInterpolant<float>(Easings.EaseOutCubic, 0.1f)),
                                KeyframeFactory.Create<Keyframe<float>>(1.25f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0.8f)),
                                KeyframeFactory.Create<Keyframe<float>>(1.625f, Interpolation.CreateInterpolant<float>(Easings.EaseOutCubic, 0.15f)),
                                KeyframeFactory.Create<Keyframe<float>>(1.6666666f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                KeyframeFactory.Create<Keyframe<float>>(1.875f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                                KeyframeFactory.Create<Keyframe<float>>(3f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                            })),
                        }),
                    },
                    new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 3.5f) } },
                    null);

                // The frame layout matches the spinning clip, but the shared box is 200x220 and
                // its centre (100, 110) is the origin. For example, frame 24, 189 wide at x 10,
                // ends at 199, inside 200. The clip has 29 frames, and the index goes linearly
                // from 0 to 30 over 1.25, the same 24 steps per time unit. The constant position
                // (-24, -57) moves the whole track by the same amount on every frame. The span 0
                // to 1.25 matches the last FrameIndex key.
                idleBlue = new AnimationClip(
                    new IndexedValue<TrackTarget>[] {
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160707053)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(612, 53, 52, 52))).Translate(new Vector2(98, 106)) }).MoveOrigin(100f, 110f) },
                                { 2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1002, 797, 40, 64))).Translate(new Vector2(97, 77)) }).MoveOrigin(100f, 110f) },
                                { 3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1239, 681, 127, 132))).Translate(new Vector2(62, 53)) }).MoveOrigin(100f, 110f) },
                                { 4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(451, 1102, 101, 152))).Translate(new Vector2(70, 37)) }).MoveOrigin(100f, 110f) },
                                { 5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(440, 834, 96, 116))).Translate(new Vector2(78, 77)) }).MoveOrigin(100f, 110f) },
                                { 6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(419, 1752, 114, 122))).Translate(new Vector2(70, 72)) }).MoveOrigin(100f, 110f) },
                                { 7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(481, 1018, 127, 141))).Translate(new Vector2(65, 57)) }).MoveOrigin(100f, 110f) },
                                { 8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(609, 1018, 133, 141))).Translate(new Vector2(59, 59)) }).MoveOrigin(100f, 110f) },
                                { 9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(0, 0, 135, 147))).Translate(new Vector2(62, 53)) }).MoveOrigin(100f, 110f) },
                                { 10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(135, 1255, 139, 151))).Translate(new Vector2(58, 49)) }).MoveOrigin(100f, 110f) },
                                { 11, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(0, 947, 135, 154))).Translate(new Vector2(62, 45)) }).MoveOrigin(100f, 110f) },
                                { 12, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1567, 1343, 135, 163))).Translate(new Vector2(61, 38)) }).MoveOrigin(100f, 110f) },
                                { 13, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(0, 845, 137, 166))).Translate(new Vector2(61, 37)) }).MoveOrigin(100f, 110f) },
                                { 14, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1854, 170, 136, 168))).Translate(new Vector2(62, 37)) }).MoveOrigin(100f, 110f) },
                                { 15, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1264, 385, 134, 186))).Translate(new Vector2(64, 28)) }).MoveOrigin(100f, 110f) },
                                { 16, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1404, 1251, 135, 200))).Translate(new Vector2(65, 20)) }).MoveOrigin(100f, 110f) },
                                { 17, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(0, 1654, 136, 197))).Translate(new Vector2(60, 20)) }).MoveOrigin(100f, 110f) },
                                { 18, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1143, 1654, 142, 194))).Translate(new Vector2(55, 15)) }).MoveOrigin(100f, 110f) },
                                { 19, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1726, 1809, 145, 209))).Translate(new Vector2(51, 9)) }).MoveOrigin(100f, 110f) },
                                { 20, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(928, 1809, 151, 210))).Translate(new Vector2(49, 5)) }).MoveOrigin(100f, 110f) },
                                { 21, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1815, 1377, 152, 213))).Translate(new Vector2(44, 2)) }).MoveOrigin(100f, 110f) },
                                { 22, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(137, 1654, 159, 197))).Translate(new Vector2(32, 1)) }).MoveOrigin(100f, 110f) },
                                { 23, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1154, 1377, 178, 214))).Translate(new Vector2(18, 0)) }).MoveOrigin(100f, 110f) },
                                { 24, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1484, 932, 189, 220))).Translate(new Vector2(10, 0)) }).MoveOrigin(100f, 110f) },
                                { 25, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1337, 1157, 193, 217))).Translate(new Vector2(0, 1)) }).MoveOrigin(100f, 110f) },
                                { 26, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(138, 845, 160, 166))).Translate(new Vector2(23, 1)) }).MoveOrigin(100f, 110f) },
                                { 27, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(603, 1834, 113, 159))).Translate(new Vector2(62, 20)) }).MoveOrigin(100f, 110f) },
                                { 28, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1703, 1343, 117, 163))).Translate(new Vector2(55, 21)) }).MoveOrigin(100f, 110f) },
                                { 29, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 220)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(274, 1672, 116, 161))).Translate(new Vector2(48, 21)) }).MoveOrigin(100f, 110f) },
                            },
                            FrameIndex = TrackFactory.Keyframed<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                KeyframeFactory.Create<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                KeyframeFactory.Create<Keyframe<int>>(1.25f, Interpolation.CreateInterpolant<int>(Easings.Linear, 30)),
                            })),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(-24, -57, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(1, 1)),
                            Opacity  = TrackFactory.Constant<float>(1f),
                        }),
                    },
                    new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 1.25f) } },
                    null);

                // The timing, the constant position (-24, -57) and the index ramp from 0 to 30
                // over 1.25 are the same as for idleBlue. The shared box is 200x215 instead, so
                // the origin is (100, 107.5); 215.0f / 2 is a float division, which keeps the half
                // pixel. Most regions come from other spots on the atlas pages, and several
                // translations differ, so each frame is placed inside the shorter box on its own
                // terms. For example, frame 23 is 209 tall at y 0 and ends at 209, inside 215.
                idlePurple = new AnimationClip(
                    new IndexedValue<TrackTarget>[] {
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160707080)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(665, 53, 52, 52))).Translate(new Vector2(98, 101)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1411, 330, 22, 22))).Translate(new Vector2(113, 114)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1367, 681, 127, 132))).Translate(new Vector2(62, 48)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(982, 1941, 91, 83))).Translate(new Vector2(80, 101)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage33, new FloatRect(385, 1465, 96, 94))).Translate(new Vector2(78, 94)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage32, new FloatRect(1055, 422, 114, 104))).Translate(new Vector2(70, 85)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(534, 1752, 127, 122))).Translate(new Vector2(65, 71)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(618, 509, 133, 125))).Translate(new Vector2(59, 70)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(908, 1212, 135, 130))).Translate(new Vector2(62, 65)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(850, 138, 139, 136))).Translate(new Vector2(58, 59)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 11, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(695, 441, 135, 144))).Translate(new Vector2(62, 50)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 12, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(136, 0, 135, 147))).Translate(new Vector2(61, 49)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 13, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1095, 1255, 133, 150))).Translate(new Vector2(61, 48)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 14, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1821, 1343, 133, 163))).Translate(new Vector2(62, 37)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 15, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(754, 760, 131, 182))).Translate(new Vector2(64, 27)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 16, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(816, 194, 135, 189))).Translate(new Vector2(65, 26)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 17, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(707, 0, 135, 192))).Translate(new Vector2(60, 20)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 18, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1813, 1654, 133, 193))).Translate(new Vector2(55, 11)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 19, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(199, 837, 143, 207))).Translate(new Vector2(51, 6)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 20, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1779, 628, 149, 208))).Translate(new Vector2(49, 2)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 21, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1872, 1809, 147, 209))).Translate(new Vector2(44, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 22, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(0, 0, 146, 193))).Translate(new Vector2(32, 0)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 23, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(0, 0, 163, 209))).Translate(new Vector2(18, 0)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 24, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1333, 1377, 174, 214))).Translate(new Vector2(10, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 25, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1176, 1594, 178, 212))).Translate(new Vector2(0, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 26, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(272, 0, 111, 147))).Translate(new Vector2(57, 34)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 27, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(717, 1834, 113, 159))).Translate(new Vector2(47, 34)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 28, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(1926, 677, 117, 163))).Translate(new Vector2(40, 35)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 29, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(391, 1672, 116, 161))).Translate(new Vector2(33, 35)) }).MoveOrigin(100.0f, 215.0f / 2) },
                            },
                            FrameIndex = TrackFactory.Keyframed<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                KeyframeFactory.Create<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                KeyframeFactory.Create<Keyframe<int>>(1.25f, Interpolation.CreateInterpolant<int>(Easings.Linear, 30)),
                            })),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(-24, -57, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(1, 1)),
                            Opacity  = TrackFactory.Constant<float>(1f),
                        }),
                    },
                    new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 1.25f) } },
                    null);

                // The box, origin and position are the same as for idlePurple, and most
                // translations match it too, but only 25 frames are listed. The index ramp is
                // shortened to match. It goes from 0 to 26 over 1.0833334, which is 26/24, so the
                // rate stays 24 steps per time unit like the other clips. The Default span ends at
                // that same 1.0833334, so the clip's length follows its last FrameIndex key.
                idleGreen = new AnimationClip(
                    new IndexedValue<TrackTarget>[] {
                        new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.Get(-160707135)) {
                            Frames = new Dictionary<int, Scene> {
                                { 1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(718, 53, 52, 52))).Translate(new Vector2(98, 101)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1434, 330, 22, 22))).Translate(new Vector2(113, 114)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1495, 681, 127, 132))).Translate(new Vector2(62, 48)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1074, 1941, 91, 83))).Translate(new Vector2(80, 101)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage33, new FloatRect(482, 1465, 96, 94))).Translate(new Vector2(78, 94)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage32, new FloatRect(1170, 422, 114, 104))).Translate(new Vector2(70, 85)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(537, 834, 127, 116))).Translate(new Vector2(65, 77)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(752, 509, 133, 125))).Translate(new Vector2(59, 70)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1044, 1212, 135, 130))).Translate(new Vector2(62, 65)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(990, 138, 139, 136))).Translate(new Vector2(58, 59)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 11, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(831, 441, 135, 144))).Translate(new Vector2(62, 50)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 12, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(384, 0, 135, 147))).Translate(new Vector2(61, 49)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 13, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1229, 1255, 133, 150))).Translate(new Vector2(61, 48)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 14, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(0, 1508, 133, 163))).Translate(new Vector2(62, 37)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 15, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(886, 760, 131, 182))).Translate(new Vector2(64, 27)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 16, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(952, 194, 135, 189))).Translate(new Vector2(65, 26)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 17, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(843, 0, 135, 192))).Translate(new Vector2(60, 20)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 18, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(147, 0, 133, 193))).Translate(new Vector2(55, 11)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 19, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(343, 837, 143, 207))).Translate(new Vector2(51, 6)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 20, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1779, 0, 149, 208))).Translate(new Vector2(49, 2)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 21, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(164, 0, 147, 209))).Translate(new Vector2(44, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 22, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(281, 0, 146, 193))).Translate(new Vector2(32, 0)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 23, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(312, 0, 149, 209))).Translate(new Vector2(18, 0)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 24, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1508, 1377, 153, 214))).Translate(new Vector2(10, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                                { 25, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0, 0, 200, 215)), Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(1355, 1594, 153, 212))).Translate(new Vector2(0, 1)) }).MoveOrigin(100.0f, 215.0f / 2) },
                            },
                            FrameIndex = TrackFactory.Keyframed<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[] {
                                KeyframeFactory.Create<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                KeyframeFactory.Create<Keyframe<int>>(1.0833334f, Interpolation.CreateInterpolant<int>(Easings.Linear, 26)),
                            })),
                            Position = TrackFactory.Constant<Vector3>(new Vector3(-24, -57, 0)),
                            Rotation = TrackFactory.Constant<Vector3>(new Vector3(0, 0, 0)),
                            Scale    = TrackFactory.Constant<Vector2>(new Vector2(1, 1)),
                            Opacity  = TrackFactory.Constant<float>(1f),
                        }),
                    },
                    new Dictionary<AnimationVariant, Span> { { AnimationVariant.Default, new Span(0f, 1.0833334f) } },
                    null);
            }
        }
    }
}
