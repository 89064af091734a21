/*
 * Holds game-wide settings as static readonly fields, grouped into base counts and screen
 * geometry, per-lane reward tables, mission grid values, and UI data such as labels, slot
 * positions, input event types and prebuilt scenes. Static fields are initialised in textual order
 * when the class is first touched, and some later fields are computed from earlier ones (CellSize,
 * CenteredSprite), so moving declarations can change results. The readonly modifier fixes each
 * reference only; the dictionaries and arrays stay mutable, so changing their contents at run time
 * changes what every reader sees.
 */
using System;
using System.Collections.Generic;
using Impeller;
using System.Diagnostics.Contracts;

static class GameConfig
{
 #region "Base Settings"

    /// <summary>
    /// Being static readonly rather than const, this and the numbers below are read from the field
    /// at run time instead of being copied into calling code at compile time.
    /// </summary>
    public static readonly bool IsDebug = false;
    public static readonly int SeedValue = 28121;
    public static readonly string LookupKey = "game-server.example";

    public static readonly int MinPlayers = 2;
    public static readonly int MaxRetries = 4;
    public static readonly int RoundLimit = 5;
    public static readonly int LivesPerRound = 3;

    public static readonly int TurnTimeSeconds = 20;
    public static readonly int BonusMultiplier = 2;
    public static readonly int PenaltyMultiplier = 2;
    public static readonly int HintCooldown = 30;

    /// <summary>
    /// CellSize divides by both components of this point, so neither may be zero.
    /// </summary>
    static public readonly GridPoint BoardSize = new GridPoint(9, 4);
    /// <summary>
    /// Its Size feeds CellSize, so changing this rectangle resizes every cell.
    /// </summary>
    static public readonly FloatRect PlayArea = new FloatRect(154f, 96f, 972f, 396f);
    static public readonly Vector2 StartPosition = new Vector2(174.0f, 491.0f);
    /// <summary>
    /// PlayArea and BoardSize must stay declared above this line, or they would still hold default
    /// values when this division runs. Each component of PlayArea.Size is divided by the matching
    /// BoardSize component converted to a float, giving one cell's extent along each axis.
    /// </summary>
    static public readonly Vector2 CellSize = Vector2.Divide(PlayArea.Size, MathUtil.ToVector2(BoardSize));
    /// <summary>
    /// Its size is (1280, 510) whichever way its four values are read, and SceneLayout centres
    /// background images on half of it, (640, 255).
    /// </summary>
    static public readonly FloatRect FullScreenBounds = new FloatRect(0, 0, 1280, 510);
    /// <summary>
    /// Compared with FullScreenBounds, the first two components move out by 5 and the last two grow
    /// by 10.
    /// </summary>
    static public readonly FloatRect ClipBounds = new FloatRect(-5, -5, 1280 + 10, 510 + 10);
    /// <summary>
    /// Same as FullScreenBounds except 480 instead of 510 in the last component.
    /// </summary>
    static public readonly FloatRect HudBounds = new FloatRect(0, 0, 1280, 480);

    public static readonly Vector2 HudOffset = new Vector2(2f, 30f);
    #endregion

