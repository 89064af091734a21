/*
 * Defines fixed sprite frames cut from two atlas pages and builds frame animations and a
 * variant-keyed animation map from them. Each Sprite pairs a Texture region of an atlas page with
 * a set of hotspots. The frames of a motion are gathered into an array in playback order, and that
 * array feeds a FrameAnimation whose first argument is 0.04166667 (1/24). Everything is static
 * readonly and built by type initializers, so the textual order of fields within each class
 * matters: frames first, then the array, then the animation. The Animations static constructor
 * registers six animations under AnimationVariants keys in an AnimationMap, which is exposed as
 * StateAnimations.
 */
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Atlas
		{
			public static partial class PlayerMotions
			{
				public static partial class PlayerOneShotMotion
				{
					/// <summary>
					/// First one-shot frame: a 49×69 region at (1855, 1375) on page 37, with one
					/// Default2 hotspot at (21.15415, 64.94862). The region starts just after
					/// LoopFrame19, which covers x 1805 to 1853, so widening either rectangle would
					/// make them overlap on the page.
					/// </summary>
					public static readonly Sprite Frame01 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1855f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// Frame02 sits on a different row (y 1093) of the same page and is one pixel
					/// wider and taller than Frame01, yet keeps the identical hotspot. Frames of
					/// this motion are packed wherever they fit, so frames that are consecutive in
					/// playback need not be neighbours on the page.
					/// </summary>
					public static readonly Sprite Frame02 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1946f, 1093f, 50f, 70f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame03 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1905f, 1375f, 50f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame04 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(526f, 1723f, 51f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame05 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(578f, 1723f, 52f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// From here the hotspot x changes by whole units (21 to 20 here, 19 at
					/// Frame07). The fractional parts .15415 and .94862 stay fixed across every
					/// frame of both player motions.
					/// </summary>
					public static readonly Sprite Frame06 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1956f, 1375f, 52f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// Frame07 wraps to x 0 on row 1445. Frames 07, 08, 11, 12 and 16 to 19
					/// continue along that row, each starting one width plus one pixel after the
					/// previous one, e.g. 0 + 51 + 1 = 52 for Frame08.
					/// </summary>
					public static readonly Sprite Frame07 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(0f, 1445f, 51f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite Frame08 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(52f, 1445f, 51f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 63.94862f)) }
						)
					);
					
					/// <summary>
					/// Frame09 has the lowest hotspot y in the one-shot set, 62.94862, one less
					/// than Frame08's. Row 1723 holds frames 04, 05, 09, 10 and 13 to 15 side by
					/// side with one-pixel gaps, from 526 up to 832.
					/// </summary>
					public static readonly Sprite Frame09 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(631f, 1723f, 51f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 62.94862f)) }
						)
					);
					
					public static readonly Sprite Frame10 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(683f, 1723f, 50f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 63.94862f)) }
						)
					);
					
					/// <summary>
					/// Frames 11 to 14 are 48 pixels wide, the narrowest in the one-shot set. The
					/// hotspot x climbs back from 19.15415 here to 20.15415 at Frame12.
					/// </summary>
					public static readonly Sprite Frame11 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(104f, 1445f, 48f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame12 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(153f, 1445f, 48f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame13 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(734f, 1723f, 48f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite Frame14 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(783f, 1723f, 48f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite Frame15 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(832f, 1723f, 50f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite Frame16 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(202f, 1445f, 50f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame17 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(253f, 1445f, 50f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite Frame18 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(304f, 1445f, 50f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// Frame19 has the largest hotspot x in the one-shot set, 22.15415, one more
					/// than Frame01's. The last frame therefore does not end on the first frame's
					/// offset.
					/// </summary>
					public static readonly Sprite Frame19 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(355f, 1445f, 51f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(22.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// Playback order is the order of this initializer, not the numeric suffixes.
					/// Static readonly fields initialize in textual order, so this array must stay
					/// below Frame01 to Frame19, or it would capture null entries. It holds 19
					/// frames.
					/// </summary>
					public static readonly Sprite[] Frames = new Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19 };
					/// <summary>
					/// 0.04166667 is 1/24; read as a per-frame time, 19 frames last 19/24 ≈ 0.79.
					/// Apart from the frame array, the third argument, 1, is the only thing that
					/// differs from the LoopAnimation construction. This field must follow Frames
					/// for the same initialization-order reason.
					/// </summary>
					public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
				}
				public static partial class PlayerLoopMotion
				{
					/// <summary>
					/// Loop frames 01 to 05 and 16 to 19 sit on row 1375 at a fixed 50-pixel pitch
					/// (1405, 1455, ... 1805), each 49×69 with a one-pixel gap. All of them share
					/// the hotspot (21.15415, 64.94862) except LoopFrame05.
					/// </summary>
					public static readonly Sprite LoopFrame01 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1405f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame02 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1455f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame03 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1505f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame04 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1555f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// LoopFrame05 is the first loop frame whose hotspot x drops to 20.15415. It
					/// steps down to 19.15415 at LoopFrame09 to 11 and returns to 21.15415 by
					/// LoopFrame15.
					/// </summary>
					public static readonly Sprite LoopFrame05 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1605f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// LoopFrame06 to 09, 14 and 15 share row 1723 with one-shot frames.
					/// LoopFrame15 ends at 476 + 49 = 525, one pixel before one-shot Frame04 at
					/// 526.
					/// </summary>
					public static readonly Sprite LoopFrame06 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(225f, 1723f, 49f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame07 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(275f, 1723f, 50f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame08 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(326f, 1723f, 50f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame09 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(377f, 1723f, 49f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 63.94862f)) }
						)
					);
					
					/// <summary>
					/// LoopFrame10 to 13 are the only 67-pixel-high frames; they sit on row 1929
					/// with hotspot y 62.94862. Each height keeps its own rows: 70 at 1093, 69 at
					/// 1375 and 1445, 68 at 1723, 67 at 1929.
					/// </summary>
					public static readonly Sprite LoopFrame10 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(750f, 1929f, 48f, 67f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 62.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame11 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(799f, 1929f, 48f, 67f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(19.15415f, 62.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame12 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(848f, 1929f, 49f, 67f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 62.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame13 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(898f, 1929f, 48f, 67f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 62.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame14 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(427f, 1723f, 48f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(20.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame15 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(476f, 1723f, 49f, 68f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 63.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame16 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1655f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame17 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1705f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					public static readonly Sprite LoopFrame18 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1755f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// Last loop frame. Its region size and hotspot are identical to LoopFrame01's,
					/// so the final and first frames of the loop share the same pose offset.
					/// </summary>
					public static readonly Sprite LoopFrame19 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage37, new FloatRect(1805f, 1375f, 49f, 69f)),
						new HotspotSet
						(
							new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(21.15415f, 64.94862f)) }
						)
					);
					
					/// <summary>
					/// The same initialization-order rule as for the one-shot array applies:
					/// nineteen loop frames in playback order, declared after every frame they
					/// reference. This Frames is a separate field from PlayerOneShotMotion.Frames
					/// despite the shared name, so outside code must qualify which class it means.
					/// </summary>
					public static readonly Sprite[] Frames = new Sprite[] { LoopFrame01, LoopFrame02, LoopFrame03, LoopFrame04, LoopFrame05, LoopFrame06, LoopFrame07, LoopFrame08, LoopFrame09, LoopFrame10, LoopFrame11, LoopFrame12, LoopFrame13, LoopFrame14, LoopFrame15, LoopFrame16, LoopFrame17, LoopFrame18, LoopFrame19 };
					/// <summary>
					/// Built like the one-shot Animation, with the same 0.04166667 (1/24) first
					/// argument. It passes int.MaxValue, the largest int, as the third argument
					/// where the one-shot animation passes 1.
					/// </summary>
					public static readonly IAnimatableType<Sprite> LoopAnimation = new FrameAnimation<Sprite>(0.04166667f, Frames, int.MaxValue);
				}
			}
			public static partial class Animations
			{
				/// <summary>
				/// Assigned once in the static constructor below. Its declared type is
				/// IAnimatableType&lt;Sprite&gt;, so callers see the AnimationMap built there only
				/// through that interface.
				/// </summary>
				public static readonly IAnimatableType<Sprite> StateAnimations;
				/// <summary>
				/// Runs once, before StateAnimations is first read. Each map.Add reads a static
				/// field of another nested class, which forces that class's initializer to run
				/// first. Every frame and animation it names is therefore already built when added.
				/// </summary>
				static Animations()
				{
					// The map ties each AnimationVariants value to one animation; six entries are
					// added, each under a distinct key.
					AnimationMap map = new AnimationMap();
					map.Add(AnimationVariants.Variant05, GameSprites.Sprites.Atlas.Animations.AttackCycle.AttackAnimation);
					map.Add(AnimationVariants.Variant06, GameSprites.Sprites.Atlas.Animations.SparkCycle.SparkAnimation);
					map.Add(AnimationVariants.Variant21, GameSprites.Sprites.Atlas.Animations.FallCycle.FallAnimation);
					// Variant15 maps to PlayerStateMotion.Animation, defined below in this class.
					map.Add(AnimationVariants.Variant15, GameSprites.Sprites.Atlas.Animations.PlayerStateMotion.Animation);
					map.Add(AnimationVariants.Default, GameSprites.Sprites.Atlas.Animations.WalkCycle.WalkAnimation);
					map.Add(AnimationVariants.Variant01, GameSprites.Sprites.Atlas.Animations.SwayCycle.SwayAnimation);
					// StateAnimations is assigned only after every Add call, so it holds the
					// finished map.
					StateAnimations = map;
				}

				public static partial class PlayerStateMotion
				{
					/// <summary>
					/// State frames come from page 39 and take two arguments the player motions
					/// lack: a 52×61 rectangle and a (3, 0) vector alongside the 49×60 region. The
					/// 3-unit x offset plus the 49 width comes to 52. Each frame carries two
					/// hotspots, an Anchor at (2.118577, 58.16601) and a Default2 at (17.71542,
					/// 53.74704).
					/// </summary>
					public static readonly Sprite Frame01 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(206f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					/// <summary>
					/// Frames step 50 pixels along row 0 of page 39 (206, 256, ..., 1056 = 206 + 17
					/// × 50), leaving one pixel between 49-wide regions. Only the region x changes
					/// from frame to frame.
					/// </summary>
					public static readonly Sprite Frame02 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(256f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame03 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(306f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame04 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(356f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame05 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(406f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame06 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(456f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame07 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(506f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame08 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(556f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame09 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(606f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame10 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(656f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame11 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(706f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame12 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(756f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame13 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(806f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame14 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(856f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame15 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(906f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame16 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(956f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					public static readonly Sprite Frame17 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(1006f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					/// <summary>
					/// Last state frame, covering x 1056 to 1104 on row 0.
					/// </summary>
					public static readonly Sprite Frame18 = new Sprite
					(
						new Texture(AtlasImages.AtlasPage39, new FloatRect(1056f, 0f, 49f, 60f)),
						new FloatRect(0f, 0f, 52f, 61f),
						new Vector2(3f, 0f),
						new HotspotSet
						(
							new Hotspot[]
							{
								new Hotspot(HotspotKind.Anchor, new Vector2(2.118577f, 58.16601f)),
								new Hotspot(HotspotKind.Default2, new Vector2(17.71542f, 53.74704f))
							}
						)
					);
					/// <summary>
					/// Eighteen frames, declared after all of them for the same
					/// initialization-order reason. The line break inside the initializer does not
					/// affect order.
					/// </summary>
					public static readonly Sprite[] Frames = { 
						Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, 
						Frame18
					 };
					/// <summary>
					/// Uses the same 1/24 first argument and third argument 1 as the one-shot
					/// player Animation. This is the value registered under Variant15 in the static
					/// constructor. It is already populated when read there, because accessing it
					/// runs this class's initializer first.
					/// </summary>
					public static readonly IAnimatableType<Sprite> Animation = new FrameAnimation<Sprite>(0.04166667f, Frames, 1);
				}
			}
		}
	}
}
