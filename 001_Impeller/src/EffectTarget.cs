using System;
using Impeller;

// Where an effect is drawn: the board cell it stands in and its layer there. Packed into one
// draw-order id: rows from the back (low Y) first, then cells left to right, then the layers of
// a cell in BlendMode order.
internal struct EffectTarget
{
    private const int MaxColumns = 16;
    private static readonly int LayerCount = Enum.GetValues(typeof(BlendMode)).Length;

    public BlendMode Layer;
    public GridPoint Cell;

    public EffectTarget(BlendMode layer, GridPoint cell)
    {
        Layer = layer;
        Cell = cell;
    }

    public int Pack() => (Cell.Y * MaxColumns + Cell.X) * LayerCount + (int)Layer;

    public int ToLayerId() => Pack();

    public int GetDepth() => Pack();

    public static EffectTarget FromLayerId(int id) => new EffectTarget((BlendMode)(id % LayerCount), new GridPoint(id / LayerCount % MaxColumns, id / LayerCount / MaxColumns));

    public GridPoint ToGridPoint() => Cell;
}
