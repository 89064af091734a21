/*
 * Builds five keyframe animation clips once, in the static constructor of the nested TitleScene
 * class, and stores them in the static fields aaef, aaeg, aaeh, aaei and aaej. Each clip is an
 * array of IndexedValue<TrackTarget> entries. Each entry pairs an ItemQueue<int> with an
 * AnimationTrack or a TransformTrack; the ItemQueue value is either Maybe.Empty or a small int
 * that equals a slot in the same array. Each property of a track, apart from the AnimationTrack
 * scene dictionary, is either one fixed value from TrackFactory.adue or a keyframe list passed to
 * TrackFactory.aduf with an interpolation function. Each clip then maps AnimationVariant.Default
 * and named variants to Span time ranges that cover all or part of its keyframe times.
 */
using System.Collections.Generic;
using Impeller;

public static partial class GameSprites
{
    public static partial class TitleScene
    {
        /// <summary>
        /// Per the C# rules for static constructors, this runs once, before the first access to any
        /// static member of TitleScene. There is no branching, so all five clips are always built
        /// together. If any call here throws, for example on a duplicate key in one of the
        /// Dictionary initializers, the runtime raises TypeInitializationException, and every later
        /// access to this class fails the same way.
        /// </summary>
        static TitleScene()
        {
            // The first clip has 13 entries and is stored in aaef at the end of this block. Its
            // keyframe times lie on multiples of 1/24 (0.5416667 ≈ 13/24, 1.0416666 ≈ 25/24,
            // 2.1666667 = 52/24). The keys fall into three phases: a step from 0.5 to 0.5416667,
            // slides between 0.5416667 and 1.2916666, and exit keys from 2 to 2.5. Each of the 13
            // slots is assigned below; a slot left unassigned would stay null.
            IndexedValue<TrackTarget>[] tracks = new IndexedValue<TrackTarget>[13];
            // Entry 0 has an empty scene dictionary and only fixed values from adue: ahgf (640,
            // 384, 0), ahgh (1, 1) and ahgi 1. With no keys, it does not change at any time in the
            // clip. The same name argument, -160704671, and the same values reappear as entry 0 of
            // the fifth clip.
            tracks[0] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704671))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(640f, 384f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entry 1 takes a 1280×129 cutout of AtlasPage19. Its MoveOrigin arguments are exactly
            // half that size (1280/2 = 640, 129/2 = 64.5), and it is stored under dictionary key
            // 1, the same number ahge holds fixed. Its ahgf keys move y from 61 to -62, a change
            // of -123, between 2.1666667 and 2.5, with the first key using EaseInCubic. ahgh is
            // fixed at (-1, 1), where entry 0 has (1, 1). ahgi goes from 0 at 0.5 to 1 at
            // 0.5416667, a gap of 1/24.
            tracks[1] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704696))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage19, new FloatRect(0f, 1619f, 1280f, 129f))).MoveOrigin(640f, 64.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.1666667f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(640f, 61f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.5f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(640f, -62f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(-1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 2 pairs with entry 1. Its cutout is the next row of AtlasPage19: entry 1's
            // rect ends at y 1619 + 129 = 1748, and this one starts at 1749. ahgh is (1, -1)
            // instead of (-1, 1). Over the same 2.1666667 to 2.5 window, ahgf moves y from 470 to
            // 845, a change of +375 against entry 1's -123. The ahgi step at 0.5 and 0.5416667
            // matches entry 1.
            tracks[2] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704674))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage19, new FloatRect(0f, 1749f, 1280f, 129f))).MoveOrigin(640f, 64.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.1666667f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(640f, 470f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.5f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(640f, 845f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, -1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 3 is the first entry with a numbered ItemQueue. Its 2 equals the slot of entry
            // 2, and every other int in these arrays likewise matches a slot of its own array, so
            // inserting or reordering entries changes which slot each number lines up with. Its
            // 20×20 AtlasPage41 cutout has its origin at half its size (10, 10). It is held at a
            // fixed ahgf of (11.86665, -250.5995) with ahgh (80, 20), and it shares the 0.5 to
            // 0.5416667 ahgi step.
            tracks[3] = new IndexedValue<TrackTarget>((ItemQueue<int>)2, new AnimationTrack(StringTable.jmv(-160704685))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1016f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(11.86665f, -250.5995f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(80f, 20f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 4 uses a 627×533 cutout from AtlasPage14, with its origin at half its size
            // (313.5, 266.5). Its ahgf keys hold y at 268 and move x from -320 to 1600 between
            // 0.5416667 and 1.0416666, with the start key using EaseInOutSine. That is a 1920-unit
            // sweep in 0.5, whose midpoint, (-320 + 1600) / 2 = 640, equals entry 0's x. This
            // window is exactly the span given to the variant jmv(-160763760) at the end of the
            // block.
            tracks[4] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704736))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage14, new FloatRect(1291f, 537f, 627f, 533f))).MoveOrigin(313.5f, 266.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(0.5416667f, Motions.ayrd<Vector3>(Easings.EaseInOutSine, new Vector3(-320f, 268f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(1600f, 268f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 5 carries 4, matching entry 4's slot. Its own 20×20 AtlasPage41 cutout starts
            // at x 1037, one pixel after the end of entry 3's cutout (1016 + 20 = 1036). It is
            // held at a fixed ahgf of (960, 0) with ahgh (65, 27). Only ahgi is keyed, with the
            // same 0-to-1 step as entries 1 to 4.
            tracks[5] = new IndexedValue<TrackTarget>((ItemQueue<int>)4, new AnimationTrack(StringTable.jmv(-160704719))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1037f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(960f, 0f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(65f, 27f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 6 has five ahgi keys: 0 at 0, 1 at 0.5 (tagged StepEnd), 0.1 at 0.5416667,
            // still 0.1 at 2.1666667 (tagged EaseInCubic), and 0 at 2.5. Its name argument,
            // -160760309, is also the argument of a variant key below whose span, 0 to 0.5, covers
            // exactly these first two keys. Its fixed ahgf (644.0002, 385.334) lies about 4 and
            // 1.3 units from entry 0's (640, 384).
            tracks[6] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160760309))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1058f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(644.0002f, 385.334f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(65f, 40f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0.1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.1666667f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 0.1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 7 is a TransformTrack. Its four properties, ayqe to ayqh, follow the same
            // Vector3, Vector3, Vector2, float order as ahgf to ahgi, but it has no scene
            // dictionary and no ahge. It carries 10, a slot filled further down, so these ints can
            // point forward as well as back. Over 1.0416666 to 1.2916666 (0.25, six steps of
            // 1/24), ayqe moves x from -500 to 0 while ayqh rises from 0 to 1, both start keys
            // using agfy. This begins at the moment entry 4's sweep ends.
            tracks[7] = new IndexedValue<TrackTarget>((ItemQueue<int>)10, new TransformTrack(StringTable.jmv(-160704738))
            {
                ayqe = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(-500f, 0f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.2916666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3)))
                })),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(1.0416666f, Interpolation.CreateInterpolant<float>(Easings.agfy, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.2916666f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 8 carries 7, the TransformTrack just above, and holds only fixed values: an
            // empty scene dictionary and ahgf (411, -347). With no keys, it looks the same at
            // every time in the clip.
            tracks[8] = new IndexedValue<TrackTarget>((ItemQueue<int>)7, new AnimationTrack(StringTable.jmv(-160704787))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(411f, -347f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entries 9 to 11 are TransformTracks keyed over an exit window that starts at 2,
            // earlier than the 2.1666667 start used by entries 1, 2, 6 and 12. Entry 9 moves y
            // from 753 to 820 over 2 to 2.5, with an EaseInCubic start key. It keeps ayqh fixed at
            // 1, unlike entries 10 and 11, which fade theirs.
            tracks[9] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160760434))
            {
                ayqe = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(640f, 753f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.5f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(640f, 820f, 0f), default(Vector3), default(Vector3)))
                })),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Entry 10 moves x from 20 to -500 at y 768 over 2 to 2.375, while ayqh drops from 1
            // to 0. Entry 11 mirrors it about x 640: 20 = 640 - 620 pairs with 1260 = 640 + 620,
            // and -500 = 640 - 1140 pairs with 1780 = 640 + 1140. Changing one of these numbers
            // without its partner breaks that symmetry. Entry 7 refers to this slot by its number,
            // 10.
            tracks[10] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160760426))
            {
                ayqe = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(20f, 768f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.375f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(-500f, 768f, 0f), default(Vector3), default(Vector3)))
                })),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(2f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.375f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 11 is the partner of entry 10. It has the same times (2 to 2.375), the same
            // easings and the same 1-to-0 ayqh fade. Its x goes from 1260 to 1780, a move of +520
            // against entry 10's -520.
            tracks[11] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160760454))
            {
                ayqe = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(1260f, 768f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(2.375f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(1780f, 768f, 0f), default(Vector3), default(Vector3)))
                })),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(2f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.375f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 12 has no scene and a fixed ahgf of (640, 736). Its ahgi has four keys: 0 at
            // 0.5, 1 at 0.5416667, still 1 at 2.1666667, then 0 at 2.5. Entries 6 and 12 are the
            // only AnimationTracks here whose ahgi both rises in the opening step and falls in the
            // exit window. Entry 6 settles at 0.1 between those, while this one stays at 1.
            tracks[12] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704800))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(640f, 736f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.1666667f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Stores the first clip in aaef with four spans. Default covers 0 to 3, which runs
            // past the last key at 2.5. Each named variant isolates one phase: jmv(-160763760)
            // covers 0.5416667 to 1.0416666 (entry 4's sweep), jmv(-160760309) covers 0 to 0.5
            // (entry 6's first two keys), and jmv(-160760532) covers 2 to 2.5 (the exit keys of
            // entries 1, 2, 6 and 9 to 12). The collection initializer calls Dictionary.Add, which
            // throws on a duplicate key, so each variant must differ from the others under
            // AnimationVariant's equality.
            aaef = new AnimationClip(tracks, new Dictionary<AnimationVariant, Span>()
            {
                { AnimationVariant.Default, new Span(0f, 3f) },
                { new AnimationVariant(StringTable.jmv(-160763760)), new Span(0.5416667f, 1.0416666f) },
                { new AnimationVariant(StringTable.jmv(-160760309)), new Span(0f, 0.5f) },
                { new AnimationVariant(StringTable.jmv(-160760532)), new Span(2f, 2.5f) }
            }, null);

            // The second clip, stored in aaeg, has two entries. The local is pointed at a new
            // array rather than refilled, so the 13-entry array passed to the first clip is not
            // written again by the code below.
            tracks = new IndexedValue<TrackTarget>[2];
            // Entry 0 is a TransformTrack with only ayqg keyed: (0.0001, 0) at 1 (tagged agfy),
            // (1.06, 1.06) at 1.25, then (1, 1) at 1.2916666. The value rises above 1 and comes
            // back to 1 over the last 1/24. ayqe and ayqf stay fixed at zero, and ayqh at 1. Its
            // name argument, -160763641, recurs in the third and fourth clips.
            tracks[0] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160763641))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
                {
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1f, Interpolation.CreateInterpolant<Vector2>(Easings.agfy, new Vector2(0.0001f, 0f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.25f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1.06f, 1.06f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.2916666f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f)))
                })),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Entry 1 carries 0, the keyed TransformTrack above. It has only fixed values: an
            // empty scene dictionary and ahgf (299, 102).
            tracks[1] = new IndexedValue<TrackTarget>((ItemQueue<int>)0, new AnimationTrack(StringTable.jmv(-160704819))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(299f, 102f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Default covers only the keyed stretch, 1 to 1.2916666 (7/24 long). The variant
            // jmv(-160812948) starts at 0.5, half a unit before the first key at 1, and ends where
            // Default ends. The same key and span appear again in the third clip.
            aaeg = new AnimationClip(tracks, new Dictionary<AnimationVariant, Span>()
            {
                { AnimationVariant.Default, new Span(1f, 1.2916666f) },
                { new AnimationVariant(StringTable.jmv(-160812948)), new Span(0.5f, 1.2916666f) }
            }, null);

            // The third clip, stored in aaeh, is also built in a fresh two-slot array. It repeats
            // the second clip with one number changed: ayqg peaks at (1.03, 1.03) instead of
            // (1.06, 1.06). Names, times, the ItemQueue value 0 and both spans are all the same,
            // so an edit meant for both clips has to be made in both blocks.
            tracks = new IndexedValue<TrackTarget>[2];
            // This matches the second clip's entry 0 except at the 1.25 key. From the near-zero
            // value at 1, it rises to 1.03, then returns to 1 at 1.2916666, going 0.03 above 1
            // instead of 0.06.
            tracks[0] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160763641))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
                {
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1f, Interpolation.CreateInterpolant<Vector2>(Easings.agfy, new Vector2(0.0001f, 0f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.25f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1.03f, 1.03f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.2916666f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f)))
                })),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Identical to the second clip's entry 1: it carries slot 0 and holds ahgf at (299,
            // 102) with no keys.
            tracks[1] = new IndexedValue<TrackTarget>((ItemQueue<int>)0, new AnimationTrack(StringTable.jmv(-160704819))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(299f, 102f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Both spans match the second clip's exactly: Default covers 1 to 1.2916666, and
            // jmv(-160812948) covers 0.5 to 1.2916666.
            aaeh = new AnimationClip(tracks, new Dictionary<AnimationVariant, Span>()
            {
                { AnimationVariant.Default, new Span(1f, 1.2916666f) },
                { new AnimationVariant(StringTable.jmv(-160812948)), new Span(0.5f, 1.2916666f) }
            }, null);

            // The fourth clip, stored in aaei, has seven entries with keys from 0 to 4.7916665.
            // Entries 0 and 5 carry Maybe.Empty, and the other five all carry 5. Slot 5 is
            // therefore the only slot any number in this clip lines up with, so moving it would
            // change what all five refer to.
            tracks = new IndexedValue<TrackTarget>[7];
            // Entry 0 holds only fixed values: no scene, ahgf (640, 0), ahgh (1, 1) and ahgi 1. It
            // has the same x as entry 0 of the first clip, but y is 0 instead of 384.
            tracks[0] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160710351))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(640f, 0f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entry 1 shows a 39×68 AtlasPage37 cutout. Its MoveOrigin arguments (0.5, 64) are not
            // half its size, unlike most cutouts here, and its ahgf y of 1.5069212e-13 is
            // effectively zero. ahgi is 1 at 0.41666666, followed by ten groups of three keys.
            // Each group starts at a time t and sets 1 at t, 0 at t + 2/24 and 1 at t + 5/24. For
            // example: 1 at 1, 0 at 1.0833334, 1 at 1.2083334. The last group ends with a Linear 1
            // at 4.2916665; every other group key is tagged StepEnd.
            tracks[1] = new IndexedValue<TrackTarget>((ItemQueue<int>)5, new AnimationTrack(StringTable.jmv(-160704810))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(889f, 1792f, 39f, 68f))).MoveOrigin(0.5f, 64f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(0f, 1.5069212e-13f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.41666666f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.6666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.75f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.875f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.0833334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.2083334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.4166666f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.5f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.625f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.875f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.9583334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.0833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.1666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.25f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.375f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.5833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.6666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.7916667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.0833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.2083333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.375f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.4583333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.5833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.75f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.8333333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.9583333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.0833335f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.1666665f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.2916665f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Entry 2 is the complement of entry 1. Its 39×68 cutout is the neighbouring
            // AtlasPage37 rect (x 929 = 889 + 39 + 1), with the same (0.5, 64) origin. Its ahgi
            // uses the same 30 times from 0.6666667 to 4.2916665 with each value flipped: 0 where
            // entry 1 has 1, and 1 where it has 0. At every one of those keys, one of the two is 1
            // and the other is 0, so a key added to or dropped from one list must be matched in
            // the other to keep that pairing. Entry 2 has no key at 0.41666666.
            tracks[2] = new IndexedValue<TrackTarget>((ItemQueue<int>)5, new AnimationTrack(StringTable.jmv(-160704851))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(929f, 1792f, 39f, 68f))).MoveOrigin(0.5f, 64f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.6666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.75f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.875f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.0833334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.2083334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.4166666f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.5f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.625f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.875f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.9583334f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.0833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.1666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.25f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.375f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.5833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.6666667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(2.7916667f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.0833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.2083333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.375f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.4583333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.5833333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.75f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.8333333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.9583333f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.0833335f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.1666665f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.2916665f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 3 keys only the z component of ahgg. It is 0 at 0, -0.6108652 at 0.29166666
            // (7/24), back to 0 at 0.41666666 and held until 4.5. It then takes -0.1570796,
            // 0.7068584 and 0.20071292 at 4.5416665, 4.6666665 and 4.75. The opening keys fit
            // inside the jmv(-160763760) span (0 to 0.41666666), and the later ones inside
            // jmv(-160764275) (4.5 to 4.9166665). Its 25×37 AtlasPage40 cutout has an off-centre
            // origin (5.577148, 33.97461) and a fixed ahgf of (36.4236, -39).
            tracks[3] = new IndexedValue<TrackTarget>((ItemQueue<int>)5, new AnimationTrack(StringTable.jmv(-160704835))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(2005f, 1685f, 25f, 37f))).MoveOrigin(5.577148f, 33.97461f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(36.4236f, -39f, 0f)),
                ahgg = TrackFactory.aduf<Keyframe<Vector3>, Vector3>(Interpolation.InterpolateVector3, new KeyframeTrack2<Keyframe<Vector3>>(new KeyframeNode<Keyframe<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe<Vector3>>(0f, Interpolation.CreateInterpolant<Vector3>(Easings.agfy, new Vector3(0f, 0f, 0f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(0.29166666f, Interpolation.CreateInterpolant<Vector3>(Easings.EaseInOutSine, new Vector3(0f, 0f, -0.6108652f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(0.41666666f, Interpolation.CreateInterpolant<Vector3>(Easings.EaseInCubic, new Vector3(0f, 0f, 0f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(4.5f, Interpolation.CreateInterpolant<Vector3>(Easings.agfy, new Vector3(0f, 0f, 0f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(4.5416665f, Interpolation.CreateInterpolant<Vector3>(Easings.agfy, new Vector3(0f, 0f, -0.1570796f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(4.6666665f, Interpolation.CreateInterpolant<Vector3>(Easings.Linear, new Vector3(0f, 0f, 0.7068584f))),
                    KeyframeFactory.bahy<Keyframe<Vector3>>(4.75f, Interpolation.CreateInterpolant<Vector3>(Easings.Linear, new Vector3(0f, 0f, 0.20071292f)))
                })),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entry 4 is the only entry in this clip with a fixed ahgi below 1, at 0.7. It has no
            // keys at all. Its 72×37 AtlasPage40 cutout has its origin at half its size (36, 18.5)
            // and is held at ahgf (0, 30).
            tracks[4] = new IndexedValue<TrackTarget>((ItemQueue<int>)5, new AnimationTrack(StringTable.jmv(-160767261))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(146f, 1723f, 72f, 37f))).MoveOrigin(36f, 18.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(0f, 30f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(0.7f)
            });
            // Entry 5 is the slot that every numbered entry here carries. It keys ayqe x: -64 at
            // 0, 0 at 0.29166666, still 0 at 4.5 (tagged EaseInCubic), then -64 again at
            // 4.7916665, where Default also ends. So it moves 64 units over 7/24 at the start and
            // 64 back over 4.7916665 - 4.5 = 0.2916665 at the end.
            tracks[5] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160708006))
            {
                ayqe = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(0f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(-64f, 0f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(0.29166666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.5f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(0f, 0f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.7916665f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(-64f, 0f, 0f), default(Vector3), default(Vector3)))
                })),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Entry 6 carries 5 and holds ayqe at (27, -30). Only ayqh is keyed: it falls from 1
            // at 4.5 to 0 at 4.7916665, the same window in which entry 5 returns to -64. It reuses
            // the name argument -160763641 from entry 0 of the second and third clips.
            tracks[6] = new IndexedValue<TrackTarget>((ItemQueue<int>)5, new TransformTrack(StringTable.jmv(-160763641))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(27f, -30f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(4.5f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.7916665f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Stores the fourth clip in aaei. Default runs from 0 to 4.7916665, the time of the
            // last keys of entries 5 and 6. jmv(-160763760), the same variant argument used in the
            // first and fifth clips, covers 0 to 0.41666666 here. jmv(-160704845) covers 0.5 to
            // 4.5, which holds all ten alternating groups of entries 1 and 2. jmv(-160764275)
            // covers 4.5 to 4.9166665, ending 0.125 after the last key at 4.7916665.
            aaei = new AnimationClip(tracks, new Dictionary<AnimationVariant, Span>()
            {
                { AnimationVariant.Default, new Span(0f, 4.7916665f) },
                { new AnimationVariant(StringTable.jmv(-160763760)), new Span(0f, 0.41666666f) },
                { new AnimationVariant(StringTable.jmv(-160704845)), new Span(0.5f, 4.5f) },
                { new AnimationVariant(StringTable.jmv(-160764275)), new Span(4.5f, 4.9166665f) }
            }, null);

            // The fifth clip, stored in aaej, again has 13 entries. Entries 0 to 6 reuse the first
            // clip's names, fixed positions and opening keys, but use different atlas rects. Their
            // exit keys, on entries 1, 2 and 6, move from 2.1666667–2.5 to 4.8333335–5.1666665,
            // the same 1/3 length. Entries 7 to 12 are new: two large cutouts from AtlasPage08 and
            // AtlasPage10 move in and back out, and entry 12 is the slot three entries carry.
            tracks = new IndexedValue<TrackTarget>[13];
            // Entry 0 repeats the first clip's entry 0 exactly: no scene, fixed at (640, 384, 0),
            // with ahgh (1, 1) and ahgi 1.
            tracks[0] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704671))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(640f, 384f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Like the first clip's entry 1, but its cutout is the third 1280×129 row of
            // AtlasPage19 (y 1879 = 1749 + 129 + 1), and the y move from 61 to -62 happens between
            // 4.8333335 and 5.1666665. The ahgi step at 0.5 to 0.5416667 is unchanged, so this
            // entry's opening and exit keys are about 4.3 apart.
            tracks[1] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704696))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage19, new FloatRect(0f, 1879f, 1280f, 129f))).MoveOrigin(640f, 64.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.8333335f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(640f, 61f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(5.1666665f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(640f, -62f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(-1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Like the first clip's entry 2: ahgh (1, -1), with y moving from 470 to 845 over
            // 4.8333335 to 5.1666665. Its 1280×129 cutout comes from the top of AtlasPage20, at
            // (0, 0), rather than from AtlasPage19.
            tracks[2] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704674))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage20, new FloatRect(0f, 0f, 1280f, 129f))).MoveOrigin(640f, 64.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.8333335f, Motions.ayrd<Vector3>(Easings.EaseInCubic, new Vector3(640f, 470f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(5.1666665f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(640f, 845f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, -1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Same as the first clip's entry 3 (carries 2, fixed at (11.86665, -250.5995) with
            // ahgh (80, 20)), except that its 20×20 AtlasPage41 cutout is at x 1079. Across the
            // two clips, these 20×20 cutouts sit at x 1016, 1037, 1058, 1079, 1100 and 1121 along
            // y 375, each 21 pixels after the one before.
            tracks[3] = new IndexedValue<TrackTarget>((ItemQueue<int>)2, new AnimationTrack(StringTable.jmv(-160704685))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1079f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(11.86665f, -250.5995f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(80f, 20f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // The same sweep as the first clip's entry 4: x from -320 to 1600 at y 268, over
            // 0.5416667 to 1.0416666. The 627×533 cutout comes from AtlasPage15 at (1291, 0)
            // instead of AtlasPage14 at (1291, 537). Entries 7, 9 and 11 start their own keys at
            // 1.0416666, the moment this sweep ends.
            tracks[4] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160704736))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage15, new FloatRect(1291f, 0f, 627f, 533f))).MoveOrigin(313.5f, 266.5f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(0.5416667f, Motions.ayrd<Vector3>(Easings.EaseInOutSine, new Vector3(-320f, 268f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(1600f, 268f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // Same as the first clip's entry 5 (carries 4, fixed at (960, 0) with ahgh (65, 27)),
            // except for the AtlasPage41 cutout at x 1100.
            tracks[5] = new IndexedValue<TrackTarget>((ItemQueue<int>)4, new AnimationTrack(StringTable.jmv(-160704719))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1100f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(960f, 0f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(65f, 27f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f))
                }))
            });
            // The same five-key ahgi shape as the first clip's entry 6: 0 to 1 by 0.5, then 0.1
            // from 0.5416667. Here the hold at 0.1 lasts until 4.8333335, and the drop to 0 ends
            // at 5.1666665. The variant jmv(-160760309), whose argument matches this entry's name
            // argument, again covers 0 to 0.5 below.
            tracks[6] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new AnimationTrack(StringTable.jmv(-160760309))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1121f, 375f, 20f, 20f))).MoveOrigin(10f, 10f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.adue<Vector3>(new Vector3(644.0002f, 385.334f, 0f)),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(65f, 40f)),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(0f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5f, Interpolation.CreateInterpolant<float>(Easings.StepEnd, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(0.5416667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0.1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(4.8333335f, Interpolation.CreateInterpolant<float>(Easings.EaseInCubic, 0.1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(5.1666665f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 7 carries 12 and shows a 650×646 AtlasPage08 cutout with its origin at half
            // its size (325, 323). ahgf x goes from -1061 to -444.0005 over 1.0416666 to 1.4166666
            // (9/24). The next key, at 4.8333335, is -444, a difference of only 0.0005. By
            // 5.1666665 it reaches -1249, which is 188 less than where it started.
            tracks[7] = new IndexedValue<TrackTarget>((ItemQueue<int>)12, new AnimationTrack(StringTable.jmv(-160704893))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage08, new FloatRect(1291f, 0f, 650f, 646f))).MoveOrigin(325f, 323f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(-1061f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.4166666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(-444.0005f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.8333335f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(-444f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(5.1666665f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(-1249f, 62f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entry 8 carries 7 and is a TransformTrack with only fixed values, including ayqe
            // (107.67115, -133.20015). None of its properties are keyed.
            tracks[8] = new IndexedValue<TrackTarget>((ItemQueue<int>)7, new TransformTrack(StringTable.jmv(-160760294))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(107.67115f, -133.20015f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Entry 9 is entry 7's counterpart. It shows a 513×642 AtlasPage10 cutout with its
            // origin at half its size (256.5, 321) and also carries 12. Its x moves from 986 to
            // 430 over the same 1.0416666 to 1.4166666, holds until 4.8333335, then goes to 1200
            // by 5.1666665. Its keys share times and easings with entry 7, so the two move at the
            // same moments but in opposite x directions.
            tracks[9] = new IndexedValue<TrackTarget>((ItemQueue<int>)12, new AnimationTrack(StringTable.jmv(-160704915))
            {
                ahgd = new Dictionary<int, Scene>() { { 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage10, new FloatRect(1291f, 0f, 513f, 642f))).MoveOrigin(256.5f, 321f) } },
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(986f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.4166666f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(430f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(4.8333335f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(430f, 62f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(5.1666665f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(1200f, 62f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ahgi = TrackFactory.adue<float>(1f)
            });
            // Entry 10 carries 9, the AtlasPage10 cutout above. Like entry 8, it holds a single
            // fixed ayqe, (-95.320015, -115.4934), with nothing keyed.
            tracks[10] = new IndexedValue<TrackTarget>((ItemQueue<int>)9, new TransformTrack(StringTable.jmv(-160760347))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(-95.320015f, -115.4934f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Entry 11 carries 12 and has no scene of its own. Over 1.0416666 to 1.2083334 (4/24),
            // its ahgf goes from (-10.66667, -547.4442) to (0, -118) and its ahgi from 0 to 1.
            // ahgh stays (1, 1) until 3; then, over 3 to 3.1666667, ahgh changes to (0.0001, 0)
            // and ahgi to 0. Those last keys fall inside the Default span (0 to 3.5), while the
            // exit keys of entries 1, 2, 6, 7 and 9 fall outside it.
            tracks[11] = new IndexedValue<TrackTarget>((ItemQueue<int>)12, new AnimationTrack(StringTable.jmv(-160704903))
            {
                ahgd = new Dictionary<int, Scene>(),
                ahge = TrackFactory.adue<int>(1),
                ahgf = TrackFactory.aduf<Keyframe2<Vector3>, Vector3>(Motions.ayre, new KeyframeTrack2<Keyframe2<Vector3>>(new KeyframeNode<Keyframe2<Vector3>>[]
                {
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.0416666f, Motions.ayrd<Vector3>(Easings.agfy, new Vector3(-10.66667f, -547.4442f, 0f), default(Vector3), default(Vector3))),
                    KeyframeFactory.bahy<Keyframe2<Vector3>>(1.2083334f, Motions.ayrd<Vector3>(Easings.Linear, new Vector3(0f, -118f, 0f), default(Vector3), default(Vector3)))
                })),
                ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ahgh = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
                {
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.0416666f, Interpolation.CreateInterpolant<Vector2>(Easings.agfy, new Vector2(1f, 1f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(1.2083334f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(3f, Interpolation.CreateInterpolant<Vector2>(Easings.agfy, new Vector2(1f, 1f))),
                    KeyframeFactory.bahy<Keyframe<Vector2>>(3.1666667f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.0001f, 0f)))
                })),
                ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
                {
                    KeyframeFactory.bahy<Keyframe<float>>(1.0416666f, Interpolation.CreateInterpolant<float>(Easings.agfy, 0f)),
                    KeyframeFactory.bahy<Keyframe<float>>(1.2083334f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3f, Interpolation.CreateInterpolant<float>(Easings.agfy, 1f)),
                    KeyframeFactory.bahy<Keyframe<float>>(3.1666667f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
                }))
            });
            // Entry 12, the slot that entries 7, 9 and 11 carry, is a TransformTrack fixed at
            // (640, 384), the same point as entry 0, with ayqg (1, 1) and ayqh 1.
            tracks[12] = new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, new TransformTrack(StringTable.jmv(-160710633))
            {
                ayqe = TrackFactory.adue<Vector3>(new Vector3(640f, 384f, 0f)),
                ayqf = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f)),
                ayqg = TrackFactory.adue<Vector2>(new Vector2(1f, 1f)),
                ayqh = TrackFactory.adue<float>(1f)
            });
            // Stores the fifth clip in aaej. Default stops at 3.5: after entry 11's last keys at
            // 3.1666667, but before the exit keys that start at 4.8333335. jmv(-160760309) keeps
            // the first clip's 0 to 0.5 span. jmv(-160763760) runs from 0.5416667 to 5.5416665,
            // exactly 5 long, so it takes in the moves starting at 1.0416666, entry 11's change at
            // 3 and the exits ending at 5.1666665. In the first clip, the same key spans only
            // 0.5416667 to 1.0416666.
            aaej = new AnimationClip(tracks, new Dictionary<AnimationVariant, Span>()
            {
                { AnimationVariant.Default, new Span(0f, 3.5f) },
                { new AnimationVariant(StringTable.jmv(-160760309)), new Span(0f, 0.5f) },
                { new AnimationVariant(StringTable.jmv(-160763760)), new Span(0.5416667f, 5.5416665f) }
            }, null);
        }
    }
}
