internal static partial class GameState
{
    /// <summary>
    /// Frame timing, ticked by the window loop at the start of every frame.
    /// </summary>
    public static FrameTimer Timers = new FrameTimer();
    /// <summary>
    /// The title scene, built once by AppLauncher.BuildTitleScene.
    /// </summary>
    public static ItemQueue<Impeller.Scene> TitleScene = Maybe.Empty;
}
