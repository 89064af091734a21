using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// The player's settings. They live as key=value lines (Configuration's format) in one file,
/// normally in the app-data folder; Save writes them all back to it.
/// </summary>
public sealed class SessionInfo
{
    private readonly string path;

    public WindowMode WindowMode = WindowMode.Letterbox;
    /// <summary>
    /// The untranslated language by default, which LocalizedStrings.Load does not look up.
    /// </summary>
    public string Language = StringTable.Get(-160822951);
    public float MusicVolume = 1f;
    public bool FlashEffectsEnabled = true;
    public bool AllowRenderTarget = true;
    public bool IsReplay;
    public bool IsOnline;
    public bool Trace;
    /// <summary>
    /// Where the news and version texts come from when set; see TextSources.
    /// </summary>
    public string ServerAddress = string.Empty;

    public float MaxMusicVolume => 1f;

    private SessionInfo(string path)
    {
        this.path = path;
    }

    /// <summary>
    /// A missing file, key or unreadable value leaves that setting at its default.
    /// </summary>
    public static SessionInfo Load(string path)
    {
        Configuration file = Configuration.LoadFromFile(path);
        SessionInfo session = new SessionInfo(path);
        session.WindowMode = file.GetParsed<WindowMode>(Enum.TryParse<WindowMode>, "WindowMode").ValueOr(session.WindowMode);
        session.Language = file.GetValue("Language").ValueOr(session.Language);
        session.MusicVolume = file.GetParsed<float>(TryParseFloat, "MusicVolume").ValueOr(session.MusicVolume);
        session.FlashEffectsEnabled = file.GetParsed<bool>(bool.TryParse, "FlashEffectsEnabled").ValueOr(session.FlashEffectsEnabled);
        session.AllowRenderTarget = file.GetParsed<bool>(bool.TryParse, "AllowRenderTarget").ValueOr(session.AllowRenderTarget);
        session.IsReplay = file.GetParsed<bool>(bool.TryParse, "IsReplay").ValueOr(session.IsReplay);
        session.IsOnline = file.GetParsed<bool>(bool.TryParse, "IsOnline").ValueOr(session.IsOnline);
        session.Trace = file.GetParsed<bool>(bool.TryParse, "Trace").ValueOr(session.Trace);
        session.ServerAddress = file.GetValue("ServerAddress").ValueOr(session.ServerAddress);
        return session;
    }

    public void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        Dictionary<string, string> values = new Dictionary<string, string> {
            { "WindowMode", WindowMode.ToString() },
            { "Language", Language },
            { "MusicVolume", MusicVolume.ToString(CultureInfo.InvariantCulture) },
            { "FlashEffectsEnabled", FlashEffectsEnabled.ToString() },
            { "AllowRenderTarget", AllowRenderTarget.ToString() },
            { "IsReplay", IsReplay.ToString() },
            { "IsOnline", IsOnline.ToString() },
            { "Trace", Trace.ToString() },
            { "ServerAddress", ServerAddress },
        };
        // The key=value lines Configuration.Parse reads, written here because Serialize's line format
        // is a string-table text.
        File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
    }

    /// <summary>
    /// Hands the music volume to the audio device, scaled to its 0..1 range.
    /// </summary>
    public void ApplyAudioSettings()
    {
        Logger.Paths.__nc6f9dafb6edbf261ed9c6490(MusicVolume / MaxMusicVolume);
    }

    private static bool TryParseFloat(string text, out float value)
    {
        return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }
}
