public static partial class GameSprites {
public static partial class Sprites {
public static partial class CharacterAnimations {
public static partial class Player {

/// <summary>
/// WalkAnimations holds twenty-one walk sprites, the array that orders them and the FrameAnimation
/// built from that array. All of these are static readonly fields, so they are created once, when
/// the class is first used, and every caller shares the same Sprite instances.
/// </summary>
public static class WalkAnimations {
	/// <summary>
	/// Every walk frame uses the two-argument Sprite constructor, which takes a texture region and
	/// a hotspot set, and cuts its region from AtlasPage40. Each hotspot set holds one Default2
	/// hotspot. Its y stays at 9.392451 in all twenty-one frames, while its x moves in whole steps
	/// between 11.08254 and 15.08254.
	/// </summary>
	public static readonly Impeller.Sprite WalkFrame1= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1807,1096,64,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	/// <summary>
	/// This region sits beside WalkFrame1's in the same row at y 1096, with one unit between them:
	/// 1807 + 64 + 1 = 1872. WalkFrame19 continues the row at 1872 + 64 + 1 = 1937.
	/// </summary>
	public static readonly Impeller.Sprite WalkFrame2= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1872,1096,64,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame3= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1973,1003,64,45)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame4= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0,1050,63,45)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame5= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(64,1050,63,45)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	/// <summary>
	/// From this frame the region height grows to 48 and the hotspot x moves from 11.08254 to
	/// 13.08254. It is 14.08254 for frames 7 to 12 and 15.08254 for frames 13 and 14. It then steps
	/// back down through 14, 13 and 12 and reaches 11.08254 again at frame 19.
	/// </summary>
	public static readonly Impeller.Sprite WalkFrame6= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1733,568,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame7= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1797,568,64,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame8= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1862,568,64,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame9= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1927,568,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame10= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0,618,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame11= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(64,618,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame12= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(128,618,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	/// <summary>
	/// WalkFrame13 and WalkFrame14 are the only walk frames 49 high and the only ones whose hotspot
	/// x is 15.08254. They sit next to each other on the page: 1209 + 64 + 1 = 1274.
	/// </summary>
	public static readonly Impeller.Sprite WalkFrame13= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1209,468,64,49)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame14= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1274,468,64,49)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame15= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(192,618,63,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(14.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame16= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(895,765,63,47)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame17= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0,956,63,46)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame18= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(128,1050,63,45)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(12.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame19= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1937,1096,63,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame20= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(0,1142,64,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	public static readonly Impeller.Sprite WalkFrame21= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(65,1142,64,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	/// <summary>
	/// Static field initializers run in textual order, so this array must stay below the twenty-one
	/// frame fields. If it were moved above them, its slots would hold null references. It lists
	/// frames 1 to 21 in numeric order, and that is the order handed to FrameAnimation. readonly
	/// fixes only the array reference; its element slots can still be written.
	/// </summary>
	public static readonly Impeller.Sprite[] WalkFrames = new Impeller.Sprite[]
	{
		WalkFrame1,WalkFrame2,WalkFrame3,WalkFrame4,WalkFrame5,WalkFrame6,WalkFrame7,WalkFrame8,WalkFrame9,WalkFrame10,WalkFrame11,WalkFrame12,WalkFrame13,WalkFrame14,WalkFrame15,WalkFrame16,WalkFrame17,WalkFrame18,WalkFrame19,WalkFrame20,WalkFrame21
	};
	/// <summary>
	/// This must follow WalkFrames for the same textual-order reason. The first argument
	/// 0.04166667f and the last argument 1 are literals repeated in each FrameAnimation call in
	/// this file. Editing them here changes only this animation.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> WalkAnimation = 
		new FrameAnimation<Impeller.Sprite>(0.04166667f, WalkFrames, 1);
}


/// <summary>
/// ProjectileAnimations follows the same field, array and animation pattern as WalkAnimations. It
/// uses the four-argument Sprite constructor, which adds a FloatRect starting at 0,0 and a Vector2
/// between the texture region and the hotspot set.
/// </summary>
public static class ProjectileAnimations {
	/// <summary>
	/// Frames 1 to 3, 20 and 21 each take a 1 by 1 region on AtlasPage41 at y 510, stepping x by
	/// two from 727 to 735. They pair it with FloatRect(0,0,5,6) and Vector2(4,5), so 1 + 4 = 5 and
	/// 1 + 5 = 6. All twenty-one projectile frames share the Default2 hotspot (2.082541, 2.392452),
	/// whatever their region size.
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame1= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(727,510,1,1)), new FloatRect(0,0,5,6), new Impeller.Vector2(4,5), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame2= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(729,510,1,1)), new FloatRect(0,0,5,6), new Impeller.Vector2(4,5), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame3= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(731,510,1,1)), new FloatRect(0,0,5,6), new Impeller.Vector2(4,5), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// In every projectile frame, the Vector2 plus the region size gives the width and height of
	/// the second FloatRect. Here 28 + 49 = 77 and 19 + 10 = 29. ProjectileFrame5 repeats these
	/// sizes, taking the neighbouring region at x 409 (380 + 28 + 1).
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame4= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(380,396,28,19)), new FloatRect(0,0,77,29), new Impeller.Vector2(49,10), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame5= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(409,396,28,19)), new FloatRect(0,0,77,29), new Impeller.Vector2(49,10), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// Frame 6 keeps the same relation with larger numbers: 52 + 53 = 105 and 24 + 13 = 37. Frames
	/// 7 to 11 then hold the second FloatRect height between 37 and 40 while its width grows from
	/// 85 to 91.
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame6= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1542,231,52,24)), new FloatRect(0,0,105,37), new Impeller.Vector2(53,13), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame7= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1022,205,31,25)), new FloatRect(0,0,85,37), new Impeller.Vector2(54,12), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame8= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1158,92,39,28)), new FloatRect(0,0,85,39), new Impeller.Vector2(46,11), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame9= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1198,92,34,28)), new FloatRect(0,0,87,39), new Impeller.Vector2(53,11), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame10= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(902,0,35,30)), new FloatRect(0,0,89,40), new Impeller.Vector2(54,10), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame11= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(938,0,46,30)), new FloatRect(0,0,91,40), new Impeller.Vector2(45,10), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// Frames 12 to 19 take their regions from AtlasPage40 instead of AtlasPage41 and keep the size
	/// relation, for example 53 + 51 = 104 and 31 + 10 = 41. Only the Texture's page and region
	/// differ between the two pages.
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame12= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(497,2003,53,31)), new FloatRect(0,0,104,41), new Impeller.Vector2(51,10), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame13= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1325,1905,41,32)), new FloatRect(0,0,93,41), new Impeller.Vector2(52,9), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame14= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1611,1870,49,33)), new FloatRect(0,0,94,42), new Impeller.Vector2(45,9), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame15= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1437,1834,44,34)), new FloatRect(0,0,96,42), new Impeller.Vector2(52,8), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame16= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1482,1834,44,34)), new FloatRect(0,0,98,41), new Impeller.Vector2(54,7), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// Across frames 15 to 19 the Vector2 y drops by steps from 8 to 3, while the region height
	/// stays 33 or 34. As a result the second FloatRect height falls from 42 to 36, for example 34
	/// + 6 = 40 here.
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame17= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1527,1834,51,34)), new FloatRect(0,0,99,40), new Impeller.Vector2(48,6), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame18= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1579,1834,44,34)), new FloatRect(0,0,100,38), new Impeller.Vector2(56,4), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame19= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1661,1870,53,33)), new FloatRect(0,0,107,36), new Impeller.Vector2(54,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// Frames 20 and 21 go back to the 1 by 1 AtlasPage41 regions with FloatRect(0,0,5,6) used by
	/// frames 1 to 3. The sequence therefore begins and ends on these small sprites.
	/// </summary>
	public static readonly Impeller.Sprite ProjectileFrame20= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(733,510,1,1)), new FloatRect(0,0,5,6), new Impeller.Vector2(4,5), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	public static readonly Impeller.Sprite ProjectileFrame21= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(735,510,1,1)), new FloatRect(0,0,5,6), new Impeller.Vector2(4,5), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.082541f, 2.392452f))}));
	/// <summary>
	/// The same ordering rule as WalkFrames applies: it must be declared after all twenty-one
	/// elements. It lists them in numeric order.
	/// </summary>
	public static readonly Impeller.Sprite[] ProjectileFrames = new Impeller.Sprite[]
	{
		ProjectileFrame1,ProjectileFrame2,ProjectileFrame3,ProjectileFrame4,ProjectileFrame5,ProjectileFrame6,ProjectileFrame7,ProjectileFrame8,ProjectileFrame9,ProjectileFrame10,ProjectileFrame11,ProjectileFrame12,ProjectileFrame13,ProjectileFrame14,ProjectileFrame15,ProjectileFrame16,ProjectileFrame17,ProjectileFrame18,ProjectileFrame19,ProjectileFrame20,ProjectileFrame21
	};
	/// <summary>
	/// This must stay below ProjectileFrames. It passes the same two literal arguments as the walk
	/// animation.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> ProjectileAnimation = 
		new FrameAnimation<Impeller.Sprite>(0.04166667f, ProjectileFrames, 1);
}


