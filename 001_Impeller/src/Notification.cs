using Impeller;

/// <summary>
/// A sound cue. The position is where it happens in the world; the device plays it unplaced.
/// </summary>
public abstract class Notification
{
    public abstract void Play(Vector3 position = default(Vector3));

    public void __n94937a4b4d82edc6792f942a(Vector3 position) => Play(position);

    public void PlayAt(Vector3 position) => Play(position);
}
