/// <summary>
/// The engine services reached through Logger besides logging.
/// </summary>
public static partial class Logger
{
    public static EngineInstance Instance = new EngineInstance();
    public static AssetStore Assets = new AssetStore(System.AppDomain.CurrentDomain.BaseDirectory);
    public static TextureUpdater Updater = new TextureUpdater();
    /// <summary>
    /// Hands out the ids of save profiles and their slots.
    /// </summary>
    public static IdSource aesp = new IdSource();
    /// <summary>
    /// Draw into an offscreen target of the render size and scale that onto the window.
    /// </summary>
    public static bool UseRenderTarget;
    /// <summary>
    /// Makes scene effects resolve their inverted variant.
    /// </summary>
    public static bool Inverted;
}
