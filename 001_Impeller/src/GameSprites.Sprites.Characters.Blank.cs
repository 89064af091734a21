/*
 * Gives the trap and field props non-null placeholders, set by static initializers so nothing can
 * reassign them. Most pieces are one IAnimatableType<Sprite> field equal to Sprite.EmptyAnimation.
 * Where a prop has parts or states, it has one nested class for each part or state. The two gate
 * opening states also carry a one-element frame array. The return and relic animators are
 * AnimationClips that BlankArt.Clip builds from pairs of a variant and the value 1f.
 */
using Impeller;

/// <summary>
/// The trap and field props' art (TrapRules) that no data file holds: blank. Each piece is one blank
/// frame; the return and relic clips have no tracks but the two variants TrapRules plays.
/// </summary>
public static partial class GameSprites
{
    public static partial class Sprites
    {
        public static partial class Characters
        {
            public static partial class CharacterClips
            {
                /// <summary>
                /// Sits under CharacterClips rather than beside the props, so readers reach it as
                /// CharacterClips.Highlight.HighlightAnimation.
                /// </summary>
                public static class Highlight { public static readonly IAnimatableType<Sprite> HighlightAnimation = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// BlankArt.Clip receives two pairs, Variant16 and Variant21, each with 1f, so the clip
            /// has exactly those two tracks and no others.
            /// </summary>
            public static readonly AnimationClip ReturnAnimator = BlankArt.Clip((AnimationVariants.Variant16, 1f), (AnimationVariants.Variant21, 1f));
            /// <summary>
            /// Uses the same pairs as ReturnAnimator but its own BlankArt.Clip call, so editing one
            /// list leaves the other unchanged.
            /// </summary>
            public static readonly AnimationClip RelicAnimator = BlankArt.Clip((AnimationVariants.Variant16, 1f), (AnimationVariants.Variant21, 1f));

            /// <summary>
            /// A flag is two parts, a pole and a cloth, and each part has its own field.
            /// </summary>
            public static class Flags
            {
                public static class Pole { public static readonly IAnimatableType<Sprite> PoleSprite = Sprite.EmptyAnimation; }
                public static class Cloth { public static readonly IAnimatableType<Sprite> ClothSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// Repeats the Flags shape with the same nested names, so code written against one can
            /// be pointed at the other by changing only the outer class name.
            /// </summary>
            public static class Banners
            {
                public static class Pole { public static readonly IAnimatableType<Sprite> PoleSprite = Sprite.EmptyAnimation; }
                public static class Cloth { public static readonly IAnimatableType<Sprite> ClothSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// A mine is a ground piece plus a shaft that has three states.
            /// </summary>
            public static class Mines
            {
                public static class Ground { public static readonly IAnimatableType<Sprite> GroundSprite = Sprite.EmptyAnimation; }
                /// <summary>
                /// Groups the shaft's opening, closing and glow pieces.
                /// </summary>
                public static class Shaft
                {
                    public static class Opening { public static readonly IAnimatableType<Sprite> OpeningSprite = Sprite.EmptyAnimation; }
                    public static class Closing { public static readonly IAnimatableType<Sprite> ClosingSprite = Sprite.EmptyAnimation; }
                    public static class Glow { public static readonly IAnimatableType<Sprite> GlowSprite = Sprite.EmptyAnimation; }
                }
            }

