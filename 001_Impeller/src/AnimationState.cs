using Impeller;

/// <summary>
/// Where and how an animated thing is drawn: location, rotation, scale and opacity. States blend
/// field by field, so they can be keyframed.
/// </summary>
public partial struct AnimationState : bu<AnimationState>
{
    public readonly Vector2 Location;
    public readonly Angle Rotation;
    public readonly Vector2 Scale;
    public readonly float Alpha;

    public AnimationState(Vector2 location, Angle rotation, Vector2 scale, float alpha)
    {
        Location = location;
        Rotation = rotation;
        Scale = scale;
        Alpha = alpha;
    }

    public AnimationState(float x, float y, Angle rotation, float scaleX, float scaleY, float alpha)
        : this(new Vector2(x, y), rotation, new Vector2(scaleX, scaleY), alpha)
    {
    }

    public Vector2 Position => Location;

    public AnimationState SetLocation(Vector2 location) => new AnimationState(location, Rotation, Scale, Alpha);

    public AnimationState Lerp(AnimationState target, float amount, Curve curve)
    {
        float s = (float)curve(MathUtil.Clamp(0f, 1f, amount));
        return new AnimationState(
            Location + (target.Location - Location) * s,
            Rotation + (target.Rotation - Rotation) * s,
            Scale + (target.Scale - Scale) * s,
            Alpha + (target.Alpha - Alpha) * s);
    }
}
