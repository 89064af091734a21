/*
 * Builds the player's sprite frames and frame animations as static readonly data, then hands
 * members of those classes to an animation map keyed by variant. Each of the four nested classes
 * cuts eighteen sprites from atlas pages. Each sprite pairs a texture region with one hotspot of
 * kind Default2. Each class lists its sprites in an ordered array and wraps that array in a
 * FrameAnimation stepped at 1F/24 per frame. The four using aliases let AnimationStateMap reach
 * those classes by short names; its static constructor fills an AnimationMap with azbd calls and
 * publishes it as StateAnimations.
 */
using System.Linq;
using Impeller;
using IdleGroup = GameSprites.Sprites.Atlas.PlayerAnimations.PlayerIdleAnimation;
using WalkGroup = GameSprites.Sprites.Atlas.PlayerAnimations.PlayerRunAnimation;
using JumpGroup = GameSprites.Sprites.Atlas.PlayerAnimations.PlayerJumpAnimation;
using AttackGroup = GameSprites.Sprites.Atlas.PlayerAnimations.PlayerAttackAnimation;

/// <summary>
/// Static class containing all of the game's static content.
/// </summary>
public static partial class GameSprites
{
    /// <summary>
    /// Contains the spritesheet data.
    /// </summary>
    public static partial class Sprites
    {
        /// <summary>
        /// Contains the sprites cut from the texture atlases.
        /// </summary>
        public static partial class Atlas
        {
            /// <summary>
            /// Contains the player's animation sets.
            /// </summary>
            public static partial class PlayerAnimations
            {
                /// <summary>
                /// Contains the player's run animation.
                /// </summary>
                public static partial class PlayerRunAnimation
                {
                    /// <summary>
                    /// The frames of the run animation.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(816f, 61f, 40f, 60f)), new FloatRect(0f, 0f, 40f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// RunFrame02's region is 44 by 57 and its second rectangle is 44 by 59. In
                    /// every frame built with this four-argument form, the second rectangle starts
                    /// at 0,0 with a zero vector, keeps the region's width and is never shorter
                    /// than the region. The hotspot y is always that rectangle's height minus 8.5,
                    /// here 59 − 8.5 = 50.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(53f, 957f, 44f, 57f)), new FloatRect(0f, 0f, 44f, 59f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(13.5f, 50.5f))));
                    /// <summary>
                    /// RunFrame03 uses the two-argument overload, so only its page-38 region (59 by
                    /// 64 at 124,797) and its hotspot are given. RunFrame17 starts at x 184, one
                    /// past this region's end at 124 + 59 = 183.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(124f, 797f, 59f, 64f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(27.5f, 55.5f))));
                    /// <summary>
                    /// RunFrame04's 64 by 53 region is padded to 67, the largest gap in the run set
                    /// at 14. It starts at x 1397 on page 39, one past IdleFrame04's end at 1346 +
                    /// 50 = 1396, so widening IdleFrame04's region would make the two regions share
                    /// pixels.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1397f, 1852f, 64f, 53f)), new FloatRect(0f, 0f, 64f, 67f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(30.5f, 58.5f))));
                    /// <summary>
                    /// RunFrame05 starts at the left edge of page 38, x 0, and pads a 65 by 61
                    /// region to 66, giving hotspot y 57.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(0f, 1685f, 65f, 61f)), new FloatRect(0f, 0f, 65f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(30.5f, 57.5f))));
                    /// <summary>
                    /// RunFrame06 sits on page 38's y 1435 row, which packs several sets edge to
                    /// edge. IdleFrame13 ends at 99 + 65 = 164, AttackFrame05 begins at 165, and
                    /// AttackFrame07 and AttackFrame08 follow. This frame begins at 354, right
                    /// after 291 + 62 = 353, and RunFrame11 begins at 413.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(354f, 1435f, 58f, 62f)), new FloatRect(0f, 0f, 58f, 63f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(28.5f, 54.5f))));
                    /// <summary>
                    /// RunFrame07 is the last region on page 38's y 1623 row. It starts at 1994,
                    /// right after JumpFrame17 ends at 1954 + 39 = 1993, and reaches 1994 + 50 =
                    /// 2044.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1994f, 1623f, 50f, 61f)), new FloatRect(0f, 0f, 50f, 62f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(22.5f, 53.5f))));
                    /// <summary>
                    /// RunFrame08 shares page 39's y 957 row with RunFrame02 and RunFrame16. Since
                    /// 53 + 44 = 97, this frame starts at 98; since 98 + 47 = 145, RunFrame16
                    /// starts at 146.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(98f, 957f, 47f, 57f)), new FloatRect(0f, 0f, 47f, 59f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(17.5f, 50.5f))));
                    /// <summary>
                    /// RunFrame09 is another two-argument frame, so only its 59 by 66 region at
                    /// 61,269 and its hotspot 20.5,55.5 describe it.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(61f, 269f, 59f, 66f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(20.5f, 55.5f))));
                    /// <summary>
                    /// RunFrame10 sits between attack regions on page 39's y 365 row. AttackFrame04
                    /// ends at 421 + 63 = 484 and this region starts at 485; RunFrame12 starts at
                    /// 545, one past 485 + 59 = 544.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(485f, 365f, 59f, 59f)), new FloatRect(0f, 0f, 59f, 67f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(23.5f, 58.5f))));
                    /// <summary>
                    /// RunFrame11's second rectangle is 65 tall against a 62-tall region, so its
                    /// hotspot y is 65 − 8.5 = 56.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(413f, 1435f, 58f, 62f)), new FloatRect(0f, 0f, 58f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(19.5f, 56.5f))));
                    /// <summary>
                    /// RunFrame12 pads its 59-tall region by only one, to 60, which gives hotspot y
                    /// 60 − 8.5 = 51.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(545f, 365f, 44f, 59f)), new FloatRect(0f, 0f, 44f, 60f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 51.5f))));
                    /// <summary>
                    /// RunFrame13 uses the two-argument form and ends page 39's y 61 row, which
                    /// runs through attack, jump and run regions starting from AttackFrame01 at
                    /// 149. RunFrame01 ends at 816 + 40 = 856, and this region starts at 857.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(857f, 61f, 38f, 60f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(8.5f, 50.5f))));
                    /// <summary>
                    /// RunFrame14, RunFrame15 and RunFrame18 line up on page 38 at y 991. Since
                    /// 1142 + 39 = 1181, RunFrame15 begins at 1182; since 1182 + 49 = 1231,
                    /// RunFrame18 begins at 1232.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1142f, 991f, 39f, 63f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(9.5f, 51.5f))));
                    /// <summary>
                    /// RunFrame15 pads a 49 by 63 region to 65, giving hotspot y 56.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1182f, 991f, 49f, 63f)), new FloatRect(0f, 0f, 49f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(18.5f, 56.5f))));
                    /// <summary>
                    /// RunFrame16 pads a 57-tall region to 67, the same height as RunFrame04 and
                    /// RunFrame10, so all three use hotspot y 58.5.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(146f, 957f, 54f, 57f)), new FloatRect(0f, 0f, 54f, 67f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(21.5f, 58.5f))));
                    /// <summary>
                    /// RunFrame17 is 49 by 64 on page 38's y 797 row, which it shares with
                    /// RunFrame03.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(184f, 797f, 49f, 64f)), new FloatRect(0f, 0f, 49f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(17.5f, 57.5f))));
                    /// <summary>
                    /// Static field initializers run in textual order, so every frame field must
                    /// stay above RunFrames; a field moved below it would still be null when the
                    /// array captures it. With 18 entries at 1F/24 each, one pass of RunAnimation
                    /// spans 18/24 = 0.75 in the unit of that first argument.
                    /// </summary>
                    public static readonly Sprite
                        RunFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1232f, 991f, 39f, 63f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(9.5f, 56.5f))));
                    /// <summary>
                    /// The underlying sprites of this animation.
                    /// </summary>
                    public static readonly Sprite[] RunFrames =
                    {
                        RunFrame01, RunFrame02, RunFrame03, RunFrame04, RunFrame05, RunFrame06,
                        RunFrame07, RunFrame08, RunFrame09, RunFrame10, RunFrame11, RunFrame12,
                        RunFrame13, RunFrame14, RunFrame15, RunFrame16, RunFrame17, RunFrame18,
                    }; 
                    /// <summary>
                    /// The run animation, played once.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite>
                        RunAnimation = new FrameAnimation<Sprite>(1F /24, RunFrames, 1);
                }

