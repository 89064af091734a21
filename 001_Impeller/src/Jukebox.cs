/// <summary>
/// Plays one music track at a time: a theme that carries on across screens, or a piece (victory,
/// defeat, menu) in its place. Loop says whether the track should repeat when it ends.
/// </summary>
public sealed class Jukebox
{
    public HapticBase Current { get; private set; }
    public bool Looping { get; private set; }

    /// <summary>Starts the track from its beginning, in place of whatever was playing.</summary>
    public void Play(HapticBase track, bool loop)
    {
        Current = track;
        Looping = loop;
        track.Start();
    }

    public void PlayMusic(HapticBase track, bool loop) => Play(track, loop);

    /// <summary>A theme that is already playing goes on where it is; any other track is replaced by it.</summary>
    public void PlayTheme(HapticBase theme, bool loop)
    {
        if (theme == Current) {
            Looping = loop;
            return;
        }
        Play(theme, loop);
    }

    public void StopMusic()
    {
        Current?.Stop();
        Current = null;
    }
}
