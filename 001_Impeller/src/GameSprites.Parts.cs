/*
 * Fills the window, card, tooltip, maze, effect and scenery slots with blank frames, built as
 * static readonly fields through BlankArt.Frame, Frames or Clip when each nested class is
 * initialized. Private sizers such as Badge, Whole, Footer and Art give one size to a kind of
 * sprite while each call still yields its own Sprite. Overlays.Highlight is the only sprite here
 * given a hotspot, and Effects.Celebration the only clip with a variant.
 */
using Impeller;

/// <summary>
/// The art of the window icon and cursors, unit cards and tooltips, maze tiles, particle effects,
/// scenery and battle banners, as blank frames (GameSprites.BlankArt) sized by their callers.
/// </summary>
public static partial class GameSprites
{
    // A card part a unit has none of.
    public static readonly Sprite Blank = BlankArt.Frame(1f, 1f);

    // The window icon and the cursor images (hotspots 2, 1 and 6, 1), cursor-sized.
    public static readonly Sprite MainSheet = BlankArt.Frame(32f, 32f), SecondarySheet = BlankArt.Frame(32f, 32f), Cursor = BlankArt.Frame(32f, 32f);

    // The small arrows turn about (7, 2).
    public static readonly Sprite ArrowSmallA = BlankArt.Frame(14f, 10f), ArrowSmallB = BlankArt.Frame(14f, 10f);

    // The clouds scroll in two copies 1680 apart over the 510 high field.
    public static class Backgrounds { public static class Clouds { public static readonly Sprite Image = BlankArt.Frame(1680f, 510f); } }
    /// <summary>
    /// 32 by 32, the same size as the cursor images and the faction badges.
    /// </summary>
    public static class Coin { public static readonly Sprite Face = BlankArt.Frame(32f, 32f); }

    // A mission marker's cell highlight, its origin (Default2) at the middle of its foot.
    public static class Overlays
    {
        /// <summary>
        /// Takes the single texture of a throwaway 64 by 32 blank frame and pairs it with one
        /// Default2 hotspot instead of the empty set. The point (32, 32) is half the width and the
        /// full height.
        /// </summary>
        public static readonly Sprite Highlight = new Sprite(BlankArt.Frame(64f, 32f).Textures[0],
            new HotspotSet(new Hotspot(HotspotKind.Default2, new Vector2(32f, 32f))));
    }

    public static class Effects
    {
        /// <summary>
        /// Banner is 256 by 64, the size of each Title frame below; Shard and Streak are single
        /// frames.
        /// </summary>
        public static readonly Sprite Banner = BlankArt.Frame(256f, 64f), Shard = BlankArt.Frame(16f, 16f), Streak = BlankArt.Frame(64f, 8f);
        /// <summary>
        /// BlankArt.Clip starts the lone variant at 0 and ends it at 1 s, so the span map has one
        /// entry and the clip has no tracks.
        /// </summary>
        public static readonly AnimationClip Celebration = BlankArt.Clip((new AnimationVariant(StringTable.Lookup(-160803258)), 1f));
        /// <summary>
        /// Each effect run here is eight frames, each a separate Sprite from BlankArt.Frames.
        /// </summary>
        public static class Blast { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Flash { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Glow { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Ring { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Smoke { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Splash { public static readonly Sprite[] Frames = BlankArt.Frames(8, 64f, 64f); }
        public static class Title { public static readonly Sprite[] Frames = BlankArt.Frames(8, 256f, 64f); }
    }

    public static class Icons
    {
        public static class Badges { public static readonly Sprite Locked = BlankArt.Frame(32f, 32f); }
        public static class Banners { public static readonly Sprite BannerIcon = BlankArt.Frame(48f, 48f); }
    }

