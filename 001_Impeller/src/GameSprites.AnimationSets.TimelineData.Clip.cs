/*
 * Builds one animation clip from fixed data the first time TimelineData is used, and stores it in
 * Clip. The static constructor fills a ten-slot array of track targets. Each slot wraps one of two
 * kinds of track. A sprite AnimationTrack has numbered frame scenes cut from atlas pages, plus
 * frame, position, rotation, scale and alpha channels. A TransformTrack is given only the
 * transform and alpha channels. Each channel is either a TrackFactory.Constant value or a
 * TrackFactory.Lookup over time-stamped keyframes. The filled array goes to AnimationClip together
 * with a table of named time spans, so every slot must be set before that last call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

public static partial class GameSprites
{
	public static partial class AnimationSets
	{
		public static partial class TimelineData
		{
			/// <summary>
			/// The runtime runs a static constructor at most once, before the first access to any
			/// static member of TimelineData. All atlas cropping and keyframe allocation below
			/// therefore happens lazily on that first access, and the result is shared by every
			/// reader of Clip afterwards. If any call in here throws, the type fails to initialize
			/// and later uses of it raise TypeInitializationException. So StringTable.Get and the
			/// AtlasImages page members must already be usable when this first runs.
			/// </summary>
			static TimelineData()
			{
				// Ten slots, indexed 0 to 9, each assigned exactly once below; nothing else writes
				// to the array before AnimationClip receives it. Adding a track means growing this
				// size and adding an assignment in the same way. A slot left unassigned would
				// reach the clip as null.
				var tracks = new IndexedValue<TrackTarget>[10];
				// Slot 0 wraps a sprite track whose Frames dictionary is empty, so
				// FrameAnimation's constant 1 names no stored scene. Every channel is a constant
				// at an identity value: zero position and rotation, scale (1, 1) and alpha 1, so
				// its state is the same at any time in every span. Slots 0, 1 and 6 pass
				// Maybe.Empty cast to ItemQueue<int> as the first IndexedValue argument, while the
				// other seven slots pass 6.
				tracks[0] = new IndexedValue<TrackTarget>( (ItemQueue<int>)Maybe.Empty, new AnimationTrack( StringTable.Get( -160706713 ) ) {
				                       Frames = new Dictionary<int, Scene>(),
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 1 has one frame: a 2048 by 729 Space grouped with a 2048 by 709 region of
				// AtlasPage05 placed at (0, 0). MoveOrigin's (1024, 364.5) is half the Space size
				// (2048 / 2, 729 / 2), not half the texture. Position keys run from 0 to 10,
				// matching the end of the last span (7 to 10) in Clip, and only the key at
				// 4.0416665 has non-default Bezier tangents. Scale's last key, (0.85, 1.25), is at
				// 7, where that span starts. Alpha reaches 0 at 3.1666667, the end of the Default
				// span, and holds 0 until 3.5, where the next span opens.
				tracks[1] = new IndexedValue<TrackTarget>( (ItemQueue<int>)Maybe.Empty, new AnimationTrack( StringTable.Get( -160710442 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 2048, 729 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage05, new FloatRect( 0, 722, 2048, 709 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 1024, 364.5f ) }
				                       },
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Lookup<Keyframe2<Vector3>, Vector3>( Motions.InterpolateBezier, new KeyframeTrack2<Keyframe2<Vector3>>( new KeyframeNode<Keyframe2<Vector3>>[] {
				                                       KeyframeFactory.At( 0f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 1148.645f, -1f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 0.5416667f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 504.6449f, -0.125f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 0.6666667f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 412.6449f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 0.75f, Motions.CreateBezierKeyframe( Easings.EaseOutCubic, new Vector3( 394.0076f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 0.875f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 387.6449f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 1.125f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 393.6449f, -1f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 1.75f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 413.8985f, 0.4285714f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 1.9166666f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 434.2995f, -0.1904762f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 2f, Motions.CreateBezierKeyframe( Easings.EaseInCubic, new Vector3( 422f, 1f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 2.1666667f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 384.9556f, 0.875f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 2.3333333f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 237.6449f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 2.625f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -134.7056f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 3.1666667f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -890.0209f, 0, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 3.5f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -648.1166f, 10.90168f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.0416665f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -126.5955f, 10.41008f, 0 ), new Vector3( -147.2904f, 0.6601475f, 0 ), new Vector3( 27.75276f, -4.854453f, 0 ) ) ),
				                                       KeyframeFactory.At( 4.3333335f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -84.51395f, 8.474051f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.5833335f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -66.96946f, 12.18858f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.625f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -34.69776f, 12.86261f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.8333335f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 197.2042f, 12.66595f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.9166665f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 315.5524f, -1.587438f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 5.25f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 1130.485f, 3.39034f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 7f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -1706.587f, 3.39034f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 10f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 1701.683f, -12.79139f, 0 ), default(Vector3), default(Vector3) ) ),
				                               } ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Lookup<Keyframe<Vector2>, Vector2>( Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>( new KeyframeNode<Keyframe<Vector2>>[] {
				                                       KeyframeFactory.At( 0f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.5f, 0.6f ) ) ),
				                                       KeyframeFactory.At( 0.6666667f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.5f, 0.6f ) ) ),
				                                       KeyframeFactory.At( 0.9166667f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.5f, 0.6f ) ) ),
				                                       KeyframeFactory.At( 1.125f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.5f, 0.6f ) ) ),
				                                       KeyframeFactory.At( 2f, Interpolation.CreateInterpolant( Easings.EaseInCubic, new Vector2( 0.5f, 0.6f ) ) ),
				                                       KeyframeFactory.At( 2.3333333f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.42f, 0.54f ) ) ),
				                                       KeyframeFactory.At( 2.5416667f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.42f, 0.54f ) ) ),
				                                       KeyframeFactory.At( 3.1666667f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.6f, 0.8f ) ) ),
				                                       KeyframeFactory.At( 3.5f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.6f, 0.8f ) ) ),
				                                       KeyframeFactory.At( 3.875f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.45f, 0.4f ) ) ),
				                                       KeyframeFactory.At( 4.25f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.45f, 0.4f ) ) ),
				                                       KeyframeFactory.At( 4.6666665f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.45f, 0.4f ) ) ),
				                                       KeyframeFactory.At( 4.9166665f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.5f, 0.45f ) ) ),
				                                       KeyframeFactory.At( 7f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 0.85f, 1.25f ) ) ),
				                               } ) ),
				                       AlphaAnimation = TrackFactory.Lookup<Keyframe<float>, float>( Interpolation.InterpolateFloat, new KeyframeTrack2<Keyframe<float>>( new KeyframeNode<Keyframe<float>>[] {
				                                       KeyframeFactory.At( 0f, Interpolation.CreateInterpolant( Easings.Linear, 0.4f ) ),
				                                       KeyframeFactory.At( 0.6666667f, Interpolation.CreateInterpolant( Easings.Linear, 0.9f ) ),
				                                       KeyframeFactory.At( 2f, Interpolation.CreateInterpolant( Easings.EaseInCubic, 0.9f ) ),
				                                       KeyframeFactory.At( 2.3333333f, Interpolation.CreateInterpolant( Easings.Linear, 1f ) ),
				                                       KeyframeFactory.At( 2.5833333f, Interpolation.CreateInterpolant( Easings.Linear, 1f ) ),
				                                       KeyframeFactory.At( 2.8333333f, Interpolation.CreateInterpolant( Easings.EaseInCubic, 0.8f ) ),
				                                       KeyframeFactory.At( 3.1666667f, Interpolation.CreateInterpolant( Easings.Linear, 0f ) ),
				                                       KeyframeFactory.At( 3.5f, Interpolation.CreateInterpolant( Easings.Linear, 0f ) ),
				                                       KeyframeFactory.At( 3.7916667f, Interpolation.CreateInterpolant( Easings.Linear, 1f ) ),
				                                       KeyframeFactory.At( 4.875f, Interpolation.CreateInterpolant( Easings.Linear, 1f ) ),
				                                       KeyframeFactory.At( 5.2083335f, Interpolation.CreateInterpolant( Easings.StepEnd, 0f ) ),
				                                       KeyframeFactory.At( 7f, Interpolation.CreateInterpolant( Easings.Linear, 0.4f ) ),
				                               } ) ) } );
				// Slot 2 is a 25-frame sprite. Each frame groups a 111 by 254 Space with a trimmed
				// atlas region offset into it, and MoveOrigin (55.5, 127) is half that Space, so
				// all frames share one pivot whatever their region size. For example, frame 1's 95
				// by 217 region at (10, 14) leaves 111 - 95 - 10 = 6 pixels on the right and 254 -
				// 217 - 14 = 23 below. Frame keys climb over 23/24 s (0.9583333), with the restart
				// 1/24 s later: 1 at 0, 23 at 0.9583333, then 1 at 1. The cycle from 2 to 3.125
				// takes 1.125 s to reach 24. No key names frame 25, and the cycles at 4.1666665
				// and 5.1666665 restart at 2.
				tracks[2] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706703 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1047, 1157, 95, 217 ) ) ).Translate( new Vector2( 10, 14 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 2, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage02, new FloatRect( 1848, 521, 109, 250 ) ) ).Translate( new Vector2( 2, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 3, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1837, 932, 92, 219 ) ) ).Translate( new Vector2( 11, 21 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 4, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 1893, 1538, 109, 249 ) ) ).Translate( new Vector2( 0, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 5, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 615, 1377, 99, 214 ) ) ).Translate( new Vector2( 5, 24 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 6, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage02, new FloatRect( 1849, 1538, 108, 250 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 7, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 190, 703, 99, 227 ) ) ).Translate( new Vector2( 6, 12 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 8, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 1564, 1538, 109, 250 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 9, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 290, 703, 103, 227 ) ) ).Translate( new Vector2( 6, 14 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 10, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 0, 1779, 109, 248 ) ) ).Translate( new Vector2( 2, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 11, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage21, new FloatRect( 807, 244, 103, 238 ) ) ).Translate( new Vector2( 5, 13 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 12, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 110, 1779, 107, 248 ) ) ).Translate( new Vector2( 2, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 13, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage21, new FloatRect( 911, 244, 107, 238 ) ) ).Translate( new Vector2( 1, 11 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 14, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 1753, 1779, 106, 244 ) ) ).Translate( new Vector2( 2, 3 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 15, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 571, 1779, 107, 246 ) ) ).Translate( new Vector2( 2, 2 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 16, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 1860, 1779, 103, 244 ) ) ).Translate( new Vector2( 5, 2 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 17, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage20, new FloatRect( 938, 1779, 108, 245 ) ) ).Translate( new Vector2( 3, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 18, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1374, 0, 103, 235 ) ) ).Translate( new Vector2( 5, 8 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 19, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 274, 1790, 109, 249 ) ) ).Translate( new Vector2( 2, 5 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 20, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1478, 0, 98, 235 ) ) ).Translate( new Vector2( 7, 9 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 21, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 384, 1790, 109, 249 ) ) ).Translate( new Vector2( 0, 4 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 22, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1115, 703, 99, 224 ) ) ).Translate( new Vector2( 6, 13 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 23, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 1674, 1538, 108, 250 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 24, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 1215, 703, 92, 224 ) ) ).Translate( new Vector2( 10, 11 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                               { 25, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 111, 254 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage03, new FloatRect( 1783, 1538, 109, 250 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 55.5f, 127 ) },
				                       },
				                       FrameAnimation = TrackFactory.Lookup<Keyframe<int>, int>( Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>( new KeyframeNode<Keyframe<int>>[] {
				                                       KeyframeFactory.At( 0f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 0.9583333f, Interpolation.CreateInterpolant( Easings.Linear, 23 ) ),
				                                       KeyframeFactory.At( 1f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 1.9583334f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 2f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 3.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                                       KeyframeFactory.At( 3.1666667f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 4.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 4.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 2 ) ),
				                                       KeyframeFactory.At( 5.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 5.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 2 ) ),
				                                       KeyframeFactory.At( 6.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                               } ) ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( 396, -276, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 3 uses the same layout with a 160 by 124 box and origin (80, 62). Frames 14
				// and 15 skip the Group and Space because their regions are already the full 160
				// by 124, so MoveOrigin on the bare texture gives the same pivot. Its frame keys
				// sit at the same times as slot 2's, but every restart is 1 and every peak is 24;
				// slot 8 repeats this key list exactly. The last key, 24 at 6.125, lies past the
				// end (6) of the 3.5 to 6 span. Position stays at (-91, -86).
				tracks[3] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706725 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1058, 361, 157, 118 ) ) ).Translate( new Vector2( 3, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 2, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 1795, 1258, 157, 123 ) ) ).Translate( new Vector2( 3, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 3, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 0, 1382, 158, 123 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 4, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 668, 1749, 158, 111 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 5, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 827, 1749, 158, 111 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 6, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1030, 480, 158, 117 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 7, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1189, 480, 159, 117 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 8, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 90, 885, 159, 124 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 9, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 159, 1382, 160, 123 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 10, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 986, 1749, 159, 111 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 11, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1146, 1749, 160, 111 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 12, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1216, 361, 160, 118 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 13, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1377, 361, 160, 118 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 14, Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 250, 885, 160, 124 ) ) ).MoveOrigin( 80, 62 ) },
				                               { 15, Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 411, 885, 160, 124 ) ) ).MoveOrigin( 80, 62 ) },
				                               { 16, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1307, 1749, 160, 111 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 17, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1468, 1749, 159, 111 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 18, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1538, 361, 159, 118 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 19, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1698, 361, 159, 118 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 20, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 320, 1382, 159, 123 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 21, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage29, new FloatRect( 480, 1382, 159, 123 ) ) ).Translate( new Vector2( 1, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 22, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 0, 1636, 158, 112 ) ) ).Translate( new Vector2( 2, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 23, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 159, 1636, 157, 112 ) ) ).Translate( new Vector2( 3, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 24, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 1858, 361, 157, 118 ) ) ).Translate( new Vector2( 3, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                               { 25, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 160, 124 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage30, new FloatRect( 0, 480, 157, 118 ) ) ).Translate( new Vector2( 3, 0 ) ) } ).MoveOrigin( 80, 62 ) },
				                       },
				                       FrameAnimation = TrackFactory.Lookup<Keyframe<int>, int>( Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>( new KeyframeNode<Keyframe<int>>[] {
				                                       KeyframeFactory.At( 0f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 0.9583333f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 1f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 1.9583334f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 2f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 3.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                                       KeyframeFactory.At( 3.1666667f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 4.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 4.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 5.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 5.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 6.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                               } ) ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( -91, -86, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 4 is a one-frame sprite: a 358 by 98 region of AtlasPage33 whose origin
				// (179, 49) is its center, held at (5, -338). Every channel is constant, so no
				// variant span in Clip changes its frame, place, rotation, scale or alpha.
				tracks[4] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706779 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.FromTexture( new Texture( AtlasImages.AtlasPage33, new FloatRect( 161, 397, 358, 98 ) ) ).MoveOrigin( 179, 49 ) }
				                       },
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( 5, -338, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 5 is built as a TransformTrack rather than an AnimationTrack. It is given
				// no Frames or FrameAnimation, only a constant position of (155.7219, -133.9036)
				// with zero rotation, unit scale and alpha 1. Like the static sprite slots, it
				// passes 6 as its first argument.
				tracks[5] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new TransformTrack( StringTable.Get( -160767270 ) ) {
				                       PositionAnimation = TrackFactory.Constant( new Vector3( 155.7219f, -133.9036f, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 6 is the only track here with keyed rotation, and it also keys scale and a
				// Bezier path. Its 802 by 280 region gets origin (389.152, 392.2626), which is not
				// its center: 392.2626 exceeds the 280-pixel height, so the origin lies outside
				// the region. The keys at 3.125 and 3.5 hold the same position while scale goes
				// from (1, 1) to (-1, 1), reversing the sign of x over 0.375 s. The tangents at
				// 3.125 are exact negatives of each other. Rotation's first key is at 0.5833333,
				// not 0, and the path's last key, at 5.25, comes before the 3.5 to 6 span ends.
				tracks[6] = new IndexedValue<TrackTarget>( (ItemQueue<int>)Maybe.Empty, new AnimationTrack( StringTable.Get( -160706804 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.FromTexture( new Texture( AtlasImages.AtlasPage15, new FloatRect( 0, 1563, 802, 280 ) ) ).MoveOrigin( 389.152f, 392.2626f ) }
				                       },
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Lookup<Keyframe2<Vector3>, Vector3>( Motions.InterpolateBezier, new KeyframeTrack2<Keyframe2<Vector3>>( new KeyframeNode<Keyframe2<Vector3>>[] {
				                                       KeyframeFactory.At( 0f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 1170.654f, -295.1978f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 0.875f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 360.5119f, -86.17665f, 0 ), new Vector3( 7.188795f, -26.17237f, 0 ), new Vector3( -4.66313f, 16.97714f, 0 ) ) ),
				                                       KeyframeFactory.At( 1.7916666f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 430.0778f, -72.65894f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 2f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 446.3867f, -59.37053f, 0 ), new Vector3( -4.243117f, -13.60721f, 0 ), new Vector3( 14.76397f, 47.34641f, 0 ) ) ),
				                                       KeyframeFactory.At( 2.4583333f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 86.2376f, 87.53758f, 0 ), new Vector3( 208.4387f, -36.30593f, 0 ), new Vector3( -190.6295f, 33.20392f, 0 ) ) ),
				                                       KeyframeFactory.At( 3.125f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( -899.6614f, -216.1856f, 0 ), new Vector3( 249.3809f, 86.40965f, 0 ), new Vector3( -249.3809f, -86.40965f, 0 ) ) ),
				                                       KeyframeFactory.At( 3.5f, Motions.CreateBezierKeyframe( Easings.EaseOutCubic, new Vector3( -899.6614f, -216.1856f, 0 ), default(Vector3), default(Vector3) ) ),
				                                       KeyframeFactory.At( 4.5833335f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 40.69065f, 99.02299f, 0 ), new Vector3( -317.1978f, -44.7037f, 0 ), new Vector3( 274.798f, 11.58371f, 0 ) ) ),
				                                       KeyframeFactory.At( 5.25f, Motions.CreateBezierKeyframe( Easings.Linear, new Vector3( 1009.45f, -232.6076f, 0 ), default(Vector3), default(Vector3) ) ),
				                               } ) ),
				                       RotationAnimation = TrackFactory.Lookup<Keyframe<Vector3>, Vector3>( Interpolation.InterpolateVector3, new KeyframeTrack2<Keyframe<Vector3>>( new KeyframeNode<Keyframe<Vector3>>[] {
				                                       KeyframeFactory.At( 0.5833333f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, 0.1134464f ) ) ),
				                                       KeyframeFactory.At( 0.875f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, 0.04363323f ) ) ),
				                                       KeyframeFactory.At( 2.125f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, -0.07292983f ) ) ),
				                                       KeyframeFactory.At( 2.375f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, -0.09948377f ) ) ),
				                                       KeyframeFactory.At( 2.8333333f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, 0.1134464f ) ) ),
				                                       KeyframeFactory.At( 3.5f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, 0.1134464f ) ) ),
				                                       KeyframeFactory.At( 3.9583333f, Interpolation.CreateInterpolant( Easings.EaseOutCubic, new Vector3( 0, 0, 0.09818172f ) ) ),
				                                       KeyframeFactory.At( 4.5f, Interpolation.CreateInterpolant( Easings.EaseOutCubic, new Vector3( 0, 0, -0.07648265f ) ) ),
				                                       KeyframeFactory.At( 5.25f, Interpolation.CreateInterpolant( Easings.Linear, new Vector3( 0, 0, -0.1308997f ) ) ),
				                               } ) ),
				                       ScaleAnimation = TrackFactory.Lookup<Keyframe<Vector2>, Vector2>( Interpolation.InterpolateVector2, new KeyframeTrack2<Keyframe<Vector2>>( new KeyframeNode<Keyframe<Vector2>>[] {
				                                       KeyframeFactory.At( 3.125f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( 1, 1 ) ) ),
				                                       KeyframeFactory.At( 3.5f, Interpolation.CreateInterpolant( Easings.Linear, new Vector2( -1, 1 ) ) ),
				                               } ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 7 is a one-frame sprite: a 421 by 310 region of AtlasPage11 centered by
				// origin (210.5, 155) and held at (349, -203). Like slots 4 and 9, it passes 6 as
				// its first argument and has no keyed channel, so its appearance is the same in
				// every span.
				tracks[7] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706787 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.FromTexture( new Texture( AtlasImages.AtlasPage11, new FloatRect( 1291, 1252, 421, 310 ) ) ).MoveOrigin( 210.5f, 155 ) }
				                       },
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( 349, -203, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 8 uses a 116 by 89 box with origin (58, 44.5). Its regions shrink in height
				// from 89 in frames 1 to 4 down to 60 in frames 14 and 15, then return to 89 by
				// frame 24. Meanwhile the Translate y offset rises from 0 to 9 and falls back. For
				// example, frame 12 is 64 high at y 9, leaving 89 - 64 - 9 = 16 pixels below
				// inside the fixed box. Frame 25 has frame 1's size but, as in slots 2 and 3, no
				// frame key reaches it.
				tracks[8] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706839 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1674, 457, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 2, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1790, 457, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 3, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1906, 457, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 4, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 0, 547, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 5, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 221, 726, 115, 88 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 6, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1491, 1254, 115, 86 ) ) ).Translate( new Vector2( 0, 1 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 7, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 501, 1600, 116, 85 ) ) ).Translate( new Vector2( 0, 1 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 8, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage36, new FloatRect( 481, 166, 116, 81 ) ) ).Translate( new Vector2( 0, 2 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 9, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage36, new FloatRect( 1384, 811, 116, 78 ) ) ).Translate( new Vector2( 0, 3 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 10, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage36, new FloatRect( 0, 1739, 115, 75 ) ) ).Translate( new Vector2( 1, 3 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 11, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage37, new FloatRect( 278, 590, 116, 72 ) ) ).Translate( new Vector2( 0, 4 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 12, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage38, new FloatRect( 700, 797, 115, 64 ) ) ).Translate( new Vector2( 1, 9 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 13, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage38, new FloatRect( 39, 1498, 115, 62 ) ) ).Translate( new Vector2( 1, 9 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 14, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage39, new FloatRect( 1864, 122, 115, 60 ) ) ).Translate( new Vector2( 1, 9 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 15, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage39, new FloatRect( 1425, 183, 115, 60 ) ) ).Translate( new Vector2( 1, 9 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 16, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage38, new FloatRect( 155, 1498, 115, 62 ) ) ).Translate( new Vector2( 1, 9 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 17, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage37, new FloatRect( 1610, 1445, 116, 69 ) ) ).Translate( new Vector2( 0, 4 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 18, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage37, new FloatRect( 395, 590, 115, 72 ) ) ).Translate( new Vector2( 1, 3 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 19, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage36, new FloatRect( 1169, 1125, 116, 77 ) ) ).Translate( new Vector2( 0, 2 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 20, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage36, new FloatRect( 1684, 411, 116, 80 ) ) ).Translate( new Vector2( 0, 2 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 21, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1048, 1771, 116, 84 ) ) ).Translate( new Vector2( 0, 1 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 22, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 1607, 1254, 115, 86 ) ) ).Translate( new Vector2( 0, 1 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 23, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 337, 726, 115, 88 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 24, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 116, 547, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                               { 25, Scene.Group( new Scene[] { Scene.Space( new FloatRect( 0, 0, 116, 89 ) ), Scene.FromTexture( new Texture( AtlasImages.AtlasPage35, new FloatRect( 232, 547, 115, 89 ) ) ).Translate( new Vector2( 0, 0 ) ) } ).MoveOrigin( 58, 44.5f ) },
				                       },
				                       FrameAnimation = TrackFactory.Lookup<Keyframe<int>, int>( Interpolation.InterpolateInt, new KeyframeTrack2<Keyframe<int>>( new KeyframeNode<Keyframe<int>>[] {
				                                       KeyframeFactory.At( 0f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 0.9583333f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 1f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 1.9583334f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 2f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 3.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                                       KeyframeFactory.At( 3.1666667f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 4.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 4.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 5.125f, Interpolation.CreateInterpolant( Easings.StepEnd, 24 ) ),
				                                       KeyframeFactory.At( 5.1666665f, Interpolation.CreateInterpolant( Easings.Linear, 1 ) ),
				                                       KeyframeFactory.At( 6.125f, Interpolation.CreateInterpolant( Easings.Linear, 24 ) ),
				                               } ) ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( -209.64f, -148.56f, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Slot 9 is a one-frame sprite: a 739 by 230 region of AtlasPage22 with origin
				// (369.5, 115), its center, placed at (-40, -271). AtlasPage22 also supplies
				// several of slot 2's frames, so one page serves more than one track.
				tracks[9] = new IndexedValue<TrackTarget>( (ItemQueue<int>)6, new AnimationTrack( StringTable.Get( -160706832 ) ) {
				                       Frames = new Dictionary<int, Scene> {
				                               { 1, Scene.FromTexture( new Texture( AtlasImages.AtlasPage22, new FloatRect( 593, 471, 739, 230 ) ) ).MoveOrigin( 369.5f, 115 ) }
				                       },
				                       FrameAnimation = TrackFactory.Constant( 1 ),
				                       PositionAnimation = TrackFactory.Constant( new Vector3( -40, -271, 0 ) ),
				                       RotationAnimation = TrackFactory.Constant( new Vector3( 0, 0, 0 ) ),
				                       ScaleAnimation = TrackFactory.Constant( new Vector2( 1, 1 ) ),
				                       AlphaAnimation = TrackFactory.Constant( 1f ) } );
				// Clip binds the filled array to six variants and passes null as the last
				// argument. Each variant is a Span of start and end times on the same timeline the
				// keyframes use. Default runs 0 to 3.1666667 and covers the spans 0 to 0.8333333,
				// 0.8333333 to 2 and 1.9583334 to 3.125. The last of those overlaps the one before
				// it by 2 - 1.9583334 = 0.0416666, one 1/24 step. The spans 3.5 to 6 and 7 to 10
				// lie past Default, and within 7 to 10 only slot 1 has keys. Because the variants
				// share one timeline, moving a key changes every span that covers its time.
				Clip = new AnimationClip( tracks, new Dictionary<AnimationVariant, Span> {
				               { AnimationVariant.Default, new Span( 0f, 3.1666667f ) },
				               { new AnimationVariant( StringTable.Get( -160764246 ) ), new Span( 0f, 0.8333333f ) },
				               { new AnimationVariant( StringTable.Get( -160706852 ) ), new Span( 0.8333333f, 2f ) },
				               { new AnimationVariant( StringTable.Get( -160706901 ) ), new Span( 1.9583334f, 3.125f ) },
				               { new AnimationVariant( StringTable.Get( -160767244 ) ), new Span( 3.5f, 6f ) },
				               { new AnimationVariant( StringTable.Get( -160767261 ) ), new Span( 7f, 10f ) },
				       }, null );
			}
		}
	}
}
