using System;
using System.Collections.Generic;

// A rectangle of grid cells: Origin is its first cell and Size its width and height in cells.
public sealed class Maze
{
    public readonly GridPoint Origin;
    public readonly GridPoint Size;

    public Maze(GridPoint origin, GridPoint size)
    {
        Origin = origin;
        Size = size;
    }

    public static Maze Create(GridPoint size) => new Maze(GridPoint.Zero, size);

    // The smallest rectangle holding every point; no points give an empty one at the origin.
    public static Maze FromPoints(IEnumerable<GridPoint> points)
    {
        bool any = false;
        int minX = 0, minY = 0, maxX = -1, maxY = -1;
        foreach (GridPoint p in points) {
            if (!any) {
                minX = maxX = p.X;
                minY = maxY = p.Y;
                any = true;
            } else {
                minX = Math.Min(minX, p.X);
                minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X);
                maxY = Math.Max(maxY, p.Y);
            }
        }
        return any ? new Maze(new GridPoint(minX, minY), new GridPoint(maxX - minX + 1, maxY - minY + 1)) : Create(GridPoint.Zero);
    }

    public bool Contains(GridPoint p)
    {
        return p.X >= Origin.X && p.Y >= Origin.Y && p.X < Origin.X + Size.X && p.Y < Origin.Y + Size.Y;
    }

    // The nearest cell inside the rectangle.
    public GridPoint Clamp(GridPoint p)
    {
        return new GridPoint(Math.Max(Origin.X, Math.Min(Origin.X + Size.X - 1, p.X)), Math.Max(Origin.Y, Math.Min(Origin.Y + Size.Y - 1, p.Y)));
    }

    // Row by row, left to right, the same order as a row-major array.
    public IEnumerable<GridPoint> GetPositions()
    {
        for (int y = 0; y < Size.Y; y++)
            for (int x = 0; x < Size.X; x++)
                yield return new GridPoint(Origin.X + x, Origin.Y + y);
    }
}
