using System;

/// <summary>
/// A rectangle of grid cells: Origin is its first cell and Size the number of cells across and down.
/// </summary>
public sealed class Maze
{
    public readonly GridPoint Origin;
    public readonly GridPoint Size;

    public Maze(GridPoint origin, GridPoint size)
    {
        Origin = origin;
        Size = size;
    }

    /// <summary>
    /// The cell of the rectangle nearest to the given one.
    /// </summary>
    public GridPoint Clamp(GridPoint cell)
    {
        return new GridPoint(
            Math.Clamp(cell.X, Origin.X, Origin.X + Size.X - 1),
            Math.Clamp(cell.Y, Origin.Y, Origin.Y + Size.Y - 1));
    }
}
