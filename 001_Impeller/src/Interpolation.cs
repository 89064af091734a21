/// <summary>
/// Wraps a curve and a value into a Keyframe, and blends two keyframes of the same type through a
/// MathUtil routine at parameter t. Every blend passes both aipl values with the from keyframe's
/// aipk, so the to keyframe's aipk is never read.
/// </summary>
public static class Interpolation
{
    public static Keyframe<T> CreateInterpolant<T> (Curve curve, T value)
    {
        return new Keyframe<T>(curve, value);
    }
    
    public static int InterpolateInt (Keyframe<int> from, Keyframe<int> to, float t)
    {
        // The float result is truncated toward zero by the cast, so 2.7 becomes 2 and -2.7 becomes
        // -2.
        return (int)MathUtil.adfc(from.aipl, to.aipl, t, from.aipk);
    }
    
    public static float InterpolateFloat (Keyframe<float> from, Keyframe<float> to, float t)
    {
        return MathUtil.adfc(from.aipl, to.aipl, t, from.aipk);
    }
    
    public static double InterpolateDouble (Keyframe<double> from, Keyframe<double> to, float t)
    {
        return MathUtil.adfd(from.aipl, to.aipl, t, from.aipk);
    }
    
    public static Impeller.Vector2 InterpolateVector2 (Keyframe<Impeller.Vector2> from, Keyframe<Impeller.Vector2> to, float t)
    {
        return MathUtil.adfe(from.aipl, to.aipl, t, from.aipk);
    }
    
    public static Impeller.Vector3 InterpolateVector3 (Keyframe<Impeller.Vector3> from, Keyframe<Impeller.Vector3> to, float t)
    {
        return MathUtil.adff(from.aipl, to.aipl, t, from.aipk);
    }
}
