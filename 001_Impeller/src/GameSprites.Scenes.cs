/*
 * Builds the sprites and clips the screens use as public static readonly fields of nested static
 * classes, grouped by screen or part of the interface. Each sprite comes from BlankArt.Frame: a
 * new Sprite over the rectangle from (0, 0) to the given width and height on the shared page, with
 * no hotspots. Two fields of equal size therefore differ only as objects. Clips come from
 * BlankArt.Clip, which lays the given variants end to end in the order passed. Small private
 * helpers (Numeral, Map, Card, Picture, Icon) give one size to each long run of fields. No field
 * initializer here reads another field of this file, so the order of initialization among them
 * does not matter.
 */
using Impeller;

/// <summary>
/// The art of the menus, library and editor screens, lobby, banners, tutorial and HUD, as blank
/// frames (GameSprites.BlankArt) sized by the layouts that place them on the 1280 by 768 screen.
/// </summary>
public static partial class GameSprites
{
    /// <summary>
    /// Each nested class sets its fields through its own static field initializers, no later than
    /// the first read of one of its fields; reading one class does not build the others.
    /// </summary>
    public static class Scenes
    {
        // The comic pager's next-page arrow (flipped for the previous page).
        public static readonly Sprite zcd = BlankArt.Frame(64f, 64f);

        public static class Backgrounds { public static readonly Sprite Ground = BlankArt.Frame(256f, 256f); }
        public static class Banners { public static readonly Sprite ExitButton = BlankArt.Frame(48f, 48f), Ribbon = BlankArt.Frame(600f, 120f); }
        public static class Checkbox { public static readonly Sprite Checked = BlankArt.Frame(24f, 24f), Unchecked = BlankArt.Frame(24f, 24f); }
        public static class Common { public static readonly Sprite TrackEnd = BlankArt.Frame(16f, 8f); }

        /// <summary>
        /// Highlight and Normal numerals share one size, so swapping a digit between the two states
        /// changes no layout; at 36 wide and 40 apart, neighbouring numerals leave a 4-pixel gap.
        /// </summary>
        public static class Deck
        {
            // The budget numerals, 40 apart in the tutorial's counter.
            public static class Slots
            {
                public static readonly Sprite
                    Highlight0 = Numeral(), Highlight1 = Numeral(), Highlight2 = Numeral(), Highlight3 = Numeral(), Highlight4 = Numeral(),
                    Highlight5 = Numeral(), Highlight6 = Numeral(), Highlight7 = Numeral(), Highlight8 = Numeral(), Highlight9 = Numeral(),
                    Normal0 = Numeral(), Normal1 = Numeral(), Normal2 = Numeral(), Normal3 = Numeral(), Normal4 = Numeral(),
                    Normal5 = Numeral(), Normal6 = Numeral(), Normal7 = Numeral(), Normal8 = Numeral(), Normal9 = Numeral();

                /// <summary>
                /// Called once per field, so each of the twenty numerals is its own Sprite over the
                /// same 36 by 48 rectangle.
                /// </summary>
                static Sprite Numeral() => BlankArt.Frame(36f, 48f);
            }
        }

        /// <summary>
        /// Same 536 by 8 size as Menu.Ornaments.Divider.
        /// </summary>
        public static class Dialogs { public static class Frames { public static readonly Sprite Divider = BlankArt.Frame(536f, 8f); } }

        // The army editor: the unit list fills the right 904 of the screen, the panel the rest.
        public static class Editor
        {
            public static readonly Sprite Background = BlankArt.Frame(1280f, 768f), Ornament = BlankArt.Frame(16f, 16f), PreviewShadow = BlankArt.Frame(200f, 30f);
            public static class Dividers { public static readonly Sprite Long = BlankArt.Frame(330f, 8f), Short = BlankArt.Frame(160f, 8f); }
            /// <summary>
            /// The panel's width follows from the screen: 1280 minus the 904 of the unit list gives
            /// the 376 of Main; Preview is 16 narrower.
            /// </summary>
            public static class Panels { public static readonly Sprite Main = BlankArt.Frame(376f, 768f), Preview = BlankArt.Frame(360f, 768f); }
        }

