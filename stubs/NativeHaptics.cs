// Stands in for the native audio mixer (sound-effect channels and one music stream). It plays
// nothing: it hands out handles and records what it was asked, so that runs and tests can see
// which cue or track was requested and at which volume. Volumes and the choice of cue or track
// are kept by the game's own code.
using System;
using System.Collections.Generic;

public static class NativeHaptics
{
    /// <summary>One request to the device: the call, the sound or track it names, and its volume.</summary>
    public struct Request
    {
        public string Call;
        public string Name;
        public float Volume;
        public int Channel;
    }

    public static readonly List<Request> Requests = new List<Request>();
    /// <summary>The music stream that would be heard now, or null.</summary>
    public static string Music;
    public static bool MusicPaused;
    public static float MusicVolume = 1f;

    static readonly List<string> names = new List<string>();
    static readonly Dictionary<IntPtr, float> volumes = new Dictionary<IntPtr, float>();
    static int channels;

    static IntPtr Handle(string name)
    {
        names.Add(name);
        return new IntPtr(names.Count);
    }

    static string Name(IntPtr handle) => names[(int)handle - 1];

    static void Record(string call, IntPtr handle, float volume, int channel)
    {
        Requests.Add(new Request { Call = call, Name = Name(handle), Volume = volume, Channel = channel });
    }

    // Sound effects.
    public static int Initialize(int channelCount) => channels = channelCount;

    /// <summary>Reserves the first n channels for the game's own use.</summary>
    public static int GetMode(int reserved) => Math.Min(reserved, channels);

    public static IntPtr Open(string name) => Handle(name);

    public static void SetIntensity(IntPtr chunk, FixedPoint volume)
    {
        volumes[chunk] = volume.ToFloat();
    }

    public static int Play(int channel, IntPtr chunk, int loops)
    {
        Record(nameof(Play), chunk, volumes.GetValueOrDefault(chunk, 1f), channel);
        return channel;
    }

    /// <summary>Fades the chunk in on a channel over ms; loops -1 repeats it until faded out.</summary>
    public static int SetParameter(int channel, IntPtr chunk, int loops, int ms)
    {
        Record(loops < 0 ? "Loop" : nameof(Play), chunk, volumes.GetValueOrDefault(chunk, 1f), channel);
        return channel;
    }

    /// <summary>Fades a channel out over ms.</summary>
    public static int Reset(int channel, int ms)
    {
        Requests.Add(new Request { Call = "FadeOut", Channel = channel });
        return 1;
    }

    // Music.
    public static IntPtr aekx(string name) => Handle(name);

    public static int aelk() => MusicPaused ? 1 : 0;

    public static void aell() => MusicPaused = false;

    public static int aeld(IntPtr music, int loops) => aele(music, loops, 0, 0);

    public static int aele(IntPtr music, int loops, int ms, double position)
    {
        Music = Name(music);
        MusicPaused = false;
        Record("Music", music, MusicVolume, 0);
        return 0;
    }

    public static void aelj() => MusicPaused = true;

    public static int aeli()
    {
        Music = null;
        return 0;
    }

    public static void aelo() { }

    public static void SetMusicVolume(float volume) => MusicVolume = volume;
}
