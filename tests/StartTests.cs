using System;
using System.IO;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class StartTests {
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
            return Scene.Group(Scene.RectangleFilled(100f, 100f, Color4.Black()), Scene.EventHandler<KeyDownEvent>(e => Keys.Add(e.Key)));
        }

        public AnimationPose GetPose(double time) {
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
        machine.Draw(new IndexedEntry(0, context.RenderOptions.Size));
        Assert.Same(title, machine.Current);
        Assert.Equal(new[] { Key.Escape }, title.Keys);
        Assert.Equal(1280, title.BuiltAt.Size.X);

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
        StateMachine machine = new StateMachine(new GameContext(new Screen(0.1, () => null)));
        machine.Update(0.05);
        Assert.True(machine.IsRunning());
        machine.Update(0.05);
        Assert.False(machine.IsRunning());
    }

    [Fact]
    public void SettingsSurviveASaveAndLoad() {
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
            Assert.True(loaded.AllowRenderTarget);
        } finally {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }
}
