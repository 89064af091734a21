/*
 * Each nested class groups the sprites one HUD layout draws, as public static readonly fields
 * built by the private sizers below. Every field is its own Sprite, made once when the runtime
 * initializes that nested class. Only width and height differ between the sizers. Most groups pair
 * two 1280 by 510 frames, Base and Sheet, with some 128-px pieces. Ribbon has no Base, and a few
 * groups add drifting frames, frame runs or an empty clip.
 */
using Impeller;

/// <summary>
/// The HUD layouts' art (HudLayout builds its SceneLayouts from these groups). The art files can't
/// be had, so every frame is blank, cut from one blank page: backdrops and sheets the size of
/// GameConfig.FullScreenBounds, the scrolling fog and cloud half of their 3360 px cycle, edge and
/// corner pieces 128 px, and looping frame runs one frame per 1/24 s of the period HudLayout plays
/// them at.
/// </summary>
public static partial class GameSprites
{
    public static class Hud
    {
        /// <summary>
        /// All four sizers end in BlankArt.Frame, which every other GameSprites group also uses, so
        /// a change to page or hotspots there reaches all of them.
        /// </summary>
        static Sprite Blank(float width, float height) => BlankArt.Frame(width, height);
        /// <summary>
        /// Each call returns a new Sprite, so Base and Sheet of one group are distinct objects even
        /// though their sizes match.
        /// </summary>
        static Sprite Screen() => Blank(1280f, 510f);
        static Sprite Piece() => Blank(128f, 128f);
        /// <summary>
        /// 1680 is the width of Backgrounds.Clouds.Image in GameSprites.Parts, and 400 px wider
        /// than the 1280 field.
        /// </summary>
        static Sprite Drift() => Blank(1680f, 510f);

        /// <summary>
        /// The frame count is period times 24, rounded with .NET's default midpoint-to-even rule
        /// before the int cast. For example, 0.8 s gives 19.2, so 19 frames, and 1.0416 s gives
        /// 24.9984, so 25. A period of about 1/48 s or less gives an empty array.
        /// </summary>
        static Sprite[] Frames(float period) => BlankArt.Frames((int)System.Math.Round(period * 24f), 128f, 128f);

        public static class AlertBox { public static readonly Sprite Base = Screen(), Sheet = Screen(); }
        public static class ArrowLeft { public static readonly Sprite Base = Screen(), Edge = Piece(), Sheet = Screen(); }
        public static class ArrowRight { public static readonly Sprite Base = Screen(), Right = Piece(), Sheet = Screen(); }
        public static class BannerTop { public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen(); }
        public static class CardRow { public static readonly Sprite Base = Screen(), LeftSlot = Piece(), Right = Piece(), RightSlot = Piece(), Sheet = Screen(); }
        public static class Checkmark { public static readonly Sprite Base = Screen(), Left = Piece(), Sheet = Screen(), SheetMirrored = Screen(); }
        public static class CloudBanner { public static readonly Sprite Base = Screen(), Overlay = Piece(), Sheet = Screen(); }
        public static class CoinSlot { public static readonly Sprite Base = Screen(), Sheet = Screen(); }
        public static class CrateIcon { public static readonly Sprite Base = Screen(), Overlay = Piece(), Sheet = Screen(); }
        public static class DialogFrame { public static readonly Sprite Base = Screen(), Right = Piece(), Sheet = Screen(); }
        public static class FooterStrip { public static readonly Sprite Base = Screen(), Sheet = Screen(); }

        public static class GoalMarker
        {
            public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen();
            /// <summary>
            /// BlankArt.Clip with no arguments gives a clip with no tracks and an empty span map.
            /// </summary>
            public static readonly AnimationClip Pulse = BlankArt.Clip();
        }

        public static class HeaderStrip { public static readonly Sprite Base = Screen(), Corner = Piece(), Edge = Piece(), Sheet = Screen(); }
        public static class IconBlank { public static readonly Sprite Base = Screen(), Sheet = Screen(); }
        public static class KeyHint { public static readonly Sprite Base = Screen(), Sheet = Screen(); }

        public static class LevelFrame
        {
            public static readonly Sprite Base = Screen(), Edge = Piece(), Sheet = Screen();
            /// <summary>
            /// Hud.Frames is qualified because inside Sparkle the plain name Frames would bind to
            /// this field, not the helper. At 0.8 s it holds 19 frames of 128 by 128.
            /// </summary>
            public static class Sparkle { public static readonly Sprite[] Frames = Hud.Frames(0.8f); }
        }

        public static class LifeGauge { public static readonly Sprite Base = Screen(), Fog = Drift(), Sheet = Screen(); }
        public static class MapPin { public static readonly Sprite Base = Screen(), Sheet = Screen(); }
        public static class MedalTile { public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen(); }
        /// <summary>
        /// MenuButton is the only group with both a drifting piece (Cloud) and an Overlay.
        /// </summary>
        public static class MenuButton { public static readonly Sprite Base = Screen(), Cloud = Drift(), Overlay = Piece(), Sheet = Screen(); }
        public static class MenuButtonSelected { public static readonly Sprite Base = Screen(), Overlay = Piece(), Sheet = Screen(); }
        public static class NoticeBoard { public static readonly Sprite Base = Screen(), Overlay = Piece(), Sheet = Screen(); }
        public static class Panel { public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen(); }
        public static class PauseOverlay { public static readonly Sprite Base = Screen(), Left = Piece(), Sheet = Screen(); }
        public static class ProgressBar { public static readonly Sprite Base = Screen(), Frame = Piece(), Left = Piece(), Sheet = Screen(), Track = Piece(); }

        public static class Ribbon
        {
            /// <summary>
            /// Ribbon has no Base: its full-field frames are Body and five sheets, beside seven
            /// 128-px pieces.
            /// </summary>
            public static readonly Sprite BadgeB = Piece(), BadgeC = Piece(), BadgePlain = Piece(), Body = Screen(), LeftCap = Piece(),
                Mid = Piece(), MidEdge = Piece(), RightCap = Piece(),
                SheetA = Screen(), SheetB = Screen(), SheetC = Screen(), SheetMid = Screen(), SheetPlain = Screen();
            /// <summary>
            /// 1.0416 times 24 is 24.9984, which rounds to 25 frames.
            /// </summary>
            public static class Glint { public static readonly Sprite[] Frames = Hud.Frames(1.0416f); }
        }

        public static class ScoreBoard
        {
            public static readonly Sprite Base = Screen(), Edge = Piece(), Sheet = Screen();
            /// <summary>
            /// Both flames use 0.8 s, so each holds 19 frames, in separate arrays of separate
            /// Sprites.
            /// </summary>
            public static class LeftFlame { public static readonly Sprite[] Frames = Hud.Frames(0.8f); }
            public static class RightFlame { public static readonly Sprite[] Frames = Hud.Frames(0.8f); }
        }

        public static class ShieldGauge { public static readonly Sprite Base = Screen(), Edge = Piece(), Sheet = Screen(); }
        public static class ShopTile { public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen(); }
        public static class SwitchOff { public static readonly Sprite Base = Screen(), Right = Piece(), Sheet = Screen(); }
        public static class TimerBadge { public static readonly Sprite Base = Screen(), Right = Piece(), Sheet = Screen(); }
        public static class TitleLogo { public static readonly Sprite Base = Screen(), Sheet = Screen(); }
        public static class TooltipBox { public static readonly Sprite Base = Screen(), Left = Piece(), Right = Piece(), Sheet = Screen(); }
        public static class TrophyTile { public static readonly Sprite Base = Screen(), Right = Piece(), Sheet = Screen(); }
    }
}
