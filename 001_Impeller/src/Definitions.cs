/*
 * Builds a fixed catalogue of 48 DeckFailure objects, each held in its own static readonly field
 * and filled in once by the static constructor. Every object gets a Title from Text. Every object
 * except EmptyDefinition gets a Units value that MathUtil.Expand produces from an array of
 * count-and-unit pairs built with Weighted. Some objects also set Setting, Difficulty, BonusTitle
 * and BonusUnits. The runtime runs the static constructor before the first access to any of these
 * fields, so every StringTable lookup and translation for all titles happens at that single
 * moment.
 */
using System;

internal static partial class Definitions
{
    /// <summary>
    /// Each field is static readonly, so only the static constructor can point it at an object, and
    /// the reference cannot be replaced afterwards. Whether the object's own properties can still
    /// change depends on DeckFailure.
    /// </summary>
    public static readonly DeckFailure EmptyDefinition;
    /// <summary>
    /// The fields are declared in the same order the static constructor assigns them, from
    /// ScrollDefinition through RelicDefinition. Keeping the two orders aligned makes it easy to
    /// see that each field is assigned exactly once.
    /// </summary>
    public static readonly DeckFailure ScrollDefinition;
    public static readonly DeckFailure HerbDefinition;
    public static readonly DeckFailure FoodDefinition;
    public static readonly DeckFailure PotionDefinition;
    public static readonly DeckFailure ArrowDefinition;
    public static readonly DeckFailure GoldDefinition;
    public static readonly DeckFailure LanternDefinition;
    public static readonly DeckFailure ArmorDefinition;
    public static readonly DeckFailure WeaponDefinition;
    public static readonly DeckFailure ShieldDefinition;
    public static readonly DeckFailure BootDefinition;
    public static readonly DeckFailure GemDefinition;
    public static readonly DeckFailure OrbDefinition;
    public static readonly DeckFailure TomeDefinition;
    public static readonly DeckFailure RingDefinition;
    public static readonly DeckFailure AmuletDefinition;
    public static readonly DeckFailure CharmDefinition;
    public static readonly DeckFailure TalismanDefinition;
    public static readonly DeckFailure HelmDefinition;
    public static readonly DeckFailure GloveDefinition;
    public static readonly DeckFailure CloakDefinition;
    public static readonly DeckFailure BeltDefinition;
    public static readonly DeckFailure BraceletDefinition;
    public static readonly DeckFailure CrownDefinition;
    public static readonly DeckFailure StaffDefinition;
    public static readonly DeckFailure WandDefinition;
    public static readonly DeckFailure BowDefinition;
    public static readonly DeckFailure DaggerDefinition;
    public static readonly DeckFailure SpearDefinition;
    public static readonly DeckFailure AxeDefinition;
    public static readonly DeckFailure MaceDefinition;
    public static readonly DeckFailure SwordDefinition;
    public static readonly DeckFailure HammerDefinition;
    public static readonly DeckFailure SealDefinition;
    public static readonly DeckFailure FlaskDefinition;
    public static readonly DeckFailure BottleDefinition;
    public static readonly DeckFailure CoinDefinition;
    public static readonly DeckFailure KeyDefinition;
    public static readonly DeckFailure LetterDefinition;
    public static readonly DeckFailure MapDefinition;
    public static readonly DeckFailure BadgeDefinition;
    public static readonly DeckFailure BannerDefinition;
    public static readonly DeckFailure TrapDefinition;
    public static readonly DeckFailure ChestDefinition;
    public static readonly DeckFailure DrinkDefinition;
    public static readonly DeckFailure SpiceDefinition;
    public static readonly DeckFailure RelicDefinition;

    /// <summary>
    /// Text resolves a numeric key in two steps. StringTable.Lookup maps the key, then
    /// LocalizedStrings.Translate turns that result into the returned string, with null passed as
    /// its second argument. Several definitions pass the same key and so get equal titles. The
    /// result is stored in Title once, during type initialization, and is not looked up again by
    /// this code.
    /// </summary>
    private static string Text(int key)
    {
        return LocalizedStrings.Translate(StringTable.Lookup(key), null);
    }