        public static class Effects { public static readonly Sprite Coin = BlankArt.Frame(32f, 32f); }

        /// <summary>
        /// The missions buttons are 68 square, twice the radius of 34. If TooltipFrame's stretch
        /// rectangle (3, 3, 8, 8) is read as x, y, width and height, then 3 + 8 + 3 = 14 leaves a
        /// 3-pixel fixed border on every side.
        /// </summary>
        public static class Frames
        {
            // Missions buttons are round hit areas of radius 34; TooltipFrame is a nine-slice frame
            // stretched at (3, 3, 8, 8).
            public static readonly Sprite
                MissionsHover = BlankArt.Frame(68f, 68f), MissionsIdle = BlankArt.Frame(68f, 68f),
                PreviewFrame1 = BlankArt.Frame(200f, 120f), PreviewFrame2 = BlankArt.Frame(200f, 120f), PreviewFrame3 = BlankArt.Frame(200f, 120f),
                TeamsFull = BlankArt.Frame(330f, 108f), TeamsOneLeft = BlankArt.Frame(330f, 108f), TeamsOneRight = BlankArt.Frame(330f, 108f),
                TooltipFrame = BlankArt.Frame(14f, 14f);
        }

        /// <summary>
        /// 330 wide, the same as the Library column's footer, title and dividers.
        /// </summary>
        public static class Headers { public static readonly Sprite SectionBanner = BlankArt.Frame(330f, 40f); }

        /// <summary>
        /// The count and progress frames are 142 by 40, like the meter frame whose label centres at
        /// x 71 (half of 142); they are 14 and 16 wider than their fills of 128 and 126. The left
        /// and right panels and overlays are 640 each, together the 1280 of the screen.
        /// </summary>
        public static class Hud
        {
            // The meters' fills are cut at (11, 23) and (34, 23), 11 high; the corner holds the
            // end-turn button at the bottom right.
            public static readonly Sprite
                CornerBackground = BlankArt.Frame(320f, 200f), CornerPlain = BlankArt.Frame(200f, 120f),
                CountFill = BlankArt.Frame(128f, 34f), CountFrame = BlankArt.Frame(142f, 40f),
                EndTurnHover = BlankArt.Frame(200f, 120f), EndTurnNormal = BlankArt.Frame(200f, 120f), EndTurnPressed = BlankArt.Frame(200f, 120f),
                LeftOverlay = BlankArt.Frame(640f, 160f), LeftPanel = BlankArt.Frame(640f, 160f),
                Paper = BlankArt.Frame(300f, 100f), PaperShade = BlankArt.Frame(300f, 100f),
                ProgressFill = BlankArt.Frame(126f, 34f), ProgressFrame = BlankArt.Frame(142f, 40f),
                RightOverlay = BlankArt.Frame(640f, 160f), RightPanel = BlankArt.Frame(640f, 160f),
                Swords = BlankArt.Frame(64f, 64f);

            /// <summary>
            /// 450 wide, the same width as the friend-challenge popup's dividers.
            /// </summary>
            public static class Dividers { public static readonly Sprite Line = BlankArt.Frame(450f, 8f); }

            // The needles turn about (12, 15), near the dial's foot at (74, 250).
            public static class Gauge
            {
                /// <summary>
                /// The needle's pivot x of 12 is half its 24-pixel width, so it turns about its own
                /// centre line. The dial's foot at x 74 is one pixel left of the dial's middle, 75.
                /// The needle and its shadow share one size, so the pivot sits at the same point in
                /// both.
                /// </summary>
                public static readonly Sprite Dial = BlankArt.Frame(150f, 300f), Needle = BlankArt.Frame(24f, 90f), NeedleShadow = BlankArt.Frame(24f, 90f);
                /// <summary>
                /// Built with no variants, so the clip has an empty span table as well as no
                /// tracks.
                /// </summary>
                public static readonly AnimationClip Fill = BlankArt.Clip();
            }

