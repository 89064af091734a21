public static partial class GameSprites {
	public static partial class Sprites {
		public static partial class Atlas {
			public static partial class AnimationSet {
				/// <summary>
				/// Thirty-seven frames are built from two atlas pages and listed in play order in
				/// FirstSetFrames, which FirstSetAnimation wraps. Static field initializers run in
				/// textual order, so every frame field must stay above the array that names it; a
				/// field moved below the array would still be null when the array is built.
				/// </summary>
				public static class FirstSet {
					/// <summary>
					/// Each Texture pairs an atlas page with a FloatRect read as x, y, width and
					/// height, here 724, 1305, 89 by 69. The neighbouring rects bear this out: 724
					/// + 89 + 1 = 814, which is where frame 02 starts.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame01 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(724, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 61.39764f)) })
					);

					/// <summary>
					/// Hotspot x drops from 39.79134 to 38.79134 as the width goes from 89 to 88.
					/// Every hotspot in both sets keeps the fractional parts .79134 and .39764, so
					/// the point only moves by whole pixels from frame to frame.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame02 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(814, 1305, 88, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.79134f, 61.39764f)) })
					);

					/// <summary>
					/// 814 + 88 + 1 = 903, so the third frame continues the same row. Frames 36 and
					/// 37 follow it further along, at 992 and 1083.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame03 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(903, 1305, 88, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.79134f, 61.39764f)) })
					);

					/// <summary>
					/// Frame 04 starts a second row on page 37 at y 1654. SecondSetFrame10 ends
					/// just before it, since 738 + 98 + 1 = 837, so the two sets are packed into
					/// the same atlas rows.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame04 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(837, 1654, 86, 68)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 60.39764f)) })
					);

					/// <summary>
					/// Frame 05 follows frame 04 at 837 + 86 + 1 = 924. Frame 35 takes the next
					/// slot on that row, at 924 + 89 + 1 = 1014.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame05 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(924, 1654, 89, 68)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 60.39764f)) })
					);

					/// <summary>
					/// Frames 06 to 08 sit side by side at y 1861, at 1365, 1456 and 1548. Frame 34
					/// continues that row at 1548 + 91 + 1 = 1640.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame06 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1365, 1861, 90, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 59.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame07 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1456, 1861, 91, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(41.79134f, 59.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame08 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1548, 1861, 91, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(41.79134f, 59.39764f)) })
					);

					/// <summary>
					/// From frame 09 through frame 33 every texture comes from page 38. The
					/// sequence changes pages partway through, so this animation draws on both
					/// pages.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame09 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(0, 135, 92, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(42.79134f, 58.39764f)) })
					);

					/// <summary>
					/// Frame 10 sits at 435 on the y 469 row, directly after SecondSetFrame04,
					/// since 344 + 90 + 1 = 435. Frames 11, 16, 17, 18 and 27 to 29 share this row.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame10 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(435, 469, 92, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(42.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame11 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(528, 469, 90, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 57.39764f)) })
					);

					/// <summary>
					/// Frames 12 to 14 fill the end of the y 667 row at 1735, 1824 and 1912. Frame
					/// 15 wraps to x 0 on the y 732 row.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame12 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1735, 667, 88, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.79134f, 56.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame13 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1824, 667, 87, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 56.39764f)) })
					);

					/// <summary>
					/// Frames 13 to 15 have the same 87 by 64 size and the same hotspot, but their
					/// rects differ. They are three distinct regions, not one region listed three
					/// times.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame14 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1912, 667, 87, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 56.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame15 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(0, 732, 87, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 56.39764f)) })
					);

					/// <summary>
					/// Frames 16 to 18 keep height 65 and hotspot y 57.39764 while the width grows
					/// from 86 to 87. Frame 18's hotspot x moves one pixel, to 37.79134.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame16 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(619, 469, 86, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame17 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(706, 469, 86, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame18 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(793, 469, 87, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(37.79134f, 57.39764f)) })
					);

					/// <summary>
					/// Frame 19 returns to the y 135 row at x 93, right after frame 09, since 0 +
					/// 92 + 1 = 93. The array order, not the atlas position, decides when each
					/// frame plays.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame19 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(93, 135, 90, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame20 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(184, 135, 92, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(42.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame21 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(277, 135, 94, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(44.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame22 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(372, 135, 95, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(45.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame23 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(468, 135, 95, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(45.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame24 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(564, 135, 95, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(45.79134f, 58.39764f)) })
					);

					/// <summary>
					/// From frame 21 through frame 26 the widths run 94, 95, 95, 95, 92, 89.
					/// Hotspot x runs 44.79134, then 45.79134 three times, then 42.79134 and
					/// 39.79134. On this stretch x equals the width minus 49.20866.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame25 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(660, 135, 92, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(42.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame26 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(753, 135, 89, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 58.39764f)) })
					);

					/// <summary>
					/// Frames 27 to 29 end the y 469 row at 881, 968 and 1055, each 86 wide with
					/// the same hotspot.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame27 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(881, 469, 86, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame28 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(968, 469, 86, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame29 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1055, 469, 86, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					/// <summary>
					/// Frames 30 to 32 share the y 732 row after frame 15 (0 + 87 + 1 = 88, then
					/// 175 and 262). All three are 86 by 64 with one hotspot between them.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame30 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(88, 732, 86, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame31 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(175, 732, 86, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame32 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(262, 732, 86, 64)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 57.39764f)) })
					);

					/// <summary>
					/// Frame 33 closes the y 135 row at 753 + 89 + 1 = 843. Its hotspot y is
					/// 59.39764, one pixel lower than frame 09's 58.39764 at the same 66 height, so
					/// height alone does not fix the hotspot.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame33 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(843, 135, 86, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.79134f, 59.39764f)) })
					);

					/// <summary>
					/// Frame 34 returns to page 37. From here the heights climb back through 67 and
					/// 68 to 69, the height frame 01 starts at.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame34 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1640, 1861, 87, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(37.79134f, 60.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame35 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1014, 1654, 89, 68)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 61.39764f)) })
					);

					public static readonly Impeller.Sprite FirstSetFrame36 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(992, 1305, 90, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 62.39764f)) })
					);

					/// <summary>
					/// The last frame has frame 01's width of 89 and hotspot x of 39.79134. Its
					/// hotspot y is 62.39764 rather than 61.39764.
					/// </summary>
					public static readonly Impeller.Sprite FirstSetFrame37 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1083, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					/// <summary>
					/// Entries follow frame number, not atlas position, so this list alone fixes
					/// the sequence. Adding a frame means declaring its field above this line and
					/// appending it here.
					/// </summary>
					public static readonly Impeller.Sprite[] FirstSetFrames = { FirstSetFrame01, FirstSetFrame02, FirstSetFrame03, FirstSetFrame04, FirstSetFrame05, FirstSetFrame06, FirstSetFrame07, FirstSetFrame08, FirstSetFrame09, FirstSetFrame10, FirstSetFrame11, FirstSetFrame12, FirstSetFrame13, FirstSetFrame14, FirstSetFrame15, FirstSetFrame16, FirstSetFrame17, FirstSetFrame18, FirstSetFrame19, FirstSetFrame20, FirstSetFrame21, FirstSetFrame22, FirstSetFrame23, FirstSetFrame24, FirstSetFrame25, FirstSetFrame26, FirstSetFrame27, FirstSetFrame28, FirstSetFrame29, FirstSetFrame30, FirstSetFrame31, FirstSetFrame32, FirstSetFrame33, FirstSetFrame34, FirstSetFrame35, FirstSetFrame36, FirstSetFrame37 };

					/// <summary>
					/// FrameAnimation receives the step 0.04166667 (1/24 at float precision), the
					/// frame array and 1. IdleSet's animation passes int.MaxValue in that last slot
					/// instead. Callers see the result only through
					/// IAnimatableType&lt;Impeller.Sprite&gt;.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> FirstSetAnimation = new FrameAnimation<Impeller.Sprite>(
						0.04166667f,
						FirstSetFrames,
						1
					);
				}

				/// <summary>
				/// Nineteen frames are built the same way and share atlas rows with FirstSet. Most
				/// lie on page 37; only frames 03 to 07 lie on page 38.
				/// </summary>
				public static class SecondSet {
					/// <summary>
					/// Frame 01 sits at 1790 on the y 1235 row. Frame 11 comes right after it, at
					/// 1790 + 89 + 1 = 1880.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame01 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1790, 1235, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame02 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(648, 1654, 89, 68)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 61.39764f)) })
					);

					/// <summary>
					/// Frames 03 and 04 are on page 38 at y 469, the row that FirstSetFrame10
					/// continues at 435.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame03 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(254, 469, 89, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame04 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(344, 469, 90, 65)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 58.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame05 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1753, 68, 91, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 59.39764f)) })
					);

					/// <summary>
					/// Frames 06 to 08 widen to 100, 101 and 102 pixels. Their hotspot x follows
					/// one pixel per step, to 49.79134, 50.79134 and 51.79134.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame06 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1845, 68, 100, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(49.79134f, 59.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame07 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage38, new FloatRect(1946, 68, 101, 66)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(50.79134f, 59.39764f)) })
					);

					/// <summary>
					/// Frames 08 and 09 return to the y 1861 row on page 37, at 1162 and then 1162
					/// + 102 + 1 = 1265. FirstSetFrame06 follows at 1265 + 99 + 1 = 1365.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame08 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1162, 1861, 102, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(51.79134f, 59.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame09 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1265, 1861, 99, 67)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(49.79134f, 59.39764f)) })
					);

					/// <summary>
					/// Frame 10 sits on the y 1654 row right after frame 02, at 648 + 89 + 1 = 738.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame10 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(738, 1654, 98, 68)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(48.79134f, 60.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame11 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(1880, 1235, 93, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(43.79134f, 61.39764f)) })
					);

					/// <summary>
					/// Frames 12 to 19 run from x 0 along the y 1305 row. The last one ends where
					/// FirstSetFrame01 begins, since 634 + 89 + 1 = 724, so widening any of these
					/// rects would take in the one-pixel gap and then the next frame's pixels.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame12 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(0, 1305, 90, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame13 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(91, 1305, 90, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 62.39764f)) })
					);

					/// <summary>
					/// Frames 14 and 15 match in size and hotspot, yet they start at 182 and 272,
					/// so they name different regions.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame14 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(182, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame15 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(272, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame16 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(362, 1305, 90, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame17 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(453, 1305, 90, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(40.79134f, 62.39764f)) })
					);

					public static readonly Impeller.Sprite SecondSetFrame18 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(544, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					/// <summary>
					/// The final frame matches frame 01 in its 89 by 69 size and its hotspot, but
					/// it reads a different region: x 634 on the y 1305 row rather than x 1790 on
					/// the y 1235 row.
					/// </summary>
					public static readonly Impeller.Sprite SecondSetFrame19 = new Impeller.Sprite(
						new Impeller.Texture(AtlasImages.AtlasPage37, new FloatRect(634, 1305, 89, 69)),
						new Impeller.HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.79134f, 62.39764f)) })
					);

					/// <summary>
					/// Holds 19 references in play order. Like FirstSetFrames, it must come after
					/// every field it names.
					/// </summary>
					public static readonly Impeller.Sprite[] SecondSetFrames = { SecondSetFrame01, SecondSetFrame02, SecondSetFrame03, SecondSetFrame04, SecondSetFrame05, SecondSetFrame06, SecondSetFrame07, SecondSetFrame08, SecondSetFrame09, SecondSetFrame10, SecondSetFrame11, SecondSetFrame12, SecondSetFrame13, SecondSetFrame14, SecondSetFrame15, SecondSetFrame16, SecondSetFrame17, SecondSetFrame18, SecondSetFrame19 };

					/// <summary>
					/// Uses the same step and the same final argument of 1 as FirstSetAnimation;
					/// only the frame list differs.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> SecondSetAnimation = new FrameAnimation<Impeller.Sprite>(
						0.04166667f,
						SecondSetFrames,
						1
					);
				}
			}
		}
	}
}
