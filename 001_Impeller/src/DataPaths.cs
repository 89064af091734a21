/// <summary>
/// The log folder, and the volume of the music stream that is playing (read and set through
/// Vibration.Intensity).
/// </summary>
public sealed class DataPaths
{
    private readonly string logDirectory;
    private float musicVolume = 1f;

    public DataPaths(string logDirectory)
    {
        this.logDirectory = logDirectory;
    }

    public string __ne90ddea613a298ed9b3cee2d() => logDirectory;

    public float __n68cff85377538c451247ab88() => musicVolume;

    public void __nc6f9dafb6edbf261ed9c6490(float volume)
    {
        musicVolume = volume;
        NativeHaptics.SetMusicVolume(volume);
    }
}
