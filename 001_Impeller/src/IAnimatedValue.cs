/// <summary>
/// One animated property of a track, read at a time in seconds.
/// </summary>
public interface IAnimatedValue<T>
{
    T GetAt(float time);
}
