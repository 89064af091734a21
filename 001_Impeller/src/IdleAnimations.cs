/*
 * Declares the 18 frames of an idle sequence, all cut from AtlasPage29, and wraps them in one
 * FrameAnimation exposed as IdleAnimation. Each sprite is built from an atlas region, a second
 * rectangle, a zero Vector2 and three hotspots of kinds aism, aisk and Default2, with no aisl
 * hotspot. The class has no static constructor, so its field initializers run top to bottom:
 * frames first, then the array, then the animation.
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
				/// Exposes IdleAnimation directly, not through an AnimationMap as ActionAnimations
				/// does.
				/// </summary>
				public static class IdleAnimations
				{
					/// <summary>
					/// The second rectangle keeps the region's width and is two pixels taller: 84
					/// by 124 in the atlas, 84 by 126 here. Frames 01 to 05 sit on row y 509 at x
					/// 1472, 1557, 1642, 1727 and 1812, each 85 apart (84 wide plus a one-pixel
					/// gap).
					/// </summary>
					public static readonly Sprite IdleFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1472f, 509f, 84f, 124f)), new FloatRect(0f, 0f, 84f, 126f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 32.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 50.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 122.4016f)) }));

					public static readonly Sprite IdleFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1557f, 509f, 84f, 124f)), new FloatRect(0f, 0f, 84f, 126f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 32.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 50.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 122.4016f)) }));

					public static readonly Sprite IdleFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1642f, 509f, 84f, 124f)), new FloatRect(0f, 0f, 84f, 126f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 32.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 50.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 122.4016f)) }));

					public static readonly Sprite IdleFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1727f, 509f, 84f, 124f)), new FloatRect(0f, 0f, 84f, 126f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 32.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 50.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 122.4016f)) }));

					/// <summary>
					/// The last frame on row 509 and only 83 wide; both rectangles narrow to 83
					/// together.
					/// </summary>
					public static readonly Sprite IdleFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1812f, 509f, 83f, 124f)), new FloatRect(0f, 0f, 83f, 126f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 32.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 50.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 122.4016f)) }));

					/// <summary>
					/// From this frame on, the atlas region is 123 tall and the second rectangle
					/// 125, each one less than in frames 01 to 05. Every hotspot y also drops by
					/// exactly 1 (32.70356 to 31.70356, 50.20949 to 49.20949, 122.4016 to 121.4016)
					/// while x stays fixed. Row y 1010 starts here at x 169.
					/// </summary>
					public static readonly Sprite IdleFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(169f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					/// <summary>
					/// 169 + 83 + 1 = 253: the gap after an 83-wide region is still one pixel.
					/// </summary>
					public static readonly Sprite IdleFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(253f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(338f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(423f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(508f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					/// <summary>
					/// Frames 11 to 15 are 83 wide, so their starts step by 84: 593, 677, 761, 845,
					/// 929.
					/// </summary>
					public static readonly Sprite IdleFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(593f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(677f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(761f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(845f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(929f, 1010f, 83f, 123f)), new FloatRect(0f, 0f, 83f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					/// <summary>
					/// 929 + 83 + 1 = 1013; from this 84-wide frame on, starts step by 85 again
					/// (1098, 1183).
					/// </summary>
					public static readonly Sprite IdleFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1013f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1098f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					public static readonly Sprite IdleFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage29, new FloatRect(1183f, 1010f, 84f, 123f)), new FloatRect(0f, 0f, 84f, 125f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aism, new Vector2(7.494071f, 31.70356f)), new Hotspot(HotspotKind.aisk, new Vector2(41.04743f, 49.20949f)), new Hotspot(HotspotKind.Default2, new Vector2(42.30315f, 121.4016f)) }));

					/// <summary>
					/// Must stay below IdleFrame01 to IdleFrame18, because initializers run in
					/// textual order and an earlier position would fill the array with nulls.
					/// Indices 0 to 17 follow the frame numbers.
					/// </summary>
					public static readonly Sprite[] IdleFrames = new Sprite[]
					{
						IdleFrame01,
						IdleFrame02,
						IdleFrame03,
						IdleFrame04,
						IdleFrame05,
						IdleFrame06,
						IdleFrame07,
						IdleFrame08,
						IdleFrame09,
						IdleFrame10,
						IdleFrame11,
						IdleFrame12,
						IdleFrame13,
						IdleFrame14,
						IdleFrame15,
						IdleFrame16,
						IdleFrame17,
						IdleFrame18,
					};

					/// <summary>
					/// Uses the same 0.04166667 (1/24) as ActionAnimation, but passes int.MaxValue
					/// as the last argument where ActionAnimation passes 1. It must stay below
					/// IdleFrames, which it reads during initialization.
					/// </summary>
					public static readonly IAnimatableType<Sprite> IdleAnimation = new FrameAnimation<Sprite>(0.04166667f, IdleFrames, int.MaxValue);
				}
			}
		}
	}
}
