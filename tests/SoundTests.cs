using System.IO;
using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

/// <summary>The menu's boot loads the profile under HOME, which these tests point at a folder of their own.</summary>
[Collection("HOME")]
public class SoundTests : OwnHome {
    readonly DataPaths previousPaths = Logger.Paths;

    public override void Dispose() {
        Logger.Paths = previousPaths;
        base.Dispose();
    }

    // The start's settings step as RunGame takes it, with the settings file holding these lines.
    void Start(string settings) {
        File.WriteAllText(Path.Combine(home, "settings.txt"), settings);
        Logger.Paths = new DataPaths(home);
        AppLauncher.LoadSettings(home);
    }

    static NativeHaptics.Request LastRequest() => NativeHaptics.Requests.Last();

    // The name the device was asked to play for a declared sound.
    static string NameOf(Notification sound) {
        sound.Play();
        return LastRequest().Name;
    }

    [Fact]
    public void TheMenuAsksForItsTrackAtTheSettingsVolume() {
        Start("MusicVolume=0.25\n");
        // Nothing plays before the start.
        GameState.Audio.StopMusic();
        int before = NativeHaptics.Requests.Count;
        MenuTests.Boot();
        var track = NativeHaptics.Requests.Skip(before).Last(request => request.Call == "Music");
        Assert.Equal(nameof(Music.Menu), track.Name);
        Assert.Equal(0.25f, track.Volume);
    }

    [Fact]
    public void ButtonClickReachesTheDeviceAtItsVolume() {
        string declared = NameOf(Sounds.TokenSet24.TokenSet30.Sound1);
        Audio.Play(Sounds.TokenSet24.TokenSet30.Click);
        var request = LastRequest();
        Assert.Equal("Play", request.Call);
        Assert.Equal(declared, request.Name);
        Assert.Equal(1f, request.Volume);
    }

    [Fact]
    public void CuesKeepTheVolumeTheyWereRegisteredAt() {
        // A set of variants: whichever is picked plays at the group's 0.5.
        var names = Sounds.TokenSet81.TokenSet82.All.Select(NameOf).ToList();
        Audio.Play(Sounds.TokenSet81.TokenSet82.DeflectIronclad);
        var request = LastRequest();
        Assert.Contains(request.Name, names);
        Assert.Equal(0.5f, request.Volume);

        // Louder than recorded is passed on as asked.
        Sounds.TokenSet32.TokenSet51.TokenSet54.Sound1.Play();
        Assert.Equal(2f, LastRequest().Volume);

        // Silence never reaches the device.
        int before = NativeHaptics.Requests.Count;
        Audio.Play(SoundCues.Silence);
        Assert.Equal(before, NativeHaptics.Requests.Count);
    }

    [Fact]
    public void AmbienceLoopsOnItsOwnChannel() {
        string declared = NameOf(Sounds.TokenSet01.Sound3);
        Audio.FadeToAmbience(2f, Sounds.TokenSet01.Theme);
        var request = LastRequest();
        Assert.Equal("Loop", request.Call);
        Assert.Equal(Audio.AmbienceChannel, request.Channel);
        Assert.Equal(declared, request.Name);
    }

    [Fact]
    public void SwitchingMusic() {
        var jukebox = new Jukebox();
        int before = NativeHaptics.Requests.Count;
        string[] Started() => NativeHaptics.Requests.Skip(before).Where(r => r.Call == "Music").Select(r => r.Name).ToArray();

        jukebox.PlayTheme(Music.Forest, true);
        Assert.Same(Music.Forest, jukebox.Current);

        // The theme already playing carries on.
        jukebox.PlayTheme(Music.Forest, true);
        Assert.Equal(new[] { nameof(Music.Forest) }, Started());

        // A piece takes its place, once; then the theme comes back.
        jukebox.Play(Music.Victory, false);
        Assert.Same(Music.Victory, jukebox.Current);
        Assert.False(jukebox.Looping);
        jukebox.PlayTheme(Music.Forest, true);
        Assert.True(jukebox.Looping);

        // Play always starts from the top, even the same track.
        jukebox.PlayMusic(Music.Forest, true);
        Assert.Equal(new[] { nameof(Music.Forest), nameof(Music.Victory), nameof(Music.Forest), nameof(Music.Forest) }, Started());
        Assert.Equal(nameof(Music.Forest), NativeHaptics.Music);

        jukebox.StopMusic();
        Assert.Null(NativeHaptics.Music);
        Assert.Null(jukebox.Current);
    }

    [Fact]
    public void TheMusicVolumeSettingAppliesFromTheStart() {
        Start("MusicVolume=0.25\n");
        GameState.Jukebox.Play(Music.Menu, true);
        var request = LastRequest();
        Assert.Equal(("Music", nameof(Music.Menu), 0.25f), (request.Call, request.Name, request.Volume));
    }

    [Fact]
    public void TheMenusPlayButtonClicks() {
        string click = NameOf(Sounds.TokenSet24.TokenSet30.Sound1);
        Start("");
        StateMachine machine = MenuTests.Boot();
        int before = NativeHaptics.Requests.Count;
        MenuTests.ClickPlay(machine);
        Assert.IsType<PopupScreen>(machine.Current);
        var played = NativeHaptics.Requests.Skip(before).Where(r => r.Call == "Play").ToList();
        Assert.Equal((click, 1f), (played.Single().Name, played.Single().Volume));
    }
}