/// <summary>
/// IdleAnimations holds one sprite and wraps it in a SingleFrameAnimation built from IdleFrame
/// directly rather than from IdleFrames.
/// </summary>
public static class IdleAnimations {
	/// <summary>
	/// IdleFrame's region at (130,1142) continues the AtlasPage40 row of WalkFrame20 at 0 and
	/// WalkFrame21 at 65 (65 + 64 + 1 = 130). It has the same 64 by 44 size, and it reuses
	/// WalkFrame1's hotspot (11.08254, 9.392451).
	/// </summary>
	public static readonly Impeller.Sprite IdleFrame= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(130,1142,64,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(11.08254f, 9.392451f))}));
	/// <summary>
	/// This one-element array holds the same IdleFrame instance. It must follow IdleFrame for the
	/// textual-order reason given at WalkFrames.
	/// </summary>
	public static readonly Impeller.Sprite[] IdleFrames = new Impeller.Sprite[]
	{
		IdleFrame
	};
	/// <summary>
	/// This is built from the field itself, so it depends only on IdleFrame being initialized above
	/// it.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> IdleAnimation = 
		new SingleFrameAnimation<Impeller.Sprite>(IdleFrame);
}

}


/// <summary>
/// ActionAnimationSets sits beside Player inside CharacterAnimations and contains the Fall, Hurt
/// and Attack animation classes. Its static constructor combines their three animations into one
/// AnimationMap, which it exposes through ActionAnimationSet.
/// </summary>
public static class ActionAnimationSets {
	/// <summary>
	/// This field has no initializer, so it stays null until the static constructor assigns it.
	/// Being static readonly, it can be written only there or in an initializer.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> ActionAnimationSet;

