/// <summary>
/// Makes keyframe nodes. An instance is one timed entry of a queue: a payload (an item, an action
/// or an animation) due at Time.
/// </summary>
public sealed class KeyframeFactory
{
    public readonly float Time;
    public readonly object Payload;

    public KeyframeFactory(float time, object payload)
    {
        Time = time;
        Payload = payload;
    }

    public float delayInSeconds => Time;
    public object animatable => Payload;

    public static KeyframeNode<T> Create<T>(float time, T value) => new KeyframeNode<T>(time, value);
    public static KeyframeNode<T> At<T>(float time, T value) => Create(time, value);
    public static KeyframeNode<T> bahy<T>(float time, T value) => Create(time, value);
}
