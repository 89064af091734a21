/*
 * Stores a width-by-height grid of T in one flat row-major array, with index x + y * width. For
 * example, cell (1,2) of a 4-wide grid sits at 1 + 8 = 9. The Maze built in Initialize supplies
 * the size, the membership test and the order of positions used by every scan. That shared Maze
 * drives FindPosition, FillWith, Map and FloodFill. On top of cell access it offers optional
 * lookups, neighbour queries, mapping to a new grid and a breadth-first flood fill.
 */
using System;
using System.Collections.Generic;

public sealed class Grid2<T>
{
    Maze maze;
    T[] cells;

    public Grid2(GridPoint size)
    {
        Initialize(size);
    }

    /// <summary>
    /// Copies cell by cell; for reference types both grids then point at the same objects.
    /// </summary>
    public Grid2(Grid2<T> other)
    {
        Initialize(other.GetSize());
        for (int i = 0; i < this.GetSize().X * this.GetSize().Y; i++)
            this.cells[i] = other.cells[i];
    }

    public GridPoint GetSize()
    {
        return this.maze.Size;
    }

    /// <summary>
    /// No bounds check here: callers must keep X in [0, width) and Y in [0, height).
    /// </summary>
    public T GetCell(GridPoint position)
    {
        return this.cells[position.X + position.Y * this.GetSize().X];
    }

    public void SetCell(GridPoint position, T value)
    {
        this.cells[position.X + position.Y * this.GetSize().X] = value;
    }

    public T GetCellAt(int x, int y)
    {
        return this.cells[x + y * this.GetSize().X];
    }

    public void SetCellAt(int x, int y, T value)
    {
        this.cells[x + y * this.GetSize().X] = value;
    }

    public IEnumerable<Tuple<GridPoint, T>> EnumerateWithPositions()
    {
        foreach (var coordinate in this.maze.GetPositions())
        {
            yield return Tuple.Create(coordinate, this.GetCell(coordinate));
        }
    }

    public IEnumerable<T> EnumerateValues()
    {
        foreach (var value in this.cells)
        {
            yield return value;
        }
    }

    public bool IsInBounds(GridPoint position)
    {
        if (position.X < 0 || position.X >= this.GetSize().X)
            return false;
        if (position.Y < 0 || position.Y >= this.GetSize().Y)
            return false;
        return true;
    }

    /// <summary>
    /// Positions outside the maze give an empty value instead of an index error.
    /// </summary>
    public ItemQueue<T> TryGetCell(GridPoint position)
    {
        if (this.maze.Contains(position))
            return (ItemQueue<T>)this.GetCell(position);
        else
            return (ItemQueue<T>)Maybe.Empty;
    }

    public ItemQueue<GridPoint> FindPosition(T value)
    {
        ItemQueue<GridPoint> optional = (ItemQueue<GridPoint>)Maybe.Empty;
        // Every match overwrites the previous one, so the last match in the maze's position order
        // wins.
        foreach (var index in this.maze.GetPositions())
        {
            if (this.GetCell(index).Equals((object)value))
                optional = Maybe.Some<GridPoint>(index);
        }
        return optional;
    }

    public void FillWith(Func<GridPoint, T> factory)
    {
        foreach (var index in this.maze.GetPositions())
        {
            this.SetCell(index, factory(index));
        }
    }

    public void Fill(T value)
    {
        var canBeSet = value;
        // The value is captured once, and every cell receives that same value.
        this.FillWith((position) => canBeSet);
    }

    /// <summary>
    /// Up means Y - 1 and Left means X - 1. A neighbour beyond the grid edge gives an empty value,
    /// while a position outside the maze throws.
    /// </summary>
    public ItemQueue<T> GetNeighbor(GridPoint position, Direction direction)
    {
        if (!this.maze.Contains(position))
            throw new ArgumentException(StringTable.Get(-160774126));
        if (direction == Direction.Up && position.Y - 1 >= 0)
            return GetCellAt(position.X, position.Y - 1);
        if (direction == Direction.Left && position.X - 1 >= 0)
            return GetCellAt(position.X - 1, position.Y);
        if (direction == Direction.Down && position.Y + 1 < this.GetSize().Y)
            return this.GetCellAt(position.X, position.Y + 1);
        if (direction == Direction.Right && position.X + 1 < this.GetSize().X)
            return this.GetCellAt(position.X + 1, position.Y);
        return (ItemQueue<T>)Maybe.Empty;
    }

    public BasicDictionary<ItemQueue<T>> GetNeighbors(GridPoint position)
    {
        var ret = new BasicDictionary<ItemQueue<T>>();
        if (!this.maze.Contains(position))
            throw new ArgumentException(StringTable.Get(-160774126));
        // A side that falls off the grid is simply not assigned.
        if (position.Y - 1 >= 0)
            ret.Up = GetCellAt(position.X, position.Y - 1);
        if (position.X - 1 >= 0)
            ret.Left = GetCellAt(position.X - 1, position.Y);
        if (position.Y + 1 < this.GetSize().Y)
            ret.Down = this.GetCellAt(position.X, position.Y + 1);
        if (position.X + 1 < this.GetSize().X)
            ret.Right = this.GetCellAt(position.X + 1, position.Y);
        return ret;
    }

    public Grid2<TResult> Map<TResult>(Func<T, TResult> mapper)
    {
        // The result has the same size, and the mapper runs once per position.
        var ret = new Grid2<TResult>((GridPoint)this.GetSize());
        foreach (var index in this.maze.GetPositions())
        {
            ret.SetCell(index, mapper(this.GetCell(index)));
        }
        return ret;
    }

    /// <summary>
    /// Breadth-first walk from start. The visitor sees each reachable in-grid cell at most once and
    /// returns, for each direction, whether to continue that way.
    /// </summary>
    public void FloodFill(GridPoint start, Func<GridPoint, T, BasicDictionary<bool>> visitor)
    {
        var visitedMap = new Grid2<bool>((GridPoint)this.GetSize());
        visitedMap.Fill(false);
        Queue<GridPoint> index1 = new Queue<GridPoint>();
        index1.Enqueue(start);
        while (index1.Count > 0)
        {
            GridPoint index2 = index1.Dequeue();
            ItemQueue<T> optional = this.TryGetCell(index2);
            // Cells may be queued several times or lie off the grid. They are filtered here at
            // dequeue time, so a start outside the maze visits nothing.
            if (optional.HasValue() && !visitedMap.GetCell(index2))
            {
                BasicDictionary<bool> basicDictionary = visitor(index2, optional.GetValue());
                foreach (Direction index3 in DirectionExtensions2.ClockwiseOrder)
                {
                    if (basicDictionary.Get(index3))
                        index1.Enqueue(index2 + DirectionExtensions2.ToVector(index3));
                }
                // Marking happens after the visitor runs. Because the queue is FIFO, the cell is
                // still marked before any of its queued neighbours are examined.
                visitedMap.SetCell(index2, true);
            }
        }
    }

    private void Initialize(GridPoint size)
    {
        this.maze = Maze.Create(size);
        this.cells = new T[size.X * size.Y];
    }
}