	/// <summary>
	/// An explicit static constructor runs before the first access to any static member of
	/// ActionAnimationSets. Each fully qualified reference below reads a field of a nested class,
	/// which first runs that class's own static initializers. So AttackAnimation, FallAnimation and
	/// HurtAnimation are already built when they are passed in.
	/// </summary>
	static ActionAnimationSets() {
		// The map is filled with all three entries before it is stored in ActionAnimationSet. Code
		// reading the field after type initialization therefore always gets the completed map.
		AnimationMap map = new AnimationMap();
		// Each azbd call passes a variant and an animation. Variant05 goes with AttackAnimation,
		// Variant06 with FallAnimation and AnimationVariants.Default with HurtAnimation, in that
		// order.
		map.azbd(AnimationVariants.Variant05, GameSprites.Sprites.CharacterAnimations.ActionAnimationSets.AttackAnimations.AttackAnimation);
		map.azbd(AnimationVariants.Variant06, GameSprites.Sprites.CharacterAnimations.ActionAnimationSets.FallAnimations.FallAnimation);
		map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.ActionAnimationSets.HurtAnimations.HurtAnimation);
		// This assignment compiles only because AnimationMap is assignable to
		// IAnimatableType<Sprite>. Callers therefore handle the map through the same type as a
		// single FrameAnimation or SingleFrameAnimation.
		ActionAnimationSet = map;
	}


