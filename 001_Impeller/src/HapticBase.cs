/// <summary>
/// A music track: something the jukebox can start and stop.
/// </summary>
public abstract class HapticBase
{
    public abstract void Start();

    public abstract void Stop();
}
