using Impeller;

/// <summary>
/// One scene of a battlefield piece, with the layer (a BlendMode draw-order value) it is drawn in
/// and the board cell it belongs to.
/// </summary>
public sealed class ActorSprite
{
    public readonly BlendMode Layer;
    public readonly Scene Scene;
    public readonly GridPoint Cell;

    public ActorSprite(BlendMode layer, Scene scene, GridPoint cell)
    {
        Layer = layer;
        Scene = scene;
        Cell = cell;
    }
}
