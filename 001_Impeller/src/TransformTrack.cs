using System;
using Impeller;

/// <summary>
/// A named layer that only moves: position, rotation (radians about each axis; the z one turns the
/// layer in the plane), scale and alpha, each read off its own animated value. Its children are
/// placed inside its transform; it draws nothing itself until a sprite is attached to it.
/// </summary>
public class TransformTrack : TrackTarget
{
    public readonly string Name;
    public IAnimatedValue<Vector3> PositionAnimation = TrackFactory.Constant(Vector3.Zero);
    public IAnimatedValue<Vector3> RotationAnimation = TrackFactory.Constant(Vector3.Zero);
    public IAnimatedValue<Vector2> ScaleAnimation = TrackFactory.Constant(Vector2.One);
    public IAnimatedValue<float> AlphaAnimation = TrackFactory.Constant(1f);

    public TransformTrack(string name)
    {
        Name = name;
    }

    public IAnimatedValue<Vector3> Translation { get => PositionAnimation; set => PositionAnimation = value; }
    public IAnimatedValue<Vector3> Position { get => PositionAnimation; set => PositionAnimation = value; }
    public IAnimatedValue<Vector3> Origins { get => PositionAnimation; set => PositionAnimation = value; }
    public IAnimatedValue<Vector3> ahgf { get => PositionAnimation; set => PositionAnimation = value; }
    public IAnimatedValue<Vector3> Rotation { get => RotationAnimation; set => RotationAnimation = value; }
    public IAnimatedValue<Vector3> Rotations { get => RotationAnimation; set => RotationAnimation = value; }
    public IAnimatedValue<Vector3> ahgg { get => RotationAnimation; set => RotationAnimation = value; }
    public IAnimatedValue<Vector2> Scale { get => ScaleAnimation; set => ScaleAnimation = value; }
    public IAnimatedValue<Vector2> Sizes { get => ScaleAnimation; set => ScaleAnimation = value; }
    public IAnimatedValue<Vector2> ahgh { get => ScaleAnimation; set => ScaleAnimation = value; }
    public IAnimatedValue<float> Opacity { get => AlphaAnimation; set => AlphaAnimation = value; }
    public IAnimatedValue<float> Alphas { get => AlphaAnimation; set => AlphaAnimation = value; }
    public IAnimatedValue<float> ahgi { get => AlphaAnimation; set => AlphaAnimation = value; }

    public AnimationTrack2 CreateTrack(object parent) => new SpriteTrack(this);

    /// <summary>
    /// Scale, then turn, then move (points are row vectors, so this is S * R * T).
    /// </summary>
    public Matrix4 TransformAt(float time)
    {
        Vector3 position = PositionAnimation.GetAt(time);
        float angle = RotationAnimation.GetAt(time).Z;
        Vector2 scale = ScaleAnimation.GetAt(time);
        float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
        Matrix4 m = Matrix4.Identity;
        m.M11 = scale.X * cos; m.M12 = scale.X * sin;
        m.M21 = -scale.Y * sin; m.M22 = scale.Y * cos;
        m.M41 = position.X; m.M42 = position.Y; m.M43 = position.Z;
        return m;
    }

    /// <summary>What the layer shows at the time; a transform-only layer shows nothing.</summary>
    public virtual Scene SceneAt(float time) => Scene.Empty;
}
