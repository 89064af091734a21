/*
 * Builds the sprite data for a jump: a one-frame start pose and a 23-frame loop. Each frame is cut
 * from an atlas page and carries four named hotspots, and both animations are registered in an
 * AnimationMap keyed by AnimationVariants. The nested classes own the frames, and the outer static
 * constructor reads their finished animation fields, which makes C# run each nested class's field
 * initializers first. Inside each nested class the initializers run top to bottom, so frames exist
 * before the arrays and animations built from them. A second map for death states is filled the
 * same way from three nested animations.
 */
using Impeller;

public static partial class GameSprites {
    public static partial class Sprites {
        public static partial class Animations {
            public static partial class JumpStates {
                /// <summary>
                /// Typed as the interface, but its value is the AnimationMap built in the static
                /// constructor, not a single animation. One field therefore gives access to both
                /// jump phases through their variant keys.
                /// </summary>
                public static readonly IAnimatableType<Sprite> JumpAnimation;

                /// <summary>
                /// Runs once, before the first use of any JumpStates static member. Because
                /// JumpAnimation is readonly, it can only be assigned here or in its declaration.
                /// </summary>
                static JumpStates() {
                    var __z = new AnimationMap();
                    // The map is assigned to the field before it has any entries. Both entries are
                    // then added through the local __z.
                    JumpAnimation = __z;

                    {
                        // Default maps to the one-frame start pose. Reading
                        // JumpStart.JumpStartAnimation here triggers JumpStart's field
                        // initializers, so JumpStartFrame and the animation wrapping it are built
                        // before Add receives them.
                        __z.Add(AnimationVariants.Default, GameSprites.Sprites.Animations.JumpStates.JumpStart.JumpStartAnimation);
                    }
                    {
                        // Variant01 maps to the 23-frame loop. Nothing in this file decides when a
                        // caller uses one key or the other; the map only pairs keys with
                        // animations.
                        __z.Add(AnimationVariants.Variant01, GameSprites.Sprites.Animations.JumpStates.JumpLoop.JumpLoopAnimation);
                    }
                }

                public static partial class JumpStart {
                    /// <summary>
                    /// Hotspots come in the order Corner, Center, Default2, Head, as in every frame
                    /// below. JumpLoopFrame01 repeats this exact hotspot set, and its rectangle
                    /// differs only in the first number (279 against 189).
                    /// </summary>
                    public static readonly Sprite JumpStartFrame = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(189, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));

                    /// <summary>
                    /// A one-element array kept next to the loop's frame array. JumpStartAnimation
                    /// is built from JumpStartFrame directly, not from this array.
                    /// </summary>
                    public static readonly Sprite[] JumpStartFrames = new Sprite[] {
                                    JumpStartFrame,
                            };

                    /// <summary>
                    /// Must stay below JumpStartFrame. Static initializers run in textual order, so
                    /// moving this line above the frame would pass a null sprite to
                    /// SingleFrameAnimation.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> JumpStartAnimation = new SingleFrameAnimation<Sprite>(JumpStartFrame);
                }

