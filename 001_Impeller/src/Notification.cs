using Impeller;

/// <summary>
/// A sound cue. The position is where it happens in the world; the device plays it unplaced.
/// </summary>
public abstract class Notification
{
    public abstract void Play(Vector3 position = default(Vector3));

    public void PlayAt(Vector3 position) => Play(position);
}
