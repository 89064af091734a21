internal static partial class GameState
{
    /// <summary>
    /// Frame timing, ticked by the window loop at the start of every frame.
    /// </summary>
    public static FrameTimer Timers = new FrameTimer();
}
