/// <summary>
/// How the game window fills the screen, as chosen in the session settings.
/// </summary>
public enum WindowMode {
    Window,
    Letterbox,
    FullScreen
}
