using Impeller;

/// <summary>
/// Bezier keys for motion paths. A key holds its point, the handle leaving it toward the next key
/// and the handle arriving from the previous one. Handles are offsets from the straight line, so
/// zero handles give a straight segment walked at the pace of the key's easing.
/// </summary>
public static class Motions
{
    public static Keyframe2<T> Create<T>(Curve easing, T point, T outHandle, T inHandle)
    {
        return new Keyframe2<T>(easing, point, outHandle, inHandle);
    }
    public static Keyframe2<T> CreateBezierKeyframe<T>(Curve easing, T point, T outHandle, T inHandle) => Create(easing, point, outHandle, inHandle);
    public static Keyframe2<T> CreateKey<T>(Curve easing, T point, T outHandle, T inHandle) => Create(easing, point, outHandle, inHandle);
    public static Keyframe2<T> ayrd<T>(Curve easing, T point, T outHandle, T inHandle) => Create(easing, point, outHandle, inHandle);

    public static Vector3 Interpolate(Keyframe2<Vector3> from, Keyframe2<Vector3> to, float t)
    {
        float s = (float)from.Interpolation(MathUtil.Clamp(0f, 1f, t));
        Vector3 third = (to.Start - from.Start) * (1f / 3f);
        Vector3 p1 = from.Start + third + from.End;
        Vector3 p2 = to.Start - third + to.Control;
        float u = 1f - s;
        return from.Start * (u * u * u) + p1 * (3f * u * u * s) + p2 * (3f * u * s * s) + to.Start * (s * s * s);
    }
    public static Vector3 InterpolateBezier(Keyframe2<Vector3> from, Keyframe2<Vector3> to, float t) => Interpolate(from, to, t);
    public static Vector3 ayre(Keyframe2<Vector3> from, Keyframe2<Vector3> to, float t) => Interpolate(from, to, t);
}
