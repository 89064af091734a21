using Impeller;

// What the battle effects read off a unit: its look and motion (the state), the gear it is when
// equipped (a part draws from its stats) and the weapon it attacks with.
partial class Unit
{
    static readonly WeaponInfo NoWeapon = new WeaponInfo();

    internal UnitState Profile => State;
    internal UnitStats Gear => Stats;
    internal WeaponInfo Attack => Stats.Weapon ?? NoWeapon;

    partial class UnitStats
    {
        // Gear of the primary (weapon) kind also replaces the wearer's portrait.
        public SlotKind Kind => Slot;
        public ItemQueue<Sprite> Portrait => ExtraSprite;
        public IAnimatableType<Sprite> Animation => DefaultSprite;
        public ItemQueue<IAnimatableType<Sprite>> FlippedAnimation => FlippedSprite;
    }

    partial class UnitState
    {
        public EntranceStyle Entrance;
        public EntranceStyle AlternateEntrance;
        public Sprite BaseSprite = Sprite.Empty;
        public IAnimatableType<Sprite> DefaultWeapon = SceneBuilder.EmptyAnimation;
        /// <summary>How far a charge runs before it turns; 0 or less reverses the move curve instead.</summary>
        public float ChargeDistance;
        public float ExitDuration;
        public bool IsFast;
        public bool CanBeTrampled;
        public bool HasCustomDeathSprite;
        public bool LeavesRemains;
        /// <summary>Seconds the remains stay before they fade.</summary>
        public float BurstDuration;
        public IAnimatableType<Sprite> DeathEffect = SceneBuilder.EmptyAnimation;
        public bool EmitsPuff;
        public bool EmitsRaisedPuff;
        public ItemQueue<IAnimatableType<Sprite>> FlameOverride = (ItemQueue<IAnimatableType<Sprite>>)Maybe.Empty;
        public ItemQueue<Notification[]> DeathSounds = (ItemQueue<Notification[]>)Maybe.Empty;
        public ItemQueue<Notification[]> HitSounds = (ItemQueue<Notification[]>)Maybe.Empty;

        public bool HasDeathSounds => DeathSounds.HasItem();
        public KeyframeTrack2<System.Collections.Generic.SortedList<AnimationVariant, AnimationVariant>> LevelVariants => VariantTrack;
    }
}
