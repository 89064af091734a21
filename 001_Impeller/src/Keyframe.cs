/// <summary>
/// A key value with the easing used on the way from it to the next key.
/// </summary>
public struct Keyframe<T>
{
    public readonly Curve aipk;
    public readonly T aipl;

    public Keyframe(Curve curve, T value)
    {
        aipk = curve;
        aipl = value;
    }
}
