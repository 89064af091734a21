/*
 * Holds four corners, taken from a rectangle or set directly, and supports bilinear lookup inside
 * them and an axis-aligned bounding box.
 */
using Impeller;

// Four corners, not necessarily axis-aligned.
public struct Quad
{
    public Vector2 TopLeft;
    public Vector2 TopRight;
    public Vector2 BottomRight;
    public Vector2 BottomLeft;

    public Quad(FloatRect rect)
    {
        TopLeft = rect.TopLeft();
        TopRight = rect.TopRight();
        BottomRight = rect.BottomRight();
        BottomLeft = rect.BottomLeft();
    }

    // Bilinear: (0,0) is TopLeft, (1,0) TopRight, (1,1) BottomRight and (0,1) BottomLeft.
    public Vector2 Interpolate(Vector2 uv)
    {
        Vector2 top = TopLeft + (TopRight - TopLeft) * uv.X;
        Vector2 bottom = BottomLeft + (BottomRight - BottomLeft) * uv.X;
        // Blends along the top and bottom edges by uv.X, then between them by uv.Y, so (0.5, 0.5)
        // on a square gives its centre.
        return top + (bottom - top) * uv.Y;
    }

    public FloatRect GetBounds()
    {
        // The per-axis minimum and maximum over all four corners give a rotated quad the box that
        // encloses it.
        Vector2 min = Vector2.ComponentMin(Vector2.ComponentMin(TopLeft, TopRight), Vector2.ComponentMin(BottomRight, BottomLeft));
        Vector2 max = Vector2.ComponentMax(Vector2.ComponentMax(TopLeft, TopRight), Vector2.ComponentMax(BottomRight, BottomLeft));
        return FloatRect.FromCorners(min, max);
    }
}
