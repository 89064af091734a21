/*
 * Declares the character sprites as static data: twenty-three frames cut from one atlas page are
 * gathered into an array that feeds a frame animation, and one still frame from another page is
 * wrapped in a single-frame animation. Each sprite pairs a texture rectangle on an atlas page with
 * a hotspot set that holds one Default2 hotspot. C# runs the static field initializers of each
 * class in textual order before those fields are first used, so every array and animation must
 * stay below the fields it reads. AssetCache declares clip fields and factory delegates with no
 * initializers, so they keep their default values until something assigns them.
 */
using System;
using Impeller;

public static partial class GameSprites
{
	public static partial class Sprites
	{
		public static partial class Characters
		{
			public static partial class PlayerAnimations
			{
				/// <summary>
				/// The frames sit in three rows on atlas page 34, and each rectangle starts one
				/// pixel past the end of the one before it. For example, Frame01 starts at x 1106
				/// and is 137 wide, so Frame02 starts at 1106 + 137 + 1 = 1244. The rows start at y
				/// 1579, 1671 and 1763, which is the 91-pixel height plus a one-pixel gap each
				/// time.
				/// </summary>
				public static class AnimatedFrames
				{
					/// <summary>
					/// The hotspot x moves with the frame width: the 137-wide frames use 68.79092,
					/// and the 138- and 139-wide frames use 69.79092. The y value is 29.39866 in
					/// every frame.
					/// </summary>
					public static readonly Sprite Frame01 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1106,1579,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame02 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1244,1579,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame03 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1383,1579,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame04 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1522,1579,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame05 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1661,1579,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame06 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1800,1579,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					/// <summary>
					/// Frame06 ends at x 1800 + 138 = 1938, so this frame starts the next row at x
					/// 0 and y 1579 + 91 + 1 = 1671.
					/// </summary>
					public static readonly Sprite Frame07 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(0,1671,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame08 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(139,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame09 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(279,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame10 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(419,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame11 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(559,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame12 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(699,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame13 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(839,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame14 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(979,1671,139,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame15 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1119,1671,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame16 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1258,1671,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame17 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1397,1671,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame18 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1536,1671,138,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(69.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame19 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1675,1671,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame20 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(1813,1671,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );
					/// <summary>
					/// Frame20 ends at x 1813 + 137 = 1950, so this frame starts the third row at x
					/// 0 and y 1671 + 91 + 1 = 1763.
					/// </summary>
					public static readonly Sprite Frame21 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(0,1763,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame22 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(138,1763,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );
					public static readonly Sprite Frame23 = new Sprite( new Texture(AtlasImages.AtlasPage34, new FloatRect(276,1763,137,91)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(68.79092f,29.39866f) ) } ) );

					/// <summary>
					/// The array holds all 23 frames, and its order is the order they are listed
					/// here. It has to be declared after Frame01 to Frame23; if it were moved above
					/// them, the initializer would run first and copy null references into the
					/// array. The trailing comma is legal C#.
					/// </summary>
					public static readonly Sprite[] Frames = new Sprite[] { Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10, Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20, Frame21, Frame22, Frame23, };

					/// <summary>
					/// The animation is built from the Frames array, along with the constants
					/// 0.04166667f and int.MaxValue. It depends on Frames having been initialized
					/// already, so it must stay below the array.
					/// </summary>
					public static readonly IAnimatableType<Sprite> WalkAnimation = new FrameAnimation<Sprite>( 0.04166667f, Frames, int.MaxValue );
				}
			}

			/// <summary>
			/// This class is nested directly in Characters, beside PlayerAnimations rather than
			/// inside it, so code reaches it as Characters.StillFrames.
			/// </summary>
			public static class StillFrames
			{
				/// <summary>
				/// A single 106 by 78 rectangle on atlas page 36, with its one Default2 hotspot at
				/// 51.5, 38.5.
				/// </summary>
				public static readonly Sprite StillFrame = new Sprite( new Texture(AtlasImages.AtlasPage36, new FloatRect(185,811,106,78)), new HotspotSet( new Hotspot[] { new Hotspot(HotspotKind.Default2, new Vector2(51.5f,38.5f) ) } ) );

				/// <summary>
				/// A one-element array that holds the same StillFrame reference, so it gives this
				/// class an array of frames in the same way AnimatedFrames has Frames.
				/// </summary>
				public static readonly Sprite[] AllFrames = new Sprite[] { StillFrame, };

				/// <summary>
				/// Wraps StillFrame in a single-frame animation. Like the array above, it reads
				/// StillFrame, so it has to be declared after it.
				/// </summary>
				public static readonly IAnimatableType<Sprite> StillAnimation = new SingleFrameAnimation<Sprite>( StillFrame );
			}

			public static partial class AssetCache
			{

				/// <summary>
				/// Static readonly fields with no initializer can be assigned only by a static
				/// constructor of AssetCache. Until that happens, each of the fifteen clips holds
				/// its default value.
				/// </summary>
				public static readonly AnimationClip Asset01;
				public static readonly AnimationClip Asset02;
				public static readonly AnimationClip Asset03;
				public static readonly AnimationClip Asset04;
				public static readonly AnimationClip Asset05;
				public static readonly AnimationClip Asset06;
				public static readonly AnimationClip Asset07;
				public static readonly AnimationClip Asset08;
				public static readonly AnimationClip Asset09;
				public static readonly AnimationClip Asset10;
				public static readonly AnimationClip Asset11;
				public static readonly AnimationClip Asset12;
				public static readonly AnimationClip Asset13;
				public static readonly AnimationClip Asset14;
				public static readonly AnimationClip Asset15;

				/// <summary>
				/// These twenty delegates are private, static and not readonly, so any code inside
				/// AssetCache can reassign them at any time. Each one starts as null, and invoking
				/// one before it has been assigned throws a NullReferenceException.
				/// </summary>
				private static Func<AnimationClip> AssetFactory01;
				private static Func<AnimationClip> AssetFactory02;
				private static Func<AnimationClip> AssetFactory03;
				private static Func<AnimationClip> AssetFactory04;
				private static Func<AnimationClip> AssetFactory05;
				private static Func<AnimationClip> AssetFactory06;
				private static Func<AnimationClip> AssetFactory07;
				private static Func<AnimationClip> AssetFactory08;
				private static Func<AnimationClip> AssetFactory09;
				private static Func<AnimationClip> AssetFactory10;
				private static Func<AnimationClip> AssetFactory11;
				private static Func<AnimationClip> AssetFactory12;
				private static Func<AnimationClip> AssetFactory13;
				private static Func<AnimationClip> AssetFactory14;
				private static Func<AnimationClip> AssetFactory15;
				private static Func<AnimationClip> AssetFactory16;
				private static Func<AnimationClip> AssetFactory17;
				private static Func<AnimationClip> AssetFactory18;
				private static Func<AnimationClip> AssetFactory19;
				private static Func<AnimationClip> AssetFactory20;
			}
		}
	}
}
