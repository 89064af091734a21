/*
 * Pair of 2D points; FromRange copies a Rect's Location into Min and its Extent into Max without
 * conversion.
 */
using Impeller;

public struct Segment
{
    public Vector2 Min, Max;

    public Segment(Vector2 min, Vector2 max)
    {
        this.Min = min;
        this.Max = max;
    }

    public static Segment FromRange(Rect rect)
    {
        return new Segment()
        {
            Min = rect.Location,
            Max = rect.Extent
        };
    }

}
