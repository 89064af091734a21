using System.Linq;
using Impeller;
using Xunit;

namespace Tests;

using Assert = Xunit.Assert;

public class SoundTests {
    sealed class Track : HapticBase {
        public int Starts, Stops;
        public override void Start() => Starts++;
        public override void Stop() => Stops++;
    }

    static NativeHaptics.Request LastRequest() => NativeHaptics.Requests.Last();

    // The name the device was asked to play for a declared sound.
    static string NameOf(Notification sound) {
        sound.Play();
        return LastRequest().Name;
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
        Track theme = new Track(), victory = new Track();

        jukebox.PlayTheme(theme, true);
        Assert.Same(theme, jukebox.Current);
        Assert.Equal(1, theme.Starts);

        // The theme already playing carries on.
        jukebox.PlayTheme(theme, true);
        Assert.Equal(1, theme.Starts);

        // A piece takes its place, once; then the theme comes back.
        jukebox.Play(victory, false);
        Assert.Same(victory, jukebox.Current);
        Assert.False(jukebox.Looping);
        jukebox.PlayTheme(theme, true);
        Assert.Equal(2, theme.Starts);
        Assert.True(jukebox.Looping);

        // Play always starts from the top, even the same track.
        jukebox.PlayMusic(theme, true);
        Assert.Equal(3, theme.Starts);

        jukebox.StopMusic();
        Assert.Equal(1, theme.Stops);
        Assert.Null(jukebox.Current);
    }
}
