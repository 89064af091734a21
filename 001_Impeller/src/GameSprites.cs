/*
 * Builds fixed sprites, frame animations and keyframed clips from rectangles on atlas pages. The
 * static constructor of AnimatedSprites first creates seven sprites. It then builds four
 * AnimationClip values from AnimationTrack objects whose scene dictionaries and keyframe tracks
 * are filled in place, and finally packs the seven sprites into an array wrapped in a
 * FrameAnimation. IdleAnimation does the same for eight sprites through static field initializers.
 * Later steps read fields and locals set by earlier ones, so the order of the assignments matters.
 */
using Impeller;
using System;
using System.Collections.Generic;

public static partial class GameSprites
{
	public static partial class AnimationSets
	{
		public static partial class AnimatedSprites
		{
			/// <summary>
			/// Runs once, before the first use of any static member of AnimatedSprites, and assigns
			/// the fields in sequence. The sprite assignments must stay ahead of the kyb array, and
			/// kyb ahead of kyc, because each later statement reads what the earlier ones set.
			/// </summary>
			static AnimatedSprites()
			{
				// Each sprite takes a rect on an atlas page, a larger frame rect, an offset and
				// one Default2 hotspot. In all seven, offset x plus texture width equals frame
				// width, here 4 + 37 = 41. The hotspot y is the frame height minus 2.95205 (64 −
				// 2.95205 = 61.04795), while its x stays 2.191228. Keep both relations when
				// editing a rect.
				kxq = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1408f, 1685f, 37f, 37f)), new FloatRect(0f, 0f, 41f, 64f), new Vector2(4f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 61.04795f)) }));
				kxr = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(439f, 1870f, 37f, 34f)), new FloatRect(0f, 0f, 44f, 64f), new Vector2(7f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 61.04795f)) }));
				kxs = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(382f, 1834f, 38f, 35f)), new FloatRect(0f, 0f, 52f, 66f), new Vector2(14f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 63.04795f)) }));
				kxt = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(707f, 1275f, 42f, 42f)), new FloatRect(0f, 0f, 55f, 70f), new Vector2(13f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 67.04795f)) }));
				kxu = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1720f, 1050f, 38f, 45f)), new FloatRect(0f, 0f, 54f, 70f), new Vector2(16f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 67.04795f)) }));
				kxv = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1143f, 1761f, 38f, 36f)), new FloatRect(0f, 0f, 57f, 61f), new Vector2(19f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 58.04795f)) }));
				// Same pattern with the widest offset: 30 + 28 = 58, and 62 − 2.95205 = 59.04795.
				kxw = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(563f, 1567f, 28f, 39f)), new FloatRect(0f, 0f, 58f, 62f), new Vector2(30f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(2.191228f, 59.04795f)) }));

				// The name comes from StringTable.jmv with a fixed key that no other track in this
				// constructor uses, unlike the keys shared by the square and small tracks below.
				AnimationTrack frameTrack = new AnimationTrack(StringTable.jmv(-160707164));
				// Seventeen scenes keyed 1 to 17. Each groups a Space over the same 220 by 218
				// rect with one translated atlas texture, and MoveOrigin(110, 109) is exactly half
				// of each side. Every translation keeps its texture inside that rect; for example,
				// key 13 is 202 by 216 at (18, 0), so it spans 18 to 220 across and 0 to 216 down.
				frameTrack.ahgd = new Dictionary<int, Scene>
				{
					{ 1, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(895f, 601f, 64f, 65f))).Translate(new Vector2(84f, 124f))
					}).MoveOrigin(110f, 109f) },
					{ 2, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage36, new FloatRect(1410f, 1125f, 74f, 77f))).Translate(new Vector2(89f, 108f))
					}).MoveOrigin(110f, 109f) },
					{ 3, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage33, new FloatRect(1963f, 1178f, 75f, 95f))).Translate(new Vector2(91f, 93f))
					}).MoveOrigin(110f, 109f) },
					{ 4, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(929f, 1067f, 99f, 114f))).Translate(new Vector2(73f, 76f))
					}).MoveOrigin(110f, 109f) },
					{ 5, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(774f, 1752f, 122f, 122f))).Translate(new Vector2(56f, 65f))
					}).MoveOrigin(110f, 109f) },
					{ 6, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage29, new FloatRect(886f, 509f, 129f, 125f))).Translate(new Vector2(53f, 60f))
					}).MoveOrigin(110f, 109f) },
					{ 7, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage28, new FloatRect(203f, 815f, 140f, 132f))).Translate(new Vector2(47f, 55f))
					}).MoveOrigin(110f, 109f) },
					{ 8, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(0f, 1861f, 152f, 138f))).Translate(new Vector2(42f, 47f))
					}).MoveOrigin(110f, 109f) },
					{ 9, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(623f, 148f, 162f, 146f))).Translate(new Vector2(37f, 38f))
					}).MoveOrigin(110f, 109f) },
					{ 10, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage25, new FloatRect(0f, 1834f, 169f, 160f))).Translate(new Vector2(32f, 32f))
					}).MoveOrigin(110f, 109f) },
					{ 11, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage24, new FloatRect(1013f, 1125f, 194f, 177f))).Translate(new Vector2(25f, 19f))
					}).MoveOrigin(110f, 109f) },
					{ 12, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage23, new FloatRect(1746f, 419f, 192f, 208f))).Translate(new Vector2(20f, 10f))
					}).MoveOrigin(110f, 109f) },
					{ 13, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage22, new FloatRect(214f, 1377f, 202f, 216f))).Translate(new Vector2(18f, 0f))
					}).MoveOrigin(110f, 109f) },
					{ 14, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage27, new FloatRect(531f, 1721f, 202f, 139f))).Translate(new Vector2(0f, 63f))
					}).MoveOrigin(110f, 109f) },
					{ 15, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(396f, 947f, 159f, 154f))).Translate(new Vector2(31f, 55f))
					}).MoveOrigin(110f, 109f) },
					{ 16, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage26, new FloatRect(260f, 791f, 170f, 155f))).Translate(new Vector2(25f, 57f))
					}).MoveOrigin(110f, 109f) },
					{ 17, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 220f, 218f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(348f, 480f, 107f, 118f))).Translate(new Vector2(66f, 62f))
					}).MoveOrigin(110f, 109f) }
				};
				// ahge is an int track with two linear keyframes, 0 at time 0 and 18 at 0.75, so
				// it passes 9 at 0.375. The clip's Default span also ends at 0.75.
				frameTrack.ahge = TrackFactory.aduf<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[]
				{
					KeyframeFactory.bahy<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
					KeyframeFactory.bahy<Keyframe<int>>(0.75f, Interpolation.CreateInterpolant<int>(Easings.Linear, 18))
				}));
				// The other four tracks are constants: a Vector3 of (−3, −69, 0), a zero Vector3,
				// a Vector2 of (1, 1) and a float of 1, so only ahge changes over this clip.
				frameTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-3f, -69f, 0f));
				frameTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				frameTrack.ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f));
				frameTrack.ahgi = TrackFactory.adue<float>(1f);
				// The clip holds this single track, paired with an empty ItemQueue<int> cast from
				// Maybe.Empty, and a Default span of 0 to 0.75 that matches the last ahge
				// keyframe. The third argument is null.
				kxx = new AnimationClip(new IndexedValue<TrackTarget>[]
				{
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, frameTrack)
				}, new Dictionary<AnimationVariant, Span>
				{
					{ AnimationVariant.Default, new Span(0f, 0.75f) }
				}, null);

				AnimationTrack popTrack = new AnimationTrack(StringTable.jmv(-160707190));
				// Key 1 is the only entry, matching the constant ahge of 1. The 126 by 53 texture
				// is moved down 7, so it ends at the bottom of the 126 by 60 Space. The origin
				// (60.28209, 30.8053) is set directly rather than at the exact center, which would
				// be (63, 30).
				popTrack.ahgd = new Dictionary<int, Scene>
				{
					{ 1, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 126f, 60f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(634f, 1960f, 126f, 53f))).Translate(new Vector2(0f, 7f))
					}).MoveOrigin(60.28209f, 30.8053f) }
				};
				popTrack.ahge = TrackFactory.adue<int>(1);
				// Both x and y are within 0.07 of zero but are not zero.
				popTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-2.0861626E-07f, -0.060477287f, 0f));
				popTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				// ahgh rises linearly from (0.0001, 0) at 1/12 to (1, 1) at 5/24 (0.20833333).
				// Halfway, at about 0.1458, it is (0.50005, 0.5).
				popTrack.ahgh = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
				{
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.083333336f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.0001f, 0f))),
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.20833333f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f)))
				}));
				// ahgi is 1 at time 11, using the agfy easing on that key, and 0 at time 12. The
				// clip span below ends at 12, the last keyframe.
				popTrack.ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
				{
					KeyframeFactory.bahy<Keyframe<float>>(11f, Interpolation.CreateInterpolant<float>(Easings.agfy, 1f)),
					KeyframeFactory.bahy<Keyframe<float>>(12f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
				}));
				// One track under a Default span of 0 to 12, much longer than the 5/24 that the
				// ahgh keyframes take.
				kxy = new AnimationClip(new IndexedValue<TrackTarget>[]
				{
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, popTrack)
				}, new Dictionary<AnimationVariant, Span>
				{
					{ AnimationVariant.Default, new Span(0f, 12f) }
				}, null);

				// This name key is shared with smallFrameTrack below, and squarePopTrack shares
				// its key with smallPopTrack, so kxz and kya hold tracks with matching names.
				AnimationTrack squareFrameTrack = new AnimationTrack(StringTable.jmv(-160707182));
				// Eleven scenes keyed 1 to 11 on a 117 by 80 Space, and MoveOrigin(58.5, 40) is
				// its exact center. Every texture fits inside; for example, key 11 is 104 by 41 at
				// (0, 39), so it reaches 104 across and 80 down.
				squareFrameTrack.ahgd = new Dictionary<int, Scene>
				{
					{ 1, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1695f, 485f, 7f, 9f))).Translate(new Vector2(54f, 2f))
					}).MoveOrigin(58.5f, 40f) },
					{ 2, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(477f, 1870f, 33f, 34f))).Translate(new Vector2(54f, 1f))
					}).MoveOrigin(58.5f, 40f) },
					{ 3, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1460f, 336f, 63f, 66f))).Translate(new Vector2(54f, 0f))
					}).MoveOrigin(58.5f, 40f) },
					{ 4, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1236f, 797f, 89f, 64f))).Translate(new Vector2(18f, 0f))
					}).MoveOrigin(58.5f, 40f) },
					{ 5, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1326f, 797f, 79f, 64f))).Translate(new Vector2(19f, 1f))
					}).MoveOrigin(58.5f, 40f) },
					{ 6, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1076f, 0f, 84f, 67f))).Translate(new Vector2(14f, 1f))
					}).MoveOrigin(58.5f, 40f) },
					{ 7, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(690f, 1792f, 89f, 68f))).Translate(new Vector2(11f, 1f))
					}).MoveOrigin(58.5f, 40f) },
					{ 8, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage38, new FloatRect(1406f, 797f, 86f, 64f))).Translate(new Vector2(10f, 7f))
					}).MoveOrigin(58.5f, 40f) },
					{ 9, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage37, new FloatRect(935f, 1164f, 92f, 70f))).Translate(new Vector2(6f, 4f))
					}).MoveOrigin(58.5f, 40f) },
					{ 10, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1759f, 1050f, 99f, 45f))).Translate(new Vector2(2f, 33f))
					}).MoveOrigin(58.5f, 40f) },
					{ 11, Scene.Group(new Scene[]
					{
						Scene.Space(new FloatRect(0f, 0f, 117f, 80f)),
						Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(63f, 1402f, 104f, 41f))).Translate(new Vector2(0f, 39f))
					}).MoveOrigin(58.5f, 40f) }
				};
				// ahge goes linearly from 0 at time 0 to 12 at 0.5, so it is 6 at 0.25. kxz's span
				// also ends at 0.5.
				squareFrameTrack.ahge = TrackFactory.aduf<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[]
				{
					KeyframeFactory.bahy<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
					KeyframeFactory.bahy<Keyframe<int>>(0.5f, Interpolation.CreateInterpolant<int>(Easings.Linear, 12))
				}));
				// smallFrameTrack uses the same constant offset, (−15.1552, −18.432, 0). The two
				// tracks differ only in their scenes and their ahge keyframes.
				squareFrameTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-15.1552f, -18.432f, 0f));
				squareFrameTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				squareFrameTrack.ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f));
				squareFrameTrack.ahgi = TrackFactory.adue<float>(1f);

				AnimationTrack squarePopTrack = new AnimationTrack(StringTable.jmv(-160707201));
				// The dictionary is empty, while ahge below is a constant 1.
				squarePopTrack.ahgd = new Dictionary<int, Scene>();
				squarePopTrack.ahge = TrackFactory.adue<int>(1);
				// smallPopTrack shares this offset.
				squarePopTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-0.9999843f, 10.191999f, 0f));
				squarePopTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				// ahgh goes from (0.0001, 0) at 1/12 to (1, 1) at 0.25, which ends later than
				// popTrack's ramp at 5/24.
				squarePopTrack.ahgh = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
				{
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.083333336f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.0001f, 0f))),
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.25f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f)))
				}));
				// ahgi ramps from 0 to 1 between 1/12 and 0.25, stays at 1 until 11, then reaches
				// 0 at 12, with the agfy easing on the key at 11. The keys at 11 and 12 lie after
				// the end of kxz's Default span of 0.5.
				squarePopTrack.ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
				{
					KeyframeFactory.bahy<Keyframe<float>>(0.083333336f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
					KeyframeFactory.bahy<Keyframe<float>>(0.25f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
					KeyframeFactory.bahy<Keyframe<float>>(11f, Interpolation.CreateInterpolant<float>(Easings.agfy, 1f)),
					KeyframeFactory.bahy<Keyframe<float>>(12f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
				}));
				// Two tracks play together under one Default span of 0 to 0.5, which is the length
				// of squareFrameTrack's ahge ramp.
				kxz = new AnimationClip(new IndexedValue<TrackTarget>[]
				{
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, squareFrameTrack),
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, squarePopTrack)
				}, new Dictionary<AnimationVariant, Span>
				{
					{ AnimationVariant.Default, new Span(0f, 0.5f) }
				}, null);

				// Uses the same name key as squareFrameTrack.
				AnimationTrack smallFrameTrack = new AnimationTrack(StringTable.jmv(-160707182));
				// The dictionary is empty, while ahge below still ramps from 0 to 16.
				smallFrameTrack.ahgd = new Dictionary<int, Scene>();
				// Goes from 0 at time 0 to 16 at 0.625, so it is 8 at 0.3125.
				smallFrameTrack.ahge = TrackFactory.aduf<Keyframe<int>, int>(Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>(new KeyframeNode<Keyframe<int>>[]
				{
					KeyframeFactory.bahy<Keyframe<int>>(0f, Interpolation.CreateInterpolant<int>(Easings.Linear, 0)),
					KeyframeFactory.bahy<Keyframe<int>>(0.625f, Interpolation.CreateInterpolant<int>(Easings.Linear, 16))
				}));
				smallFrameTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-15.1552f, -18.432f, 0f));
				smallFrameTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				smallFrameTrack.ahgh = TrackFactory.adue<Vector2>(new Vector2(1f, 1f));
				smallFrameTrack.ahgi = TrackFactory.adue<float>(1f);

				// Has the same name key, offset and ahgh/ahgi keyframes as squarePopTrack; the
				// only difference is that it has one scene.
				AnimationTrack smallPopTrack = new AnimationTrack(StringTable.jmv(-160707201));
				// A single texture with no Space grouped around it, unlike the other scenes here;
				// MoveOrigin places the origin at (94.90639, 3.9408).
				smallPopTrack.ahgd = new Dictionary<int, Scene>
				{
					{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1459f, 0f, 121f, 30f))).MoveOrigin(94.90639f, 3.9408f) }
				};
				smallPopTrack.ahge = TrackFactory.adue<int>(1);
				smallPopTrack.ahgf = TrackFactory.adue<Vector3>(new Vector3(-0.9999843f, 10.191999f, 0f));
				smallPopTrack.ahgg = TrackFactory.adue<Vector3>(new Vector3(0f, 0f, 0f));
				smallPopTrack.ahgh = TrackFactory.aduf<Keyframe<Vector2>, Vector2>(Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>(new KeyframeNode<Keyframe<Vector2>>[]
				{
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.083333336f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(0.0001f, 0f))),
					KeyframeFactory.bahy<Keyframe<Vector2>>(0.25f, Interpolation.CreateInterpolant<Vector2>(Easings.Linear, new Vector2(1f, 1f)))
				}));
				// Four keys: rising to 1 by 0.25, staying at 1 until 11, and falling to 0 at 12,
				// all inside kya's span of 0 to 12.
				smallPopTrack.ahgi = TrackFactory.aduf<Keyframe<float>, float>(Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>(new KeyframeNode<Keyframe<float>>[]
				{
					KeyframeFactory.bahy<Keyframe<float>>(0.083333336f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f)),
					KeyframeFactory.bahy<Keyframe<float>>(0.25f, Interpolation.CreateInterpolant<float>(Easings.Linear, 1f)),
					KeyframeFactory.bahy<Keyframe<float>>(11f, Interpolation.CreateInterpolant<float>(Easings.agfy, 1f)),
					KeyframeFactory.bahy<Keyframe<float>>(12f, Interpolation.CreateInterpolant<float>(Easings.Linear, 0f))
				}));
				// Both tracks run under a Default span of 0 to 12, so smallFrameTrack's ahge ramp
				// finishes at 0.625 while the pop track's ahgi reaches 0 only at 12.
				kya = new AnimationClip(new IndexedValue<TrackTarget>[]
				{
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, smallFrameTrack),
					new IndexedValue<TrackTarget>((ItemQueue<int>)Maybe.Empty, smallPopTrack)
				}, new Dictionary<AnimationVariant, Span>
				{
					{ AnimationVariant.Default, new Span(0f, 12f) }
				}, null);

				// Built after all seven sprite fields are assigned, in order kxq to kxw. Moving it
				// earlier would fill it with nulls.
				kyb = new Sprite[]
				{
					kxq,
					kxr,
					kxs,
					kxt,
					kxu,
					kxv,
					kxw
				};

				// Wraps the seven-sprite array with 0.04166667 (1/24) and 1 as the other
				// arguments, the same values IdleAnimation.Animation uses.
				kyc = new FrameAnimation<Sprite>(0.04166667f, kyb, 1);
			}
		}
		public static partial class IdleAnimation
		{
			/// <summary>
			/// Static readonly initializers run in textual order, so Frame01 to Frame08 exist
			/// before Frames reads them. These eight follow the same rules as the sprites above.
			/// Offset x plus texture width equals frame width (20 + 158 = 178). Hotspot y is the
			/// frame height minus 2.7601 (118 − 2.7601 = 115.2399), with x fixed at 1.877121.
			/// </summary>
			public static readonly Sprite Frame01 = new Sprite(new Texture(AtlasImages.AtlasPage30, new FloatRect(1029f, 1067f, 158f, 114f)), new FloatRect(0f, 0f, 178f, 118f), new Vector2(20f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 115.2399f)) }));
			public static readonly Sprite Frame02 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1936f, 692f, 110f, 97f)), new FloatRect(0f, 0f, 131f, 118f), new Vector2(21f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 115.2399f)) }));
			public static readonly Sprite Frame03 = new Sprite(new Texture(AtlasImages.AtlasPage31, new FloatRect(1669f, 439f, 97f, 108f)), new FloatRect(0f, 0f, 125f, 112f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 109.2399f)) }));
			/// <summary>
			/// From Frame03 on the offset is 28: here 28 + 112 = 140, and 121 − 2.7601 = 118.2399.
			/// </summary>
			public static readonly Sprite Frame04 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1070f, 1755f, 112f, 100f)), new FloatRect(0f, 0f, 140f, 121f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 118.2399f)) }));
			public static readonly Sprite Frame05 = new Sprite(new Texture(AtlasImages.AtlasPage28, new FloatRect(1041f, 1343f, 131f, 129f)), new FloatRect(0f, 0f, 159f, 134f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 131.2399f)) }));
			public static readonly Sprite Frame06 = new Sprite(new Texture(AtlasImages.AtlasPage28, new FloatRect(81f, 681f, 151f, 133f)), new FloatRect(0f, 0f, 179f, 143f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 140.2399f)) }));
			public static readonly Sprite Frame07 = new Sprite(new Texture(AtlasImages.AtlasPage30, new FloatRect(1188f, 1067f, 168f, 114f)), new FloatRect(0f, 0f, 196f, 118f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 115.2399f)) }));
			public static readonly Sprite Frame08 = new Sprite(new Texture(AtlasImages.AtlasPage30, new FloatRect(1357f, 1067f, 184f, 114f)), new FloatRect(0f, 0f, 212f, 118f), new Vector2(28f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(1.877121f, 115.2399f)) }));
			/// <summary>
			/// Must stay below the Frame fields; moved above them, it would capture nulls, because
			/// initializers run top to bottom.
			/// </summary>
			public static readonly Sprite[] Frames =
			{
				Frame01,
				Frame02,
				Frame03,
				Frame04,
				Frame05,
				Frame06,
				Frame07,
				Frame08
			};
			
			/// <summary>
			/// Declared after Frames for the same reason. The array is passed with the same
			/// 0.04166667 and 1 that kyc uses.
			/// </summary>
			public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
		}
	}
}
