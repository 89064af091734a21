/*
 * Holds prebuilt animation data: three nested static classes each define 25 Sprite fields, and
 * each field cuts a region out of one of several atlas images and attaches a single hotspot. Each
 * class then gathers its frame fields into an array and wraps that array in a FrameAnimation
 * exposed as IAnimatableType<Sprite>. Everything is static readonly and built by static field
 * initializers, which run in textual order, so every frame field must come before its array and
 * the array before its animation. The enclosing classes are partial, so other members of
 * GameSprites and its nested classes can live in other files.
 */
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Characters
		{
			public static partial class AnimationSets
			{
				/// <summary>
				/// Twenty-five frames whose region sizes rise from 139 by 92 at frame 01 to 179 by
				/// 127 at frame 18, drop to 145 by 93 at frame 19, and return to 139 by 92 for
				/// frames 20 to 25; the hotspot changes along with the size.
				/// </summary>
				public static class SetOne
				{
					/// <summary>
					/// Frames 01 to 03 sit side by side on one row of iuq at y 467, each x being
					/// the previous x plus the previous width plus one: 495 + 139 + 1 = 635 and 635
					/// + 139 + 1 = 775. That one-pixel gap separates neighbouring regions, so
					/// widening one region would run into the next.
					/// </summary>
					public static readonly Sprite SetOneFrame01 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(495f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame02 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(635f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame03 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(775f, 467f, 140f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					/// <summary>
					/// From here the frames pull from other atlas images. Only the integer parts of
					/// the hotspot change (70 and 35 here); every hotspot in the file shares the
					/// fractional part .79092 for x and .39866 or .39867 for y.
					/// </summary>
					public static readonly Sprite SetOneFrame04 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1501f, 692f, 144f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(70.79092f, 35.39866f)) }));
					public static readonly Sprite SetOneFrame05 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(1279f, 980f, 149f, 106f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(72.79092f, 44.39866f)) }));
					public static readonly Sprite SetOneFrame06 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(535f, 220f, 153f, 109f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 47.39866f)) }));
					public static readonly Sprite SetOneFrame07 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(695f, 1523f, 156f, 112f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(76.79092f, 50.39866f)) }));
					public static readonly Sprite SetOneFrame08 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(640f, 717f, 160f, 116f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 54.39866f)) }));
					public static readonly Sprite SetOneFrame09 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1713f, 1506f, 164f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(80.79092f, 60.39866f)) }));
					public static readonly Sprite SetOneFrame10 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(1878f, 1506f, 166f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(81.79092f, 60.39866f)) }));
					public static readonly Sprite SetOneFrame11 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(103f, 760f, 169f, 124f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 62.39866f)) }));
					/// <summary>
					/// Frames 12 and 13 share the hotspot (84.79092, 65.39867) although their
					/// widths differ by one, 172 versus 171.
					/// </summary>
					public static readonly Sprite SetOneFrame12 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(1748f, 1732f, 172f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 65.39867f)) }));
					public static readonly Sprite SetOneFrame13 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(0f, 1860f, 171f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 65.39867f)) }));
					public static readonly Sprite SetOneFrame14 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(457f, 1474f, 173f, 128f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(85.79092f, 62.39866f)) }));
					public static readonly Sprite SetOneFrame15 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(176f, 948f, 175f, 131f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 62.39866f)) }));
					public static readonly Sprite SetOneFrame16 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(634f, 275f, 176f, 135f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 64.39867f)) }));
					public static readonly Sprite SetOneFrame17 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(1240f, 1581f, 176f, 139f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 65.39867f)) }));
					/// <summary>
					/// Frame 18 lies on the same iuk row as frame 13 at y 1860, directly after it:
					/// 0 + 171 + 1 = 172.
					/// </summary>
					public static readonly Sprite SetOneFrame18 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(172f, 1860f, 179f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
					/// <summary>
					/// The one 145 by 93 frame, with its own hotspot (75.79092, 31.39866), placed
					/// between the largest frames and the return to the starting size.
					/// </summary>
					public static readonly Sprite SetOneFrame19 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1469f, 1748f, 145f, 93f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(75.79092f, 31.39866f)) }));
					/// <summary>
					/// Frames 20 to 25 reuse the 139 by 92 size and the (69.79092, 30.39866)
					/// hotspot of frames 01 and 02, but each takes its own region further along the
					/// y 467 row: 775 + 140 + 1 = 916, then steps of 140 up to 1616.
					/// </summary>
					public static readonly Sprite SetOneFrame20 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(916f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame21 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1056f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame22 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1196f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame23 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1336f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetOneFrame24 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1476f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					/// <summary>
					/// The row continues into SetTwo: 1616 + 139 + 1 = 1756 is where SetTwoFrame01
					/// begins.
					/// </summary>
					public static readonly Sprite SetOneFrame25 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1616f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					/// <summary>
					/// Must follow all 25 frame fields: static initializers run in textual order,
					/// so placing this array above them would fill it with null references. The
					/// array holds the same Sprite instances as the named fields, in the order they
					/// are handed to FrameAnimation. readonly fixes only the array reference, not
					/// its elements.
					/// </summary>
					public static readonly Sprite[] SetOneFrames = new Sprite[]
					{
						SetOneFrame01, SetOneFrame02, SetOneFrame03, SetOneFrame04, SetOneFrame05, SetOneFrame06, SetOneFrame07, SetOneFrame08, SetOneFrame09, SetOneFrame10,
						SetOneFrame11, SetOneFrame12, SetOneFrame13, SetOneFrame14, SetOneFrame15, SetOneFrame16, SetOneFrame17, SetOneFrame18, SetOneFrame19, SetOneFrame20,
						SetOneFrame21, SetOneFrame22, SetOneFrame23, SetOneFrame24, SetOneFrame25
					};
					/// <summary>
					/// 1 / 24.0f is float division because 24.0f is a float literal, giving about
					/// 0.041667; written as 1 / 24 it would be integer division and yield 0. The
					/// field is typed as the IAnimatableType&lt;Sprite&gt; interface, so callers
					/// see only that contract. It comes after SetOneFrames so the array already
					/// exists when this initializer runs.
					/// </summary>
					public static readonly IAnimatableType<Sprite> SetOneAnimation = new FrameAnimation<Sprite>(1 / 24.0f, SetOneFrames, 1);
				}
				/// <summary>
				/// Mirrors SetOne index for index: each frame uses the same atlas image, region
				/// size and hotspot as the SetOne frame with the same number. Only the position
				/// differs, usually the slot right after that SetOne frame, for example frame 04 at
				/// 1501 + 144 + 1 = 1646.
				/// </summary>
				public static class SetTwo
				{
					/// <summary>
					/// Frames 01 and 02 finish SetOne's y 467 row on iuq: 1756 + 139 + 1 = 1896.
					/// </summary>
					public static readonly Sprite SetTwoFrame01 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1756f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame02 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(1896f, 467f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					/// <summary>
					/// Frame 03 moves to x 0 at y 560, which is 467 + 92 + 1, one pixel below the
					/// row used so far.
					/// </summary>
					public static readonly Sprite SetTwoFrame03 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(0f, 560f, 140f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame04 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1646f, 692f, 144f, 97f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(70.79092f, 35.39866f)) }));
					public static readonly Sprite SetTwoFrame05 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(1429f, 980f, 149f, 106f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(72.79092f, 44.39866f)) }));
					public static readonly Sprite SetTwoFrame06 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(689f, 220f, 153f, 109f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(74.79092f, 47.39866f)) }));
					public static readonly Sprite SetTwoFrame07 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(852f, 1523f, 156f, 112f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(76.79092f, 50.39866f)) }));
					public static readonly Sprite SetTwoFrame08 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(801f, 717f, 160f, 116f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(79.79092f, 54.39866f)) }));
					/// <summary>
					/// Frames 09 and 10 start a row of iul at y 1629, which is 1506 + 122 + 1, one
					/// pixel below SetOne's frames 09 and 10; frame 10 sits at 0 + 164 + 1 = 165.
					/// </summary>
					public static readonly Sprite SetTwoFrame09 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(0f, 1629f, 164f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(80.79092f, 60.39866f)) }));
					public static readonly Sprite SetTwoFrame10 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(165f, 1629f, 166f, 122f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(81.79092f, 60.39866f)) }));
					public static readonly Sprite SetTwoFrame11 = new Sprite(new Texture(AtlasImages.iul, new FloatRect(273f, 760f, 169f, 124f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(82.79092f, 62.39866f)) }));
					/// <summary>
					/// Frames 12, 13 and 18 continue SetOne's y 1860 row on iuk: 172 + 179 + 1 =
					/// 352, then 352 + 172 + 1 = 525, then 525 + 171 + 1 = 697 for frame 18.
					/// </summary>
					public static readonly Sprite SetTwoFrame12 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(352f, 1860f, 172f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 65.39867f)) }));
					public static readonly Sprite SetTwoFrame13 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(525f, 1860f, 171f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(84.79092f, 65.39867f)) }));
					public static readonly Sprite SetTwoFrame14 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(631f, 1474f, 173f, 128f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(85.79092f, 62.39866f)) }));
					public static readonly Sprite SetTwoFrame15 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(352f, 948f, 175f, 131f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 62.39866f)) }));
					public static readonly Sprite SetTwoFrame16 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(811f, 275f, 176f, 135f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 64.39867f)) }));
					public static readonly Sprite SetTwoFrame17 = new Sprite(new Texture(AtlasImages.iuj, new FloatRect(1417f, 1581f, 176f, 139f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(86.79092f, 65.39867f)) }));
					public static readonly Sprite SetTwoFrame18 = new Sprite(new Texture(AtlasImages.iuk, new FloatRect(697f, 1860f, 179f, 127f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(87.79092f, 65.39867f)) }));
					public static readonly Sprite SetTwoFrame19 = new Sprite(new Texture(AtlasImages.iup, new FloatRect(1615f, 1748f, 145f, 93f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(75.79092f, 31.39866f)) }));
					/// <summary>
					/// Frames 20 to 25 continue the y 560 row begun by frame 03: 0 + 140 + 1 = 141,
					/// then steps of 140 up to 841.
					/// </summary>
					public static readonly Sprite SetTwoFrame20 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(141f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame21 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(281f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame22 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(421f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame23 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(561f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame24 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(701f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					public static readonly Sprite SetTwoFrame25 = new Sprite(new Texture(AtlasImages.iuq, new FloatRect(841f, 560f, 139f, 92f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(69.79092f, 30.39866f)) }));
					/// <summary>
					/// The same ordering rule as SetOneFrames applies: this array must come after
					/// the frame fields it lists.
					/// </summary>
					public static readonly Sprite[] SetTwoFrames = new Sprite[]
					{
						SetTwoFrame01, SetTwoFrame02, SetTwoFrame03, SetTwoFrame04, SetTwoFrame05, SetTwoFrame06, SetTwoFrame07, SetTwoFrame08, SetTwoFrame09, SetTwoFrame10,
						SetTwoFrame11, SetTwoFrame12, SetTwoFrame13, SetTwoFrame14, SetTwoFrame15, SetTwoFrame16, SetTwoFrame17, SetTwoFrame18, SetTwoFrame19, SetTwoFrame20,
						SetTwoFrame21, SetTwoFrame22, SetTwoFrame23, SetTwoFrame24, SetTwoFrame25
					};
					/// <summary>
					/// Uses the same 1 / 24.0f value and third argument of 1 as SetOneAnimation, so
					/// the two animations differ only in the atlas regions of their frames.
					/// </summary>
					public static readonly IAnimatableType<Sprite> SetTwoAnimation = new FrameAnimation<Sprite>(1 / 24.0f, SetTwoFrames, 1);
				}
				/// <summary>
				/// Unlike the first two sets, every frame here is 131 wide and carries the single
				/// hotspot (64.79092, 60.39866). Only the heights and atlas positions vary: height
				/// rises from 61 at frame 01 to 115 at frame 05, then falls and stays at 102 from
				/// frame 11 on.
				/// </summary>
				public static class SetThree
				{
					/// <summary>
					/// The only frame in the file built with the four-argument Sprite constructor.
					/// Besides the 131 by 61 atlas region, it passes a second rect of 131 by 65 at
					/// the origin, four taller than the region it cuts, and a zero Vector2. Every
					/// other frame uses the two-argument form.
					/// </summary>
					public static readonly Sprite SetThreeFrame01 = new Sprite(new Texture(AtlasImages.iuu, new FloatRect(697f, 1747f, 131f, 61f)), new FloatRect(0f, 0f, 131f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					/// <summary>
					/// Frames 03 to 05 each add 14 to the height, 73 to 87 to 101 to 115. Frames 01
					/// to 05 each come from a different atlas image.
					/// </summary>
					public static readonly Sprite SetThreeFrame02 = new Sprite(new Texture(AtlasImages.iut, new FloatRect(324f, 297f, 131f, 73f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame03 = new Sprite(new Texture(AtlasImages.iur, new FloatRect(865f, 991f, 131f, 87f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame04 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1305f, 1147f, 131f, 101f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame05 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(0f, 951f, 131f, 115f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame06 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(1392f, 1182f, 131f, 113f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame07 = new Sprite(new Texture(AtlasImages.ium, new FloatRect(299f, 1749f, 131f, 111f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame08 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(863f, 439f, 131f, 108f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame09 = new Sprite(new Texture(AtlasImages.iun, new FloatRect(1147f, 980f, 131f, 106f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					/// <summary>
					/// Frame 10, at 104 high, is the last step of the descent from 115 before the
					/// height settles at 102.
					/// </summary>
					public static readonly Sprite SetThreeFrame10 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(794f, 422f, 131f, 104f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					/// <summary>
					/// Frames 11 to 24 fill one iuo row at y 839 in steps of 132, that is 131 + 1:
					/// 129, 261, 393 and so on up to 1845.
					/// </summary>
					public static readonly Sprite SetThreeFrame11 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(129f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame12 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(261f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame13 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(393f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame14 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(525f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame15 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(657f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame16 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(789f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame17 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(921f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame18 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1053f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame19 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1185f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame20 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1317f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame21 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1449f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame22 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1581f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame23 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1713f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					public static readonly Sprite SetThreeFrame24 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(1845f, 839f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					/// <summary>
					/// Frame 25 wraps to x 0 on the next iuo row, at y 942 = 839 + 102 + 1.
					/// </summary>
					public static readonly Sprite SetThreeFrame25 = new Sprite(new Texture(AtlasImages.iuo, new FloatRect(0f, 942f, 131f, 102f)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.aisj, new Vector2(64.79092f, 60.39866f)) }));
					/// <summary>
					/// As with the other two arrays, this must come after all 25 SetThree frame
					/// fields, or static initialization would store null references.
					/// </summary>
					public static readonly Sprite[] SetThreeFrames = new Sprite[]
					{
						SetThreeFrame01, SetThreeFrame02, SetThreeFrame03, SetThreeFrame04, SetThreeFrame05, SetThreeFrame06, SetThreeFrame07, SetThreeFrame08, SetThreeFrame09, SetThreeFrame10,
						SetThreeFrame11, SetThreeFrame12, SetThreeFrame13, SetThreeFrame14, SetThreeFrame15, SetThreeFrame16, SetThreeFrame17, SetThreeFrame18, SetThreeFrame19, SetThreeFrame20,
						SetThreeFrame21, SetThreeFrame22, SetThreeFrame23, SetThreeFrame24, SetThreeFrame25
					};
					/// <summary>
					/// Built like the other two animations, with the same 1 / 24.0f value and third
					/// argument of 1. Because all these fields are static readonly, the sprites,
					/// array and animation are created once when SetThree is initialized and are
					/// then shared by every caller.
					/// </summary>
					public static readonly IAnimatableType<Sprite> SetThreeAnimation = new FrameAnimation<Sprite>(1 / 24.0f, SetThreeFrames, 1);
				}
			}
		}
	}
}