/// <summary>
/// FallAnimations mixes small and large frames. Frames 1 to 7 and 14 to 17 use 1 by 1 regions on
/// AtlasPage41. Frames 8 to 13 take large regions from AtlasPage34, AtlasPage32, AtlasPage31 and
/// AtlasPage35.
/// </summary>
public static class FallAnimations {
	/// <summary>
	/// Unlike the projectile frames, each fall frame carries its own hotspot. Frames 1, 16 and 17
	/// share (2.214233, 1.349926), and frames 6 and 7 share (2.558511, 2.137918).
	/// </summary>
	public static readonly Impeller.Sprite FallFrame1= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(773,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.214233f, 1.349926f))}));
	public static readonly Impeller.Sprite FallFrame2= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(775,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.258555f, 1.234601f))}));
	public static readonly Impeller.Sprite FallFrame3= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(777,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.214098f, 1.484439f))}));
	/// <summary>
	/// Frames 4 to 7 switch to FloatRect(0,0,6,5) with Vector2(5,4), keeping 1 + 5 = 6 and 1 + 4 =
	/// 5. The eleven small frames step their region x by two, from 773 to 793.
	/// </summary>
	public static readonly Impeller.Sprite FallFrame4= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(779,510,1,1)), new FloatRect(0,0,6,5), new Impeller.Vector2(5,4), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.324879f, 1.822464f))}));
	public static readonly Impeller.Sprite FallFrame5= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(781,510,1,1)), new FloatRect(0,0,6,5), new Impeller.Vector2(5,4), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.55965f, 2.140198f))}));
	public static readonly Impeller.Sprite FallFrame6= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(783,510,1,1)), new FloatRect(0,0,6,5), new Impeller.Vector2(5,4), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.558511f, 2.137918f))}));
	public static readonly Impeller.Sprite FallFrame7= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(785,510,1,1)), new FloatRect(0,0,6,5), new Impeller.Vector2(5,4), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.558511f, 2.137918f))}));
	/// <summary>
	/// In the large frames the Vector2 y is 0 and the region height equals the FloatRect height, 91
	/// here, while the width follows 88 + 30 = 118. The hotspot y rises from between 1.2 and 2.2 in
	/// the small frames to between 27 and 38 in these.
	/// </summary>
	public static readonly Impeller.Sprite FallFrame8= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(68,1303,88,91)), new FloatRect(0,0,118,91), new Impeller.Vector2(30,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.483391f, 29.0924f))}));
	public static readonly Impeller.Sprite FallFrame9= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage32, new FloatRect(1001,631,99,103)), new FloatRect(0,0,125,103), new Impeller.Vector2(26,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.4022f, 35.00943f))}));
	/// <summary>
	/// Frame 10 is the largest fall frame, 113 + 17 = 130 wide and 109 high on AtlasPage31. It also
	/// has the highest hotspot y, 37.87576.
	/// </summary>
	public static readonly Impeller.Sprite FallFrame10= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage31, new FloatRect(1262,110,113,109)), new FloatRect(0,0,130,109), new Impeller.Vector2(17,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.347004f, 37.87576f))}));
	public static readonly Impeller.Sprite FallFrame11= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(157,1303,93,91)), new FloatRect(0,0,118,91), new Impeller.Vector2(25,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.291104f, 28.7645f))}));
	public static readonly Impeller.Sprite FallFrame12= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage34, new FloatRect(251,1303,94,91)), new FloatRect(0,0,118,91), new Impeller.Vector2(24,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.243671f, 28.65823f))}));
	public static readonly Impeller.Sprite FallFrame13= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage35, new FloatRect(1831,637,92,88)), new FloatRect(0,0,118,88), new Impeller.Vector2(26,0), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.221117f, 27.53787f))}));
	/// <summary>
	/// Frames 14 to 17 return to FloatRect(0,0,6,4). Their hotspots move back toward frame 1's and
	/// end on exactly frame 1's hotspot in frames 16 and 17.
	/// </summary>
	public static readonly Impeller.Sprite FallFrame14= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(787,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.210879f, 1.455291f))}));
	public static readonly Impeller.Sprite FallFrame15= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(789,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.21831f, 1.384729f))}));
	public static readonly Impeller.Sprite FallFrame16= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(791,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.214233f, 1.349926f))}));
	public static readonly Impeller.Sprite FallFrame17= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(793,510,1,1)), new FloatRect(0,0,6,4), new Impeller.Vector2(5,3), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(2.214233f, 1.349926f))}));
	/// <summary>
	/// This must be declared after all seventeen fall frames. It lists them in numeric order.
	/// </summary>
	public static readonly Impeller.Sprite[] FallFrames = new Impeller.Sprite[]
	{
		FallFrame1,FallFrame2,FallFrame3,FallFrame4,FallFrame5,FallFrame6,FallFrame7,FallFrame8,FallFrame9,FallFrame10,FallFrame11,FallFrame12,FallFrame13,FallFrame14,FallFrame15,FallFrame16,FallFrame17
	};
	/// <summary>
	/// This must stay below FallFrames. It uses the same literal arguments as the other
	/// FrameAnimation fields, and ActionAnimationSets passes it to azbd with Variant06.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> FallAnimation = 
		new FrameAnimation<Impeller.Sprite>(0.04166667f, FallFrames, 1);
}


