/*
 * Immutable 2D segment with a direction vector and a side-of-line test.
 */
using System;
using Impeller;

public struct LineSegment2
{
	public readonly Vector2 start;
    public readonly Vector2 end;
    public LineSegment2(Vector2 start, Vector2 end) {
		this.start = start;
        this.end = end;
    }
    public Vector2 Direction() => end - start;
    /// <summary>
    /// Returns the sign of the cross product (end-start)×(point-start). For example, segment
    /// (0,0)-(1,0) with point (0,1) gives 1, a point on the other side gives -1, and a collinear
    /// point gives 0.
    /// </summary>
    public int GetSideOf(Vector2 point) => Math.Sign((end.X - start.X) * (point.Y - start.Y) - (point.X - start.X) * (end.Y - start.Y));
}
