using Impeller;

/// <summary>One scene a battlefield layer draws this frame, with where (cell and layer) it stands.</summary>
internal sealed class LayerSprite
{
    public readonly EffectTarget Location;
    public readonly Scene Scene;

    public LayerSprite(EffectTarget location, Scene scene)
    {
        Location = location;
        Scene = scene;
    }
}
