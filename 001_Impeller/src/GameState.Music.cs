internal static partial class GameState
{
    /// <summary>
    /// Shared jukebox; the field is not readonly, so it can be replaced.
    /// </summary>
    public static Jukebox Jukebox = new Jukebox();

    /// <summary>
    /// Reads the field on each call, so it follows any replacement.
    /// </summary>
    public static Jukebox Audio => Jukebox;
}