                public static partial class JumpLoop {
                    /// <summary>
                    /// Frames 01 to 23 go into JumpLoopFrames in numeric order, which is the order
                    /// FrameAnimation receives them. All come from AtlasPage33 except Frame06.
                    /// </summary>
                    public static readonly Sprite JumpLoopFrame01 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(279, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));
                    public static readonly Sprite JumpLoopFrame02 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1209, 0, 88, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.474308f, 1.474308f)), new Hotspot(HotspotKind.Center, new Vector2(25.09921f, 34.97222f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.88142f, 9.209486f)) }));
                    public static readonly Sprite JumpLoopFrame03 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1298, 0, 87, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.996047f, 1.142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.1502f, 34.92885f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.26878f, 9.312253f)) }));
                    public static readonly Sprite JumpLoopFrame04 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1386, 0, 86, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.513834f, 0.8300395f)), new Hotspot(HotspotKind.Center, new Vector2(24.20079f, 34.88189f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.68898f, 9.433071f)) }));
                    public static readonly Sprite JumpLoopFrame05 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1473, 0, 85, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.031621f, 0.5098814f)), new Hotspot(HotspotKind.Center, new Vector2(24.24506f, 34.8419f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.07143f, 9.559524f)) }));
                    /// <summary>
                    /// The only loop frame taken from AtlasPage32. Its hotspots match Frame07's
                    /// Corner and Center values exactly, but Default2 y is 91.20238 against
                    /// 90.20238, and Head differs slightly.
                    /// </summary>
                    public static readonly Sprite JumpLoopFrame06 = new Sprite(new Texture(AtlasImages.AtlasPage32, new FloatRect(439, 1249, 84, 100)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.571429f, 1.194444f)), new Hotspot(HotspotKind.Center, new Vector2(24.29644f, 35.80237f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.48617f, 10.58498f)) }));
                    public static readonly Sprite JumpLoopFrame07 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1559, 0, 84, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.571429f, 1.194444f)), new Hotspot(HotspotKind.Center, new Vector2(24.29644f, 35.80237f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.49606f, 10.48425f)) }));
                    public static readonly Sprite JumpLoopFrame08 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1644, 0, 84, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.573123f, 1.399209f)), new Hotspot(HotspotKind.Center, new Vector2(24.29644f, 36f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.43651f, 11.50794f)) }));
                    public static readonly Sprite JumpLoopFrame09 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1834, 397, 84, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.570866f, 0.6062992f)), new Hotspot(HotspotKind.Center, new Vector2(24.29644f, 35.18972f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.45454f, 10.46245f)) }));
                    public static readonly Sprite JumpLoopFrame10 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1919, 397, 84, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.571429f, 0.8134921f)), new Hotspot(HotspotKind.Center, new Vector2(24.29249f, 35.3913f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 92.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.47036f, 10.41897f)) }));
                    /// <summary>
                    /// Default2 y varies across the loop in whole steps, from 89.20238 in Frame15
                    /// up to 93.20238 here. Default2 x is 31.97222 in Frames 01 to 03 and 17 to 23,
                    /// and 30.97222 in Frames 04 to 16.
                    /// </summary>
                    public static readonly Sprite JumpLoopFrame11 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1729, 0, 84, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.56917f, 1f)), new Hotspot(HotspotKind.Center, new Vector2(24.29249f, 35.59684f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 93.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.48819f, 10.37795f)) }));
                    public static readonly Sprite JumpLoopFrame12 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1814, 0, 84, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.570866f, 0.7244095f)), new Hotspot(HotspotKind.Center, new Vector2(24.29365f, 35.30159f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 92.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.50794f, 9.861111f)) }));
                    public static readonly Sprite JumpLoopFrame13 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(0, 496, 84, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.573123f, 0.5494071f)), new Hotspot(HotspotKind.Center, new Vector2(24.29527f, 35.13386f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.48221f, 10.03162f)) }));
                    public static readonly Sprite JumpLoopFrame14 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(1899, 0, 84, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.573123f, 1.371542f)), new Hotspot(HotspotKind.Center, new Vector2(24.29644f, 35.97233f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 91.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.45635f, 11.20238f)) }));
                    public static readonly Sprite JumpLoopFrame15 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(85, 496, 85, 97)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(5.031621f, 0.5098814f)), new Hotspot(HotspotKind.Center, new Vector2(24.24506f, 34.8419f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 89.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.03557f, 10.25692f)) }));
                    public static readonly Sprite JumpLoopFrame16 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(0, 100, 86, 98)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.515873f, 1.31746f)), new Hotspot(HotspotKind.Center, new Vector2(24.19763f, 35.3755f)), new Hotspot(HotspotKind.Default2, new Vector2(30.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.66798f, 10.4664f)) }));
                    /// <summary>
                    /// Shares the row whose second number is 985 with JumpStartFrame and Frame01.
                    /// Along that row, each first number is the previous first number plus its
                    /// third number plus one: 189 + 89 + 1 = 279, 279 + 89 + 1 = 369 here, and 369
                    /// + 87 + 1 = 457 for Frame18.
                    /// </summary>
                    public static readonly Sprite JumpLoopFrame17 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(369, 985, 87, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.996047f, 1.142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.14683f, 34.92857f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(36.25984f, 9.681103f)) }));
                    public static readonly Sprite JumpLoopFrame18 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(457, 985, 88, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(4.474308f, 0.9802371f)), new Hotspot(HotspotKind.Center, new Vector2(25.10277f, 34.4664f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.87402f, 8.897637f)) }));
                    /// <summary>
                    /// Frames 19 to 23 carry exactly JumpStartFrame's hotspot set and rectangle
                    /// size; only the first rectangle number changes. It steps by 90 each time:
                    /// 546, 636, 726, 816, 906.
                    /// </summary>
                    public static readonly Sprite JumpLoopFrame19 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(546, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));
                    public static readonly Sprite JumpLoopFrame20 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(636, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));
                    public static readonly Sprite JumpLoopFrame21 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(726, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));
                    public static readonly Sprite JumpLoopFrame22 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(816, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));
                    public static readonly Sprite JumpLoopFrame23 = new Sprite(new Texture(AtlasImages.AtlasPage33, new FloatRect(906, 985, 89, 95)), new HotspotSet(new Hotspot[] { new Hotspot(HotspotKind.Corner, new Vector2(3.972332f, 0.8142292f)), new Hotspot(HotspotKind.Center, new Vector2(25.05929f, 34.0079f)), new Hotspot(HotspotKind.Default2, new Vector2(31.97222f, 90.20238f)), new Hotspot(HotspotKind.Head, new Vector2(35.4664f, 8.102767f)) }));

                    /// <summary>
                    /// Must stay below all 23 frame fields. Because of textual initializer order,
                    /// any frame declared after this array would be stored in it as null.
                    /// </summary>
                    public static readonly Sprite[] JumpLoopFrames = new Sprite[] {
                                    JumpLoopFrame01, JumpLoopFrame02, JumpLoopFrame03, JumpLoopFrame04, JumpLoopFrame05, JumpLoopFrame06, JumpLoopFrame07, JumpLoopFrame08, JumpLoopFrame09, JumpLoopFrame10, JumpLoopFrame11, JumpLoopFrame12, JumpLoopFrame13, JumpLoopFrame14, JumpLoopFrame15, JumpLoopFrame16, JumpLoopFrame17, JumpLoopFrame18, JumpLoopFrame19, JumpLoopFrame20, JumpLoopFrame21, JumpLoopFrame22, JumpLoopFrame23,
                            };

                    /// <summary>
                    /// Takes the same two extra arguments, 0.041666667 and 1, as RunAnimation in
                    /// Movement.cs, and both are given 23 frames. Moving this above JumpLoopFrames
                    /// would hand FrameAnimation a null array.
                    /// </summary>
                    public static readonly IAnimatableType<Sprite> JumpLoopAnimation = new FrameAnimation<Sprite>(0.041666667f, JumpLoopFrames, 1);
                }
            }

            public static partial class DeathStates {
                /// <summary>
                /// Filled the same way as JumpAnimation: a map whose values are other nested
                /// classes' animation fields.
                /// </summary>
                public static readonly IAnimatableType<Sprite> DeathAnimation;

                /// <summary>
                /// Each read of DeathEnd, DeathStart and DeathLoop below runs that class's
                /// initializers before its animation is added.
                /// </summary>
                static DeathStates() {
                    var __z = new AnimationMap();
                    DeathAnimation = __z;

                    {
                        // Entries go in as Variant16, then Default, then Variant01. Unlike the
                        // jump map, this one has a third key.
                        __z.Add(AnimationVariants.Variant16, GameSprites.Sprites.Animations.DeathStates.DeathEnd.DeathEndAnimation);
                    }
                    {
                        __z.Add(AnimationVariants.Default, GameSprites.Sprites.Animations.DeathStates.DeathStart.DeathStartAnimation);
                    }
                    {
                        __z.Add(AnimationVariants.Variant01, GameSprites.Sprites.Animations.DeathStates.DeathLoop.DeathLoopAnimation);
                    }
                }
            }
        }
    }
}
