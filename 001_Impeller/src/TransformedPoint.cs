/*
 * Cull context holding an index and a 2D point; its local-space copy keeps the index and
 * transforms the point by the given matrix.
 */
using Impeller;

public sealed class TransformedPoint : CullContext
{
    public readonly int Index;
    public readonly Vector2 Point;

    public TransformedPoint(int index, Vector2 point)
    {
        Index = index;
        Point = point;
    }

    public CullContext TransformedToLocalSpace(ref Matrix4 transform)
    {
        return new TransformedPoint(Index, transform.TransformPoint(Point));
    }
}
