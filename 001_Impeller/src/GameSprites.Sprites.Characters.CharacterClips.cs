/*
 * Builds three animation clips once, in the static constructor, and stores them in FirstHandle,
 * SecondHandle and ThirdHandle. Each clip is made from an array of tracks, where every track is
 * paired with an integer or with Maybe.Empty. Each clip also gets a dictionary that maps named
 * variants to time spans inside the clip. The first two clips repeat the same five track names,
 * slot integers, keyframe times and variant spans, and differ mainly in which slots carry textured
 * scenes. The third clip uses only constant values under a single Default span.
 */
using System.Collections.Generic;
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            public static partial class CharacterClips
            {
                /// <summary>
                /// C# runs a static constructor once, before the first access to any static member
                /// of CharacterClips, so all three clips are fully built before any caller can read
                /// them. Everything is built eagerly here, including every Texture and Scene for
                /// all three clips. If any call inside throws, for example StringTable.Get or an
                /// AtlasImages page lookup, callers see a TypeInitializationException, and the
                /// class stays unusable for the rest of the process.
                /// </summary>
                static CharacterClips()
                {
                    // Has five slots, filled in order 0 to 4 by the blocks below. The array length
                    // must match the number of assignments, because an unassigned slot keeps its
                    // default value and is still passed to AnimationClip. Read as slot numbers,
                    // the integers paired here chain 1→0→2→3 and 4→2→3, and end at slot 3, the
                    // only slot in this clip paired with Maybe.Empty.
                    var firstTracks = new IndexedValue<TrackTarget>[5];
                    {
                        // Each track is built in its own brace block, so the local name track can
                        // be reused in each one. This track has a single scene under key 1, and
                        // its MaterialKeys is the constant 1, so it only ever asks for that key.
                        // The rotation keys from 0.041666668 to 0.33333334 exactly cover the
                        // clip's second variant span, and the origin and alpha keys from 1.0833334
                        // to 1.75 fall inside its last span. Between 1.1666666 and 1.25 the alpha
                        // goes from 1 to 0. At 1.75 both the alpha and the origin x return to
                        // their earlier values, 1 and 18.35008.
                        var track = new AnimationTrack(StringTable.Get(-160710327))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1781f, 470f, 24f, 11f))).Scale(1.275611f).MoveOrigin(2.94137f, 8.048576f)},
                            },
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.0833334f, Motions.Create<Vector3>(Easings.Linear,   new Vector3(18.35008f, -16f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.25f,      Motions.Create<Vector3>(Easings.StepEnd,  new Vector3(-1.582647f, -16f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.75f,      Motions.Create<Vector3>(Easings.Linear,   new Vector3(18.35008f, -16f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Interpolated<Keyframe<Vector3>, Vector3>(Interpolation.InterpolateVector3,
                                new KeyframeTrack2<Keyframe<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.041666668f, Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 2.0943952f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.25f,        Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, -0.3926991f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.33333334f,  Interpolation.CreateInterpolant<Vector3>(Easings.StepEnd, new Vector3(0f, 0f, 0f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(1.75f,        Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 1.902409f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(1.9583334f,   Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, -0.3926991f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(2.0416667f,   Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f))),
                                })),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(0.6f, 0.6f)),
                            Alphas = TrackFactory.Interpolated<Keyframe<float>, float>(Interpolation.InterpolateFloat,
                                new KeyframeTrack2<Keyframe<float>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<float>>(1.1666666f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                    KeyframeFactory.Create<Keyframe<float>>(1.25f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                    KeyframeFactory.Create<Keyframe<float>>(1.75f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                })),
                        };
                        // Slot 0 is paired with 2, the same integer that slot 4 uses below.
                        firstTracks[0] = new IndexedValue<TrackTarget>(2, track);
                    }
                    {
                        // This track has no scenes in this clip, yet its MaterialKeys still vary.
                        // The track with the same name in the second clip supplies scenes under
                        // keys 1 to 16. Over the span 0.375 to 1 the key goes from 1 to 16. At
                        // 1.0416666, the start of the last span, the key is back at 1, then
                        // reaches 6 at 1.25 and 0 at 1.2916666. Alpha goes from 0 at 0.33333334 to
                        // 1 at 0.375, which is exactly the gap between the second and third spans.
                        // Over 1.0833334 to 1.25 the size shrinks from 1.5 to 0.2 while the origin
                        // moves from (50.51034, -5.495381) to (35.83027, -4.971093).
                        var track = new AnimationTrack(StringTable.Get(-160710308))
                        {
                            Scenes = new Dictionary<int, Scene>(),
                            MaterialKeys = TrackFactory.Interpolated<Keyframe<int>, int>(Interpolation.InterpolateInt,
                                new KeyframeTrack2<Keyframe<int>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<int>>(0.33333334f, Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(0.375f,      Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(1f,          Interpolation.CreateInterpolant<int>(Easings.Linear, 16)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.0416666f,  Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.25f,       Interpolation.CreateInterpolant<int>(Easings.Linear, 6)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.2916666f,  Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                })),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.0833334f, Motions.Create<Vector3>(Easings.Linear, new Vector3(50.51034f, -5.495381f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.25f,      Motions.Create<Vector3>(Easings.Linear, new Vector3(35.83027f, -4.971093f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 2.368648f)),
                            Sizes = TrackFactory.Interpolated<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2,
                                new KeyframeTrack2<Keyframe<Vector2>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<Vector2>>(1.0833334f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1.5f, 1.5f))),
                                    KeyframeFactory.Create<Keyframe<Vector2>>(1.25f,      Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.2f, 0.2f))),
                                })),
                            Alphas = TrackFactory.Interpolated<Keyframe<float>, float>(Interpolation.InterpolateFloat,
                                new KeyframeTrack2<Keyframe<float>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<float>>(0.33333334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                    KeyframeFactory.Create<Keyframe<float>>(0.375f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                })),
                        };
                        // Slot 1 is paired with 0, the only slot in this clip whose integer is 0.
                        firstTracks[1] = new IndexedValue<TrackTarget>(0, track);
                    }
                    {
                        // Holds one scene under key 1, with its origin moved to (20.488, 42.396)
                        // inside a 42×51 atlas region, not to the region's center. Only the origin
                        // is animated. From 1.2916666 to 1.5833334 its y value passes through 0,
                        // -6, 10 and back to 0. The keyframe at 1.375 is the only one in this
                        // track that uses EaseOut. The first key time, 1.2916666, is the same time
                        // at which slot 1's MaterialKeys reaches 0.
                        var track = new AnimationTrack(StringTable.Get(-160767270))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(191f, 211f, 42f, 51f))).MoveOrigin(20.488f, 42.396f)},
                            },
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.2916666f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.3333334f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, -6f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.375f,     Motions.Create<Vector3>(Easings.EaseOut, new Vector3(0f, 10f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.5833334f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 2 is paired with 3, the slot holding the TransformTrack built next.
                        firstTracks[2] = new IndexedValue<TrackTarget>(3, track);
                    }
                    // Built as a TransformTrack rather than an AnimationTrack, so it has no Scenes
                    // or MaterialKeys. It only sets a constant origin, a z rotation of 1.570796, a
                    // size and an alpha. Because it needs no local variable, it is built inline
                    // rather than in a block. It is the only slot of this clip paired with
                    // Maybe.Empty.
                    firstTracks[3] = new IndexedValue<TrackTarget>(Maybe.Empty, new TransformTrack(StringTable.Get(-160710353))
                    {
                        Origins = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                        Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 1.570796f)),
                        Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                        Alphas = TrackFactory.Constant<float>(1f),
                    });
                    {
                        // Has no scenes here. The track with the same name in the second clip
                        // supplies scenes under keys 1 to 10. MaterialKeys goes from 0 at
                        // 1.1666666 to 11 at 1.5833334, which lies inside the last variant span.
                        // Every other property is constant, including the origin (-16.59071,
                        // -73.14997) and the z rotation -1.199935.
                        var track = new AnimationTrack(StringTable.Get(-160710342))
                        {
                            Scenes = new Dictionary<int, Scene>(),
                            MaterialKeys = TrackFactory.Interpolated<Keyframe<int>, int>(Interpolation.InterpolateInt,
                                new KeyframeTrack2<Keyframe<int>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<int>>(1.1666666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.1666666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.5833334f, Interpolation.CreateInterpolant<int>(Easings.Linear, 11)),
                                })),
                            Origins = TrackFactory.Constant<Vector3>(new Vector3(-16.59071f, -73.14997f, 0f)),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, -1.199935f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 4 is paired with 2, the same integer as slot 0.
                        firstTracks[4] = new IndexedValue<TrackTarget>(2, track);
                    }
                    // Declares four spans over the clip's 0 to 2.0416667 timeline: Default from 0
                    // to 0.041666668, then 0.041666668 to 0.33333334, 0.375 to 1, and 1.0416666 to
                    // 2.0416667. Multiplied by 24, these spans are 0–1, 1–8, 9–24 and 25–49, so
                    // the ranges 8–9 and 24–25 belong to no span. The keyframe times in the tracks
                    // above line up with these boundaries, so moving a span means moving the
                    // matching keys too. SecondHandle uses the same StringTable ids for its
                    // variant names. The third argument is null for all three clips.
                    FirstHandle = new AnimationClip(firstTracks, new Dictionary<AnimationVariant, Span>()
                    {
                        {AnimationVariant.Default, new Span(0f, 0.041666668f)},
                        {new AnimationVariant(StringTable.Get(-160809002)), new Span(0.041666668f, 0.33333334f)},
                        {new AnimationVariant(StringTable.Get(-160809047)), new Span(0.375f, 1f)},
                        {new AnimationVariant(StringTable.Get(-160764073)), new Span(1.0416666f, 2.0416667f)},
                    }, null);

                    // Uses the same five slots, track names and slot integers as firstTracks, and
                    // repeats most of the keyframe times and values. The scenes sit in different
                    // slots: here slots 1 and 4 carry textures, while in the first clip slots 0
                    // and 2 do.
                    var secondTracks = new IndexedValue<TrackTarget>[5];
                    {
                        // Matches slot 0 of the first clip with two differences: it has no scenes,
                        // and its first rotation value is 1.902409 instead of 2.0943952. Because
                        // of that, the rotation at 0.041666668 equals the value the track reaches
                        // again at 1.75. MaterialKeys still stays at 1, even though no scene is
                        // keyed here in this clip.
                        var track = new AnimationTrack(StringTable.Get(-160710327))
                        {
                            Scenes = new Dictionary<int, Scene>(),
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.0833334f, Motions.Create<Vector3>(Easings.Linear,   new Vector3(18.35008f, -16f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.25f,      Motions.Create<Vector3>(Easings.StepEnd,  new Vector3(-1.582647f, -16f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.75f,      Motions.Create<Vector3>(Easings.Linear,   new Vector3(18.35008f, -16f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Interpolated<Keyframe<Vector3>, Vector3>(Interpolation.InterpolateVector3,
                                new KeyframeTrack2<Keyframe<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.041666668f, Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 1.902409f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.25f,        Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, -0.3926991f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(0.33333334f,  Interpolation.CreateInterpolant<Vector3>(Easings.StepEnd, new Vector3(0f, 0f, 0f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(1.75f,        Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 1.902409f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(1.9583334f,   Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, -0.3926991f))),
                                    KeyframeFactory.Create<Keyframe<Vector3>>(2.0416667f,   Interpolation.CreateInterpolant<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f))),
                                })),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(0.6f, 0.6f)),
                            Alphas = TrackFactory.Interpolated<Keyframe<float>, float>(Interpolation.InterpolateFloat,
                                new KeyframeTrack2<Keyframe<float>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<float>>(1.1666666f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                    KeyframeFactory.Create<Keyframe<float>>(1.25f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                    KeyframeFactory.Create<Keyframe<float>>(1.75f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                })),
                        };
                        // Slot 0 is paired with 2, as in firstTracks.
                        secondTracks[0] = new IndexedValue<TrackTarget>(2, track);
                    }
                    {
                        // Holds sixteen scenes under keys 1 to 16, which is the range MaterialKeys
                        // sweeps over the span 0.375 to 1. Each scene groups an empty 78×69 Space
                        // with one translated atlas region, and moves the origin to (39, 34.5),
                        // half of 78 and 69, so every key shares the same outer size and origin
                        // point whatever its region's size. Every region fits inside that space
                        // after its translation. For example, key 3 is 73 wide at x 5 and so
                        // reaches exactly 78, and key 1 is 44×44 at (26, 18) and ends at (70, 62).
                        // A new key should keep its translation plus size within 78×69 and use the
                        // same MoveOrigin.
                        var track = new AnimationTrack(StringTable.Get(-160710308))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(778f, 1142f, 44f, 44f))).Translate(new Vector2(26f, 18f)) }).MoveOrigin(39f, 34.5f)},
                                {2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(961f, 1747f, 63f, 61f))).Translate(new Vector2(7f, 1f)) }).MoveOrigin(39f, 34.5f)},
                                {3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(772f, 782f, 73f, 58f))).Translate(new Vector2(5f, 2f)) }).MoveOrigin(39f, 34.5f)},
                                {4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(486f, 1015f, 68f, 57f))).Translate(new Vector2(10f, 6f)) }).MoveOrigin(39f, 34.5f)},
                                {5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(612f, 601f, 66f, 65f))).Translate(new Vector2(7f, 0f)) }).MoveOrigin(39f, 34.5f)},
                                {6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1323f, 122f, 71f, 60f))).Translate(new Vector2(7f, 7f)) }).MoveOrigin(39f, 34.5f)},
                                {7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(608f, 0f, 72f, 67f))).Translate(new Vector2(6f, 0f)) }).MoveOrigin(39f, 34.5f)},
                                {8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1395f, 122f, 62f, 60f))).Translate(new Vector2(11f, 7f)) }).MoveOrigin(39f, 34.5f)},
                                {9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(516f, 336f, 71f, 66f))).Translate(new Vector2(7f, 3f)) }).MoveOrigin(39f, 34.5f)},
                                {10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(631f, 797f, 68f, 64f))).Translate(new Vector2(10f, 3f)) }).MoveOrigin(39f, 34.5f)},
                                {11, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1101f, 1119f, 65f, 63f))).Translate(new Vector2(9f, 4f)) }).MoveOrigin(39f, 34.5f)},
                                {12, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(1464f, 1445f, 70f, 69f))).Translate(new Vector2(8f, 0f)) }).MoveOrigin(39f, 34.5f)},
                                {13, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(679f, 601f, 71f, 65f))).Translate(new Vector2(7f, 2f)) }).MoveOrigin(39f, 34.5f)},
                                {14, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1167f, 1119f, 76f, 63f))).Translate(new Vector2(0f, 4f)) }).MoveOrigin(39f, 34.5f)},
                                {15, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(792f, 1412f, 64f, 55f))).Translate(new Vector2(14f, 12f)) }).MoveOrigin(39f, 34.5f)},
                                {16, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 78f, 69f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(1535f, 1445f, 74f, 69f))).Translate(new Vector2(4f, 0f)) }).MoveOrigin(39f, 34.5f)},
                            },
                            MaterialKeys = TrackFactory.Interpolated<Keyframe<int>, int>(Interpolation.InterpolateInt,
                                new KeyframeTrack2<Keyframe<int>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<int>>(0.33333334f, Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(0.375f,      Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(1f,          Interpolation.CreateInterpolant<int>(Easings.Linear, 16)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.0416666f,  Interpolation.CreateInterpolant<int>(Easings.Linear, 1)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.25f,       Interpolation.CreateInterpolant<int>(Easings.Linear, 6)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.2916666f,  Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                })),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.0833334f, Motions.Create<Vector3>(Easings.Linear, new Vector3(50.51034f, -5.495381f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.25f,      Motions.Create<Vector3>(Easings.Linear, new Vector3(35.83027f, -4.971093f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 2.368648f)),
                            Sizes = TrackFactory.Interpolated<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2,
                                new KeyframeTrack2<Keyframe<Vector2>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<Vector2>>(1.0833334f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1.5f, 1.5f))),
                                    KeyframeFactory.Create<Keyframe<Vector2>>(1.25f,      Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.2f, 0.2f))),
                                })),
                            Alphas = TrackFactory.Interpolated<Keyframe<float>, float>(Interpolation.InterpolateFloat,
                                new KeyframeTrack2<Keyframe<float>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<float>>(0.33333334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                                    KeyframeFactory.Create<Keyframe<float>>(0.375f,      Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                                })),
                        };
                        // Slot 1 is paired with 0, as in firstTracks.
                        secondTracks[1] = new IndexedValue<TrackTarget>(0, track);
                    }
                    {
                        // Has the same origin motion as slot 2 of the first clip but no scenes.
                        // This slot's only scene is defined in FirstHandle.
                        var track = new AnimationTrack(StringTable.Get(-160767270))
                        {
                            Scenes = new Dictionary<int, Scene>(),
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Interpolated<Keyframe2<Vector3>, Vector3>(Motions.Interpolate,
                                new KeyframeTrack2<Keyframe2<Vector3>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.2916666f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.3333334f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, -6f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.375f,     Motions.Create<Vector3>(Easings.EaseOut, new Vector3(0f, 10f, 0f), default(Vector3), default(Vector3))),
                                    KeyframeFactory.Create<Keyframe2<Vector3>>(1.5833334f, Motions.Create<Vector3>(Easings.Linear,  new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                                })),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 2 is paired with 3, as in firstTracks.
                        secondTracks[2] = new IndexedValue<TrackTarget>(3, track);
                    }
                    // Has the same values as slot 3 of firstTracks, but a new TransformTrack is
                    // built here instead of reusing that object, so each clip holds its own
                    // instance.
                    secondTracks[3] = new IndexedValue<TrackTarget>(Maybe.Empty, new TransformTrack(StringTable.Get(-160710353))
                    {
                        Origins = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                        Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 1.570796f)),
                        Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                        Alphas = TrackFactory.Constant<float>(1f),
                    });
                    {
                        // Holds ten scenes under keys 1 to 10. Each scene groups an empty 263×161
                        // Space with one translated region and sets the origin to (131.5, 80.5),
                        // half of 263 and 161. Region sizes range from 85×72 (key 10) to 238×126
                        // (key 8). The translations keep every region inside the space: key 8
                        // spans x 25 to 263, and keys 5 and 6 span y 6 to 161, so these keys touch
                        // the edge exactly. The MaterialKeys below rise from 0 at 1.1666666 toward
                        // 11 at 1.5833334, inside the last variant span.
                        var track = new AnimationTrack(StringTable.Get(-160710342))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1189f, 991f, 88f, 87f))).Translate(new Vector2(66f, 64f)) }).MoveOrigin(131.5f, 80.5f)},
                                {2, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1278f, 991f, 88f, 87f))).Translate(new Vector2(66f, 64f)) }).MoveOrigin(131.5f, 80.5f)},
                                {3, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(563f, 1749f, 104f, 111f))).Translate(new Vector2(65f, 46f)) }).MoveOrigin(131.5f, 80.5f)},
                                {4, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(1153f, 1474f, 119f, 128f))).Translate(new Vector2(66f, 30f)) }).MoveOrigin(131.5f, 80.5f)},
                                {5, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1634f, 634f, 153f, 155f))).Translate(new Vector2(66f, 6f)) }).MoveOrigin(131.5f, 80.5f)},
                                {6, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1788f, 634f, 153f, 155f))).Translate(new Vector2(66f, 6f)) }).MoveOrigin(131.5f, 80.5f)},
                                {7, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(1333f, 1407f, 197f, 149f))).Translate(new Vector2(50f, 0f)) }).MoveOrigin(131.5f, 80.5f)},
                                {8, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(481f, 256f, 238f, 126f))).Translate(new Vector2(25f, 8f)) }).MoveOrigin(131.5f, 80.5f)},
                                {9, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(1231f, 457f, 118f, 89f))).Translate(new Vector2(29f, 38f)) }).MoveOrigin(131.5f, 80.5f)},
                                {10, Scene.Group(new Scene[] { Scene.Space(new FloatRect(0f, 0f, 263f, 161f)),
                                    Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(192f, 590f, 85f, 72f))).Translate(new Vector2(0f, 46f)) }).MoveOrigin(131.5f, 80.5f)},
                            },
                            MaterialKeys = TrackFactory.Interpolated<Keyframe<int>, int>(Interpolation.InterpolateInt,
                                new KeyframeTrack2<Keyframe<int>>(new[]
                                {
                                    KeyframeFactory.Create<Keyframe<int>>(1.1666666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.1666666f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
                                    KeyframeFactory.Create<Keyframe<int>>(1.5833334f, Interpolation.CreateInterpolant<int>(Easings.Linear, 11)),
                                })),
                            Origins = TrackFactory.Constant<Vector3>(new Vector3(-16.59071f, -73.14997f, 0f)),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, -1.199935f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 4 is paired with 2, as in firstTracks.
                        secondTracks[4] = new IndexedValue<TrackTarget>(2, track);
                    }
                    // Uses the same spans and the same variant-name ids as FirstHandle, so a given
                    // variant name selects the same time range in both clips. Changing a span in
                    // one clip without the other would break that match.
                    SecondHandle = new AnimationClip(secondTracks, new Dictionary<AnimationVariant, Span>()
                    {
                        {AnimationVariant.Default, new Span(0f, 0.041666668f)},
                        {new AnimationVariant(StringTable.Get(-160809002)), new Span(0.041666668f, 0.33333334f)},
                        {new AnimationVariant(StringTable.Get(-160809047)), new Span(0.375f, 1f)},
                        {new AnimationVariant(StringTable.Get(-160764073)), new Span(1.0416666f, 2.0416667f)},
                    }, null);

                    // Has four slots. Slots 0 and 1 are paired with Maybe.Empty, slot 2 with 3 and
                    // slot 3 with 1. Read as slot numbers, these chain 2→3→1.
                    var thirdTracks = new IndexedValue<TrackTarget>[4];
                    {
                        // Has no scenes, and every property is constant. MaterialKeys stays at 1
                        // even though this track keys no scene.
                        var track = new AnimationTrack(StringTable.Get(-160710351))
                        {
                            Scenes = new Dictionary<int, Scene>(),
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Constant<Vector3>(new Vector3(1.192093e-07f, 16f, 0f)),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 0 is paired with Maybe.Empty, like slot 1.
                        thirdTracks[0] = new IndexedValue<TrackTarget>(Maybe.Empty, track);
                    }
                    {
                        // Holds one 127×59 region with its origin at the region's center, (63.5,
                        // 29.5). The track places it at the constant origin (2.4, -34.40001) with
                        // no rotation.
                        var track = new AnimationTrack(StringTable.Get(-160710373))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(1860f, 485f, 127f, 59f))).MoveOrigin(63.5f, 29.5f)},
                            },
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Constant<Vector3>(new Vector3(2.4f, -34.40001f, 0f)),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 1 is paired with Maybe.Empty.
                        thirdTracks[1] = new IndexedValue<TrackTarget>(Maybe.Empty, track);
                    }
                    // Built inline as a TransformTrack, with no scenes and a constant origin of
                    // (5, -12). It is paired with 3, the slot filled just below.
                    thirdTracks[2] = new IndexedValue<TrackTarget>(3, new TransformTrack(StringTable.Get(-160809011))
                    {
                        Origins = TrackFactory.Constant<Vector3>(new Vector3(5f, -12f, 0f)),
                        Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                        Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                        Alphas = TrackFactory.Constant<float>(1f),
                    });
                    {
                        // Holds one 93×50 region with its origin at the region's center, (46.5,
                        // 25). The track places it at the constant origin (-3, 3).
                        var track = new AnimationTrack(StringTable.Get(-160710426))
                        {
                            Scenes = new Dictionary<int, Scene>()
                            {
                                {1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1306f, 366f, 93f, 50f))).MoveOrigin(46.5f, 25f)},
                            },
                            MaterialKeys = TrackFactory.Constant<int>(1),
                            Origins = TrackFactory.Constant<Vector3>(new Vector3(-3f, 3f, 0f)),
                            Rotations = TrackFactory.Constant<Vector3>(new Vector3(0f, 0f, 0f)),
                            Sizes = TrackFactory.Constant<Vector2>(new Vector2(1f, 1f)),
                            Alphas = TrackFactory.Constant<float>(1f),
                        };
                        // Slot 3 is paired with 1.
                        thirdTracks[3] = new IndexedValue<TrackTarget>(1, track);
                    }
                    // Has only a Default span, from 0 to 1. Every track in this clip is built with
                    // TrackFactory.Constant, and no keyframes are given, so the span's length does
                    // not come from any key times.
                    ThirdHandle = new AnimationClip(thirdTracks, new Dictionary<AnimationVariant, Span>()
                    {
                        {AnimationVariant.Default, new Span(0f, 1f)},
                    }, null);
                }
            }
        }
    }
}
