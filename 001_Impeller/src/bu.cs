/// <summary>
/// A value that can be blended toward another of its type, as keyframe animations need.
/// </summary>
public interface bu<T>
{
    T Lerp(T target, float amount, Curve curve);
}