            public static class Icons { public static readonly Sprite Trophy = BlankArt.Frame(96f, 96f); }
            public static class Panels { public static readonly Sprite Parchment = BlankArt.Frame(400f, 300f); }
        }

        public static class Icons
        {
            /// <summary>
            /// Four stage icons, each paired by name with a screen-sized Stage*Preview in Sprites.
            /// </summary>
            public static readonly Sprite StageFourIcon = BlankArt.Frame(64f, 64f), StageSixIcon = BlankArt.Frame(64f, 64f),
                StageThreeIcon = BlankArt.Frame(64f, 64f), StageTwoIcon = BlankArt.Frame(64f, 64f);
        }

        public static class Interface
        {
            /// <summary>
            /// Cross is 4 smaller each way than Done and Slot.
            /// </summary>
            public static class Objectives { public static readonly Sprite Cross = BlankArt.Frame(20f, 20f), Done = BlankArt.Frame(24f, 24f), Slot = BlankArt.Frame(24f, 24f); }
        }

        // The deck list: its list fills the right 904 of the screen, the column (330 wide) the rest.
        public static class Library
        {
            public static readonly Sprite Background = BlankArt.Frame(1280f, 768f), Footer = BlankArt.Frame(330f, 40f);
            public static class Dividers { public static readonly Sprite Ornate = BlankArt.Frame(330f, 12f), Plain = BlankArt.Frame(330f, 8f); }
            /// <summary>
            /// 376 wide: 1280 minus the 904 of the deck list, so the border reaches the list's left
            /// edge; the 330 column inside leaves 46.
            /// </summary>
            public static class Frames { public static readonly Sprite Border = BlankArt.Frame(376f, 768f); }
            public static class Titles { public static readonly Sprite Main = BlankArt.Frame(330f, 60f); }
        }

        /// <summary>
        /// The badge's heading at x 44 is exactly half its 88-pixel width; the faction symbols at x
        /// 43 sit one pixel left of that.
        /// </summary>
        public static class Lobby
        {
            // The bonus badge holds its heading at (44, 27) and the faction symbols at (43, 86).
            public static readonly Sprite BonusBadge = BlankArt.Frame(88f, 120f), MissionPicker = BlankArt.Frame(1280f, 768f), TeamBadge = BlankArt.Frame(48f, 48f);
            /// <summary>
            /// Three dividers of one size, each still a separate Sprite.
            /// </summary>
            public static class Dividers { public static readonly Sprite Bottom = BlankArt.Frame(330f, 8f), Line = BlankArt.Frame(330f, 8f), Top = BlankArt.Frame(330f, 8f); }
            public static class Results { public static readonly Sprite Backdrop = BlankArt.Frame(600f, 120f); }
            /// <summary>
            /// 338 wide, 8 more than the 330 column the dividers span.
            /// </summary>
            public static class Sidebar { public static readonly Sprite Background = BlankArt.Frame(338f, 768f); }
        }

        public static class Markers { public static readonly Sprite Filled = BlankArt.Frame(32f, 32f); }

        /// <summary>
        /// The content centre (120, 78) is exactly half of the 240 by 156 panel. All four panel
        /// layers share that size, so they line up when drawn over each other.
        /// </summary>
        public static class Menu
        {
            // A panel's content is centred at (120, 78).
            public static readonly Sprite
                PanelBackground = BlankArt.Frame(240f, 156f), PanelBorder = BlankArt.Frame(240f, 156f),
                PanelHighlight = BlankArt.Frame(240f, 156f), PanelHover = BlankArt.Frame(240f, 156f),
                SwitchOff = BlankArt.Frame(60f, 30f), SwitchOn = BlankArt.Frame(60f, 30f);

            public static class Arrows { public static readonly Sprite Closed = BlankArt.Frame(16f, 16f), Open = BlankArt.Frame(16f, 16f); }