            /// <summary>
            /// Each gate state has a left and a right copy: rising, opening, open and closed.
            /// </summary>
            public static class Gates
            {
                public static class LeftRising { public static readonly IAnimatableType<Sprite> RiseAnimation = Sprite.EmptyAnimation; }
                public static class RightRising { public static readonly IAnimatableType<Sprite> RiseAnimation = Sprite.EmptyAnimation; }
                /// <summary>
                /// Unlike the other gate states, opening also exposes frames. The array holds one
                /// element, Sprite.Empty, so its Length is 1 and frame 0 can be read.
                /// </summary>
                public static class LeftOpening { public static readonly Sprite[] OpenFrames = { Sprite.Empty }; public static readonly IAnimatableType<Sprite> OpenAnimation = Sprite.EmptyAnimation; }
                /// <summary>
                /// Mirrors LeftOpening and has its own one-element array.
                /// </summary>
                public static class RightOpening { public static readonly Sprite[] OpenFrames = { Sprite.Empty }; public static readonly IAnimatableType<Sprite> OpenAnimation = Sprite.EmptyAnimation; }
                /// <summary>
                /// Open and closed are single poses, but they are still typed as animations, like
                /// the rest of the file.
                /// </summary>
                public static class LeftOpen { public static readonly IAnimatableType<Sprite> OpenSprite = Sprite.EmptyAnimation; }
                public static class RightOpen { public static readonly IAnimatableType<Sprite> OpenSprite = Sprite.EmptyAnimation; }
                public static class LeftClosed { public static readonly IAnimatableType<Sprite> ClosedSprite = Sprite.EmptyAnimation; }
                public static class RightClosed { public static readonly IAnimatableType<Sprite> ClosedSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// Return points and flag stands share a Base-plus-Flag shape.
            /// </summary>
            public static class ReturnPoints
            {
                public static class Base { public static readonly IAnimatableType<Sprite> BaseSprite = Sprite.EmptyAnimation; }
                public static class Flag { public static readonly IAnimatableType<Sprite> FlagSprite = Sprite.EmptyAnimation; }
            }

            public static class FlagStands
            {
                public static class Base { public static readonly IAnimatableType<Sprite> BaseSprite = Sprite.EmptyAnimation; }
                public static class Flag { public static readonly IAnimatableType<Sprite> FlagSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// An armory pairs a base with a sign.
            /// </summary>
            public static class Armories
            {
                public static class Base { public static readonly IAnimatableType<Sprite> BaseSprite = Sprite.EmptyAnimation; }
                public static class Sign { public static readonly IAnimatableType<Sprite> SignSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// A pickup pairs a base with a glow.
            /// </summary>
            public static class Pickups
            {
                public static class Base { public static readonly IAnimatableType<Sprite> BaseSprite = Sprite.EmptyAnimation; }
                public static class Glow { public static readonly IAnimatableType<Sprite> GlowSprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// A carrier has a loaded piece and an empty piece.
            /// </summary>
            public static class Carriers
            {
                public static class Loaded { public static readonly IAnimatableType<Sprite> LoadedSprite = Sprite.EmptyAnimation; }
                /// <summary>
                /// Inside Carriers, an unqualified Empty names this nested class, so the sprite
                /// value must stay qualified as Sprite.EmptyAnimation or Sprite.Empty.
                /// </summary>
                public static class Empty { public static readonly IAnimatableType<Sprite> EmptySprite = Sprite.EmptyAnimation; }
            }

            /// <summary>
            /// The remaining props are one piece each: one class with one field.
            /// </summary>
            public static class Beacons { public static readonly IAnimatableType<Sprite> BeaconSprite = Sprite.EmptyAnimation; }
            public static class Bunkers { public static readonly IAnimatableType<Sprite> BunkerSprite = Sprite.EmptyAnimation; }
            public static class Nodes { public static readonly IAnimatableType<Sprite> NodeSprite = Sprite.EmptyAnimation; }
            public static class Crates { public static readonly IAnimatableType<Sprite> CrateSprite = Sprite.EmptyAnimation; }
            public static class Barrels { public static readonly IAnimatableType<Sprite> BarrelSprite = Sprite.EmptyAnimation; }
            public static class Lamps { public static readonly IAnimatableType<Sprite> LampSprite = Sprite.EmptyAnimation; }
            public static class Keys { public static readonly IAnimatableType<Sprite> KeySprite = Sprite.EmptyAnimation; }
            public static class Magnifiers { public static readonly IAnimatableType<Sprite> MagnifierSprite = Sprite.EmptyAnimation; }
        }
    }
}
