using System;

internal static partial class GameState
{
    /// <summary>
    /// Whether a Control, Alt or F10 key is down, kept from the window's key events.
    /// </summary>
    public static bool IsControlHeld, IsAltHeld, IsF10Held;
    /// <summary>
    /// Time spent in unpaused matches.
    /// </summary>
    public static TimeSpan PlayTime = TimeSpan.Zero;
}