                /// <summary>
                /// Contains the player's idle animation.
                /// </summary>
                public static partial class PlayerIdleAnimation
                {
                    /// <summary>
                    /// The frames of the idle animation.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(2006f, 0f, 40f, 60f)), new FloatRect(0f, 0f, 40f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// IdleFrame02 pads a 44 by 55 region to 56, giving hotspot y 56 − 8.5 = 47.5.
                    /// IdleFrame01 reuses RunFrame01's 40 by 64 rectangle and 12.5,55.5 hotspot,
                    /// but cuts a different region.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(981f, 1300f, 44f, 55f)), new FloatRect(0f, 0f, 44f, 56f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(13.5f, 47.5f))));
                    /// <summary>
                    /// IdleFrame03 ends at 434 + 43 = 477 on page 39's y 1633 row, and IdleFrame15
                    /// starts right after it at 478.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(434f, 1633f, 43f, 54f)), new FloatRect(0f, 0f, 43f, 55f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 46.5f))));
                    /// <summary>
                    /// IdleFrame04 is the last four-argument idle frame; from IdleFrame05 on, each
                    /// idle frame passes only a region and a hotspot.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1346f, 1852f, 50f, 53f)), new FloatRect(0f, 0f, 50f, 55f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 46.5f))));
                    /// <summary>
                    /// IdleFrame05 is on page 37 and ends at 1140 + 50 = 1190, one before
                    /// IdleFrame12 at 1191 on the same y 1929 row.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1140f, 1929f, 50f, 67f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(11.5f, 57.5f))));
                    /// <summary>
                    /// IdleFrame06 and IdleFrame07 have the tallest idle regions at 77. IdleFrame06
                    /// ends at 470 + 45 = 515, and IdleFrame07 starts at 516 on page 36.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(470f, 1125f, 45f, 77f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 64.5f))));
                    /// <summary>
                    /// IdleFrame07 keeps the height of 77 but moves the hotspot to 9.5,63.5, one
                    /// lower in both x and y than the previous frame.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(516f, 1125f, 47f, 77f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(9.5f, 63.5f))));
                    /// <summary>
                    /// From IdleFrame08 on, region heights fall (75, 73, 73, 70, 67, down to 31)
                    /// while widths rise from 52 to 94. The hotspot y falls with them and is 60.5
                    /// here.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage36, new FloatRect(1441f, 1663f, 52f, 75f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(9.5f, 60.5f))));
                    /// <summary>
                    /// IdleFrame09 and IdleFrame10 are both 54 by 73 on page 37's y 75 row. Since
                    /// 1929 + 54 = 1983, IdleFrame10 starts at 1984.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1929f, 75f, 54f, 73f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 58.5f))));
                    /// <summary>
                    /// IdleFrame10 differs from IdleFrame09 only in the position of its region and
                    /// in a hotspot x of 9.5 instead of 10.5.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1984f, 75f, 54f, 73f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(9.5f, 58.5f))));
                    /// <summary>
                    /// IdleFrame11 starts at the left edge of page 37, x 0, and has a 59 by 70
                    /// region.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(0f, 1164f, 59f, 70f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 55.5f))));
                    /// <summary>
                    /// IdleFrame12 is 62 by 67, the same height as IdleFrame05, and has hotspot y
                    /// 51.5.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1191f, 1929f, 62f, 67f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(11.5f, 51.5f))));
                    /// <summary>
                    /// IdleFrame13 opens page 38's packed y 1435 row, which the attack and run sets
                    /// also use.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(99f, 1435f, 65f, 62f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(11.5f, 48.5f))));
                    /// <summary>
                    /// IdleFrame14 is 71 by 56 on page 39 and has hotspot 10.5,42.5.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(169f, 1130f, 71f, 56f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 42.5f))));
                    /// <summary>
                    /// IdleFrame15 follows IdleFrame03 on page 39 at x 478 and is 78 wide by 54
                    /// tall.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(478f, 1633f, 78f, 54f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 39.5f))));
                    /// <summary>
                    /// IdleFrame16, IdleFrame17 and IdleFrame18 come from page 40; no other frame
                    /// here uses that page.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(1560f, 716f, 82f, 47f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 31.5f))));
                    /// <summary>
                    /// IdleFrame17 is 89 by 40 and has hotspot 10.5,20.5.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(594f, 1402f, 89f, 40f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 20.5f))));
                    /// <summary>
                    /// IdleFrame18 is the flattest region at 94 by 31, and its hotspot y of 10.5 is
                    /// the lowest in the set. IdleAnimation steps the 18 frames at 1F/24 with a
                    /// third argument of 1, so one pass spans 0.75 in that argument's unit.
                    /// </summary>
                    public static readonly Sprite
                        IdleFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(382f, 1971f, 94f, 31f)), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(10.5f, 10.5f))));
                    /// <summary>
                    /// The underlying sprites of this animation.
                    /// </summary>
                    public static readonly Sprite[] IdleFrames =
                    {
                        IdleFrame01, IdleFrame02, IdleFrame03, IdleFrame04, IdleFrame05,
                        IdleFrame06, IdleFrame07, IdleFrame08, IdleFrame09, IdleFrame10,
                        IdleFrame11, IdleFrame12, IdleFrame13, IdleFrame14, IdleFrame15,
                        IdleFrame16, IdleFrame17, IdleFrame18,
                    }; 
                    /// <summary>
                    /// The idle animation, played once.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite>
                        IdleAnimation = new FrameAnimation<Sprite>(1F /24, IdleFrames, 1);
                }

                /// <summary>
                /// Contains the player's jump animation.
                /// </summary>
                public static partial class PlayerJumpAnimation
                {
                    /// <summary>
                    /// The frames of the jump animation.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(456f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// Every jump region is 39 wide. JumpFrame01 ends at 456 + 39 = 495 and
                    /// JumpFrame02 starts at 496, a one-unit gap that repeats through JumpFrame04.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(496f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// JumpFrame03 starts at 536, 40 past JumpFrame02, and keeps the same 39 by 64
                    /// rectangle and 12.5,55.5 hotspot.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(536f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// JumpFrame04 is the last of the four page-39 frames at the start of the set
                    /// that share the 64-tall rectangle.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(576f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// JumpFrame05 moves to page 38, where jump regions are 61 tall rather than 60.
                    /// It starts at 1634, one past AttackFrame13's end at 1572 + 61 = 1633.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1634f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame06 returns to page 39 at x 616 with a 65-tall rectangle, so its
                    /// hotspot y is 65 − 8.5 = 56.5.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(616f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame07 repeats JumpFrame06's rectangle and hotspot at x 656.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(656f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame08 starts at 696, continuing the 40-unit step along page 39's y 61
                    /// row.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(696f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame09 through JumpFrame15 run along page 38 from x 1674 to 1914 in
                    /// 40-unit steps. Each one is padded to 66 with hotspot y 57.5.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1674f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame10 begins at 1714, one past JumpFrame09's end at 1674 + 39 = 1713.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1714f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame11 starts at 1754 and keeps the 39 by 66 rectangle.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1754f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame12 starts at 1794 and has the same sizes as its neighbours.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1794f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame13 starts at 1834, 40 past JumpFrame12.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1834f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame14 starts at 1874, 40 past JumpFrame13.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1874f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame15 starts at 1914 and is the last 66-tall jump frame.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1914f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// JumpFrame16 goes back to page 39 at 736, right after JumpFrame08 ends at 696
                    /// + 39 = 735.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(736f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame17 starts at 1954 on page 38 and ends at 1993, next to RunFrame07.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1954f, 1623f, 39f, 61f)), new FloatRect(0f, 0f, 39f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// JumpFrame18 ends the set with JumpFrame01's 64-tall rectangle and hotspot;
                    /// its region ends at 776 + 39 = 815, one before RunFrame01. JumpAnimation
                    /// passes int.MaxValue as the third argument, where each other set passes 1.
                    /// </summary>
                    public static readonly Sprite
                        JumpFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(776f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// The underlying sprites of this animation.
                    /// </summary>
                    public static readonly Sprite[] JumpFrames =
                    {
                        JumpFrame01, JumpFrame02, JumpFrame03, JumpFrame04, JumpFrame05, JumpFrame06,
                        JumpFrame07, JumpFrame08, JumpFrame09, JumpFrame10, JumpFrame11, JumpFrame12,
                        JumpFrame13, JumpFrame14, JumpFrame15, JumpFrame16, JumpFrame17, JumpFrame18,
                    }; 
                    /// <summary>
                    /// The jump animation, looping endlessly.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite>
                        JumpAnimation = new FrameAnimation<Sprite>(1F /24, JumpFrames, int.MaxValue);
                }

                /// <summary>
                /// Contains the player's attack animation.
                /// </summary>
                public static partial class PlayerAttackAnimation
                {
                    /// <summary>
                    /// The frames of the attack animation.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(149f, 61f, 39f, 60f)), new FloatRect(0f, 0f, 39f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// AttackFrame02 pads a 54 by 59 region to 63 and has hotspot 12.5,54.5. Every
                    /// attack hotspot x is 12.5 except AttackFrame10's 13.5.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(366f, 365f, 54f, 59f)), new FloatRect(0f, 0f, 54f, 63f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 54.5f))));
                    /// <summary>
                    /// AttackFrame03 is the only frame here on page 39's y 605 row; it pads a 63 by
                    /// 58 region to 62.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1692f, 605f, 63f, 58f)), new FloatRect(0f, 0f, 63f, 62f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 53.5f))));
                    /// <summary>
                    /// AttackFrame04 begins at 421, one past AttackFrame02's end at 366 + 54 = 420,
                    /// and RunFrame10 follows it.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(421f, 365f, 63f, 59f)), new FloatRect(0f, 0f, 63f, 63f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 54.5f))));
                    /// <summary>
                    /// AttackFrame05 starts at 165 on page 38's y 1435 row, right after
                    /// IdleFrame13.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(165f, 1435f, 62f, 62f)), new FloatRect(0f, 0f, 62f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// AttackFrame06 opens the attack regions on page 38's y 1623 row at 1257.
                    /// Since 1257 + 62 = 1319, AttackFrame09 starts at 1320.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1257f, 1623f, 62f, 61f)), new FloatRect(0f, 0f, 62f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame07 begins at 228, one past AttackFrame05's end at 165 + 62 = 227.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(228f, 1435f, 62f, 62f)), new FloatRect(0f, 0f, 62f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// AttackFrame08 starts at 291, right after AttackFrame07 ends at 228 + 62 =
                    /// 290.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(291f, 1435f, 62f, 62f)), new FloatRect(0f, 0f, 62f, 66f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 57.5f))));
                    /// <summary>
                    /// AttackFrame09 is 62 wide and ends at 1320 + 62 = 1382, one before
                    /// AttackFrame10 at 1383.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1320f, 1623f, 62f, 61f)), new FloatRect(0f, 0f, 62f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame10 is 63 wide, and its hotspot x of 13.5 is one above the 12.5
                    /// that the other attack frames use.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1383f, 1623f, 63f, 61f)), new FloatRect(0f, 0f, 63f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(13.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame11 starts at 1447, right after AttackFrame10 ends at 1383 + 63 =
                    /// 1446.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1447f, 1623f, 62f, 61f)), new FloatRect(0f, 0f, 62f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame12 narrows to 61 and starts at 1510, right after 1447 + 62 =
                    /// 1509.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1510f, 1623f, 61f, 61f)), new FloatRect(0f, 0f, 61f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame13 starts at 1572 and ends at 1633, next to JumpFrame05.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage38, new FloatRect(1572f, 1623f, 61f, 61f)), new FloatRect(0f, 0f, 61f, 65f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 56.5f))));
                    /// <summary>
                    /// AttackFrame14 to AttackFrame18 return to page 39's y 61 row, each 60 tall
                    /// padded to 64 with hotspot 12.5,55.5. This one starts at 189, right after
                    /// AttackFrame01 ends at 149 + 39 = 188.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(189f, 61f, 61f, 60f)), new FloatRect(0f, 0f, 61f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// AttackFrame15 starts at 251, right after 189 + 61 = 250.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(251f, 61f, 60f, 60f)), new FloatRect(0f, 0f, 60f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// AttackFrame16 starts at 312, right after 251 + 60 = 311.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(312f, 61f, 57f, 60f)), new FloatRect(0f, 0f, 57f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// AttackFrame17 starts at 370, right after 312 + 57 = 369.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(370f, 61f, 43f, 60f)), new FloatRect(0f, 0f, 43f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// AttackFrame18 starts at 414, right after 370 + 43 = 413, and ends at 455,
                    /// one before JumpFrame01. AttackAnimation steps its 18 frames at 1F/24 with a
                    /// third argument of 1.
                    /// </summary>
                    public static readonly Sprite
                        AttackFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(414f, 61f, 41f, 60f)), new FloatRect(0f, 0f, 41f, 64f), new Vector2(0f, 0f), new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(12.5f, 55.5f))));
                    /// <summary>
                    /// The underlying sprites of this animation.
                    /// </summary>
                    public static readonly Sprite[] AttackFrames =
                    {
                        AttackFrame01, AttackFrame02, AttackFrame03, AttackFrame04, AttackFrame05, AttackFrame06,
                        AttackFrame07, AttackFrame08, AttackFrame09, AttackFrame10, AttackFrame11, AttackFrame12,
                        AttackFrame13, AttackFrame14, AttackFrame15, AttackFrame16, AttackFrame17, AttackFrame18,
                    }; 
                    /// <summary>
                    /// The attack animation, played once.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite>
                        AttackAnimation = new FrameAnimation<Sprite>(1F /24, AttackFrames, 1);
                }
            }

            /// <summary>
            /// Maps animation variants to the player's state animations.
            /// </summary>
            public static partial class AnimationStateMap
            {
                /// <summary>
                /// The animation chosen by variant.
                /// </summary>
                public static readonly IAnimatableType<Sprite>
                    StateAnimations;

                /// <summary>
                /// Because this class declares a static constructor, the body runs once, at the
                /// first use of AnimationStateMap. It is also the only place the readonly
                /// StateAnimations field can be assigned. If anything in it throws, that first
                /// access raises a TypeInitializationException instead.
                /// </summary>
                static AnimationStateMap()
                {
                    // av is held as the concrete AnimationMap so azbd can be called on it before
                    // it is stored. Storing it in the IAnimatableType<Sprite> field requires
                    // AnimationMap to be assignable to that interface.
                    var av = new AnimationMap();
                    // Reading a static member through IdleGroup makes the PlayerIdleAnimation type
                    // initializer run first, so the idle frame fields are built before this value
                    // reaches azbd.
                    av.azbd(AnimationVariants.Variant21, IdleGroup.rqe);
                    // WalkGroup is the alias for PlayerRunAnimation, so Variant15 is paired with a
                    // member of the run class.
                    av.azbd(AnimationVariants.Variant15, WalkGroup.rqy);
                    // AnimationVariants.Default is paired with a member of the jump class, read
                    // through the JumpGroup alias.
                    av.azbd(AnimationVariants.Default, JumpGroup.rqb);
                    // Variant01 is paired with a member of the attack class; the four azbd calls
                    // always run in this fixed order.
                    av.azbd(AnimationVariants.Variant01, AttackGroup.rrs);
                    // The map is published only after all four azbd calls, and the static
                    // constructor finishes before any reader sees the field, so readers of
                    // StateAnimations get it with every pair already added.
                    StateAnimations = av;
                }
            }
        }
    }
}
