using Impeller;

/// <summary>
/// The battle effects' art that no data file holds: blank (GameSprites.BlankArt). Frame
/// animations are one blank frame; clips have no tracks, with the variants their callers pick.
/// Frame runs cycled by HudLayout hold a frame per 1/24 s of their period.
/// </summary>
public static partial class GameSprites
{
    public static partial class AnimationSets
    {
        // The eight-frame sequence here is the only animation of its class, and the ironclad's
        // deflect is the only entry callers read from it.
        public static partial class IdleAnimation { public static IAnimatableType<Sprite> IroncladDeflect => Animation; }

        // The five clips of FrameSetBuilder.cs can't be told apart by their callers' names: blank.
        public static partial class FrameSetBuilder
        {
            public static readonly AnimationClip Shake = BlankArt.Clip(), Stress = BlankArt.Clip(), ZappedCustom = BlankArt.Clip();
        }

        public static readonly AnimationClip ShakeOverlay = BlankArt.Clip(), ArtilleryMarker = BlankArt.Clip(), Ping = BlankArt.Clip(),
            SwapSlash = BlankArt.Clip(), Banner = BlankArt.Clip(), Intro = BlankArt.Clip(), Portal = BlankArt.Clip(), Truck = BlankArt.Clip();

        // The gliders fly in under the one variant CombatEffectsFactory sets.
        public static readonly AnimationClip Glider = BlankArt.Clip((new AnimationVariant(StringTable.Get(-160767290)), 1f));

        public static class Effects { public static class Cards { public static readonly IAnimatableType<Sprite> Puff = Sprite.EmptyAnimation; } }
        public static class Explosions { public static readonly IAnimatableType<Sprite> Flash = Sprite.EmptyAnimation; }
        public static class Sparkles { public static readonly IAnimatableType<Sprite> Burst = Sprite.EmptyAnimation; }
        public static class Impacts { public static readonly IAnimatableType<Sprite> Dust = Sprite.EmptyAnimation; }

        public static class EscapeSet { public static readonly IAnimatableType<Sprite> Escape = Sprite.EmptyAnimation; }
        public static class ReloadSet { public static readonly IAnimatableType<Sprite> Reload = Sprite.EmptyAnimation; }
        public static class HealSet { public static readonly IAnimatableType<Sprite> Healed = Sprite.EmptyAnimation; }
        public static class IroncladHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class InfantryHitLargeSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class IroncladHitLargeSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class InfantryDeflectSet { public static readonly IAnimatableType<Sprite> Deflect = Sprite.EmptyAnimation; }
        public static class InvulnerableSet { public static readonly IAnimatableType<Sprite> Deflect = Sprite.EmptyAnimation; }
        public static class RocketHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class TomahawkHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class ArtilleryHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class GrenadeHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class EpeeHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class SwordHitSet { public static readonly IAnimatableType<Sprite> Hit = Sprite.EmptyAnimation; }
        public static class BuffSet { public static readonly IAnimatableType<Sprite> Buffed = Sprite.EmptyAnimation; }
        public static class DebuffSet { public static readonly IAnimatableType<Sprite> Debuffed = Sprite.EmptyAnimation; }
        public static class MusicBuffSet { public static readonly IAnimatableType<Sprite> Buffed = Sprite.EmptyAnimation; }
        public static class VinVitaeSet { public static readonly IAnimatableType<Sprite> Affected = Sprite.EmptyAnimation; }
        public static class GainSet { public static readonly IAnimatableType<Sprite> Gain = Sprite.EmptyAnimation; }
        public static class InfantryFireSet { public static readonly IAnimatableType<Sprite> Burn = Sprite.EmptyAnimation; }
        public static class IroncladFireSet { public static readonly IAnimatableType<Sprite> Burn = Sprite.EmptyAnimation; }

        public static class EquipSet
        {
            public static class PrimarySet { public static readonly IAnimatableType<Sprite> Equip = Sprite.EmptyAnimation; }
            public static class SecondarySet { public static readonly IAnimatableType<Sprite> Equip = Sprite.EmptyAnimation; }
        }

        // HudLayout cycles both fires over 1.5 s.
        public static class Brazier { public static readonly Sprite[] Frames = BlankArt.Frames(36, 64f, 64f); }
        public static class Lantern { public static readonly Sprite[] Frames = BlankArt.Frames(36, 64f, 64f); }

        // A selected unit's indicator, and the frames of its highlight loop.
        public static class qo { public static readonly Sprite liu = BlankArt.Frame(64f, 32f); }
        public static class pq { public static readonly Sprite[] kvf = { BlankArt.Frame(64f, 32f) }; }
    }
}
