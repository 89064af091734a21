using System.Collections.Generic;

/// <summary>
/// Seconds each moving entrance takes. The side entrances cover 280 units, Step 100, Vertical 200;
/// the faster movers (riders, fliers) take less, as the fixed Dash (700 in 0.79 s) and Charge
/// (0.5 s) in SpriteActor do.
/// </summary>
internal static class EntranceTimings
{
    public static readonly Dictionary<EntranceStyle, float> Durations = new Dictionary<EntranceStyle, float>
    {
        { EntranceStyle.Walk, 1.4f },
        { EntranceStyle.March, 1.75f },
        { EntranceStyle.Ride, 0.8f },
        { EntranceStyle.Fly, 1f },
        { EntranceStyle.Step, 0.5f },
        { EntranceStyle.Vertical, 1f },
        { EntranceStyle.FadeIn, 0.5f },
        { EntranceStyle.Leap, 0.6f },
    };
}
