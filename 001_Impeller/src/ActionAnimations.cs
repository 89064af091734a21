/*
 * Defines a two-variant sprite animation set: a still hold pose and a 23-frame action sequence,
 * each frame cut from AtlasPage32 or AtlasPage33 and carrying four hotspots. The static
 * constructor creates an AnimationMap and passes it the hold animation with
 * AnimationVariants.Default and the action animation with AnimationVariants.Variant01 through
 * azbd. It then publishes the map as ActionSet. The nested frame-set classes finish their own
 * field initializers no later than their first field read, and that read happens inside the
 * constructor, so every sprite exists before ActionSet is set.
 */
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Animations
		{
			public static partial class Characters
			{
				/// <summary>
				/// ActionSet is the only member filled by constructor code rather than by a field
				/// initializer; everything else is built by the nested classes.
				/// </summary>
				public static class ActionAnimations
				{
					/// <summary>
					/// Because ActionAnimations declares an explicit static constructor, this runs
					/// exactly once, just before the first access to ActionSet. Reading
					/// HoldFrameSet.HoldAnimation and ActionFrameSet.ActionAnimation here makes
					/// those nested classes complete their initializers first, so azbd is never
					/// handed a null animation.
					/// </summary>
					static ActionAnimations()
					{
						// The only AnimationMap this class creates; it is not replaced after being
						// stored.
						var directions = new AnimationMap();
						// The hold pose's hotspots are identical to ActionFrame01's, so the
						// Default and Variant01 entries start from the same hotspot positions.
						directions.azbd(AnimationVariants.Default, HoldFrameSet.HoldAnimation);
						directions.azbd(AnimationVariants.Variant01, ActionFrameSet.ActionAnimation);
						// Assigned only after both azbd calls. The runtime holds other threads
						// back until a static constructor finishes, so no caller sees ActionSet as
						// null or with one variant missing.
						ActionSet = directions;
					}

					/// <summary>
					/// Typed as IAnimatableType&lt;Sprite&gt;, the same type as ActionAnimation and
					/// HoldAnimation, so the map can be passed wherever a single animation of that
					/// type is accepted.
					/// </summary>
					public static readonly IAnimatableType<Sprite> ActionSet;

					/// <summary>
					/// Every frame pairs an atlas region with four hotspots in the fixed order
					/// aism, aisk, Default2, aisl. Regions are 72 pixels wide except ActionFrame22
					/// at 71, with heights from 96 to 102. The Default2 hotspot keeps x 38.0315 in
					/// every frame, while its y steps among 92.26378, 93.26378 and 94.26378.
					/// </summary>
					public static class ActionFrameSet
					{
						/// <summary>
						/// Regions on one atlas row sit one pixel apart: HoldFrame starts at x 699
						/// with width 72, so this frame starts at 699 + 72 + 1 = 772 on row 0 of
						/// AtlasPage33.
						/// </summary>
						public static readonly Sprite ActionFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(772f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.50593f)) }));

						/// <summary>
						/// Playback order does not follow atlas placement: this frame and frames 03
						/// to 07 come from AtlasPage32, between frames 01 and 08, which come from
						/// AtlasPage33.
						/// </summary>
						public static readonly Sprite ActionFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1529f, 1755f, 72f, 99f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 12.68504f)) }));

						public static readonly Sprite ActionFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1284f, 942f, 72f, 101f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.85771f)) }));

						/// <summary>
						/// Frames 03, 04, 13 and 17 share row y 942 of AtlasPage32, each starting
						/// 73 pixels after the previous one: 1284, 1357, 1430, 1503.
						/// </summary>
						public static readonly Sprite ActionFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1357f, 942f, 72f, 101f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.9249f)) }));

						public static readonly Sprite ActionFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(147f, 1249f, 72f, 100f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.15873f, 12.96429f)) }));

						public static readonly Sprite ActionFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(106f, 735f, 72f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.214286f, 14.84921f)), new Hotspot(HotspotKind.aisk, new Vector2(31.34387f, 38.37154f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 93.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.15873f, 12.40476f)) }));

						public static readonly Sprite ActionFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(220f, 1249f, 72f, 100f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.19685f, 14.40158f)), new Hotspot(HotspotKind.aisk, new Vector2(31.34783f, 37.72727f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 92.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 11.86957f)) }));

						/// <summary>
						/// Frames 08, 10, 11, 19 and 20 share row y 397 of AtlasPage33 at x 1469,
						/// 1542, 1615, 1688 and 1761, each 73 apart (72 wide plus a one-pixel gap).
						/// </summary>
						public static readonly Sprite ActionFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1469f, 397f, 72f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.209486f, 15f)), new Hotspot(HotspotKind.aisk, new Vector2(31.33597f, 38.44664f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 93.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.86957f)) }));

						public static readonly Sprite ActionFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1365f, 790f, 72f, 96f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.205534f, 14.38735f)), new Hotspot(HotspotKind.aisk, new Vector2(31.33333f, 37.63095f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 93.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.86957f)) }));

						public static readonly Sprite ActionFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1542f, 397f, 72f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.193676f, 14.62846f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.95652f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 13.87795f)) }));

						public static readonly Sprite ActionFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1615f, 397f, 72f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.209486f, 14.27273f)), new Hotspot(HotspotKind.aisk, new Vector2(31.33202f, 37.62846f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 13.86957f)) }));

						/// <summary>
						/// Continues row 0 of AtlasPage33 directly after ActionFrame01: 772 + 72 +
						/// 1 = 845.
						/// </summary>
						public static readonly Sprite ActionFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(845f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.209486f, 14.43874f)), new Hotspot(HotspotKind.aisk, new Vector2(31.32806f, 37.6838f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.1581f, 13.06324f)) }));

						public static readonly Sprite ActionFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1430f, 942f, 72f, 101f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.208661f, 14.16929f)), new Hotspot(HotspotKind.aisk, new Vector2(31.32936f, 37.54365f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 93.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 11.50593f)) }));

						public static readonly Sprite ActionFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(293f, 1249f, 72f, 100f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.209486f, 14.04743f)), new Hotspot(HotspotKind.aisk, new Vector2(31.33202f, 37.4664f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 92.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.1581f, 11.06324f)) }));

						public static readonly Sprite ActionFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1602f, 1755f, 72f, 99f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.192913f, 14.42913f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35178f, 37.79447f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 92.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 11.86957f)) }));

						public static readonly Sprite ActionFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(366f, 1249f, 72f, 100f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.212598f, 14.24016f)), new Hotspot(HotspotKind.aisk, new Vector2(31.32806f, 37.52964f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 92.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 11.97244f)) }));

						public static readonly Sprite ActionFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(1503f, 942f, 72f, 101f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.193676f, 14.52569f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35178f, 37.86166f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 93.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.15873f, 13.30556f)) }));

						public static readonly Sprite ActionFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(918f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.213439f, 14.87747f)), new Hotspot(HotspotKind.aisk, new Vector2(31.34524f, 38.38095f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 13.97244f)) }));

						public static readonly Sprite ActionFrame19 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1688f, 397f, 72f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 13.86957f)) }));

						public static readonly Sprite ActionFrame20 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1761f, 397f, 72f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.150198f, 14.65217f)), new Hotspot(HotspotKind.aisk, new Vector2(31.30159f, 37.96032f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 13.58893f)) }));

						public static readonly Sprite ActionFrame21 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(991f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.114173f, 14.68898f)), new Hotspot(HotspotKind.aisk, new Vector2(31.25296f, 38f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.15873f, 13.06349f)) }));

						/// <summary>
						/// The only 71-pixel-wide frame, so the next region on row 0 starts at 1064
						/// + 71 + 1 = 1136 rather than 1137.
						/// </summary>
						public static readonly Sprite ActionFrame22 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1064f, 0f, 71f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.106719f, 14.6996f)), new Hotspot(HotspotKind.aisk, new Vector2(31.23715f, 38f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 12.9252f)) }));

						public static readonly Sprite ActionFrame23 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1136f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.141732f, 14.66142f)), new Hotspot(HotspotKind.aisk, new Vector2(31.28854f, 37.97233f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16142f, 12.51181f)) }));

						/// <summary>
						/// Static field initializers run in textual order, so this array must stay
						/// below ActionFrame01 to ActionFrame23; placed above them it would capture
						/// 23 nulls. Array order is the order in which the frames are handed to
						/// FrameAnimation.
						/// </summary>
						public static readonly Sprite[] ActionFrames = new Sprite[]
						{
							ActionFrame01,
							ActionFrame02,
							ActionFrame03,
							ActionFrame04,
							ActionFrame05,
							ActionFrame06,
							ActionFrame07,
							ActionFrame08,
							ActionFrame09,
							ActionFrame10,
							ActionFrame11,
							ActionFrame12,
							ActionFrame13,
							ActionFrame14,
							ActionFrame15,
							ActionFrame16,
							ActionFrame17,
							ActionFrame18,
							ActionFrame19,
							ActionFrame20,
							ActionFrame21,
							ActionFrame22,
							ActionFrame23,
						};

						/// <summary>
						/// 0.04166667 is 1/24, the same value IdleAnimation uses. The last argument
						/// here is 1, whereas IdleAnimation passes int.MaxValue. The field must
						/// stay below ActionFrames, because it reads that array during
						/// initialization.
						/// </summary>
						public static readonly IAnimatableType<Sprite> ActionAnimation = new FrameAnimation<Sprite>(0.04166667f, ActionFrames, 1);
					}

					/// <summary>
					/// Supplies the still pose that the static constructor pairs with
					/// AnimationVariants.Default.
					/// </summary>
					public static class HoldFrameSet
					{
						/// <summary>
						/// Its region sits directly left of ActionFrame01 on row 0 of AtlasPage33,
						/// with the same size, 72 by 98, and identical hotspots.
						/// </summary>
						public static readonly Sprite HoldFrame = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(699f, 0f, 72f, 98f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(2.190476f, 14.62302f)), new Hotspot(HotspotKind.aisk, new Vector2(31.35573f, 37.93676f)), new Hotspot(HotspotKind.Default2, new Vector2(38.0315f, 94.26378f)), new Hotspot(HotspotKind.aisl, new Vector2(43.16206f, 12.50593f)) }));

						/// <summary>
						/// Holds HoldFrame in array form, matching the shape of ActionFrames;
						/// HoldAnimation takes the sprite itself rather than this array.
						/// </summary>
						public static readonly Sprite[] HoldFrames = new Sprite[]
						{
							HoldFrame,
						};

						/// <summary>
						/// Receives only the sprite, with no timing or count argument, unlike the
						/// FrameAnimation instances above.
						/// </summary>
						public static readonly IAnimatableType<Sprite> HoldAnimation = new SingleFrameAnimation<Sprite>(HoldFrame);
					}
				}
			}
		}
	}
}