    // A card is 210 wide (its name is set 185 wide about x 105); the stats panels sit at (11, 216)
    // or (12, 242). A tooltip is 164 wide, its stat line centred at (81, 21) of the bottom cap;
    // body and shadow stretch to the tooltip's height.
    public static class Interface
    {
        public static class Badges
        {
            /// <summary>
            /// The faction numbers run 1 to 6, then 8 and 9, the same numbering as Card's
            /// backdrops, borders and footers.
            /// </summary>
            public static readonly Sprite Faction1 = Badge(), Faction2 = Badge(), Faction3 = Badge(), Faction4 = Badge(),
                Faction5 = Badge(), Faction6 = Badge(), Faction8 = Badge(), Faction9 = Badge();

            /// <summary>
            /// Symbols are 24 px, the size of Ui.UnitIcons, and exist only for Common and factions
            /// 3, 8 and 9.
            /// </summary>
            public static class Symbols { public static readonly Sprite Common = Symbol(), Faction3 = Symbol(), Faction8 = Symbol(), Faction9 = Symbol(); }

            /// <summary>
            /// The sizers may follow the fields because the initializers only call them, and static
            /// field order matters only among fields.
            /// </summary>
            static Sprite Badge() => BlankArt.Frame(32f, 32f);
            static Sprite Symbol() => BlankArt.Frame(24f, 24f);
        }

        public static class Card
        {
            /// <summary>
            /// The five frames that cover a whole card share Whole's 210 by 300. The tally marks
            /// are 12 px and the title rule 160 by 4.
            /// </summary>
            public static readonly Sprite
                ActionFrame = Whole(), Background = Whole(), EliteFrame = Whole(), IroncladFrame = Whole(), SmallFrame = Whole(),
                TallyComplete = BlankArt.Frame(12f, 12f), TallyPending = BlankArt.Frame(12f, 12f), TitleRule = BlankArt.Frame(160f, 4f);

            public static class Backdrops
            {
                /// <summary>
                /// Each faction has a Part and a Unit backdrop, faction 8 adds Alt, and five
                /// backdrops without a faction follow.
                /// </summary>
                public static readonly Sprite
                    Faction1Part = Backdrop(), Faction1Unit = Backdrop(), Faction2Part = Backdrop(), Faction2Unit = Backdrop(),
                    Faction3Part = Backdrop(), Faction3Unit = Backdrop(), Faction4Part = Backdrop(), Faction4Unit = Backdrop(),
                    Faction5Part = Backdrop(), Faction5Unit = Backdrop(), Faction6Part = Backdrop(), Faction6Unit = Backdrop(),
                    Faction8Alt = Backdrop(), Faction8Part = Backdrop(), Faction8Unit = Backdrop(), Faction9Part = Backdrop(), Faction9Unit = Backdrop(),
                    Guard = Backdrop(), Neutral = Backdrop(), Reserve = Backdrop(), Siege = Backdrop(), Volley = Backdrop();

                /// <summary>
                /// 188 wide like the main stat panels: at x 11 on a 210 card, 11 + 188 leaves 11 px
                /// on the right.
                /// </summary>
                static Sprite Backdrop() => BlankArt.Frame(188f, 190f);
            }

            public static class Borders
            {
                /// <summary>
                /// Borders call Card.Whole, since a nested type may call its enclosing type's
                /// private members.
                /// </summary>
                public static readonly Sprite Faction1 = Whole(), Faction1Alt = Whole(), Faction2 = Whole(), Faction3 = Whole(), Faction4 = Whole(),
                    Faction5 = Whole(), Faction6 = Whole(), Faction8 = Whole(), Faction9 = Whole();
            }

