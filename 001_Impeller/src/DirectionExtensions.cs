public static partial class DirectionExtensions
{
    /// <summary>
    /// Fixed direction sets. orthogonals runs Up, Right, Down, Left, and allDirections places each
    /// diagonal between the two orthogonals it lies between, in the same order.
    /// </summary>
    public static Priority[] verticals = new[] { Priority.Up, Priority.Down };
    public static Priority[] horizontals = new[] { Priority.Left, Priority.Right };
    public static Priority[] orthogonals = new[] { Priority.Up, Priority.Right, Priority.Down, Priority.Left };
    public static Priority[] allDirections = new[] { Priority.Up, Priority.UpRight, Priority.Right, Priority.DownRight, Priority.Down, Priority.DownLeft, Priority.Left, Priority.UpLeft };
    /// <summary>
    /// Maps a direction to a one-cell grid step where Y grows downward, so Up is (0,-1). Any value
    /// outside the nine listed cases throws CurveException.
    /// </summary>
    public static GridPoint ToOffset(this Priority direction)
    {
        var current = direction;
        switch (current)
        {
            case Priority.None: return new GridPoint(0, 0);
            case Priority.Left: return new GridPoint(-1, 0);
            case Priority.Right: return new GridPoint(1, 0);
            case Priority.Up: return new GridPoint(0, -1);
            case Priority.Down: return new GridPoint(0, 1);
            case Priority.UpLeft: return new GridPoint(-1, -1);
            case Priority.DownLeft: return new GridPoint(-1, 1);
            case Priority.UpRight: return new GridPoint(1, -1);
            case Priority.DownRight: return new GridPoint(1, 1);
            default: throw new CurveException();
        }
    }
    /// <summary>
    /// Returns None for a zero vector; otherwise sorts the angle from the origin into four sectors
    /// bounded at π/4 and 3π/4, and never returns a diagonal. On a boundary the strict comparisons
    /// decide: exactly π/4 falls through to Down, exactly -π/4 gives Up, and exactly ±3π/4 ends as
    /// Left.
    /// </summary>
    public static Priority ToDirection(this Impeller.Vector2 vector)
    {
        if (vector.LengthSquared == 0) { return Priority.None; }
        var angleRadians = Impeller.Vector2.Zero.AngleTo(vector);
        if ((float)angleRadians < 0.7853981633974483 && (float)angleRadians > -0.7853981633974483)
        {
            return Priority.Right;
        }
        if ((float)angleRadians < 2.356194490192345 && (float)angleRadians > 0)
        {
            return Priority.Down;
        }
        if ((float)angleRadians > -2.356194490192345 && (float)angleRadians < 0)
        {
            return Priority.Up;
        }
        return Priority.Left;
    }
    /// <summary>
    /// Gives the quarter-turn count for an orthogonal direction: Up 0, Left 1, Down 2, Right 3.
    /// Diagonals and None fall back to Zero, the same as Up.
    /// </summary>
    public static QuarterTurns ToFacing(this Priority direction)
    {
        var current = direction;
        switch (current)
        {
            case Priority.Left: return QuarterTurns.One;
            case Priority.Right: return QuarterTurns.Three;
            case Priority.Up: return QuarterTurns.Zero;
            case Priority.Down: return QuarterTurns.Two;
            default: return QuarterTurns.Zero;
        }
    }
    /// <summary>
    /// Only orthogonal neighbours, at Manhattan distance exactly 1, get a direction. The same cell,
    /// diagonal neighbours at distance 2 and farther cells all give None. Example: from (2,3) to
    /// (1,3) the difference is (-1,0), so the result is Left.
    /// </summary>
    public static Priority DirectionBetween(GridPoint from, GridPoint to)
    {
        var distance = from.ManhattanDistance(to);
        if (distance == 1)
        {
            var diff = to - from;
            if (diff.X < 0)
            {
                return Priority.Left;
            }
            if (diff.X > 0)
            {
                return Priority.Right;
            }
            if (diff.Y < 0)
            {
                return Priority.Up;
            }
            if (diff.Y > 0)
            {
                return Priority.Down;
            }
            return Priority.None;
        }
        return Priority.None;
    }
    /// <summary>
    /// Reverses only the four orthogonal directions; diagonals and None map to None, not to their
    /// opposites.
    /// </summary>
    public static Priority Opposite(this Priority direction)
    {
        var current = direction;
        switch (current)
        {
            case Priority.Left: return Priority.Right;
            case Priority.Right: return Priority.Left;
            case Priority.Up: return Priority.Down;
            case Priority.Down: return Priority.Up;
            default: return Priority.None;
        }
    }
}
