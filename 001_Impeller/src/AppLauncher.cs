/*
 * Starts the game process. Main sets up crash handling and logging and fixes the working
 * directory. It then either runs one command-line task or, outside debug builds, checks a named
 * mutex so that only one instance reaches RunGame. Unhandled exceptions are saved to a timestamped
 * file under the application data folder, and then a separate executable beside the process is
 * started. The title scene is built once and cached in GameState.
 */
using System;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Security;
using Impeller;

internal sealed partial class AppLauncher
{
    public static readonly string AppName = StringTable.Get(-160801753);
    public static readonly uint AppId = 0u;
    /// <summary>
    /// The constructor asks for initial ownership. Main still probes the mutex with WaitOne, which
    /// fails at once while another process holds the same name.
    /// </summary>
    private static readonly System.Threading.Mutex singleInstanceMutex = new System.Threading.Mutex(true, StringTable.Get(-160810925));
    [STAThread]
    public static void Main(string[] a)
    {
        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
        Logger.Timestamp = System.DateTime.Now;
        Logger.sink = new AppLauncher.LogListener();
        // Relative paths used later resolve against the assembly's folder, not the folder the
        // process was started from.
        Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        // With exactly two arguments and a matching first flag, one command runs and Main returns
        // without the single-instance check.
        if (a.Length == 2 && a[0] == StringTable.Get(-160811004)) {
            CommandRunner.Run(a[1]);
        } else {
            if (!GameConfig.IsDebug && !AppLauncher.singleInstanceMutex.WaitOne(0, true)) {
                string b = string.Format(LocalizedStrings.Translate(StringTable.Get(-160810986), null), AppLauncher.AppName);
                System.Console.WriteLine(b);
                AppLauncher.ShowMessage(AppLauncher.AppName, b);
            } else {
                AppLauncher.RunGame();
                // Only the non-debug branch above waits on the mutex, so only that branch releases
                // it.
                if (!GameConfig.IsDebug) {
                    AppLauncher.singleInstanceMutex.ReleaseMutex();
                }
            }
        }
    }
    public static Impeller.Scene BuildTitleScene()
    {
        // The scene is built on the first call only. Later calls return the cached scene, so the
        // randomly chosen label stays the same while the cache holds it.
        if (!GameState.TitleScene.HasValue()) {
            Logger.LogElapsed(StringTable.Get(-160708848));
            GameState.TitleScene = Impeller.Scene.RectangleFilled(1280f, 768f, Impeller.Color4.Black()).AddAtCenter(Impeller.Scene.Column(Alignment.Center, 8f, new Impeller.Scene[] { Impeller.Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160708920), null), SpriteSheet.Frame22, TextAlign.Left, 1024), Impeller.Scene.Text(string.Format(LocalizedStrings.Translate(StringTable.Get(-160708903), null), new RandomSource().Choose<string>(ResourceNames.Labels)), SpriteSheet.Frame29, TextAlign.Left, 1024) }));
        }
        return GameState.TitleScene.GetValue();
    }
    [HandleProcessCorruptedStateExceptions]
    [SecurityCritical]
    private static void OnUnhandledException(object a, UnhandledExceptionEventArgs b)
    {
        string c = Path.Combine(PathHelper.GetAppDataPath(AppLauncher.AppName), StringTable.Get(-160708952));
        string h = MathUtil.TimestampString() + StringTable.Get(-160708932);
        Exception r = (Exception)b.ExceptionObject;
        Directory.CreateDirectory(c);
        File.WriteAllText(Path.Combine(c, h), r.ToString());
        string s = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        ProcessStartInfo u;
        if (PathHelper.IsWindows) {
            // On Windows the executable is started directly. Otherwise another program in the same
            // folder is started with the executable's path as its argument.
            u = new ProcessStartInfo(Path.Combine(s, StringTable.Get(-160708977)));
        } else {
            u = new ProcessStartInfo(Path.Combine(s, StringTable.Get(-160708969)), Path.Combine(s, StringTable.Get(-160708977)));
        }
        Process.Start(u);
    }
    private static void ShowMessage(string a, string b)
    {
        DiagnosticInfo.ShowMessageBox(MessageFlags.IconError, a, b, System.IntPtr.Zero);
    }
    private static ISceneFactory CreateSceneFactory()
    {
        return new FadeOutScreen(AppLauncher.ShowMessage);
    }
    private sealed class LogListener : ILogSink
    {
        public void OnProgress(double a)
        {
        }
        public void OnText(string a)
        {
        }
        public void OnStatus(string a)
        {
        }
        public void OnValue(string a)
        {
            if (GameConfig.IsDebug) {
                // The key is the text from the second character up to the separator. The value
                // starts two characters past the separator's position.
                int b = a.IndexOf(StringTable.Get(-160810918));
                string c = a.Substring(1, b - 1);
                string h = a.Substring(b + 2);
                GameState.Resources.Set(c, h);
            }
        }
    }
}
