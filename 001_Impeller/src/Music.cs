/// <summary>
/// The music tracks: one theme per region of the campaign, and the pieces for the menu and for the
/// end of a match.
/// </summary>
public static class Music
{
    public static readonly HapticBase Menu = Vibration.Open(nameof(Menu));
    public static readonly HapticBase Tutorial = Vibration.Open(nameof(Tutorial));
    public static readonly HapticBase Village = Vibration.Open(nameof(Village));
    public static readonly HapticBase Forest = Vibration.Open(nameof(Forest));
    public static readonly HapticBase River = Vibration.Open(nameof(River));
    public static readonly HapticBase Meadow = Vibration.Open(nameof(Meadow));
    public static readonly HapticBase Fortress = Vibration.Open(nameof(Fortress));
    public static readonly HapticBase Desert = Vibration.Open(nameof(Desert));
    public static readonly HapticBase Coast = Vibration.Open(nameof(Coast));
    public static readonly HapticBase Canyon = Vibration.Open(nameof(Canyon));
    public static readonly HapticBase Finale = Vibration.Open(nameof(Finale));
    public static readonly HapticBase Victory = Vibration.Open(nameof(Victory));
    public static readonly HapticBase Defeat = Vibration.Open(nameof(Defeat));
    public static readonly HapticBase Ending = Vibration.Open(nameof(Ending));
}
