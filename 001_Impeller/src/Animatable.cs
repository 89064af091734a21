/// <summary>
/// A change applied to each value of an animation, such as a placement applied to each frame.
/// </summary>
public interface Animatable<T>
{
    T Apply(T value);
}
