public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class CharacterAnimations
		{
			public static partial class IdleSprites
			{
				/// <summary>
				/// IdleSequence holds eighteen sprites cut from AtlasPage40, plus an array and an
				/// animation built from them. Its static fields are initialized in textual order
				/// the first time any member of the class is touched, so reading Animation builds
				/// every frame first.
				/// </summary>
				public static class IdleSequence
				{
					/// <summary>
					/// Each frame pairs a texture region on AtlasPage40 with a one-entry HotspotSet
					/// of kind Default2. All hotspots in this sequence share the fractional parts
					/// .37041 and .222894 and differ only by whole units, e.g. 23.37041 here
					/// against 21.37041 in Frame01.
					/// </summary>
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1178, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					/// <summary>
					/// Frame01 and Frames 07 and 08 sit on row 568 side by side: 1527 + 67 + 1 =
					/// 1595 for Frame07, then 1595 + 68 + 1 = 1664 for Frame08.
					/// </summary>
					public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1527, 568, 67, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(21.37041f, 8.222894f))}));
					public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1736, 1096, 70, 44)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(28.37041f, 8.222894f))}));
					public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1902, 1003, 70, 45)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(28.37041f, 8.222894f))}));
					/// <summary>
					/// Regions on row 909 are packed one after another: the first value of each
					/// next entry equals the previous first value plus its third value plus one, so
					/// 1178 + 68 + 1 = 1247 here and 1247 + 69 + 1 = 1317 for Frame05. Resizing one
					/// entry without moving the ones after it changes that spacing.
					/// </summary>
					public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1247, 909, 69, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(26.37041f, 8.222894f))}));
					public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1317, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(24.37041f, 7.222894f))}));
					/// <summary>
					/// Frame06 and Frame09 share row 765 the same way: 680 + 68 + 1 = 749.
					/// </summary>
					public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(680, 765, 68, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1595, 568, 68, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(22.37041f, 8.222894f))}));
					public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1664, 568, 68, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(22.37041f, 8.222894f))}));
					public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(749, 765, 68, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					/// <summary>
					/// Frames 10 through 17 continue row 909 with the same 68 and 46 and the same
					/// hotspot (23.37041, 7.222894), stepping the first value by 69 each time:
					/// 1386, 1455, 1524 and so on up to 1869.
					/// </summary>
					public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1386, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1455, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1524, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1593, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1662, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1731, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1800, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1869, 909, 68, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(23.37041f, 7.222894f))}));
					/// <summary>
					/// The array must stay below the frame fields. Static initializers run top to
					/// bottom, so a frame field declared after this line would still be null when
					/// its value is placed into the array. The element order here is the order
					/// handed to FrameAnimation.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00, Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17 };
					/// <summary>
					/// Declared last for the same reason, since it reads Frames. The three
					/// arguments (0.04166667, the array, 1) are identical in every FrameAnimation
					/// in this file, so those sequences differ only in their frames.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, Frames, 1);
				}
			}
			/// <summary>
			/// WalkSprites exposes a single Animation that chooses between three nested sequences
			/// by AnimationVariants key.
			/// </summary>
			public static class WalkSprites
			{
				/// <summary>
				/// Typed as the interface rather than as AnimationMap, so callers use the map the
				/// same way as any single sequence. It is assigned once, in the static constructor
				/// below.
				/// </summary>
				public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation;
				/// <summary>
				/// The runtime runs this constructor once, before Animation is first read. Each Add
				/// reads a nested class's Animation, which triggers that class's own static
				/// initialization and so builds all of its sprites at this point.
				/// </summary>
				static WalkSprites()
				{
					AnimationMap map = new AnimationMap();
					// Variant05 selects the eighteen-frame WalkDownSequence.
					map.Add(AnimationVariants.Variant05, WalkDownSequence.Animation);
					// Variant06 selects WalkUpSequence, whose frames use the longer Sprite
					// constructor.
					map.Add(AnimationVariants.Variant06, WalkUpSequence.Animation);
					// Default selects the one-frame WalkSideSequence.
					map.Add(AnimationVariants.Default, WalkSideSequence.Animation);
					// Assigned only after every Add, so the field never holds a partly filled map.
					Animation = map;
				}
				/// <summary>
				/// WalkDownSequence holds eighteen AtlasPage40 frames whose hotspots all share the
				/// fractional parts .36956 and .471014.
				/// </summary>
				public static class WalkDownSequence
				{
					/// <summary>
					/// Regions on row 956 chain like those in IdleSequence: 743 + 86 + 1 = 830 for
					/// Frame02, then 830 + 86 + 1 = 917 for Frame07 and 917 + 87 + 1 = 1005 for
					/// Frame08.
					/// </summary>
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(743, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1618, 468, 87, 49)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(33.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(830, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(35.36956f, 8.471014f))}));
					/// <summary>
					/// Frames 03 and 04 come from row 1142 (195 + 87 + 1 = 283) and carry the
					/// largest hotspot x values in this sequence, 39.36956 and 38.36956.
					/// </summary>
					public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(195, 1142, 87, 44)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(39.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(283, 1142, 87, 44)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(38.36956f, 8.471014f))}));
					/// <summary>
					/// Frames 05 and 06 share row 1050, but here the gap is two: 477 + 86 + 1 =
					/// 563, while Frame06 starts at 564.
					/// </summary>
					public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(477, 1050, 86, 45)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(37.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(564, 1050, 87, 45)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(37.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(917, 956, 87, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1005, 956, 87, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(36.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1093, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(35.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(156, 813, 87, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(35.36956f, 8.471014f))}));
					public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1371, 618, 86, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 8.471014f))}));
					/// <summary>
					/// Frames 12 through 17 all measure 86 or 87 by 46 and share the hotspot
					/// (34.36956, 7.471014); they differ only in where their region starts on row
					/// 956.
					/// </summary>
					public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1180, 956, 87, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1268, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1355, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1442, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1529, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1616, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					/// <summary>
					/// The element order is the order handed to FrameAnimation; a new frame needs
					/// both its own field above this line and an entry here.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00, Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17 };
					/// <summary>
					/// Built with the same arguments as IdleSequence.Animation.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, Frames, 1);
				}
				/// <summary>
				/// WalkSideSequence holds one frame. Its region (1703, 956, 86, 46) follows
				/// WalkDownSequence.Frame17 on the same row (1616 + 86 + 1 = 1703), and its hotspot
				/// equals WalkDownSequence.Frame00's.
				/// </summary>
				public static class WalkSideSequence
				{
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1703, 956, 86, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(34.36956f, 7.471014f))}));
					/// <summary>
					/// Frames holds only Frame00. Animation below receives Frame00 directly rather
					/// than this array, so replacing the array element leaves Animation unchanged.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00 };
					/// <summary>
					/// SingleFrameAnimation takes just the one sprite, with no extra arguments.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new SingleFrameAnimation<Impeller.Sprite>(Frame00);
				}
				/// <summary>
				/// WalkUpSequence frames come from AtlasPage41 and use the Sprite constructor that
				/// takes a FloatRect starting at (0, 0) and a Vector2 between the texture and the
				/// HotspotSet. All eighteen frames carry the same hotspot (2.369565, 1.471014),
				/// whereas WalkDownSequence's hotspots vary frame to frame.
				/// </summary>
				public static class WalkUpSequence
				{
					/// <summary>
					/// Frames 00, 01 and 17 each take a 1 by 1 region on row 510, at 767, 769 and
					/// 771, with the second rectangle (0, 0, 5, 4) and vector (4, 3).
					/// </summary>
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(767, 510, 1, 1)), new FloatRect(0, 0, 5, 4), new Impeller.Vector2(4, 3), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(769, 510, 1, 1)), new FloatRect(0, 0, 5, 4), new Impeller.Vector2(4, 3), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					/// <summary>
					/// From Frame02 through Frame16, the region's third and fourth values are
					/// smaller than the second rectangle's, e.g. 57 by 21 against 107 by 41 here.
					/// Across those frames the vector's x runs from 50 to 57 and its y from 14 to
					/// 20.
					/// </summary>
					public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(246, 353, 57, 21)), new FloatRect(0, 0, 107, 41), new Impeller.Vector2(50, 20), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					/// <summary>
					/// Region packing continues on row 353: 246 + 57 + 1 = 304, and Frame16 starts
					/// at 304 + 57 + 1 = 362.
					/// </summary>
					public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(304, 353, 57, 21)), new FloatRect(0, 0, 107, 41), new Impeller.Vector2(50, 20), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(858, 282, 50, 23)), new FloatRect(0, 0, 102, 42), new Impeller.Vector2(52, 19), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1107, 205, 31, 25)), new FloatRect(0, 0, 83, 43), new Impeller.Vector2(52, 18), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1388, 121, 33, 27)), new FloatRect(0, 0, 85, 43), new Impeller.Vector2(52, 16), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					/// <summary>
					/// Frames 07, 10, 11 and 12 chain along row 92: 1233 + 34 + 1 = 1268, 1268 + 38
					/// + 1 = 1307, 1307 + 39 + 1 = 1347.
					/// </summary>
					public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1233, 92, 34, 28)), new FloatRect(0, 0, 87, 44), new Impeller.Vector2(53, 16), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(584, 62, 35, 29)), new FloatRect(0, 0, 89, 44), new Impeller.Vector2(54, 15), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(620, 62, 36, 29)), new FloatRect(0, 0, 90, 43), new Impeller.Vector2(54, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1268, 92, 38, 28)), new FloatRect(0, 0, 91, 42), new Impeller.Vector2(53, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1307, 92, 39, 28)), new FloatRect(0, 0, 92, 42), new Impeller.Vector2(53, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1347, 92, 38, 28)), new FloatRect(0, 0, 92, 42), new Impeller.Vector2(54, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1422, 121, 39, 27)), new FloatRect(0, 0, 93, 41), new Impeller.Vector2(54, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(0, 178, 39, 26)), new FloatRect(0, 0, 93, 40), new Impeller.Vector2(54, 14), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1595, 231, 38, 24)), new FloatRect(0, 0, 93, 39), new Impeller.Vector2(55, 15), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(362, 353, 28, 21)), new FloatRect(0, 0, 85, 37), new Impeller.Vector2(57, 16), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(771, 510, 1, 1)), new FloatRect(0, 0, 5, 4), new Impeller.Vector2(4, 3), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.369565f, 1.471014f))}));
					/// <summary>
					/// Playback includes the three 1 by 1 frames, at both ends of the order.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00, Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17 };
					/// <summary>
					/// Same arguments as the other FrameAnimation instances here, despite the
					/// different Sprite constructor.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, Frames, 1);
				}
			}
			/// <summary>
			/// IdleSideSprites wraps its one sequence in an AnimationMap keyed only by Default.
			/// </summary>
			public static class IdleSideSprites
			{
				/// <summary>
				/// Assigned once, in the static constructor, after the map is filled.
				/// </summary>
				public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation;
				/// <summary>
				/// Runs once, before Animation is first read; reading IdleSideSequence.Animation
				/// builds its frame at that moment.
				/// </summary>
				static IdleSideSprites()
				{
					AnimationMap map = new AnimationMap();
					map.Add(AnimationVariants.Default, IdleSideSequence.Animation);
					Animation = map;
				}
				/// <summary>
				/// IdleSideSequence has a single, much smaller frame (34 by 33). Its hotspot y,
				/// 26.96547, is the largest hotspot y among all the sprites in this file.
				/// </summary>
				public static class IdleSideSequence
				{
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1798, 1870, 34, 33)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(18.5f, 26.96547f))}));
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00 };
					/// <summary>
					/// Built directly from Frame00, so Frames has no effect on this animation.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new SingleFrameAnimation<Impeller.Sprite>(Frame00);
				}
			}
			/// <summary>
			/// DeadSprites maps Default to the still DeadDownSequence and Variant01 to the
			/// twenty-three-frame DeadFallSequence.
			/// </summary>
			public static class DeadSprites
			{
				public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation;
				/// <summary>
				/// Runs once, before Animation is first read; both Add calls trigger initialization
				/// of their sequence classes, building all twenty-four sprites.
				/// </summary>
				static DeadSprites()
				{
					AnimationMap map = new AnimationMap();
					map.Add(AnimationVariants.Default, DeadDownSequence.Animation);
					map.Add(AnimationVariants.Variant01, DeadFallSequence.Animation);
					// Assigned only after both Add calls, so the map is complete whenever it is
					// read.
					Animation = map;
				}
				/// <summary>
				/// DeadDownSequence's single frame measures 73 by 48 with hotspot (7.846457,
				/// 19.84646). The same hotspot appears in DeadFallSequence Frames 00, 01 and 18.
				/// </summary>
				public static class DeadDownSequence
				{
					/// <summary>
					/// Its region is the first on row 618; DeadFallSequence.Frame00 starts at 1788
					/// + 73 + 1 = 1862.
					/// </summary>
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1788, 618, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 19.84646f))}));
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00 };
					/// <summary>
					/// Built directly from Frame00, like the other one-frame sequences.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new SingleFrameAnimation<Impeller.Sprite>(Frame00);
				}
				/// <summary>
				/// DeadFallSequence's hotspots shift by fractions from frame to frame: x stays
				/// between 7.559524 and 7.857708, while y ranges from 17.02756 in Frame05 to
				/// 22.42292 in Frame11.
				/// </summary>
				public static class DeadFallSequence
				{
					public static readonly Impeller.Sprite Frame00 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1862, 618, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 19.84646f))}));
					/// <summary>
					/// Row 618 continues: 1862 + 73 + 1 = 1936.
					/// </summary>
					public static readonly Impeller.Sprite Frame01 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1936, 618, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 19.84646f))}));
					public static readonly Impeller.Sprite Frame02 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(536, 813, 73, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 18.84646f))}));
					public static readonly Impeller.Sprite Frame03 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(610, 813, 73, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 17.84646f))}));
					/// <summary>
					/// Frame04 is 72 wide rather than 73; the next region on row 813 starts at 684
					/// + 72 + 1 = 757, so the one-unit gap holds. Frame21 is also 72 wide, and
					/// Frame22 starts at 296 + 72 + 1 = 369.
					/// </summary>
					public static readonly Impeller.Sprite Frame04 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(684, 813, 72, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 17.84646f))}));
					public static readonly Impeller.Sprite Frame05 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1890, 956, 73, 46)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.854331f, 17.02756f))}));
					public static readonly Impeller.Sprite Frame06 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(757, 813, 73, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.841897f, 17.58103f))}));
					/// <summary>
					/// Frames 07 and 18 to 22 share row 667, stepping by 74: 0, 74, 148, 222, 296.
					/// </summary>
					public static readonly Impeller.Sprite Frame07 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0, 667, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.853755f, 19.07905f))}));
					public static readonly Impeller.Sprite Frame08 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(831, 813, 73, 47)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.84585f, 19.40711f))}));
					/// <summary>
					/// Frames 09, 13, 15 and 17 share row 518 (259, 333, 407, 481), while frames
					/// 10, 12, 14 and 16 share row 366 (124, 198, 272, 346); these rows alternate
					/// in playback order.
					/// </summary>
					public static readonly Impeller.Sprite Frame09 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(259, 518, 73, 49)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.84585f, 20.86957f))}));
					public static readonly Impeller.Sprite Frame10 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(124, 366, 73, 50)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.857708f, 22.30435f))}));
					public static readonly Impeller.Sprite Frame11 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1580, 159, 73, 51)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.849802f, 22.42292f))}));
					public static readonly Impeller.Sprite Frame12 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(198, 366, 73, 50)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.857708f, 22.20158f))}));
					public static readonly Impeller.Sprite Frame13 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(333, 518, 73, 49)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.857143f, 21.09524f))}));
					public static readonly Impeller.Sprite Frame14 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(272, 366, 73, 50)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.84252f, 20.64961f))}));
					public static readonly Impeller.Sprite Frame15 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(407, 518, 73, 49)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.853755f, 20.22134f))}));
					public static readonly Impeller.Sprite Frame16 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(346, 366, 73, 50)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.84252f, 20.75197f))}));
					public static readonly Impeller.Sprite Frame17 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(481, 518, 73, 49)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.853755f, 20.09091f))}));
					public static readonly Impeller.Sprite Frame18 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(74, 667, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.846457f, 19.84646f))}));
					public static readonly Impeller.Sprite Frame19 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(148, 667, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.750988f, 19.86957f))}));
					public static readonly Impeller.Sprite Frame20 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(222, 667, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.592885f, 19.90514f))}));
					public static readonly Impeller.Sprite Frame21 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(296, 667, 72, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.559524f, 19.91667f))}));
					public static readonly Impeller.Sprite Frame22 = new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(369, 667, 73, 48)), new Impeller.HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Default2, new Impeller.Vector2(7.703557f, 19.87747f))}));
					/// <summary>
					/// Twenty-three entries in playback order, the longest array here. The frame
					/// fields must stay above it, or their slots would hold null.
					/// </summary>
					public static readonly Impeller.Sprite[] Frames = new Impeller.Sprite[] { Frame00, Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20, Frame21, Frame22 };
					/// <summary>
					/// Same arguments as every other FrameAnimation in this file.
					/// </summary>
					public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation = new FrameAnimation<Impeller.Sprite>(0.04166667f, Frames, 1);
				}
			}
			public static partial class Animations
			{
				/// <summary>
				/// Like the other wrappers, exposed as the interface and assigned once, in the
				/// static constructor.
				/// </summary>
				public static readonly Impeller.IAnimatableType<Impeller.Sprite> Animation;
				/// <summary>
				/// Runs once, before Animation is first read. Each Add reads another class's
				/// Animation, triggering that class's static initialization at this point.
				/// </summary>
				static Animations()
				{
					AnimationMap map = new AnimationMap();
					// Uses the same three keys as WalkSprites (Variant05, Variant06, Default),
					// here selecting CursorAnimations, TileAnimations and ButtonAnimations.
					map.Add(AnimationVariants.Variant05, CursorAnimations.Animation);
					map.Add(AnimationVariants.Variant06, TileAnimations.Animation);
					map.Add(AnimationVariants.Default, ButtonAnimations.Animation);
					// Assigned only after all three Add calls.
					Animation = map;
				}
			}
		}
	}
}