            // Nine-slice frames: each is its stretch rectangle plus the fixed borders around it.
            public static class Frames
            {
                /// <summary>
                /// CaptionFrame, NumberTile and the selected and unselected frames share 38 square;
                /// PlainButton's 220 by 40 matches the deck sheet's button pair.
                /// </summary>
                public static readonly Sprite
                    Bubble = BlankArt.Frame(80f, 17f), CaptionFrame = BlankArt.Frame(38f, 38f), CompactFrame = BlankArt.Frame(42f, 42f),
                    NumberTile = BlankArt.Frame(38f, 38f), PlainButton = BlankArt.Frame(220f, 40f),
                    SelectedFrame = BlankArt.Frame(38f, 38f), UnselectedFrame = BlankArt.Frame(38f, 38f);
            }

            /// <summary>
            /// Same 536 by 8 size as Dialogs.Frames.Divider.
            /// </summary>
            public static class Ornaments { public static readonly Sprite Divider = BlankArt.Frame(536f, 8f); }
        }

        public static class Menus { public static class Tooltip { public static readonly Sprite Divider = BlankArt.Frame(200f, 4f); } }
        public static class Ornaments { public static readonly Sprite Flourish = BlankArt.Frame(40f, 16f), Pointer = BlankArt.Frame(24f, 24f); }
        /// <summary>
        /// Thumb and track share the 16 width; on a 600 track a 48 thumb has 552 pixels of travel.
        /// </summary>
        public static class Panels { public static class Scrollbar { public static readonly Sprite Thumb = BlankArt.Frame(16f, 48f), Track = BlankArt.Frame(16f, 600f); } }

        /// <summary>
        /// Each notice's start plus half its width lands on 640, the middle of the 1280 screen: 480
        /// + 320 / 2, 451 + 378 / 2 and 472 + 336 / 2.
        /// </summary>
        public static class Sprites
        {
            // The notices sit centred on the screen: the locked and intro ones from x 480, the
            // first-mission one from 451 and the finale from 472.
            public static readonly Sprite
                ContinueButton = BlankArt.Frame(240f, 60f), ContinueButtonHover = BlankArt.Frame(240f, 60f),
                FinaleNotice = BlankArt.Frame(336f, 420f), FirstMissionNotice = BlankArt.Frame(378f, 400f),
                IntroNotice = BlankArt.Frame(320f, 400f), LockedNotice = BlankArt.Frame(320f, 400f),
                HintArrow = BlankArt.Frame(48f, 48f), HintBonus = BlankArt.Frame(240f, 80f), HintMission = BlankArt.Frame(240f, 80f), HintStart = BlankArt.Frame(240f, 80f),
                InfoFooter = BlankArt.Frame(200f, 20f), InfoFrame = BlankArt.Frame(200f, 200f),
                MenuButton = BlankArt.Frame(64f, 64f), OkButton = BlankArt.Frame(160f, 60f), OkButtonHover = BlankArt.Frame(160f, 60f),
                PathDot = BlankArt.Frame(8f, 8f), StarEmpty = BlankArt.Frame(20f, 20f), StarFilled = BlankArt.Frame(20f, 20f),
                StageFourPreview = BlankArt.Frame(1280f, 768f), StageSixPreview = BlankArt.Frame(1280f, 768f),
                StageThreePreview = BlankArt.Frame(1280f, 768f), StageTwoPreview = BlankArt.Frame(1280f, 768f),
                TitleBanner = BlankArt.Frame(640f, 100f);

