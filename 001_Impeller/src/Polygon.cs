using Impeller;

/// <summary>
/// A closed outline of points, for hit areas that follow a drawn shape.
/// </summary>
public struct Polygon
{
    public readonly Vector2[] Points;

    public Polygon(Vector2[] points)
    {
        Points = points;
    }

    /// <summary>Even-odd rule: a ray from the point crosses the outline an odd number of times.</summary>
    public bool Contains(Vector2 point)
    {
        bool inside = false;
        for (int i = 0, j = Points.Length - 1; i < Points.Length; j = i++)
        {
            Vector2 a = Points[i];
            Vector2 b = Points[j];
            if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
            {
                inside = !inside;
            }
        }
        return inside;
    }
}
