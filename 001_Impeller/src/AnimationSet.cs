/*
 * Assembles one animation keyed by AnimationVariants from several frame animations, then publishes
 * it as StateAnimation. The static constructor adds each animation to an AnimationMap. Two of the
 * four entries, an explosion and an effect, are defined here as nested classes; these build Sprite
 * frames from atlas regions and wrap them in a FrameAnimation. The other two come from FirstSet
 * and SecondSet. Running the static constructor reads fields of the nested classes. Their
 * initializers run in declaration order, so every frame and animation must already be built at
 * that point.
 */
using Impeller;

public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Atlas
        {
            public static partial class AnimationSet
            {
                /// <summary>
                /// This field has no initializer; the static constructor is its only assignment.
                /// Because AnimationSet declares that constructor, it runs before StateAnimation is
                /// first read, so callers see the filled map.
                /// </summary>
                public static readonly IAnimatableType<Sprite> StateAnimation;

                static AnimationSet()
                {
                    // The map is filled completely in a local before it is stored, so the field is
                    // only assigned once all four entries are in. It is stored as
                    // IAnimatableType<Sprite>, so AnimationMap has to be usable as that type.
                    AnimationMap animations = new AnimationMap();
                    // Each of the four keys, Variant05, Variant06, Variant16 and Default, is added
                    // once, each paired with a different animation.
                    animations.Add(AnimationVariants.Variant05, SecondSet.SecondSetAnimation);
                    animations.Add(AnimationVariants.Variant06, EffectSprites.EffectAnimation);
                    animations.Add(AnimationVariants.Variant16, FirstSet.FirstSetAnimation);
                    // The Default key gets the explosion. It is the only animation in this file
                    // built with int.MaxValue instead of 1 as its last FrameAnimation argument.
                    animations.Add(AnimationVariants.Default, ExplosionSprites.ExplosionAnimation);
                    StateAnimation = animations;
                }

                /// <summary>
                /// Nineteen frames of the same size, 89 by 69, with the same hotspot (39.79,
                /// 62.40), laid out as a grid on AtlasPage37.
                /// </summary>
                public static class ExplosionSprites
                {
                    /// <summary>
                    /// Rectangles step by 90 along row 1305 (width 89 plus a one-pixel gap): 1173,
                    /// 1263 and so on up to 1893. After 1893 + 89 = 1982, the next frame wraps to
                    /// left 0 on row 1375, and 1375 = 1305 + 69 + 1.
                    /// </summary>
                    public static readonly Sprite ExplosionFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1173, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1263, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1353, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1443, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1533, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1623, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1713, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1803, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(1893, 1305, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    /// <summary>
                    /// ExplosionFrame10 starts the second row at left 0, followed by 90, 180 and so
                    /// on up to 810 for ExplosionFrame19.
                    /// </summary>
                    public static readonly Sprite ExplosionFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(0, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(90, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(180, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(270, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(360, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(450, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(540, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(630, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(720, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));
                    public static readonly Sprite ExplosionFrame19 = new Sprite(new Texture(AtlasImages.AtlasPage37, new FloatRect(810, 1375, 89, 69)), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(39.79134f, 62.39764f)) }));

                    /// <summary>
                    /// The array must follow the frames it lists; otherwise those entries would be
                    /// null when it is built. Its order is the play order.
                    /// </summary>
                    public static readonly Sprite[] ExplosionFrames = { ExplosionFrame01, ExplosionFrame02, ExplosionFrame03, ExplosionFrame04, ExplosionFrame05, ExplosionFrame06, ExplosionFrame07, ExplosionFrame08, ExplosionFrame09, ExplosionFrame10, ExplosionFrame11, ExplosionFrame12, ExplosionFrame13, ExplosionFrame14, ExplosionFrame15, ExplosionFrame16, ExplosionFrame17, ExplosionFrame18, ExplosionFrame19, };
                    /// <summary>
                    /// Uses the same first argument as the other animations but int.MaxValue in
                    /// place of 1 as the last. Through the static constructor above, it becomes the
                    /// Default entry of StateAnimation.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> ExplosionAnimation = new FrameAnimation<Sprite>(0.04166667f, ExplosionFrames, int.MaxValue);
                }

                /// <summary>
                /// Nineteen frames built with the longer Sprite constructor, which adds a second
                /// rectangle at 0,0 and a Vector2 before the hotspots. Two rules hold for every
                /// frame. The texture width plus the Vector2's first value equals the second
                /// rectangle's width. The hotspot y equals that rectangle's height minus about
                /// 1.602, with hotspot x fixed at 0.7913.
                /// </summary>
                public static class EffectSprites
                {
                    /// <summary>
                    /// Frames 01 to 05 and 16 to 19 each take a 1 by 1 region on row 497 of
                    /// AtlasPage41, at lefts stepping by 2 from 1865 to 1881. Each sits in a 2 by 2
                    /// rectangle with Vector2 (1, 1): width 1 + 1 = 2, and hotspot y 2 − 1.602 ≈
                    /// 0.398.
                    /// </summary>
                    public static readonly Sprite EffectFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1865, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1867, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1869, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1871, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1873, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    /// <summary>
                    /// EffectFrame06 follows both rules: width 26 + 43 = 69, and hotspot y 48 −
                    /// 1.602 = 46.398. Its 19-high region is far shorter than the 48-high
                    /// rectangle. The Vector2's second value is 0 for all of frames 06 to 15,
                    /// unlike the 1 used by the 1 by 1 frames.
                    /// </summary>
                    public static readonly Sprite EffectFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(90, 396, 26, 19)), new FloatRect(0, 0, 69, 48), new Vector2(43, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 46.39764f)) }));
                    public static readonly Sprite EffectFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(288, 121, 37, 27)), new FloatRect(0, 0, 79, 54), new Vector2(42, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 52.39764f)) }));
                    /// <summary>
                    /// Frames 06 to 15 draw from pages 41, 40 and 39, so each frame's page and
                    /// region must be edited as a pair.
                    /// </summary>
                    public static readonly Sprite EffectFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(436, 468, 56, 49)), new FloatRect(0, 0, 94, 64), new Vector2(38, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 62.39764f)) }));
                    public static readonly Sprite EffectFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1346, 1073, 56, 56)), new FloatRect(0, 0, 94, 68), new Vector2(38, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 66.39764f)) }));
                    public static readonly Sprite EffectFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1949, 1960, 59, 52)), new FloatRect(0, 0, 98, 64), new Vector2(39, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 62.39764f)) }));
                    public static readonly Sprite EffectFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(0, 1852, 59, 53)), new FloatRect(0, 0, 103, 65), new Vector2(44, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 63.39764f)) }));
                    public static readonly Sprite EffectFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1910, 1244, 56, 55)), new FloatRect(0, 0, 103, 64), new Vector2(47, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 62.39764f)) }));
                    public static readonly Sprite EffectFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(0, 899, 57, 57)), new FloatRect(0, 0, 101, 66), new Vector2(44, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 64.39764f)) }));
                    public static readonly Sprite EffectFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage39, new FloatRect(1403, 1073, 50, 56)), new FloatRect(0, 0, 90, 65), new Vector2(40, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 63.39764f)) }));
                    public static readonly Sprite EffectFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage40, new FloatRect(493, 468, 41, 49)), new FloatRect(0, 0, 82, 62), new Vector2(41, 0), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 60.39764f)) }));
                    /// <summary>
                    /// The tail repeats the 1 by 1 pattern from left 1875 onward. The sequence
                    /// therefore has nine such frames in total, split five at the start and four at
                    /// the end, around ten larger frames in the middle.
                    /// </summary>
                    public static readonly Sprite EffectFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1875, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1877, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1879, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));
                    public static readonly Sprite EffectFrame19 = new Sprite(new Texture(AtlasImages.AtlasPage41, new FloatRect(1881, 497, 1, 1)), new FloatRect(0, 0, 2, 2), new Vector2(1, 1), new HotspotSet(new[] { new Hotspot(HotspotKind.Default2, new Vector2(0.7913386f, 0.3976378f)) }));

                    /// <summary>
                    /// Play order is this array's order. Like the other frame arrays, it has to
                    /// stay below the fields it reads.
                    /// </summary>
                    public static readonly Sprite[] EffectFrames = new[] { EffectFrame01, EffectFrame02, EffectFrame03, EffectFrame04, EffectFrame05, EffectFrame06, EffectFrame07, EffectFrame08, EffectFrame09, EffectFrame10, EffectFrame11, EffectFrame12, EffectFrame13, EffectFrame14, EffectFrame15, EffectFrame16, EffectFrame17, EffectFrame18, EffectFrame19 };
                    /// <summary>
                    /// Built after EffectFrames, which it depends on, and stored under Variant06 in
                    /// StateAnimation.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> EffectAnimation = new FrameAnimation<Sprite>(0.04166667f, EffectFrames, 1);
                }
            }
        }
    }
}
