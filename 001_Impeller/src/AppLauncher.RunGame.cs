using System.IO;

internal sealed partial class AppLauncher
{
    /// <summary>
    /// Everything lives in the app-data folder: the general log (fresh each run), the timing log
    /// (restarted with its opening line) and the settings. The window then runs from the first
    /// screen until the screens stop or the window is closed.
    /// </summary>
    private static void RunGame()
    {
        string dataPath = PathHelper.GetAppDataPath(AppLauncher.AppName);
        Directory.CreateDirectory(dataPath);
        Logger.Instance.PlatformSpecificDataPath = dataPath;
        Logger.Paths = new DataPaths(dataPath);
        Logger.DeleteLogFile();
        Logger.ResetLogs();
        Logger.LogElapsed("Starting.");
        Logger.AppContext = new AppContext();
        AppLauncher.LoadSettings(dataPath);
        TextSources.LoadAll();
        GameState.Input = new TimingController();
        LocalizedStrings.Load();
        Logger.LogElapsed("Settings and translations loaded.");

        GameWindowHost host = new GameWindowHost(AppLauncher.AppName, new GameContext(AppLauncher.CreateSceneFactory()));
        host.Initialize();
        host.RunLoop();
        host.DestroyWindow();
        Logger.AppendFormatted("Frame times: {0}; buffer swaps: {1}", new object[] { GameState.Timers.Frames, Logger.Profiler.SwapTimer });
    }

    /// <summary>
    /// The settings file in the app-data folder (Logger.Paths set); the music volume reaches the
    /// device before any music plays.
    /// </summary>
    internal static void LoadSettings(string dataPath)
    {
        GameState.Session = SessionInfo.Load(Path.Combine(dataPath, "settings.txt"));
        GameState.Session.ApplyAudioSettings();
    }
}