    /// <summary>
    /// Weighted pairs a count with a unit, count first as Item1 and unit second as Item2, which is
    /// the element type every MathUtil.Expand call here receives. It does not check count, so a
    /// zero or negative count would reach Expand exactly as written.
    /// </summary>
    private static Tuple<int, Unit> Weighted(int count, Unit unit)
    {
        // The explicit type arguments fix the tuple type to Tuple<int, Unit> even if a
        // FieldRegistry member's static type is more specific. This keeps every array passed to
        // Expand of one element type.
        return Tuple.Create<int, Unit>(count, unit);
    }

    /// <summary>
    /// Assigns all 48 fields in declaration order, and within each object initializer the property
    /// assignments run top to bottom. If any step throws, such as a Text lookup or an Expand call,
    /// the runtime wraps the error in a TypeInitializationException and the class stays unusable
    /// for the rest of the application domain.
    /// </summary>
    static Definitions()
    {
        // EmptyDefinition is the only definition that supplies CreateHero, a factory that builds a
        // new DefaultBehavior on each call. Its Units is a zero-length array rather than null, so
        // code that loops over Units sees no elements.
        EmptyDefinition = new DeckFailure
        {
            Title = Text(-160764614),
            Units = new Unit[0],
            CreateHero = () => new DefaultBehavior(),
        };

        // ScrollDefinition passes five pairs whose counts sum to 3+5+1+4+5 = 18. Its title key is
        // shared by 14 definitions, among them Herb, Food, Arrow, Gold and Coin. Like every
        // definition before AmuletDefinition, it sets no Setting. Like Scroll, Herb, Food, Arrow,
        // Gold and Lantern, it sets no Difficulty, so those keep DeckFailure's default values.
        ScrollDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(5, FieldRegistry.Entry005),
                Weighted(1, FieldRegistry.Entry035),
                Weighted(4, FieldRegistry.Entry072),
                Weighted(5, FieldRegistry.Entry019),
            }),
        };

        // HerbDefinition passes six pairs whose counts sum to 14. It is one of the few lists
        // without Entry053, which appears in most definitions of this file.
        HerbDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry005),
                Weighted(3, FieldRegistry.Entry007),
                Weighted(2, FieldRegistry.Entry036),
                Weighted(3, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry017),
                Weighted(1, FieldRegistry.Entry054),
            }),
        };

        // FoodDefinition passes six pairs summing to 16. It includes FieldRegistry.CommonUnitKind
        // with count 1, one of only two named members used here besides the numbered entries.
        FoodDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry016),
                Weighted(4, FieldRegistry.Entry005),
                Weighted(1, FieldRegistry.CommonUnitKind),
                Weighted(1, FieldRegistry.Entry037),
                Weighted(4, FieldRegistry.Entry072),
                Weighted(2, FieldRegistry.Entry019),
            }),
        };

        // PotionDefinition is the first definition with a Difficulty and a bonus section. Its
        // Units comes from three pairs summing to 4+4+6 = 14. Its BonusUnits comes from two pairs
        // summing to 3, converted with an explicit cast to ItemQueue<Unit[]>. GloveDefinition
        // repeats the same three main pairs and the same title key.
        PotionDefinition = new DeckFailure
        {
            Title = Text(-160764652),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry083),
                Weighted(4, FieldRegistry.Entry084),
                Weighted(6, FieldRegistry.Entry053),
            }),
            BonusTitle = Text(-160764673),
            BonusUnits = (ItemQueue<Unit[]>)MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry086),
                Weighted(2, FieldRegistry.Entry084),
            }),
        };

        // ArrowDefinition passes eleven pairs summing to 24, tied with DaggerDefinition for the
        // most pairs in the file. Entry061 carries the largest count here, 4.
        ArrowDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry007),
                Weighted(3, FieldRegistry.Entry005),
                Weighted(2, FieldRegistry.Entry016),
                Weighted(1, FieldRegistry.Entry015),
                Weighted(3, FieldRegistry.Entry036),
                Weighted(2, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(2, FieldRegistry.Entry047),
                Weighted(1, FieldRegistry.Entry054),
                Weighted(4, FieldRegistry.Entry061),
            }),
        };

        // GoldDefinition passes four pairs summing to 3+5+2+1 = 11. Entry133 has count 5, and
        // BeltDefinition is the only other place it appears.
        GoldDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry007),
                Weighted(5, FieldRegistry.Entry133),
                Weighted(2, FieldRegistry.CommonUnitKind),
                Weighted(1, FieldRegistry.Entry072),
            }),
        };

        // LanternDefinition has a bonus section but no Difficulty. Its main pairs sum to 11 and
        // its bonus pairs to 1+4 = 5, under a title key of its own. BraceletDefinition repeats the
        // Entry049, Entry036, Entry035 and Entry037 counts used here.
        LanternDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry049),
                Weighted(1, FieldRegistry.Entry036),
                Weighted(1, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(4, FieldRegistry.Entry092),
            }),
            BonusTitle = Text(-160764734),
            BonusUnits = (ItemQueue<Unit[]>)MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry047),
                Weighted(4, FieldRegistry.Entry003),
            }),
        };

        // ArmorDefinition passes eight pairs summing to 14. Entry129 appears with count 3 in both
        // the main list and the bonus list, whose three pairs sum to 5. CrownDefinition reuses the
        // same eight main pairs and title key, but without any bonus.
        ArmorDefinition = new DeckFailure
        {
            Title = Text(-160764762),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry062),
                Weighted(1, FieldRegistry.Entry022),
                Weighted(1, FieldRegistry.Entry025),
                Weighted(2, FieldRegistry.Entry041),
                Weighted(2, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry005),
                Weighted(3, FieldRegistry.Entry129),
            }),
            BonusTitle = Text(-160764745),
            BonusUnits = (ItemQueue<Unit[]>)MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry129),
                Weighted(1, FieldRegistry.Entry005),
                Weighted(1, FieldRegistry.Entry041),
            }),
        };

        // WeaponDefinition shares its title key with Armor, Crown, Staff and Sword. Its ten pairs
        // sum to 21. StaffDefinition keeps six of these pairs with the same counts: Entry053,
        // Entry042, Entry011, Entry012, Entry041 and Entry043.
        WeaponDefinition = new DeckFailure
        {
            Title = Text(-160764762),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(1, FieldRegistry.Entry042),
                Weighted(4, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry012),
                Weighted(2, FieldRegistry.Entry025),
                Weighted(2, FieldRegistry.Entry021),
                Weighted(2, FieldRegistry.Entry041),
                Weighted(2, FieldRegistry.Entry043),
                Weighted(1, FieldRegistry.Entry059),
                Weighted(3, FieldRegistry.Entry023),
            }),
        };

        // ShieldDefinition passes eight pairs summing to 13. WandDefinition repeats all eight,
        // raises Entry053 from 1 to 2 and adds Entry059 with count 2, which gives 16.
        ShieldDefinition = new DeckFailure
        {
            Title = Text(-160764775),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry021),
                Weighted(1, FieldRegistry.Entry036),
                Weighted(1, FieldRegistry.Entry051),
                Weighted(2, FieldRegistry.Entry023),
                Weighted(2, FieldRegistry.Entry012),
                Weighted(2, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry043),
            }),
        };

        // BootDefinition sets BonusTitle, written before Units, so its Text call runs before the
        // Expand call. It sets no BonusUnits, so that property keeps whatever default DeckFailure
        // gives it. The seven main pairs sum to 14.
        BootDefinition = new DeckFailure
        {
            Title = Text(-160764775),
            Difficulty = Difficulty.Normal,
            BonusTitle = Text(-160764824),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry012),
                Weighted(1, FieldRegistry.Entry051),
                Weighted(1, FieldRegistry.Entry020),
                Weighted(1, FieldRegistry.Entry025),
                Weighted(2, FieldRegistry.Entry022),
                Weighted(3, FieldRegistry.Entry111),
            }),
        };

        // GemDefinition passes ten pairs summing to 22. DaggerDefinition is this same list with
        // Entry058 count 2 inserted, which brings it to 24.
        GemDefinition = new DeckFailure
        {
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(5, FieldRegistry.Entry098),
                Weighted(4, FieldRegistry.Entry101),
                Weighted(1, FieldRegistry.Entry099),
                Weighted(2, FieldRegistry.Entry020),
                Weighted(1, FieldRegistry.Entry023),
                Weighted(1, FieldRegistry.Entry043),
                Weighted(1, FieldRegistry.Entry111),
                Weighted(3, FieldRegistry.Entry106),
                Weighted(1, FieldRegistry.Entry054),
            }),
        };

        // OrbDefinition's main pairs sum to 20. Its bonus list has six pairs of count 1. Entry114
        // appears in two separate pairs there, so Expand receives it twice rather than once with
        // count 2. SpearDefinition reuses the main pairs and adds Entry058.
        OrbDefinition = new DeckFailure
        {
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry098),
                Weighted(2, FieldRegistry.Entry100),
                Weighted(3, FieldRegistry.Entry101),
                Weighted(2, FieldRegistry.Entry114),
                Weighted(2, FieldRegistry.Entry106),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(2, FieldRegistry.Entry105),
            }),
            BonusTitle = Text(-160764838),
            BonusUnits = (ItemQueue<Unit[]>)MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry100),
                Weighted(1, FieldRegistry.Entry114),
                Weighted(1, FieldRegistry.Entry114),
                Weighted(1, FieldRegistry.Entry101),
                Weighted(1, FieldRegistry.Entry105),
                Weighted(1, FieldRegistry.Entry037),
            }),
        };

        // TomeDefinition uses the title key shared by Gem, Orb, Ring, Dagger, Spear, Axe and Mace.
        // Its eight pairs sum to 22. AxeDefinition swaps Entry061 for Entry157 and adds Entry119
        // with count 3.
        TomeDefinition = new DeckFailure
        {
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry024),
                Weighted(2, FieldRegistry.Entry061),
                Weighted(5, FieldRegistry.Entry098),
                Weighted(3, FieldRegistry.Entry101),
                Weighted(2, FieldRegistry.Entry102),
                Weighted(2, FieldRegistry.Entry138),
                Weighted(2, FieldRegistry.Entry041),
            }),
        };

        // RingDefinition passes ten pairs summing to 19. Its bonus list is a single pair, Entry135
        // with count 1, a unit that also carries count 4 in the main list. Entry172 appears only
        // in this definition.
        RingDefinition = new DeckFailure
        {
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry135),
                Weighted(3, FieldRegistry.Entry098),
                Weighted(1, FieldRegistry.Entry138),
                Weighted(2, FieldRegistry.Entry101),
                Weighted(1, FieldRegistry.Entry102),
                Weighted(1, FieldRegistry.Entry172),
                Weighted(2, FieldRegistry.Entry106),
                Weighted(2, FieldRegistry.Entry105),
                Weighted(1, FieldRegistry.Entry054),
            }),
            BonusTitle = Text(-160764895),
            BonusUnits = (ItemQueue<Unit[]>)MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry135),
            }),
        };

        // AmuletDefinition is the first to set Setting, here GameConfig.UnitSpeed. From this point
        // on, every definition except CoinDefinition sets a Setting. Its five pairs sum to
        // 3+4+2+2+2 = 13.
        AmuletDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry005),
                Weighted(2, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry072),
                Weighted(2, FieldRegistry.Entry017),
            }),
        };

        // CharmDefinition has the same counts as AmuletDefinition, but with
        // FieldRegistry.CommonUnitKind in place of Entry072, so it also totals 13.
        CharmDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry005),
                Weighted(2, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.CommonUnitKind),
                Weighted(2, FieldRegistry.Entry017),
            }),
        };

        // TalismanDefinition passes nine pairs summing to 21. Entry053, Entry005 and Entry007 each
        // have count 3, and the other six pairs have count 2.
        TalismanDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry049),
                Weighted(3, FieldRegistry.Entry005),
                Weighted(3, FieldRegistry.Entry007),
                Weighted(2, FieldRegistry.Entry036),
                Weighted(2, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry017),
                Weighted(2, FieldRegistry.Entry059),
                Weighted(2, FieldRegistry.Entry054),
            }),
        };

        // HelmDefinition passes six pairs summing to 16. Entry005 and CommonUnitKind each carry
        // count 4, the highest counts in the list.
        HelmDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(3, FieldRegistry.Entry016),
                Weighted(4, FieldRegistry.Entry005),
                Weighted(4, FieldRegistry.CommonUnitKind),
                Weighted(1, FieldRegistry.Entry019),
            }),
        };

        // GloveDefinition has the same title key, Difficulty and three pairs as PotionDefinition,
        // totalling 14. The differences are that it adds Setting = UnitSpeed and leaves both bonus
        // properties unset.
        GloveDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764652),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry083),
                Weighted(4, FieldRegistry.Entry084),
                Weighted(6, FieldRegistry.Entry053),
            }),
        };

        // CloakDefinition passes ten pairs summing to 22. Entry047 has the largest count, 4.
        // Entry157 appears here and again in Axe and Badge.
        CloakDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(1, FieldRegistry.Entry007),
                Weighted(3, FieldRegistry.Entry005),
                Weighted(2, FieldRegistry.Entry036),
                Weighted(2, FieldRegistry.Entry034),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(4, FieldRegistry.Entry047),
                Weighted(2, FieldRegistry.Entry059),
                Weighted(1, FieldRegistry.Entry054),
                Weighted(3, FieldRegistry.Entry157),
            }),
        };

        // BeltDefinition is one of two definitions using GameConfig.SoftEdge; MaceDefinition is
        // the other. Its four pairs total 2+2+1+1 = 6, tied with SpiceDefinition for the smallest
        // non-empty total. It has no Entry053.
        BeltDefinition = new DeckFailure
        {
            Setting = GameConfig.SoftEdge,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry005),
                Weighted(2, FieldRegistry.Entry133),
                Weighted(1, FieldRegistry.CommonUnitKind),
                Weighted(1, FieldRegistry.Entry039),
            }),
        };

        // BraceletDefinition passes seven pairs summing to 15. Entry159 has count 4 and appears
        // nowhere else in the file.
        BraceletDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764659),
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry049),
                Weighted(1, FieldRegistry.Entry036),
                Weighted(1, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(2, FieldRegistry.Entry059),
                Weighted(4, FieldRegistry.Entry159),
            }),
        };

        // CrownDefinition duplicates ArmorDefinition's eight main pairs and title key, totalling
        // 14. It adds UnitSpeed and leaves both bonus properties unset.
        CrownDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764762),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry062),
                Weighted(1, FieldRegistry.Entry022),
                Weighted(1, FieldRegistry.Entry025),
                Weighted(2, FieldRegistry.Entry041),
                Weighted(2, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry005),
                Weighted(3, FieldRegistry.Entry129),
            }),
        };

        // StaffDefinition passes eight pairs summing to 18. It replaces Weapon's Entry025,
        // Entry021, Entry059 and Entry023 with Entry058 count 2 and Entry020 count 3.
        StaffDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764762),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(1, FieldRegistry.Entry042),
                Weighted(4, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry012),
                Weighted(2, FieldRegistry.Entry041),
                Weighted(2, FieldRegistry.Entry043),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(3, FieldRegistry.Entry020),
            }),
        };

        // WandDefinition passes nine pairs summing to 16. These are Shield's eight pairs with
        // Entry053 raised to count 2, plus Entry059 with count 2.
        WandDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764775),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(2, FieldRegistry.Entry059),
                Weighted(2, FieldRegistry.Entry021),
                Weighted(1, FieldRegistry.Entry036),
                Weighted(1, FieldRegistry.Entry051),
                Weighted(2, FieldRegistry.Entry023),
                Weighted(2, FieldRegistry.Entry012),
                Weighted(2, FieldRegistry.Entry011),
                Weighted(2, FieldRegistry.Entry043),
            }),
        };

        // BowDefinition shares its title key with Shield, Boot, Wand and Hammer. Its six pairs sum
        // to 3+3+3+2+2+3 = 16. Entry053, Entry012, Entry022 and Entry111 match BootDefinition's
        // counts.
        BowDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764775),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry012),
                Weighted(3, FieldRegistry.Entry049),
                Weighted(2, FieldRegistry.Entry025),
                Weighted(2, FieldRegistry.Entry022),
                Weighted(3, FieldRegistry.Entry111),
            }),
        };

        // DaggerDefinition passes eleven pairs summing to 24. These are Gem's list with Entry058
        // count 2 placed after Entry020.
        DaggerDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(5, FieldRegistry.Entry098),
                Weighted(4, FieldRegistry.Entry101),
                Weighted(1, FieldRegistry.Entry099),
                Weighted(2, FieldRegistry.Entry020),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(1, FieldRegistry.Entry023),
                Weighted(1, FieldRegistry.Entry043),
                Weighted(1, FieldRegistry.Entry111),
                Weighted(3, FieldRegistry.Entry106),
                Weighted(1, FieldRegistry.Entry054),
            }),
        };

        // SpearDefinition has Orb's eight main pairs plus Entry058 count 2, which comes to 22. It
        // has no bonus section.
        SpearDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry098),
                Weighted(2, FieldRegistry.Entry100),
                Weighted(3, FieldRegistry.Entry101),
                Weighted(2, FieldRegistry.Entry114),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(2, FieldRegistry.Entry106),
                Weighted(2, FieldRegistry.Entry037),
                Weighted(2, FieldRegistry.Entry105),
            }),
        };

        // AxeDefinition passes nine pairs summing to 25, the largest total in this file. It uses
        // Entry119, which appears nowhere else here.
        AxeDefinition = new DeckFailure
        {
            Setting = GameConfig.UnitSpeed,
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry024),
                Weighted(2, FieldRegistry.Entry157),
                Weighted(5, FieldRegistry.Entry098),
                Weighted(3, FieldRegistry.Entry101),
                Weighted(2, FieldRegistry.Entry102),
                Weighted(3, FieldRegistry.Entry119),
                Weighted(2, FieldRegistry.Entry138),
                Weighted(2, FieldRegistry.Entry041),
            }),
        };

        // MaceDefinition uses GameConfig.SoftEdge together with a Difficulty. Its nine pairs sum
        // to 19, the same total as Ring, because it drops Entry172 and raises Entry102 from 1 to
        // 2.
        MaceDefinition = new DeckFailure
        {
            Setting = GameConfig.SoftEdge,
            Title = Text(-160764813),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry135),
                Weighted(3, FieldRegistry.Entry098),
                Weighted(1, FieldRegistry.Entry138),
                Weighted(2, FieldRegistry.Entry101),
                Weighted(2, FieldRegistry.Entry102),
                Weighted(2, FieldRegistry.Entry106),
                Weighted(2, FieldRegistry.Entry105),
                Weighted(1, FieldRegistry.Entry054),
            }),
        };

        // SwordDefinition is the first to use GameConfig.HardEdge, and it is one of two
        // definitions with Difficulty.Hard; HammerDefinition is the other. Its four pairs sum to
        // 2+3+1+1 = 7, and Entry173 first appears here.
        SwordDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764762),
            Difficulty = Difficulty.Hard,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry053),
                Weighted(3, FieldRegistry.Entry023),
                Weighted(1, FieldRegistry.Entry022),
                Weighted(1, FieldRegistry.Entry173),
            }),
        };

        // HammerDefinition passes seven pairs summing to 13. Entry174, with count 3, is used only
        // in this definition.
        HammerDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764775),
            Difficulty = Difficulty.Hard,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry053),
                Weighted(4, FieldRegistry.Entry023),
                Weighted(1, FieldRegistry.Entry022),
                Weighted(2, FieldRegistry.Entry173),
                Weighted(1, FieldRegistry.Entry066),
                Weighted(1, FieldRegistry.Entry062),
                Weighted(3, FieldRegistry.Entry174),
            }),
        };

        // SealDefinition starts the three Difficulty.VeryHard definitions, together with Flask and
        // Bottle, which share its title key. Its four pairs sum to 10. Entry186 occurs only here.
        SealDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764921),
            Difficulty = Difficulty.VeryHard,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry027),
                Weighted(3, FieldRegistry.Entry186),
                Weighted(2, FieldRegistry.Entry062),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // FlaskDefinition passes five pairs summing to 3+2+2+2+1 = 10. It is one of the lists that
        // leave out Entry053.
        FlaskDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764921),
            Difficulty = Difficulty.VeryHard,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry014),
                Weighted(2, FieldRegistry.Entry052),
                Weighted(2, FieldRegistry.Entry045),
                Weighted(2, FieldRegistry.Entry035),
                Weighted(1, FieldRegistry.Entry027),
            }),
        };

        // BottleDefinition passes eight pairs summing to 13. Entry014 has count 3 here, the same
        // count it has in FlaskDefinition.
        BottleDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764921),
            Difficulty = Difficulty.VeryHard,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry014),
                Weighted(1, FieldRegistry.Entry013),
                Weighted(2, FieldRegistry.Entry046),
                Weighted(1, FieldRegistry.Entry035),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(1, FieldRegistry.Entry059),
                Weighted(2, FieldRegistry.Entry027),
                Weighted(1, FieldRegistry.Entry053),
            }),
        };

        // CoinDefinition is the only definition after AmuletDefinition without a Setting, and the
        // only one with Difficulty.Easy. Its four pairs sum to 8, and Entry201 and Entry202 are
        // used nowhere else.
        CoinDefinition = new DeckFailure
        {
            Title = Text(-160764659),
            Difficulty = Difficulty.Easy,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry201),
                Weighted(3, FieldRegistry.Entry202),
                Weighted(1, FieldRegistry.Entry062),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // KeyDefinition pairs Difficulty.Trivial with HardEdge and uses a title key of its own.
        // Its ten pairs sum to 13, most with count 1.
        KeyDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160769061),
            Difficulty = Difficulty.Trivial,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry006),
                Weighted(2, FieldRegistry.Entry002),
                Weighted(2, FieldRegistry.Entry193),
                Weighted(1, FieldRegistry.Entry031),
                Weighted(1, FieldRegistry.Entry038),
                Weighted(1, FieldRegistry.Entry195),
                Weighted(2, FieldRegistry.Entry198),
                Weighted(1, FieldRegistry.Entry059),
                Weighted(1, FieldRegistry.Entry199),
                Weighted(1, FieldRegistry.Entry053),
            }),
        };

        // LetterDefinition combines Difficulty.Normal with HardEdge and has a title key of its
        // own. Its three pairs sum to 4+1+2 = 7. There is no Entry053 in the list.
        LetterDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764904),
            Difficulty = Difficulty.Normal,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry001),
                Weighted(1, FieldRegistry.Entry054),
                Weighted(2, FieldRegistry.Entry068),
            }),
        };

        // MapDefinition starts the four Difficulty.Heroic definitions, together with Badge, Banner
        // and Trap, which all share this title key. Its eight pairs sum to 17.
        MapDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764957),
            Difficulty = Difficulty.Heroic,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry218),
                Weighted(2, FieldRegistry.Entry227),
                Weighted(2, FieldRegistry.Entry226),
                Weighted(2, FieldRegistry.Entry221),
                Weighted(1, FieldRegistry.Entry223),
                Weighted(1, FieldRegistry.Entry224),
                Weighted(2, FieldRegistry.Entry058),
                Weighted(3, FieldRegistry.Entry053),
            }),
        };

        // BadgeDefinition passes seven pairs summing to 13. Entry230 appears only here and in
        // TrapDefinition.
        BadgeDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764957),
            Difficulty = Difficulty.Heroic,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry220),
                Weighted(2, FieldRegistry.Entry221),
                Weighted(1, FieldRegistry.Entry222),
                Weighted(1, FieldRegistry.Entry230),
                Weighted(2, FieldRegistry.Entry062),
                Weighted(2, FieldRegistry.Entry157),
                Weighted(3, FieldRegistry.Entry053),
            }),
        };

        // BannerDefinition passes seven pairs summing to 13. Entry228 and Entry229 occur only in
        // this list.
        BannerDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764957),
            Difficulty = Difficulty.Heroic,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry218),
                Weighted(3, FieldRegistry.Entry228),
                Weighted(1, FieldRegistry.Entry226),
                Weighted(1, FieldRegistry.Entry229),
                Weighted(2, FieldRegistry.Entry223),
                Weighted(1, FieldRegistry.Entry059),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // TrapDefinition passes ten pairs summing to 16. It includes
        // FieldRegistry.CavalryUnitKind, used in no other definition.
        TrapDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764957),
            Difficulty = Difficulty.Heroic,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry218),
                Weighted(2, FieldRegistry.CavalryUnitKind),
                Weighted(3, FieldRegistry.Entry225),
                Weighted(1, FieldRegistry.Entry226),
                Weighted(2, FieldRegistry.Entry221),
                Weighted(2, FieldRegistry.Entry222),
                Weighted(1, FieldRegistry.Entry224),
                Weighted(1, FieldRegistry.Entry054),
                Weighted(1, FieldRegistry.Entry230),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // ChestDefinition starts the four Difficulty.Legendary definitions, together with Drink,
        // Spice and Relic, which share this title key. Its six pairs sum to 13.
        ChestDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764943),
            Difficulty = Difficulty.Legendary,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(3, FieldRegistry.Entry232),
                Weighted(2, FieldRegistry.Entry240),
                Weighted(2, FieldRegistry.Entry241),
                Weighted(2, FieldRegistry.Entry237),
                Weighted(1, FieldRegistry.Entry238),
                Weighted(3, FieldRegistry.Entry053),
            }),
        };

        // DrinkDefinition passes seven pairs summing to 14. Entry232 has the highest count here,
        // 4.
        DrinkDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764943),
            Difficulty = Difficulty.Legendary,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(4, FieldRegistry.Entry232),
                Weighted(2, FieldRegistry.Entry239),
                Weighted(2, FieldRegistry.Entry241),
                Weighted(2, FieldRegistry.Entry235),
                Weighted(1, FieldRegistry.Entry238),
                Weighted(1, FieldRegistry.Entry236),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // SpiceDefinition has only three pairs, each with count 2, for a total of 6. Entry234 is
        // unique to this list.
        SpiceDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764943),
            Difficulty = Difficulty.Legendary,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(2, FieldRegistry.Entry234),
                Weighted(2, FieldRegistry.Entry241),
                Weighted(2, FieldRegistry.Entry053),
            }),
        };

        // RelicDefinition passes ten pairs summing to 14, mostly with count 1. Entry233 with count
        // 3 is the heaviest pair and occurs only here.
        RelicDefinition = new DeckFailure
        {
            Setting = GameConfig.HardEdge,
            Title = Text(-160764943),
            Difficulty = Difficulty.Legendary,
            Units = MathUtil.Expand<Unit>(new[]
            {
                Weighted(1, FieldRegistry.Entry232),
                Weighted(3, FieldRegistry.Entry233),
                Weighted(1, FieldRegistry.Entry240),
                Weighted(1, FieldRegistry.Entry033),
                Weighted(1, FieldRegistry.Entry241),
                Weighted(1, FieldRegistry.Entry239),
                Weighted(1, FieldRegistry.Entry049),
                Weighted(2, FieldRegistry.Entry235),
                Weighted(2, FieldRegistry.Entry059),
                Weighted(1, FieldRegistry.Entry053),
            }),
        };
    }
}
