using Impeller;

public partial struct AnimationState
{
    /// <summary>
    /// The scene scaled, turned, moved to Location and faded to Alpha. A zero scale is one left
    /// unset (SpriteActor's states mostly leave it so) and scales nothing.
    /// </summary>
    public Scene Apply(Scene scene)
    {
        if (Scale != Vector2.Zero)
            scene = scene.Scale(Scale.X, Scale.Y, false);
        if (Rotation != default(Angle))
            scene = scene.Rotate(Rotation);
        scene = scene.Translate(Location);
        return Alpha < 1f ? scene.WithAlpha(Alpha) : scene;
    }
}