            // The map marker's variants are the ones the lobby's slots pick (unlocking plays for
            // the 1.33 s its smoke trail waits); the ring has none.
            public static readonly AnimationClip CombatantMarker = BlankArt.Clip(
                (new AnimationVariant(StringTable.Get(-160818363)), 1.33f),
                (new AnimationVariant(StringTable.Get(-160818346)), 1f),
                (new AnimationVariant(StringTable.Get(-160818311)), 1f));
            /// <summary>
            /// BlankArt.Clip with no arguments gives an empty span table. The marker above instead
            /// gets spans of 0 to 1.33, 1.33 to 2.33 and 2.33 to 3.33 seconds, in the order its
            /// variants are passed.
            /// </summary>
            public static readonly AnimationClip SelectionRing = BlankArt.Clip();

            // The missions' map backdrops, screen-sized.
            public static class Maps
            {
                /// <summary>
                /// Thirty-three maps, Map01 to Map33, each its own full-screen Sprite.
                /// </summary>
                public static readonly Sprite
                    Map01 = Map(), Map02 = Map(), Map03 = Map(), Map04 = Map(), Map05 = Map(), Map06 = Map(), Map07 = Map(), Map08 = Map(), Map09 = Map(), Map10 = Map(),
                    Map11 = Map(), Map12 = Map(), Map13 = Map(), Map14 = Map(), Map15 = Map(), Map16 = Map(), Map17 = Map(), Map18 = Map(), Map19 = Map(), Map20 = Map(),
                    Map21 = Map(), Map22 = Map(), Map23 = Map(), Map24 = Map(), Map25 = Map(), Map26 = Map(), Map27 = Map(), Map28 = Map(), Map29 = Map(), Map30 = Map(),
                    Map31 = Map(), Map32 = Map(), Map33 = Map();

                static Sprite Map() => BlankArt.Frame(1280f, 768f);
            }
        }

        public static class TeamSlots { public static readonly Sprite Badge = BlankArt.Frame(48f, 48f), Panel = BlankArt.Frame(300f, 100f), Slot = BlankArt.Frame(40f, 40f); }

        public static class Tutorial
        {
            public static readonly Sprite Arrow = BlankArt.Frame(32f, 32f), Backdrop = BlankArt.Frame(1280f, 768f);
            /// <summary>
            /// A single variant of 1 s gives one span, from 0 to 1. Its name comes from
            /// StringTable.Lookup, not the Get the other clips use.
            /// </summary>
            public static readonly AnimationClip Banner = BlankArt.Clip((new AnimationVariant(StringTable.Lookup(-160800840)), 1f));
            /// <summary>
            /// This variant comes from AnimationVariants.Variant05 rather than from a string-table
            /// name.
            /// </summary>
            public static readonly AnimationClip Curtain = BlankArt.Clip((AnimationVariants.Variant05, 1f));
            public static readonly AnimationClip Spotlight = BlankArt.Clip((new AnimationVariant(StringTable.Lookup(-160803238)), 1f));

            /// <summary>
            /// The frame is 20 larger each way than the 100 by 140 cards; centred, that leaves 10
            /// on every side.
            /// </summary>
            public static class Cards
            {
                /// <summary>
                /// Eighteen cards, Card01 to Card18, each made by its own call to Card.
                /// </summary>
                public static readonly Sprite Frame = BlankArt.Frame(120f, 160f),
                    Card01 = Card(), Card02 = Card(), Card03 = Card(), Card04 = Card(), Card05 = Card(), Card06 = Card(), Card07 = Card(), Card08 = Card(), Card09 = Card(),
                    Card10 = Card(), Card11 = Card(), Card12 = Card(), Card13 = Card(), Card14 = Card(), Card15 = Card(), Card16 = Card(), Card17 = Card(), Card18 = Card();

                static Sprite Card() => BlankArt.Frame(100f, 140f);
            }
        }

        // The comic pager's skip button.
        public static class asw { public static readonly Sprite zcm = BlankArt.Frame(160f, 50f), zcn = BlankArt.Frame(160f, 50f); }

