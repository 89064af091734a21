/*
 * Tests start-up: StateMachine driving ISceneFactory screens, SessionInfo settings surviving a
 * save and reload, and the built game crashing on a bad save. RunProgram launches the game as a
 * separate process with its own HOME, feeds it an input script and returns its exit code and both
 * output streams. The nested Screen adds up the time passed to GetPose and returns its next screen
 * once switchAfter is reached. It also records the keys delivered through its scene and the
 * options it was built with.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class StartTests {
    public record Run(int ExitCode, string Output, string Error);

    // The built game (Impeller.dll beside the tests) as its own process: HOME at home, input on standard input.
    // In a session of its own, as the single-instance mutex is per session under Linux: a game running
    // beside the tests does not hold it back.
    public static Run RunProgram(string home, string input, params string[] args) {
        ProcessStartInfo info = new ProcessStartInfo("setsid") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        // With --wait, setsid waits for dotnet and returns its exit status, which ExitCode relies
        // on.
        info.ArgumentList.Add("--wait");
        info.ArgumentList.Add("dotnet");
        info.ArgumentList.Add(typeof(AppLauncher).Assembly.Location);
        foreach (string arg in args) info.ArgumentList.Add(arg);
        // Only HOME is overridden; the rest of the environment is inherited from the test process.
        info.Environment["HOME"] = home;
        // The texts the start fetches come from this machine, where nothing answers.
        string appData = Path.Combine(home, "." + AppLauncher.AppName);
        Directory.CreateDirectory(appData);
        // An existing settings file is kept, so a caller can write its own before calling;
        // otherwise the server address is set to a local port.
        if (!File.Exists(Path.Combine(appData, "settings.txt")))
            File.WriteAllText(Path.Combine(appData, "settings.txt"), "ServerAddress=http://127.0.0.1:9/\n");
        using Process process = Process.Start(info);
        process.StandardInput.Write(input);
        // Closing standard input gives the game end of input once it has read the script.
        process.StandardInput.Close();
        // Standard output is drained asynchronously while standard error is read to the end, so
        // the child cannot block on a full pipe while the other one is being read.
        Task<string> output = process.StandardOutput.ReadToEndAsync();
        string error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        // Standard output has reached its end by now, so Result returns the whole text.
        return new Run(process.ExitCode, output.Result, error);
    }

    // A screen that takes key presses through its scene and asks for the next screen after a time.
    sealed class Screen : ISceneFactory {
        public readonly System.Collections.Generic.List<Key> Keys = new System.Collections.Generic.List<Key>();
        public RenderOptions BuiltAt;
        public double Time;
        readonly double switchAfter;
        readonly Func<ISceneFactory> next;

        public Screen(double switchAfter, Func<ISceneFactory> next) {
            this.switchAfter = switchAfter;
            this.next = next;
        }

        public Scene LoadScene(SceneDescriptor descriptor, RenderOptions options) {
            BuiltAt = options;
            // Every KeyDownEvent delivered into this scene appends its key, which is how the tests
            // see which screen received a key.
            return Scene.Group(Scene.RectangleFilled(100f, 100f, Color4.Black()), Scene.EventHandler<KeyDownEvent>(e => Keys.Add(e.Key)));
        }

        public AnimationPose GetPose(double time) {
            // Time builds up across calls: with switchAfter 0.5, two updates of 0.3 reach 0.6 and
            // the second one returns the next screen; double.MaxValue never switches.
            Time += time;
            return Time >= switchAfter ? AnimationPose.Of(next()) : AnimationPose.Empty();
        }
    }

    [Fact]
    public void StateMachineRunsTheFirstScreenFeedsItKeysAndSwitchesWhenItAsks() {
        Screen menu = new Screen(double.MaxValue, () => null);
        Screen title = new Screen(0.5, () => menu);
        GameContext context = new GameContext(title) { RenderOptions = new RenderOptions(1280, 768) };
        StateMachine machine = new StateMachine(context);
        Logger.AppContext = new AppContext();

        machine.Update(0.3);
        machine.HandleEvent(new KeyDownEvent(Key.Escape));
        // BuiltAt is set in LoadScene, so the width check after this Draw shows the title's scene
        // was built with the context's 1280x768 options.
        machine.Draw(new IndexedEntry(0, context.RenderOptions.Size));
        Assert.Same(title, machine.Current);
        Assert.Equal(new[] { Key.Escape }, title.Keys);
        Assert.Equal(1280, title.BuiltAt.Size.X);

        // The total now reaches 0.6, past the title's 0.5, so the machine moves to the menu; Enter
        // then reaches only the menu, and the title keeps its single key.
        machine.Update(0.3);
        machine.HandleEvent(new KeyDownEvent(Key.Enter));
        Assert.Same(menu, machine.Current);
        Assert.Same(context.RenderOptions, menu.BuiltAt);
        Assert.Equal(new[] { Key.Enter }, menu.Keys);
        Assert.Single(title.Keys);
        Assert.True(machine.IsRunning());
    }

    [Fact]
    public void StateMachineStopsWhenAScreenSwitchesToNoScreen() {
        // With switchAfter 0.1 and a next screen of null, the first 0.05 leaves the machine
        // running, and the second reaches 0.1 and stops it.
        StateMachine machine = new StateMachine(new GameContext(new Screen(0.1, () => null)));
        machine.Update(0.05);
        Assert.True(machine.IsRunning());
        machine.Update(0.05);
        Assert.False(machine.IsRunning());
    }

    [Fact]
    public void SettingsSurviveASaveAndLoad() {
        // The folder is not created here, so the first Load reads a missing file and gives
        // defaults such as Letterbox; finally deletes the folder only if Save created it.
        string dir = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        string path = Path.Combine(dir, "settings.txt");
        try {
            SessionInfo fresh = SessionInfo.Load(path);
            Assert.Equal(WindowMode.Letterbox, fresh.WindowMode);
            fresh.WindowMode = WindowMode.Window;
            fresh.Language = "fr";
            fresh.MusicVolume = 0.25f;
            fresh.FlashEffectsEnabled = false;
            fresh.Trace = true;
            fresh.Save();

            SessionInfo loaded = SessionInfo.Load(path);
            Assert.Equal(WindowMode.Window, loaded.WindowMode);
            Assert.Equal("fr", loaded.Language);
            Assert.Equal(0.25f, loaded.MusicVolume);
            Assert.False(loaded.FlashEffectsEnabled);
            Assert.True(loaded.Trace);
            // AllowRenderTarget is never set in this test, so true is what the round trip gives
            // for a setting left untouched.
            Assert.True(loaded.AllowRenderTarget);
        } finally {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ACrashWritesItsReportUnderTheAppDataFolder() {
        string home = Directory.CreateTempSubdirectory("start-tests-").FullName;
        try {
            // A save that can't be read stops the loading on the first screen.
            string folder = Path.Combine(home, "." + StringTable.Get(-160801753));
            Directory.CreateDirectory(Path.Combine(folder, "save", "1"));
            // Three 0xff bytes are not a readable profile, so loading fails on the first screen.
            File.WriteAllBytes(Path.Combine(folder, "save", "1", "profile.zidata"), new byte[] { 0xff, 0xff, 0xff });

            // The input is the script read from standard input; a nonzero exit code with exactly
            // one report naming SaveProfile.Load in its stack trace ties the crash to the bad
            // profile.
            Run run = RunProgram(home, "wait 1\n");
            Assert.NotEqual(0, run.ExitCode);
            string[] reports = Directory.GetFiles(Path.Combine(folder, StringTable.Get(-160708952)));
            Assert.Single(reports);
            Assert.EndsWith(StringTable.Get(-160708932), reports[0]);
            Assert.Contains("at SaveProfile.Load()", File.ReadAllText(reports[0]));
        } finally {
            Directory.Delete(home, true);
        }
    }
}
