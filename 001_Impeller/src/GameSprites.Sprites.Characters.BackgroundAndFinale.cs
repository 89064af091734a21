/*
 * Builds two animation clips, Background and Finale, once, in the static constructor. Each clip is
 * a set of tracks whose scenes are regions cut from atlas pages and whose frame, translation,
 * rotation, scale and opacity are either constants or keyframed curves. The helpers below build
 * the keys: linear, ease-in-cubic and step-end keys, z-axis rotation keys, 2D path keys and
 * per-frame rotation lists spaced 1/24 s apart. Variants then attaches the default, "dead" and
 * "dying" time spans to each clip. The cached interpolation delegates pair each keyframe type with
 * the function that blends two of its keys.
 */
using System;
using System.Collections.Generic;
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Characters
		{
			/// <summary>
			/// Cached delegates that TrackFactory.Keyframed uses to blend neighbouring keys. Each
			/// one must match the keyframe type of the track it is passed with: Keyframe&lt;int&gt;
			/// for Frame, Keyframe&lt;float&gt; for Opacity, Keyframe&lt;Vector2&gt; for Scale and
			/// Keyframe&lt;Vector3&gt; for Rotation.
			/// </summary>
			static readonly Func<Keyframe<int>, Keyframe<int>, float, int> IntInterpolation = Interpolation.InterpolateInt;
			static readonly Func<Keyframe<Vector2>, Keyframe<Vector2>, float, Vector2> Vector2Interpolation = Interpolation.InterpolateVector2;
			static readonly Func<Keyframe<float>, Keyframe<float>, float, float> FloatInterpolation = Interpolation.InterpolateFloat;
			static readonly Func<Keyframe<Vector3>, Keyframe<Vector3>, float, Vector3> Vector3Interpolation = Interpolation.InterpolateVector3;
			/// <summary>
			/// Path tracks use Keyframe2&lt;Vector3&gt; keys built by MoveKey and EaseInMoveKey, so
			/// they are blended by Motions.Interpolate rather than by the plain Interpolation
			/// functions.
			/// </summary>
			static readonly Func<Keyframe2<Vector3>, Keyframe2<Vector3>, float, Vector3> MotionInterpolation = Motions.Interpolate;

			/// <summary>
			/// Runs once, before the first use of any static member of Characters. If anything here
			/// throws, the type fails to initialise, and every later access raises
			/// TypeInitializationException.
			/// </summary>
			static Characters ()
			{
				// Every backdrop scene sits on the same 102×55 canvas, so all frames share one
				// size and one centre. Scene 4 fills the whole canvas, so it uses the texture
				// directly with origin (51, 27.5), which is what Framed would give for 102×55. The
				// Frame track runs from 1 to 6 by 0.2083 s, holds 6 until 1.875 s, then reaches 8
				// at 1.9583 s. Opacity fades from 0.7 to 0 between 1.9583 and 2.0417 s.
				var backdrop = new AnimationTrack(StringTable.Get(-160710403))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage41, new FloatRect(1912f, 416f, 29f, 17f)), 35f, 17f) },
						{ 2, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(1060f, 2003f, 56f, 31f)), 22f, 11f) },
						{ 3, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(695f, 1142f, 82f, 44f)), 10f, 5f) },
						{ 4, Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(265f, 1412f, 102f, 55f))).MoveOrigin(51f, 27.5f) },
						{ 5, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(1268f, 667f, 87f, 48f)), 7f, 3f) },
						{ 6, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(836f, 1050f, 83f, 45f)), 9f, 4f) },
						{ 7, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(920f, 1050f, 83f, 45f)), 9f, 4f) },
						{ 8, Framed(102f, 55f, new Texture(AtlasImages.AtlasPage40, new FloatRect(168f, 1870f, 62f, 34f)), 19f, 9f) }
					},
					Frame = TrackFactory.Keyframed<Keyframe<int>, int>(IntInterpolation, KeyTrack(
						LinearKey(0f, 1),
						LinearKey(0.20833333f, 6),
						LinearKey(1.875f, 6),
						LinearKey(1.9583334f, 8))),
					Translation = TrackFactory.Constant(new Vector3(-0.26843548f, 2.8185723f, 0f)),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Keyframed<Keyframe<float>, float>(FloatInterpolation, KeyTrack(
						LinearKey(1.9583334f, 0.7f),
						LinearKey(2.0416667f, 0f)))
				};
				// Variants(1.9583334, 0.25, 1.8333334, 2.0833333) gives default 0–1.9583, dead
				// 0–0.25 and dying 1.8333–2.0833. Only the dying span reaches past 1.9583, so only
				// it plays the opacity fade that ends at 2.0417.
				Background = new AnimationClip(new[] { new IndexedValue<TrackTarget>(Maybe.Empty, backdrop) }, Variants(1.9583334f, 0.25f, 1.8333334f, 2.0833333f), null);

				// The scene dictionary is empty while Frame is fixed at 1, so no scene entry
				// matches. What this track defines is its constant translation (-0.91, 5.24), zero
				// rotation, unit scale and full opacity.
				var kite = new AnimationTrack(StringTable.Get(-160710463))
				{
					Scenes = new Dictionary<int, Scene>(),
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(-0.9102222f, 5.240889f, 0f)),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Several path keys share a time (0.8333333, 0.9166667 and 1.3333334). Each pair
				// gives two positions for the same instant, so the path changes position there
				// with no time in between. Scale starts at 2× on an ease-in-cubic key and is 1 by
				// 0.75 s. It then squashes y to 0.8033 at 0.7917 s and stretches it to 1.1667 at
				// 0.8333 s. That stretch is held until 2.0833 s and eases back to 1 at 2.2083 s.
				// Opacity also has two keys at 0.8333 s (0.81 then 1), and it fades to 0 between
				// 3.1667 and 3.2083 s.
				var barrel = new AnimationTrack(StringTable.Get(-160710442))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage40, new FloatRect(1735f, 1798f, 63f, 35f))).MoveOrigin(31.5f, 17.5f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Keyframed<Keyframe2<Vector3>, Vector3>(MotionInterpolation, Path(
						MoveKey(0.75f, -325.2917f, 207.8511f),
						MoveKey(0.7916667f, -325.2917f, 207.8511f),
						MoveKey(0.8333333f, -361.7981f, 207.8511f),
						MoveKey(0.8333333f, -361.7724f, 208.4911f),
						MoveKey(0.875f, -353.6425f, 209.4045f),
						MoveKey(0.9166667f, -350.8889f, 208.8925f),
						MoveKey(0.9166667f, -347.817f, 209.4045f),
						MoveKey(0.9583333f, -325.5216f, 209.1398f),
						MoveKey(1f, -303.7382f, 208.3631f),
						MoveKey(1.0416666f, -305.7329f, 208.4513f),
						MoveKey(1.0833334f, -304.6557f, 208.5396f),
						MoveKey(1.125f, -312.7943f, 208.6278f),
						MoveKey(1.25f, -334.0657f, 208.6278f),
						MoveKey(1.3333334f, -344.7101f, 207.8511f),
						MoveKey(1.3333334f, -343.1741f, 207.8511f),
						MoveKey(1.4166666f, -343.3952f, 208.6278f),
						MoveKey(1.4583334f, -343.5057f, 209.0161f),
						MoveKey(1.5f, -341.0563f, 209.4045f),
						MoveKey(1.5416666f, -334.1729f, 209.4045f),
						MoveKey(1.5833334f, -331.3853f, 209.4045f),
						MoveKey(1.625f, -329.8778f, 209.4045f),
						MoveKey(1.7083334f, -328.3988f, 209.4045f),
						MoveKey(1.7916666f, -326.8453f, 209.4045f),
						MoveKey(1.9166666f, -323.7733f, 208.8925f),
						MoveKey(2.0416667f, -321.7254f, 208.8925f),
						MoveKey(2.1666667f, -323.1235f, 208.8925f),
						MoveKey(2.2083333f, -320.5784f, 209.2106f),
						MoveKey(2.25f, -325.3506f, 209.2106f))),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Keyframed<Keyframe<Vector2>, Vector2>(Vector2Interpolation, KeyTrack(
						EaseInKey(0f, new Vector2(2f, 2f)),
						LinearKey(0.75f, new Vector2(1f, 1f)),
						LinearKey(0.7916667f, new Vector2(1f, 0.8033333f)),
						LinearKey(0.8333333f, new Vector2(1f, 1.166667f)),
						LinearKey(2.0833333f, new Vector2(1f, 1.166667f)),
						LinearKey(2.2083333f, new Vector2(1f, 1f)))),
					Opacity = TrackFactory.Keyframed<Keyframe<float>, float>(FloatInterpolation, KeyTrack(
						EaseInKey(0f, 0f),
						LinearKey(0.75f, 1f),
						LinearKey(0.8333333f, 0.81f),
						LinearKey(0.8333333f, 1f),
						LinearKey(2.0833333f, 0.81f),
						LinearKey(2.2083333f, 1f),
						LinearKey(3.1666667f, 1f),
						LinearKey(3.2083333f, 0f)))
				};

				// The origin (22.53, 4.66) lies near the top edge of the 46×55 region, so rotation
				// pivots there rather than at the centre. Position holds until 2.0833 s and then
				// moves over three short steps. The tilt at 2.2083 s is -0.2618 rad, about -15°.
				// Opacity drops from 1 to 0 between 2.2083 and 2.25 s, the same window in which
				// figureAlone fades in.
				var figure = new AnimationTrack(StringTable.Get(-160710485))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(698f, 1412f, 46f, 55f))).MoveOrigin(22.53397f, 4.664339f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Keyframed<Keyframe2<Vector3>, Vector3>(MotionInterpolation, Path(
						EaseInMoveKey(0f, -0.01342169f, 20.93112f),
						MoveKey(2.0416667f, -0.01342169f, 20.93112f),
						MoveKey(2.0833333f, -0.01342169f, 20.93112f),
						MoveKey(2.1666667f, -0.002639391f, 18.88315f),
						MoveKey(2.2083333f, -7.928188f, 43.79914f),
						MoveKey(2.25f, -2.76028f, 47.11785f))),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, KeyTrack(
						TurnKey(2.0416667f, 0f),
						TurnKey(2.1666667f, 0f),
						TurnKey(2.2083333f, -0.2617995f),
						TurnKey(2.25f, 0f))),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Keyframed<Keyframe<float>, float>(FloatInterpolation, KeyTrack(
						LinearKey(2.2083333f, 1f),
						LinearKey(2.25f, 0f)))
				};

				// Uses the same string-table key as figure and a neighbouring 46×55 atlas region
				// (x 745 instead of 698), but has a centred origin and a fixed position. It fades
				// in over 2.2083–2.25 s to take over from figure. It stays at full opacity until
				// 3.1667 s and fades out by 3.2083 s, the same timing as barrel's fade-out.
				var figureAlone = new AnimationTrack(StringTable.Get(-160710485))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage39, new FloatRect(745f, 1412f, 46f, 55f))).MoveOrigin(23f, 27.5f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(-325.9993f, 188.7384f, 0f)),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Keyframed<Keyframe<float>, float>(FloatInterpolation, KeyTrack(
						LinearKey(2.2083333f, 0f),
						LinearKey(2.25f, 1f),
						LinearKey(3.1666667f, 1f),
						LinearKey(3.2083333f, 0f)))
				};

				// Shares its key times with rightArm, with turns in the opposite direction. It
				// goes to -0.218 rad at 2.125 s, swings to 1.152 rad (about 66°) at 2.2083 s,
				// holds until 2.2917 s and returns to 0 at 2.375 s.
				var leftArm = new AnimationTrack(StringTable.Get(-160710465))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(2024f, 257f, 13f, 23f))).MoveOrigin(6.966034f, 3.111391f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(-4.528687f, 6.000669f, 0f)),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, KeyTrack(
						TurnKey(2.0833333f, 0f),
						TurnKey(2.125f, -0.2181662f),
						TurnKey(2.2083333f, 1.151917f),
						TurnKey(2.2916667f, 1.151917f),
						TurnKey(2.375f, 0f))),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Mirrors leftArm at the same times: 0.131 rad at 2.125 s, -0.899 rad (about
				// -51.5°) from 2.2083 to 2.2917 s, and back to 0 at 2.375 s.
				var rightArm = new AnimationTrack(StringTable.Get(-160710514))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(1227f, 282f, 13f, 23f))).MoveOrigin(6.033966f, 1.713289f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(4.311082f, 5.250732f, 0f)),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, KeyTrack(
						TurnKey(2.0833333f, 0f),
						TurnKey(2.125f, 0.1308997f),
						TurnKey(2.2083333f, -0.8988446f),
						TurnKey(2.2916667f, -0.8988446f),
						TurnKey(2.375f, 0f))),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// The origin (7.14, 3.10) is near the top of the 13×83 region, so the rotation
				// values swing the strip from its upper end. Sway receives 121 angles, which
				// become keys at 0, 1/24, … up to 120/24 = 5 s. That matches the 5 s default
				// length passed to Variants for Finale. The later values repeat one angle, so the
				// strip holds still for the rest of the clip.
				var chain = new AnimationTrack(StringTable.Get(-160710498))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage35, new FloatRect(2012f, 1856f, 13f, 83f))).MoveOrigin(7.14f, 3.10001f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(1.443613f, 109.3192f, 0f)),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, Sway(
						-0.030095283f, -0.029497262f, -0.028899241f, -0.02841096f, -0.027922679f, -0.0285207f, -0.0285207f, -0.0285207f, -0.0285207f, -0.0285207f,
						-0.028032418f, -0.02900898f, -0.029699516f, -0.029354248f, -0.029699516f, -0.029699516f, -0.03039005f, -0.026246844f, -0.028654927f, -0.02079132f,
						-0.0012221761f, 0.023285432f, 0.06153909f, -0.036740668f, -0.0318439f, -0.032709513f, -0.016089046f, 0.0104713915f, 0.022339458f, 0.030551726f,
						0.029615942f, 0.008975192f, 0.011880987f, 0.027447583f, 0.04521442f, 0.07173552f, 0.017237008f, 0.009896515f, -0.0033860598f, -0.018909328f,
						-0.025908986f, -0.03281434f, -0.04445076f, -0.050028726f, -0.05506089f, -0.0600999f, -0.061081108f, -0.067510195f, -0.044560876f, -0.05165235f,
						-0.048680246f, -0.048680246f, -0.048680246f, -0.048680246f, -0.048680246f, -0.048680246f, -0.048680246f, -0.048680246f, -0.033016987f, -0.033016987f,
						-0.034162108f, -0.034152754f, -0.036295205f, -0.02878333f, -0.030195713f, -0.025445871f, -0.02591099f, -0.024726216f, -0.025021585f, -0.026195528f,
						-0.027042793f, -0.026847444f, -0.026976077f, -0.027321344f, -0.027321344f, -0.027666612f, -0.028011879f, -0.028011879f, -0.02850016f, -0.02850016f,
						-0.028845428f, -0.028154893f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f,
						-0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f,
						-0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f,
						-0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f, -0.02850016f,
						-0.02850016f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Translation moves 1 unit in y between 2.0417 and 2.0833 s and has no keys before
				// or after that. The rotation angles lie around 6.2–6.7 rad, close to one full
				// turn (2π ≈ 6.283). For example, 6.742496 is about 0.459 rad past a full turn.
				var drop = new AnimationTrack(StringTable.Get(-160710512))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage41, new FloatRect(580f, 435f, 12f, 17f))).MoveOrigin(6f, 3.892f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Keyframed<Keyframe2<Vector3>, Vector3>(MotionInterpolation, Path(
						MoveKey(2.0416667f, -1.148515f, 76.71832f),
						MoveKey(2.0833333f, -1.148515f, 77.71832f))),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, KeyTrack(
						TurnKey(0.7916667f, 6.23635f),
						TurnKey(0.8333333f, 6.742496f),
						TurnKey(1f, 6.149083f),
						TurnKey(1.2916666f, 6.52433f),
						TurnKey(1.625f, 6.297437f))),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Built like chain: 121 per-frame angles over 0–5 s, pivoting near the top of a
				// 13×117 region. All angles here are positive apart from a short negative dip
				// around frames 24–28, and the tail settles at 0.0265 rad.
				var longChain = new AnimationTrack(StringTable.Get(-160710558))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(1016f, 480f, 13f, 117f))).MoveOrigin(5.589778f, 5.707119f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(-1.350941f, 108.8426f, 0f)),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, Sway(
						0.025373861f, 0.02477584f, 0.02477584f, 0.02477584f, 0.025121108f, 0.025121108f, 0.02477584f, 0.02477584f, 0.02477584f, 0.02477584f,
						0.025121108f, 0.025121108f, 0.025121108f, 0.024523087f, 0.024034806f, 0.023546524f, 0.02285599f, 0.021664994f, 0.02009041f, 0.020578692f,
						0.021066973f, 0.02009041f, 0.021066973f, 0.019888157f, -0.0032140538f, -0.0091265645f, -0.016309498f, -0.014765417f, -0.007331714f, 0.002096266f,
						0.011845087f, 0.027320242f, 0.036750767f, 0.040691722f, 0.044311944f, 0.04549076f, 0.05931582f, 0.06029238f, 0.060780663f, 0.061268944f,
						0.061268944f, 0.061268944f, 0.057850976f, 0.057850976f, 0.055981625f, 0.05480281f, 0.05187766f, 0.05019213f, 0.03875534f, 0.03737427f,
						0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036885988f, 0.036397707f,
						0.036397707f, 0.034932863f, 0.033388782f, 0.030569322f, 0.02849772f, 0.02716666f, 0.026433622f, 0.026387673f, 0.028561486f, 0.028810924f,
						0.028808655f, 0.02831324f, 0.027464308f, 0.02795259f, 0.02795259f, 0.02844087f, 0.02844087f, 0.02795259f, 0.02795259f, 0.027464308f,
						0.026976027f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f,
						0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f,
						0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f,
						0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f, 0.026487745f,
						0.026487745f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Same per-frame layout as chain and longChain, with all angles negative. They
				// deepen to about -0.040 rad near frame 29 and settle at -0.0165 rad for the
				// remainder.
				var shortChain = new AnimationTrack(StringTable.Get(-160710540))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage30, new FloatRect(1999f, 599f, 13f, 116f))).MoveOrigin(6.5f, 3.386681f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Constant(new Vector3(0.1987334f, 88.33427f, 0f)),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, Sway(
						-0.011096444f, -0.011096444f, -0.011441711f, -0.011786979f, -0.01227526f, -0.012620527f, -0.013311061f, -0.013311061f, -0.013656328f, -0.013656328f,
						-0.013656328f, -0.014254348f, -0.014944882f, -0.014944882f, -0.014944882f, -0.015433163f, -0.015921444f, -0.016611978f, -0.017900534f, -0.017555267f,
						-0.01721f, -0.01721f, -0.01721f, -0.016864732f, -0.027493656f, -0.03368368f, -0.03917812f, -0.03917812f, -0.039868657f, -0.040213924f,
						-0.0385801f, -0.0375443f, -0.0375443f, -0.03719903f, -0.03616323f, -0.03567495f, -0.03429388f, -0.03394861f, -0.033603344f, -0.03291281f,
						-0.03291281f, -0.03291281f, -0.031624254f, -0.031624254f, -0.031278986f, -0.03093372f, -0.030588452f, -0.030243184f, -0.030588452f, -0.030588452f,
						-0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030588452f, -0.030243184f,
						-0.030243184f, -0.030243184f, -0.029897917f, -0.029207382f, -0.029207382f, -0.028516848f, -0.02817158f, -0.028659862f, -0.027778082f, -0.025741357f,
						-0.023992755f, -0.022561185f, -0.02138237f, -0.020894088f, -0.02004836f, -0.019560078f, -0.018869543f, -0.018179009f, -0.017690727f, -0.017000193f,
						-0.017000193f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f,
						-0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f,
						-0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f,
						-0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f, -0.016511912f,
						-0.016511912f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Starts far below at y -719 on an ease-in-cubic key and reaches y -283.5 at 0.75
				// s. It settles at (-324.47, -265.50) from 0.9167 to 2.375 s, then leaves on a
				// second ease-in-cubic key at 2.4167 s and reaches y -895.6 at 3 s. Rotation is
				// the same kind of 121-value per-frame list as the chain tracks.
				var ball = new AnimationTrack(StringTable.Get(-160710586))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Scene.FromTexture(new Texture(AtlasImages.AtlasPage33, new FloatRect(280f, 0f, 13f, 99f))).MoveOrigin(6.5f, 4.899109f) }
					},
					Frame = TrackFactory.Constant(1),
					Translation = TrackFactory.Keyframed<Keyframe2<Vector3>, Vector3>(MotionInterpolation, Path(
						EaseInMoveKey(0f, -313.0266f, -719.0515f),
						MoveKey(0.75f, -325.471f, -283.4971f),
						MoveKey(0.7916667f, -325.471f, -260.4971f),
						MoveKey(0.9166667f, -324.471f, -265.4971f),
						MoveKey(2.375f, -324.471f, -265.4971f),
						EaseInMoveKey(2.4166667f, -323.1377f, -265.5f),
						MoveKey(3f, -352.6356f, -895.5708f))),
					Rotation = TrackFactory.Keyframed<Keyframe<Vector3>, Vector3>(Vector3Interpolation, Sway(
						0.020076854f, 0.020076854f, 0.020076854f, 0.020076854f, 0.020565135f, 0.021053417f, 0.021541698f, 0.021541698f, 0.021541698f, 0.021053417f,
						0.021053417f, 0.021541698f, 0.021541698f, 0.02119643f, 0.02070815f, 0.020362882f, 0.020017615f, 0.018981813f, 0.018493531f, 0.017028688f,
						0.017028688f, 0.017028688f, 0.017028688f, 0.017028688f, 0.015563844f, 0.0131224375f, 0.0068585575f, 0.006370276f, 0.006370276f, 0.005881995f,
						0.0053937137f, 0.0073468387f, 0.0073468387f, 0.0080373725f, 0.0075490912f, 0.00706081f, 0.008525654f, 0.008525654f, 0.008525654f, 0.009502216f,
						0.009502216f, 0.009502216f, 0.01096706f, 0.01096706f, 0.01096706f, 0.01096706f, 0.011455341f, 0.011455341f, 0.011455341f, 0.0119436225f,
						0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f, 0.0119436225f,
						0.0119436225f, 0.0119436225f, 0.0119436225f, 0.009880759f, 0.008904196f, 0.0057341135f, 0.0029497095f, -0.00060744f, -0.005839953f, -0.01055466f,
						-0.014821875f, -0.018750217f, -0.021863418f, -0.022461439f, -0.023151973f, -0.023749994f, -0.024095261f, -0.024095261f, -0.024693282f, -0.024693282f,
						-0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f,
						-0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f,
						-0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f,
						-0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f, -0.024693282f,
						-0.024693282f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// A TransformTrack carries no scenes. Only Translation and Rotation are set:
				// position holds at (-329.99, 128.53) until 0.7917 s and then wanders until 2.0417
				// s.
				var mover = new TransformTrack(StringTable.Get(-160710568))
				{
					Translation = TrackFactory.Keyframed<Keyframe2<Vector3>, Vector3>(MotionInterpolation, Path(
						EaseInMoveKey(0f, -329.9863f, 128.5267f),
						MoveKey(0.75f, -329.9863f, 128.5267f),
						MoveKey(0.7916667f, -329.9863f, 128.5267f),
						MoveKey(0.875f, -332.7263f, 116.9867f),
						MoveKey(0.9166667f, -335.4663f, 117.9267f),
						MoveKey(1f, -320.2314f, 124.0141f),
						MoveKey(1.0833334f, -311.7773f, 124.9247f),
						MoveKey(1.4583334f, -331.5062f, 118.9587f),
						MoveKey(2.0416667f, -323.8664f, 126.1407f))),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f))
				};

				// Seven scenes sit on a 300×300 canvas, keyed 1–7. The Frame track starts and ends
				// at value 0, which has no entry in Scenes. It uses step-end keys at 2.1667 and
				// 2.4583 s and linear keys at 2.2083 and 2.5 s. Opacity has a single key of 1 at
				// 2.125 s.
				var banner = new AnimationTrack(StringTable.Get(-160710593))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(770f, 257f, 62f, 24f)), 74f, 52f) },
						{ 2, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(833f, 257f, 67f, 24f)), 69f, 52f) },
						{ 3, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(1868f, 121f, 72f, 27f)), 67f, 49f) },
						{ 4, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(1941f, 121f, 74f, 27f)), 67f, 49f) },
						{ 5, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(0f, 150f, 75f, 27f)), 66f, 49f) },
						{ 6, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(76f, 150f, 79f, 27f)), 64f, 49f) },
						{ 7, Framed(300f, 300f, new Texture(AtlasImages.AtlasPage41, new FloatRect(156f, 150f, 69f, 27f)), 76f, 49f) }
					},
					Frame = TrackFactory.Keyframed<Keyframe<int>, int>(IntInterpolation, KeyTrack(
						StepKey(2.1666667f, 0),
						LinearKey(2.2083333f, 1),
						StepKey(2.4583333f, 7),
						LinearKey(2.5f, 0))),
					Translation = TrackFactory.Constant(new Vector3(-274.4421f, 293.8599f, 0f)),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Keyframed<Keyframe<float>, float>(FloatInterpolation, KeyTrack(
						LinearKey(2.125f, 1f)))
				};

				// 22 scenes, keyed 1–22, on a 200×200 canvas whose texture offsets shift frame by
				// frame. Frame interpolates from 0 at 3 s to 23 at 3.9583 s. That span is 0.9583 s
				// = 23/24 s, so the frame value advances one step per 1/24 s. The end values 0 and
				// 23 lie outside the scene keys.
				var burst = new AnimationTrack(StringTable.Get(-160710646))
				{
					Scenes = new Dictionary<int, Scene>
					{
						{ 1, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage36, new FloatRect(1601f, 411f, 82f, 80f)), 58f, 88f) },
						{ 2, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage35, new FloatRect(285f, 1600f, 86f, 85f)), 56f, 83f) },
						{ 3, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage35, new FloatRect(824f, 275f, 100f, 90f)), 50f, 76f) },
						{ 4, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage32, new FloatRect(264f, 942f, 109f, 102f)), 47f, 71f) },
						{ 5, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage32, new FloatRect(1398f, 631f, 110f, 103f)), 40f, 66f) },
						{ 6, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage31, new FloatRect(0f, 1194f, 108f, 106f)), 43f, 61f) },
						{ 7, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage30, new FloatRect(1323f, 1523f, 113f, 112f)), 40f, 58f) },
						{ 8, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage30, new FloatRect(1284f, 717f, 110f, 116f)), 43f, 51f) },
						{ 9, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage29, new FloatRect(335f, 1875f, 108f, 121f)), 42f, 51f) },
						{ 10, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage29, new FloatRect(444f, 1875f, 107f, 121f)), 42f, 51f) },
						{ 11, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage29, new FloatRect(1933f, 128f, 109f, 126f)), 43f, 43f) },
						{ 12, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage27, new FloatRect(1508f, 731f, 113f, 142f)), 45f, 35f) },
						{ 13, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage27, new FloatRect(1925f, 441f, 108f, 143f)), 45f, 34f) },
						{ 14, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage26, new FloatRect(993f, 1407f, 112f, 149f)), 41f, 30f) },
						{ 15, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage26, new FloatRect(1106f, 1407f, 109f, 149f)), 37f, 24f) },
						{ 16, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage25, new FloatRect(488f, 1834f, 114f, 159f)), 35f, 20f) },
						{ 17, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage25, new FloatRect(975f, 1672f, 118f, 160f)), 34f, 17f) },
						{ 18, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage25, new FloatRect(1856f, 1508f, 118f, 161f)), 29f, 16f) },
						{ 19, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage26, new FloatRect(1216f, 1407f, 116f, 149f)), 21f, 16f) },
						{ 20, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage26, new FloatRect(201f, 318f, 118f, 157f)), 11f, 15f) },
						{ 21, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage25, new FloatRect(1447f, 677f, 126f, 166f)), 5f, 17f) },
						{ 22, Framed(200f, 200f, new Texture(AtlasImages.AtlasPage25, new FloatRect(992f, 1508f, 124f, 162f)), 0f, 18f) }
					},
					Frame = TrackFactory.Keyframed<Keyframe<int>, int>(IntInterpolation, KeyTrack(
						LinearKey(3f, 0),
						LinearKey(3.9583333f, 23))),
					Translation = TrackFactory.Constant(new Vector3(-325.3336f, 167.0932f, 0f)),
					Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
					Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
					Opacity = TrackFactory.Constant(1f)
				};

				// Targets are paired with an index or Maybe.Empty. Several tracks share index 14,
				// and figure and the two arms share index 7. The last target is built inline, with
				// a constant offset of (326, -202). Variants(5, 3, 3, 3.9583333) gives default
				// 0–5, dead 0–3 and dying 3–3.9583. The dying span covers exactly the burst
				// track's frame run.
				Finale = new AnimationClip(new[]
				{
					new IndexedValue<TrackTarget>(14, kite),
					new IndexedValue<TrackTarget>(14, barrel),
					new IndexedValue<TrackTarget>(7, figure),
					new IndexedValue<TrackTarget>(14, figureAlone),
					new IndexedValue<TrackTarget>(7, leftArm),
					new IndexedValue<TrackTarget>(7, rightArm),
					new IndexedValue<TrackTarget>(8, chain),
					new IndexedValue<TrackTarget>(6, drop),
					new IndexedValue<TrackTarget>(9, longChain),
					new IndexedValue<TrackTarget>(10, shortChain),
					new IndexedValue<TrackTarget>(14, ball),
					new IndexedValue<TrackTarget>(14, mover),
					new IndexedValue<TrackTarget>(14, banner),
					new IndexedValue<TrackTarget>(14, burst),
					new IndexedValue<TrackTarget>(Maybe.Empty, new TransformTrack(StringTable.Get(-160710633))
					{
						Translation = TrackFactory.Constant(new Vector3(326f, -202f, 0f)),
						Rotation = TrackFactory.Constant(new Vector3(0f, 0f, 0f)),
						Scale = TrackFactory.Constant(new Vector2(1f, 1f)),
						Opacity = TrackFactory.Constant(1f)
					})
				}, Variants(5f, 3f, 3f, 3.9583333f), null);
			}

			/// <summary>
			/// Places the texture at (x, y) inside a blank width×height rectangle, groups the two
			/// and moves the origin to the canvas centre. Every frame of a sequence then shares one
			/// pivot, however small its texture is. For example, backdrop scene 1 puts a 29×17
			/// texture at (35, 17) on a 102×55 canvas, so its origin is (51, 27.5) and the texture
			/// spans x 35–64.
			/// </summary>
			static Scene Framed (float width, float height, Texture texture, float x, float y)
			{
				return Scene.Group(new Scene[]
				{
					Scene.Space(new FloatRect(0f, 0f, width, height)),
					Scene.FromTexture(texture).Translate(new Vector2(x, y))
				}).MoveOrigin(width * 0.5f, height * 0.5f);
			}

			/// <summary>
			/// Maps three variants to spans: Default from 0 to length, "dead" from 0 to deadEnd,
			/// and "dying" from dyingStart to dyingEnd. A fresh dictionary and fresh "dead" and
			/// "dying" AnimationVariant instances are created on every call, so clips do not share
			/// one instance.
			/// </summary>
			static Dictionary<AnimationVariant, Span> Variants (float length, float deadEnd, float dyingStart, float dyingEnd)
			{
				return new Dictionary<AnimationVariant, Span>
				{
					{ AnimationVariant.Default, new Span(0f, length) },
					{ new AnimationVariant("dead"), new Span(0f, deadEnd) },
					{ new AnimationVariant("dying"), new Span(dyingStart, dyingEnd) }
				};
			}

			/// <summary>
			/// Wraps the value in an interpolant with linear easing and places it at the given time
			/// in seconds.
			/// </summary>
			static KeyframeNode<Keyframe<T>> LinearKey<T> (float time, T value)
			{
				return KeyframeFactory.At<Keyframe<T>>(time, Interpolation.CreateInterpolant<T>(Easings.Linear, value));
			}

			/// <summary>
			/// Same as LinearKey but uses ease-in-cubic easing. In this file it is used only for
			/// the first key of a track, at time 0.
			/// </summary>
			static KeyframeNode<Keyframe<T>> EaseInKey<T> (float time, T value)
			{
				return KeyframeFactory.At<Keyframe<T>>(time, Interpolation.CreateInterpolant<T>(Easings.EaseInCubic, value));
			}

			/// <summary>
			/// Uses step-end easing. Banner's Frame track is the only one here that uses it.
			/// </summary>
			static KeyframeNode<Keyframe<T>> StepKey<T> (float time, T value)
			{
				return KeyframeFactory.At<Keyframe<T>>(time, Interpolation.CreateInterpolant<T>(Easings.StepEnd, value));
			}

			/// <summary>
			/// Rotation keys only ever turn about the z axis. The angle goes into the z component
			/// and x and y stay 0, so TurnKey(2.2083333f, -0.2617995f) yields (0, 0, -0.2618).
			/// </summary>
			static KeyframeNode<Keyframe<Vector3>> TurnKey (float time, float angle)
			{
				return LinearKey(time, new Vector3(0f, 0f, angle));
			}

			/// <summary>
			/// Path keys are always 2D: z is fixed at 0. Both extra vectors passed to
			/// Motions.CreateKey are left as default, which for Vector3 is all zeros.
			/// </summary>
			static KeyframeNode<Keyframe2<Vector3>> MoveKey (float time, float x, float y)
			{
				return KeyframeFactory.At<Keyframe2<Vector3>>(time, Motions.CreateKey<Vector3>(Easings.Linear, new Vector3(x, y, 0f), default(Vector3), default(Vector3)));
			}

			/// <summary>
			/// The only difference from MoveKey is ease-in-cubic instead of linear easing. figure,
			/// ball and mover each begin with one, and ball uses a second at 2.4166667 s.
			/// </summary>
			static KeyframeNode<Keyframe2<Vector3>> EaseInMoveKey (float time, float x, float y)
			{
				return KeyframeFactory.At<Keyframe2<Vector3>>(time, Motions.CreateKey<Vector3>(Easings.EaseInCubic, new Vector3(x, y, 0f), default(Vector3), default(Vector3)));
			}

			/// <summary>
			/// Keys stay in the order given, and no check here rejects or merges keys that share a
			/// time. Tracks such as barrel's opacity rely on passing two keys at 0.8333333 s.
			/// </summary>
			static KeyframeTrack2<Keyframe<T>> KeyTrack<T> (params KeyframeNode<Keyframe<T>>[] keys)
			{
				return new KeyframeTrack2<Keyframe<T>>(keys);
			}

			/// <summary>
			/// Path does the same for motion keys, keeping them in the order given, including the
			/// repeated times in barrel's path.
			/// </summary>
			static KeyframeTrack2<Keyframe2<Vector3>> Path (params KeyframeNode<Keyframe2<Vector3>>[] keys)
			{
				return new KeyframeTrack2<Keyframe2<Vector3>>(keys);
			}

			/// <summary>
			/// Turns a list of angles into per-frame rotation keys at 24 frames per second. The
			/// array index is the frame number, so the key time is frame / 24f seconds: frame 3
			/// lands at 0.125 s and frame 120 at 5 s. An empty array gives a track with no keys.
			/// </summary>
			static KeyframeTrack2<Keyframe<Vector3>> Sway (params float[] angles)
			{
				var keys = new KeyframeNode<Keyframe<Vector3>>[angles.Length];
				// frame / 24f divides by a float literal, so the int frame is promoted to float
				// before dividing. Integer division would round every time below one second down
				// to 0.
				for (int frame = 0; frame < angles.Length; frame++)
					keys[frame] = TurnKey(frame / 24f, angles[frame]);
				return new KeyframeTrack2<Keyframe<Vector3>>(keys);
			}
		}
	}
}