            public static class Panels
            {
                /// <summary>
                /// Footers match the 210 by 40 strip ob.od.oe.jvy. IroncladStats, 186 by 44, is
                /// smaller than the four 188 by 70 panels; at x 12 it leaves 12 px on the right.
                /// </summary>
                public static readonly Sprite
                    Faction1AltFooter = Footer(), Faction1Footer = Footer(), Faction2Footer = Footer(), Faction3Footer = Footer(), Faction4Footer = Footer(),
                    Faction5Footer = Footer(), Faction6Footer = Footer(), Faction8Footer = Footer(), Faction9Footer = Footer(), NeutralFooter = Footer(),
                    InfantryStats = BlankArt.Frame(188f, 70f), InfantryStatsPlain = BlankArt.Frame(188f, 70f), IroncladStats = BlankArt.Frame(186f, 44f),
                    WeaponBonusStats = BlankArt.Frame(188f, 70f), WeaponStats = BlankArt.Frame(188f, 70f);

                static Sprite Footer() => BlankArt.Frame(210f, 40f);
            }

            static Sprite Whole() => BlankArt.Frame(210f, 300f);
        }

        public static class Tooltip
        {
            /// <summary>
            /// The stats cap is 42 high, so a stat line at y 21 sits at its vertical middle. The
            /// plain caps are 14 high, and the shadow is 8 px wider than the body.
            /// </summary>
            public static readonly Sprite Body = BlankArt.Frame(164f, 4f), BottomCap = BlankArt.Frame(164f, 14f), BottomCapWithStats = BlankArt.Frame(164f, 42f),
                Shadow = BlankArt.Frame(172f, 4f), TopCap = BlankArt.Frame(164f, 14f);
        }
    }

    // Maze art; the tiles are one 10 by 10 maze cell.
    public static class Mazes
    {
        /// <summary>
        /// Thirty-one art frames, Art01 to Art31, all 64 by 64 from the Art sizer.
        /// </summary>
        public static readonly Sprite
            Art01 = Art(), Art02 = Art(), Art03 = Art(), Art04 = Art(), Art05 = Art(), Art06 = Art(), Art07 = Art(), Art08 = Art(), Art09 = Art(), Art10 = Art(),
            Art11 = Art(), Art12 = Art(), Art13 = Art(), Art14 = Art(), Art15 = Art(), Art16 = Art(), Art17 = Art(), Art18 = Art(), Art19 = Art(), Art20 = Art(),
            Art21 = Art(), Art22 = Art(), Art23 = Art(), Art24 = Art(), Art25 = Art(), Art26 = Art(), Art27 = Art(), Art28 = Art(), Art29 = Art(), Art30 = Art(),
            Art31 = Art();

        public static class Tiles { public static readonly Sprite Ledge = BlankArt.Frame(10f, 10f), Origin = BlankArt.Frame(10f, 10f), Wall = BlankArt.Frame(10f, 10f); }

        static Sprite Art() => BlankArt.Frame(64f, 64f);
    }

    public static class Scenery
    {
        /// <summary>
        /// The banner is 64 by 128; the tumbleweed and runner below are square.
        /// </summary>
        public static class Banner { public static readonly Sprite Idle = BlankArt.Frame(64f, 128f); }
        public static class Props { public static readonly Sprite Tumbleweed = BlankArt.Frame(32f, 32f); }
        public static class Runner { public static readonly Sprite Idle = BlankArt.Frame(64f, 64f); }
    }

    public static class Ui
    {
        // The battle banner is drawn scaled to 254 by 520.
        public static class Battle { public static readonly Sprite Banner = BlankArt.Frame(254f, 520f); }
        /// <summary>
        /// Flash and Glow are separate 32 by 32 Sprites.
        /// </summary>
        public static class Pushpins { public static readonly Sprite Flash = BlankArt.Frame(32f, 32f), Glow = BlankArt.Frame(32f, 32f); }
        public static class UnitIcons
        {
            /// <summary>
            /// All five unit icons are 24 by 24, the size of the badge symbols.
            /// </summary>
            public static readonly Sprite Action = BlankArt.Frame(24f, 24f), Default = BlankArt.Frame(24f, 24f), Infantry = BlankArt.Frame(24f, 24f),
                Ironclad = BlankArt.Frame(24f, 24f), Part = BlankArt.Frame(24f, 24f);
        }
    }
}
