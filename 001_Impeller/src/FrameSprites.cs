public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Atlas
		{
			public static partial class Atlas2
			{
				/// <summary>
				/// Holds 49 prebuilt sprites cut from AtlasImages.AtlasSheet1 or AtlasSheet2, an
				/// array of them in numeric order, and an animation built from that array. Every
				/// field is a static readonly initializer, and C# runs these in text order when the
				/// type is first initialized. The sprites, then the array, then the animation are
				/// therefore built in one pass, and the atlas sheets are read at that moment.
				/// Frames 11 through 16 come from AtlasSheet1 and the other 43 from AtlasSheet2.
				/// </summary>
				public static class FrameSprites
				{

					/// <summary>
					/// Every sprite here follows the pattern shown in this one. The second
					/// rectangle's last two values are the texture rectangle's last two plus 23 and
					/// plus 25, so 56 and 79 give 79 and 104. The offset is (23, 0) throughout. The
					/// single Anchor hotspot keeps X at 3.790924, and its Y is the second
					/// rectangle's fourth value minus 4.60133 (104 - 4.60133 = 99.39867). Changing
					/// a texture size without the matching second rectangle and anchor breaks this
					/// pattern for that frame.
					/// </summary>
					public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1922f, 492f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame02 sits right after Frame01 on the y=492 row of AtlasSheet2, at 1922 +
					/// 56 + 1 = 1979, keeping the one-value gap that the packed rows use. It is one
					/// wider, so its second rectangle grows to 80 while the height stays 104.
					/// </summary>
					public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1979f, 492f, 57f, 79f)),
						new FloatRect(0f, 0f, 80f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame03 starts the y=572 row at x 0. Frame18 and Frame19 follow it at 58 and
					/// 116, each step being the 57 width plus one. A texture of 57 by 79 gives 80
					/// by 104 and anchor Y 99.39867.
					/// </summary>
					public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(0f, 572f, 57f, 79f)),
						new FloatRect(0f, 0f, 80f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame04 is one shorter than Frame03 at 78, so its second rectangle drops to
					/// 103 and its anchor Y to 98.39867. The anchor tracks the height instead of
					/// staying fixed.
					/// </summary>
					public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1930f, 652f, 57f, 78f)),
						new FloatRect(0f, 0f, 80f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame05 sits on the y=652 row right after Frame04, at 1930 + 57 + 1 = 1988,
					/// with the same size, second rectangle and anchor.
					/// </summary>
					public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1988f, 652f, 57f, 78f)),
						new FloatRect(0f, 0f, 80f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame06 is 57 by 77, giving 80 by 102 and anchor Y 102 - 4.60133 = 97.39867.
					/// Frame09 is its neighbour on the y=890 row.
					/// </summary>
					public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1890f, 890f, 57f, 77f)),
						new FloatRect(0f, 0f, 80f, 102f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 97.39867f))}));

					/// <summary>
					/// Frame07 and Frame08 are the only textures 76 high, so their second rectangle
					/// is 80 by 101 and their anchor Y of 96.39867 is the lowest in the set.
					/// </summary>
					public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1924f, 1125f, 57f, 76f)),
						new FloatRect(0f, 0f, 80f, 101f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 96.39867f))}));

					/// <summary>
					/// Frame08 follows Frame07 on the y=1125 row, at 1924 + 57 + 1 = 1982, with
					/// identical values, so the two frames differ only in source region.
					/// </summary>
					public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1982f, 1125f, 57f, 76f)),
						new FloatRect(0f, 0f, 80f, 101f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 96.39867f))}));

					/// <summary>
					/// Frame09 shares Frame06's 77 height and row, at 1890 + 57 + 1 = 1948. In the
					/// array it comes after Frame07 and Frame08, so array order does not follow
					/// atlas position.
					/// </summary>
					public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1948f, 890f, 57f, 77f)),
						new FloatRect(0f, 0f, 80f, 102f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 97.39867f))}));

					/// <summary>
					/// Frame10 is 55 wide, the narrowest AtlasSheet2 frame, which gives a second
					/// rectangle 78 wide. It opens the y=732 row that Frame23 through Frame26
					/// continue at 56, 113, 170 and 227.
					/// </summary>
					public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(0f, 732f, 55f, 78f)),
						new FloatRect(0f, 0f, 78f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame11 is the first frame taken from AtlasSheet1. Only the sheet and region
					/// change: the same +23 and +25 rule turns 45 by 84 into 68 by 109, and the
					/// anchor Y is 109 - 4.6013 = 104.3987 to the digits shown.
					/// </summary>
					public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(1982f, 1600f, 45f, 84f)),
						new FloatRect(0f, 0f, 68f, 109f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 104.3987f))}));

					/// <summary>
					/// Frame12 is 38 wide, the smallest width in the set, so its second rectangle
					/// is 61 wide. The added 23 stays the same whatever the texture width.
					/// </summary>
					public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(270f, 1686f, 38f, 84f)),
						new FloatRect(0f, 0f, 61f, 109f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 104.3987f))}));

					/// <summary>
					/// Frame13 is 38 by 83 at (2009, 1686), one shorter than its row neighbours,
					/// which gives height 108 and anchor Y 103.3987.
					/// </summary>
					public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(2009f, 1686f, 38f, 83f)),
						new FloatRect(0f, 0f, 61f, 108f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 103.3987f))}));

					/// <summary>
					/// Frame14 sits right after Frame12 on the y=1686 row of AtlasSheet1, at 270 +
					/// 38 + 1 = 309, and Frame16 follows at 309 + 38 + 1 = 348.
					/// </summary>
					public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(309f, 1686f, 38f, 84f)),
						new FloatRect(0f, 0f, 61f, 109f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 104.3987f))}));

					/// <summary>
					/// Frame15 is the tallest texture at 86, giving height 111 and anchor Y
					/// 106.3987, the highest anchor in the set. It lies at y 1167, apart from the
					/// y=1686 row that holds Frames 12, 13, 14 and 16.
					/// </summary>
					public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(1665f, 1167f, 38f, 86f)),
						new FloatRect(0f, 0f, 61f, 111f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 106.3987f))}));

					/// <summary>
					/// Frame16 widens to 50, giving 73 by 109. It is the last AtlasSheet1 frame,
					/// and Frame17 switches back to AtlasSheet2.
					/// </summary>
					public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet1, 
							new FloatRect(348f, 1686f, 50f, 84f)),
						new FloatRect(0f, 0f, 73f, 109f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 104.3987f))}));

					/// <summary>
					/// Frame17 is the only texture 80 high, so its second rectangle is 79 by 105
					/// and its anchor Y is 100.3987.
					/// </summary>
					public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1211f, 330f, 56f, 80f)),
						new FloatRect(0f, 0f, 79f, 105f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 100.3987f))}));

					/// <summary>
					/// Frame18 continues the y=572 row after Frame03, at x 58, with the 57 by 79
					/// size. It reproduces Frame02's second rectangle and anchor.
					/// </summary>
					public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(58f, 572f, 57f, 79f)),
						new FloatRect(0f, 0f, 80f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame19 is the last 57-wide frame on this row, at 116. From Frame20 on, the
					/// widths drop to 56 and the row steps by 57 instead of 58.
					/// </summary>
					public static readonly Impeller.Sprite Frame19 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(116f, 572f, 57f, 79f)),
						new FloatRect(0f, 0f, 80f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame20 starts at 116 + 57 + 1 = 174 and is 56 wide, so its second rectangle
					/// is 79 wide again, matching Frame01.
					/// </summary>
					public static readonly Impeller.Sprite Frame20 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(174f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame21 sits at 174 + 56 + 1 = 231, and from here the row advances by 57 per
					/// frame.
					/// </summary>
					public static readonly Impeller.Sprite Frame21 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(231f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame22 at 288 ends this run. The array then moves to the y=732 row for
					/// Frame23 through Frame26, and the y=572 row resumes at Frame27.
					/// </summary>
					public static readonly Impeller.Sprite Frame22 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(288f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame23 follows Frame10 at 0 + 55 + 1 = 56 and is 56 by 78, giving 79 by 103
					/// and anchor Y 98.39867.
					/// </summary>
					public static readonly Impeller.Sprite Frame23 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(56f, 732f, 56f, 78f)),
						new FloatRect(0f, 0f, 79f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame24 sits at 56 + 56 + 1 = 113 with the same size, second rectangle and
					/// anchor as Frame23.
					/// </summary>
					public static readonly Impeller.Sprite Frame24 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(113f, 732f, 56f, 78f)),
						new FloatRect(0f, 0f, 79f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame25 sits at 113 + 57 = 170 and repeats Frame23's values.
					/// </summary>
					public static readonly Impeller.Sprite Frame25 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(170f, 732f, 56f, 78f)),
						new FloatRect(0f, 0f, 79f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame26 at 227 is the last of the 78-high frames. Frame27 returns to height
					/// 79 and anchor Y 99.39867.
					/// </summary>
					public static readonly Impeller.Sprite Frame26 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(227f, 732f, 56f, 78f)),
						new FloatRect(0f, 0f, 79f, 103f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 98.39867f))}));

					/// <summary>
					/// Frame27 resumes the y=572 row right after Frame22, at 288 + 56 + 1 = 345.
					/// Frames 27 to 49 then share one size, second rectangle and anchor, so only x
					/// changes.
					/// </summary>
					public static readonly Impeller.Sprite Frame27 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(345f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame28 is 345 + 57 = 402. Each later frame on this row sits at 345 + 57 ×
					/// (n - 27), where n is its frame number.
					/// </summary>
					public static readonly Impeller.Sprite Frame28 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(402f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame29 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(459f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame30 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(516f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame31 checks the formula: 345 + 57 × 4 = 573.
					/// </summary>
					public static readonly Impeller.Sprite Frame31 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(573f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame32 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(630f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame33 sits at 345 + 57 × 6 = 687.
					/// </summary>
					public static readonly Impeller.Sprite Frame33 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(687f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame34 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(744f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame35 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(801f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame36 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(858f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame37 sits at 345 + 57 × 10 = 915.
					/// </summary>
					public static readonly Impeller.Sprite Frame37 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(915f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame38 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(972f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame39 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1029f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame40 sits at 345 + 57 × 13 = 1086.
					/// </summary>
					public static readonly Impeller.Sprite Frame40 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1086f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame41 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1143f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame42 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1200f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame43 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1257f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame44 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1314f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame45 sits at 345 + 57 × 18 = 1371.
					/// </summary>
					public static readonly Impeller.Sprite Frame45 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1371f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame46 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1428f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					public static readonly Impeller.Sprite Frame47 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1485f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame48 sits at 345 + 57 × 21 = 1542.
					/// </summary>
					public static readonly Impeller.Sprite Frame48 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1542f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Frame49 closes the row at 345 + 57 × 22 = 1599, so its right edge is 1599 +
					/// 56 = 1655.
					/// </summary>
					public static readonly Impeller.Sprite Frame49 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasSheet2, 
							new FloatRect(1599f, 572f, 56f, 79f)),
						new FloatRect(0f, 0f, 79f, 104f), new Impeller.Vector2(23f, 0f), 
						new Impeller.HotspotSet(
							new Hotspot[] {
								new Hotspot(HotspotKind.Anchor, 
									new Impeller.Vector2(3.790924f, 99.39867f))}));

					/// <summary>
					/// Lists Frame01 through Frame49 once each in numeric order, so index i holds
					/// frame i + 1. It must stay below the frame fields: static initializers run in
					/// text order, and a field not yet initialized would be captured as null. The
					/// readonly modifier keeps the field from being replaced but does not stop
					/// writes to the array's elements.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] {
						Frame01,
						Frame02,
						Frame03,
						Frame04,
						Frame05,
						Frame06,
						Frame07,
						Frame08,
						Frame09,
						Frame10,
						Frame11,
						Frame12,
						Frame13,
						Frame14,
						Frame15,
						Frame16,
						Frame17,
						Frame18,
						Frame19,
						Frame20,
						Frame21,
						Frame22,
						Frame23,
						Frame24,
						Frame25,
						Frame26,
						Frame27,
						Frame28,
						Frame29,
						Frame30,
						Frame31,
						Frame32,
						Frame33,
						Frame34,
						Frame35,
						Frame36,
						Frame37,
						Frame38,
						Frame39,
						Frame40,
						Frame41,
						Frame42,
						Frame43,
						Frame44,
						Frame45,
						Frame46,
						Frame47,
						Frame48,
						Frame49
					};

					/// <summary>
					/// Built last, from the already filled Frames array, passing 0.04166667f and 1
					/// as the other FrameAnimation arguments. The field's type is
					/// IAnimatableType&lt;Impeller.Sprite&gt;, so callers see only that interface.
					/// Reordering Frames changes the sequence this animation receives.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> FrameAnimation 
						= new FrameAnimation<Impeller.Sprite>(0.04166667f, Frames,
							1);
				}
			}
		}
	}
}