/// <summary>
/// HurtAnimations holds one 101 by 35 sprite from AtlasPage40, wrapped in a SingleFrameAnimation.
/// </summary>
public static class HurtAnimations {
	/// <summary>
	/// This region continues a row at y 1798 that also holds AttackFrame15 at 914, AttackFrame16 at
	/// 1016 and AttackFrame17 at 1118, each 101 wide (1118 + 101 + 1 = 1220). Its hotspot (16.2126,
	/// 9.350393) is the same as that of AttackFrame1, AttackFrame16 and AttackFrame17.
	/// </summary>
	public static readonly Impeller.Sprite HurtFrame= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1220,1798,101,35)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f))}));
	/// <summary>
	/// This one-element array holds the same HurtFrame instance. It must follow HurtFrame for the
	/// textual-order reason given at WalkFrames.
	/// </summary>
	public static readonly Impeller.Sprite[] HurtFrames = new Impeller.Sprite[]
	{
		HurtFrame
	};
	/// <summary>
	/// This is built from HurtFrame directly. ActionAnimationSets passes it to azbd with
	/// AnimationVariants.Default.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> HurtAnimation = 
		new SingleFrameAnimation<Impeller.Sprite>(HurtFrame);
}


/// <summary>
/// AttackAnimations defines seventeen frames with the two-argument constructor. They draw on
/// AtlasPage40, AtlasPage39 and AtlasPage41, and their hotspots change from frame to frame.
/// </summary>
public static class AttackAnimations {
	/// <summary>
	/// Frames 1, 16 and 17 carry HurtFrame's hotspot (16.2126, 9.350393). Frames 16 and 17 also
	/// share HurtFrame's 101 by 35 size.
	/// </summary>
	public static readonly Impeller.Sprite AttackFrame1= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(508,1761,101,36)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f))}));
	public static readonly Impeller.Sprite AttackFrame2= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(356,1743,100,54)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(18.25692f, 9.233202f))}));
	public static readonly Impeller.Sprite AttackFrame3= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1448,1231,100,42)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(13.2126f, 9.484252f))}));
	/// <summary>
	/// From frame 4 to frame 12 the hotspot x stays between 8.2 and 8.6. The y peaks at 32.13834 in
	/// frame 5 and falls back to about 9.66 by frame 12. Frames 13 to 15 then raise x through 9.22,
	/// 10.21 and 15.22.
	/// </summary>
	public static readonly Impeller.Sprite AttackFrame4= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1549,1231,107,42)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.324111f, 17.82609f))}));
	public static readonly Impeller.Sprite AttackFrame5= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(244,813,117,47)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.561265f, 32.13834f))}));
	public static readonly Impeller.Sprite AttackFrame6= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(824,1607,95,38)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.557312f, 26.13439f))}));
	public static readonly Impeller.Sprite AttackFrame7= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1462,121,94,27)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.557312f, 14.13439f))}));
	/// <summary>
	/// Frame 8 is the widest attack region, 125 by 24 on AtlasPage41.
	/// </summary>
	public static readonly Impeller.Sprite AttackFrame8= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(1634,231,125,24)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.482213f, 10.09091f))}));
	public static readonly Impeller.Sprite AttackFrame9= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(184,1360,116,41)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.399209f, 10.00395f))}));
	public static readonly Impeller.Sprite AttackFrame10= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage39, new FloatRect(457,1743,80,54)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.345238f, 9.880953f))}));
	public static readonly Impeller.Sprite AttackFrame11= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1483,315,104,50)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.288538f, 9.766798f))}));
	public static readonly Impeller.Sprite AttackFrame12= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1728,1834,109,34)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(8.242064f, 9.658731f))}));
	public static readonly Impeller.Sprite AttackFrame13= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1458,618,102,48)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(9.221344f, 22.53755f))}));
	public static readonly Impeller.Sprite AttackFrame14= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(371,1142,96,44)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(10.20949f, 19.45455f))}));
	public static readonly Impeller.Sprite AttackFrame15= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(914,1798,101,35)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(15.21739f, 10.3834f))}));
	public static readonly Impeller.Sprite AttackFrame16= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1016,1798,101,35)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f))}));
	public static readonly Impeller.Sprite AttackFrame17= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage40, new FloatRect(1118,1798,101,35)), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(16.2126f, 9.350393f))}));
	/// <summary>
	/// This must be declared after all seventeen attack frames. It lists them in numeric order.
	/// </summary>
	public static readonly Impeller.Sprite[] AttackFrames = new Impeller.Sprite[]
	{
		AttackFrame1,AttackFrame2,AttackFrame3,AttackFrame4,AttackFrame5,AttackFrame6,AttackFrame7,AttackFrame8,AttackFrame9,AttackFrame10,AttackFrame11,AttackFrame12,AttackFrame13,AttackFrame14,AttackFrame15,AttackFrame16,AttackFrame17
	};
	/// <summary>
	/// This must stay below AttackFrames. ActionAnimationSets passes it to azbd with Variant05.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> AttackAnimation = 
		new FrameAnimation<Impeller.Sprite>(0.04166667f, AttackFrames, 1);
}

}