    #region "Tutorial Settings"
    /// <summary>
    /// Each reward table maps the same seven Lane keys to a triple of ints; this first one is all
    /// zeros. Lookups for these seven lanes succeed in every table, while any other Lane value
    /// passed to the indexer throws KeyNotFoundException. A duplicate key in any initializer would
    /// throw during type initialisation and make every use of GameConfig fail.
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable1 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };

    /// <summary>
    /// From here on PlayPvP stays (0, 0, 0) in every table, and BeatMission is the one lane that is
    /// non-zero in every table from 2 to 17.
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable2 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 2, 2)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(2, 0, 1)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(2, 1, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    /// <summary>
    /// RewardTable3 and RewardTable8 are the only tables with a non-zero BeatPuzzle entry, both (1,
    /// 3, 0).
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable3 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 1, 2)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(2, 0, 1)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(1, 3, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    /// <summary>
    /// Challenge3 is non-zero only in RewardTable4, RewardTable5 and RewardTable9.
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable4 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 0, 4)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(1, 2, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(1, 2, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(2, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    /// <summary>
    /// Challenge3 is listed before PlayPvP here; lookups go by key, so the order of initializer
    /// lines does not change any lookup result.
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable5 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(3, 1, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 2)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 1, 2)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(1, 2, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    /// <summary>
    /// BeatGrudgeMatch is non-zero only in this table, as (2, 1, 0).
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable6 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 1, 2)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(1, 2, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(1, 0, 2)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(2, 1, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable7 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable8 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(1, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(1, 3, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable9 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 2, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(2, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };

    /// <summary>
    /// RewardTable10 through RewardTable15 and RewardTable17 give values only to BeatMission; every
    /// other lane in them is (0, 0, 0).
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable10 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 4, 4)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable11 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 0, 4)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable12 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 1, 1)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable13 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 0, 1)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable14 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 1, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable15 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 0, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    /// <summary>
    /// Here Challenge1 and Challenge2 share (0, 2, 1) while BeatMission has only its third item
    /// set.
    /// </summary>
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable16 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(0, 0, 2)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 2, 1)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 2, 1)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };
    public static readonly Dictionary<Lane, Tuple<int, int, int>> RewardTable17 = new Dictionary<Lane, Tuple<int, int, int>>()
        {
            {Lane.BeatMission,             Tuple.Create<int, int, int>(1, 0, 0)},
            {Lane.Challenge1,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge2,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.PlayPvP,                 Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatPuzzle,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.Challenge3,              Tuple.Create<int, int, int>(0, 0, 0)},
            {Lane.BeatGrudgeMatch,         Tuple.Create<int, int, int>(0, 0, 0)},
        };

    #endregion

    #region "Mission Settings"

    /// <summary>
    /// GridWidth and GridHeight are separate values from BoardSize; changing one set does not
    /// change the other.
    /// </summary>
    public static readonly int GridWidth = 4;
    public static readonly int GridHeight = 2;
    public static readonly int MaxScore = 500;

    /// <summary>
    /// Each entry is the previous one turned a quarter turn counter-clockwise on screen, so index i
    /// and (i + 2) % 4 are always opposite, e.g. 1 (-1, 0) and 3 (1, 0). Adding each offset to a
    /// GridPoint reaches the four cells that share an edge with it.
    /// </summary>
    public static readonly GridPoint[] CardinalOffsets = new GridPoint[]
    {
        new GridPoint(0, -1),    // Up, lowest y-value is highest on screen
        new GridPoint(-1, 0),    // Left
        new GridPoint(0, 1),     // Down
        new GridPoint(1, 0)      // Right
    };

    public static readonly int MatchLength = 3;

    public static readonly int ComboThreshold = 5;

    public static readonly float PulseScale = 2.25f;
    public static readonly float FadeRate = 0.2f;

    public static readonly float ZoomFactor = 2f;
    public static readonly float ShakeAmount = 0.11f;

    #endregion

    #region "UI Settings"

    /// <summary>
    /// Built once when GameConfig is initialised, so each label is the result of Translate at that
    /// moment and is not refreshed later. Only these five ValidationResult values have labels;
    /// indexing with any other value throws KeyNotFoundException.
    /// </summary>
    public static readonly Dictionary<ValidationResult, string> LocalizedLabels = new Dictionary<ValidationResult, string>()
        {
            {ValidationResult.E_Brick, LocalizedStrings.Translate(StringTable.Get(-160822615), null)},
            {ValidationResult.E_Fence, LocalizedStrings.Translate(StringTable.Get(-160822606), null)},
            {ValidationResult.E_Stone, LocalizedStrings.Translate(StringTable.Get(-160822625), null)},
            {ValidationResult.E_SawBlade_Horiz, LocalizedStrings.Translate(StringTable.Get(-160822679), null)},
            {ValidationResult.E_SawBlade_Vert, LocalizedStrings.Translate(StringTable.Get(-160822706), null)},
        };

    /// <summary>
    /// The key is a slot count and each array holds exactly that many positions, so keys 1, 2, 4, 6
    /// and 8 work while 3, 5, 7 or any other count throws KeyNotFoundException from the indexer.
    /// Layouts of 1, 2 and 4 sit on one row at y = 31 with x 27 apart, e.g. 28, 55, 82, 109;
    /// layouts of 6 and 8 alternate between y = 20 and y = 42 while x rises by 13 or 14 each step.
    /// </summary>
    public static readonly Dictionary<int, Vector2[]> SlotLayouts =
        new Dictionary<int, Vector2[]>()
        {
            {1, new Vector2[] {new Vector2(68, 31)}},
            {2, new Vector2[] {new Vector2(55, 31), new Vector2(82, 31) }},
            {4, new Vector2[] {new Vector2(28, 31), new Vector2(55, 31), new Vector2(82, 31), new Vector2(109, 31) }},
            {6, new Vector2[] {new Vector2(35, 20), new Vector2(49, 42), new Vector2(62, 20), new Vector2(76, 42), new Vector2(89, 20), new Vector2(103, 42) }},
            {8, new Vector2[] {new Vector2(21, 20), new Vector2(35, 42), new Vector2(48, 20), new Vector2(62, 42), new Vector2(75, 20), new Vector2(89, 42), new Vector2(102, 20), new Vector2(116, 42) }},
        };

    public static readonly Type[] InputEventTypes = new Type[]
    {
        typeof(MouseDownEvent),
        typeof(MouseUpEvent),
        typeof(KeyDownEvent),
        typeof(KeyUpEvent)
    };

    public static readonly Vector2 GravityOffset = new Vector2(0, 200);

    /// <summary>
    /// Depends on CellSize, which is declared earlier and so is already set here: an empty space of
    /// one cell is centred, turned into a sprite and passed to Labels.Animate.
    /// </summary>
    public static readonly IAnimatableType<Sprite> CenteredSprite
        = Labels.Animate(Scene.Space(CellSize).Center().AsSprite());

    #region "Pace Adjusting Sliders"
    /// <summary>
    /// MinScale and MaxScale bound a range from 0.5 to 1.5, centred on 1.
    /// </summary>
    public static readonly float MinScale = 0.5f;
    public static readonly float MaxScale = 1.5f;

    /// <summary>
    /// A and B get the same (7, 2) origin shift. Reading GameSprites here makes that class
    /// initialise while GameConfig is still initialising its own fields.
    /// </summary>
    public static readonly Scene ShiftedSceneA
        = GameSprites.ArrowSmallA.Scene.MoveOrigin(new Vector2(7f, 2f));
    public static readonly Scene ShiftedSceneB
        = GameSprites.ArrowSmallB.Scene.MoveOrigin(new Vector2(7f, 2f));
    public static readonly float IdleAlpha = 0.9f;

    public static readonly float HalfFade = 0.5f;
    public static readonly float DoubleSpeed = 2f;
    public static readonly float UnitSpeed = 1f;
    public static readonly float SoftEdge = 0.5f;
    public static readonly float HardEdge = 0.5f;

    public static readonly float FullOpacity = 1f;
    public static readonly float NoOpacity = 0f;
    #endregion
    #endregion
}