        // The friend-challenge popup (450 wide): option markers, its dividers and foot, and the
        // image shown while waiting (zel) and once ready (zeo).
        public static class asz
        {
            /// <summary>
            /// zed spans the popup's full 450 width; the two option markers zdv and zef are 20
            /// square.
            /// </summary>
            public static readonly Sprite zdv = BlankArt.Frame(20f, 20f), zed = BlankArt.Frame(450f, 20f), zef = BlankArt.Frame(20f, 20f);
            /// <summary>
            /// zel and zeo share one size, so switching from waiting to ready changes no layout.
            /// </summary>
            public static class ata { public static readonly Sprite zel = BlankArt.Frame(300f, 200f), zeo = BlankArt.Frame(300f, 200f); }
            public static class atc { public static readonly Sprite zfb = BlankArt.Frame(450f, 8f), zfd = BlankArt.Frame(450f, 8f), zfe = BlankArt.Frame(450f, 8f); }
        }

        // The story gallery's pictures.
        public static class atg
        {
            /// <summary>
            /// Twenty-eight pictures, zgr to zhs, all 200 by 150.
            /// </summary>
            public static readonly Sprite
                zgr = Picture(), zgs = Picture(), zgt = Picture(), zgu = Picture(), zgv = Picture(), zgw = Picture(), zgx = Picture(), zgy = Picture(), zgz = Picture(), zha = Picture(),
                zhb = Picture(), zhc = Picture(), zhd = Picture(), zhe = Picture(), zhf = Picture(), zhg = Picture(), zhh = Picture(), zhi = Picture(), zhj = Picture(), zhk = Picture(),
                zhl = Picture(), zhm = Picture(), zhn = Picture(), zho = Picture(), zhp = Picture(), zhq = Picture(), zhr = Picture(), zhs = Picture();

            static Sprite Picture() => BlankArt.Frame(200f, 150f);
        }

        // A unit's weapon-kind icons and the bubble for its count (zqx).
        public static class atw
        {
            /// <summary>
            /// Twelve icons at 20 square; the count bubble zqx is made by the same helper, so it is
            /// the same size as the others.
            /// </summary>
            public static readonly Sprite
                zqs = Icon(), zqt = Icon(), zqv = Icon(), zqw = Icon(), zqx = Icon(), zqy = Icon(), zqz = Icon(), zra = Icon(), zrb = Icon(), zrc = Icon(), zrd = Icon(), zre = Icon();

            static Sprite Icon() => BlankArt.Frame(20f, 20f);
        }

        // A unit's status and step icons, and its pip (zsa).
        public static class aty
        {
            /// <summary>
            /// Eleven 24-square icons; the pip zsa keeps their 24 width at a third of their height.
            /// </summary>
            public static readonly Sprite
                zrl = Icon(), zrm = Icon(), zrn = Icon(), zro = Icon(), zrp = Icon(), zrq = Icon(), zrr = Icon(), zrs = Icon(), zrt = Icon(), zrw = Icon(), zrx = Icon(),
                zsa = BlankArt.Frame(24f, 8f);

            static Sprite Icon() => BlankArt.Frame(24f, 24f);
        }

        // A meter's frame, its label centred at x 71.
        public static class atz { public static readonly Sprite zsq = BlankArt.Frame(142f, 40f); }

        // The deck sheet: description panel, malformed-deck warning, button (ztb, ztc pressed),
        // stats backdrop and badge, and the chaos-mode button.
        public static class aua
        {
            /// <summary>
            /// ztb and ztc share the 220 by 40 size of Menu.Frames.PlainButton, so the pressed
            /// state keeps the button's size; ztf and ztg are a 200 by 50 pair, and zsz at 340 by
            /// 520 is the largest here.
            /// </summary>
            public static readonly Sprite
                zsz = BlankArt.Frame(340f, 520f), zta = BlankArt.Frame(300f, 80f), ztb = BlankArt.Frame(220f, 40f), ztc = BlankArt.Frame(220f, 40f),
                ztd = BlankArt.Frame(32f, 32f), zte = BlankArt.Frame(300f, 160f), ztf = BlankArt.Frame(200f, 50f), ztg = BlankArt.Frame(200f, 50f);
        }
    }
}
