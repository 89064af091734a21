/*
 * Process-wide static state shared across the game: run flags, the current map and scene queues,
 * services such as settings, messages and resources, camera strips, the save profile and the
 * current grid cell.
 */
using System;

internal static partial class GameState
{
    internal static TimeSpan Elapsed = TimeSpan.Zero;
    public static bool IsPaused = false;
    public static bool IsMuted = false;
    public static bool IsDebugMode = false;
    public static bool IsInitialized = false;
    public static bool IsReplaying = false;
    public static ItemQueue<UpdateArgs> CurrentMap = Maybe.Empty;
    public static ItemQueue<Impeller.Scene> CurrentScene = Maybe.Empty;
    public static SessionInfo Session;
    public static MessageLog Messages = new MessageLog();
    public static SettingsStore Settings = new SettingsStore();
    public static GameClock Stats = new GameClock();
    public static TimingController Input;
    public static ResourceCache Resources = new ResourceCache();
    public static SpriteStrip PrimaryCamera, SecondaryCamera;
    /// <summary>
    /// Readable anywhere through GetCurrentCell, but set only from inside the assembly through
    /// SetCurrentCell.
    /// </summary>
    private static GridPoint currentCell;

    public static GridPoint GetCurrentCell()
    {
        return currentCell;
    }

    internal static void SetCurrentCell(GridPoint cell)
    {
        currentCell = cell;
    }

    public static FloatRect GetViewRect()
    {
        // The rectangle starts at the origin and uses the current cell's X and Y as its width and
        // height.
        return new FloatRect(0, 0, GetCurrentCell().X, GetCurrentCell().Y);
    }

    public static SaveProfile Level;
}