/// <summary>
/// LadderAnimationSets repeats the ActionAnimationSets pattern with a single entry, pairing
/// AnimationVariants.Default with the ladder animation.
/// </summary>
public static class LadderAnimationSets {
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> LadderAnimationSet;

	/// <summary>
	/// As with ActionAnimationSets, this runs before first access. Reading
	/// LadderAnimations.LadderAnimation first runs that nested class's initializers, and the filled
	/// map is stored only after its one azbd call.
	/// </summary>
	static LadderAnimationSets() {
		AnimationMap map = new AnimationMap();
		map.azbd(AnimationVariants.Default, GameSprites.Sprites.CharacterAnimations.LadderAnimationSets.LadderAnimations.LadderAnimation);
		LadderAnimationSet = map;
	}


public static class LadderAnimations {
	/// <summary>
	/// LadderFrame uses the four-argument constructor on AtlasPage41. Its hotspot x, 20.5, is half
	/// of the FloatRect width, 41.
	/// </summary>
	public static readonly Impeller.Sprite LadderFrame= new Impeller.Sprite(new Impeller.Texture(AtlasImages.AtlasPage41, new FloatRect(846,92,32,28)), new FloatRect(0,0,41,35), new Impeller.Vector2(4,2), new Impeller.HotspotSet(new Hotspot[]{new Hotspot(HotspotKind.Default2, new Impeller.Vector2(20.5f, 24.96547f))}));
	/// <summary>
	/// This one-element array holds the same LadderFrame instance. It must follow LadderFrame in
	/// textual order.
	/// </summary>
	public static readonly Impeller.Sprite[] LadderFrames = new Impeller.Sprite[]
	{
		LadderFrame
	};
	/// <summary>
	/// This is built from LadderFrame directly, and LadderAnimationSets hands it to azbd under
	/// AnimationVariants.Default.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> LadderAnimation = 
		new SingleFrameAnimation<Impeller.Sprite>(LadderFrame);
}

}


public static partial class ChargeAnimationSets {
	/// <summary>
	/// This field is declared readonly with no initializer in this declaration. It can be assigned
	/// only by a static initializer or static constructor of ChargeAnimationSets, and any read
	/// before that returns null.
	/// </summary>
	public static readonly Impeller.IAnimatableType<Impeller.Sprite> ChargeAnimationSet;
}

}
}
}
