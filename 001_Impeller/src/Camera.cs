using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The game board as rules read it: a Width x Height grid of cells (ResourceHolder), each holding
/// at most one unit (Reference) and a trap state (the refs of its sequence). Rows 0 and Height-1
/// can be closed (GetLimits).
/// </summary>
internal partial class Camera
{
    public sealed class Limits
    {
        public bool FirstClosed;
        public bool LastClosed;
    }

    public readonly int Width;
    public readonly int Height;
    private readonly Dictionary<GridPoint, ResourceHolder> cells = new Dictionary<GridPoint, ResourceHolder>();
    private readonly List<BoardUnit> board = new List<BoardUnit>();
    private readonly Limits limits = new Limits();

    public Camera(int width, int height)
    {
        Width = width;
        Height = height;
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
            {
                cells[new GridPoint(x, y)] = new ResourceHolder(new GridPoint(x, y));
                board.Add(new BoardUnit(new GridPoint(x, y), cells[new GridPoint(x, y)]));
            }
    }

    public Limits GetLimits() { return limits; }

    public bool IsInside(GridPoint point)
    {
        return point.X >= 0 && point.X < Width && point.Y >= 0 && point.Y < Height;
    }

    public ItemQueue<ResourceHolder> TileAt(GridPoint point)
    {
        ResourceHolder holder;
        return cells.TryGetValue(point, out holder) ? (ItemQueue<ResourceHolder>)holder : (ItemQueue<ResourceHolder>)Maybe.Empty;
    }

    public ItemQueue<ResourceHolder> FindResource(GridPoint point) { return TileAt(point); }

    /// <summary>Every cell, row by row.</summary>
    public IEnumerable<BoardUnit> GetBoardUnits()
    {
        return board;
    }

    /// <summary>Every unit on the board with its cell.</summary>
    public IEnumerable<ItemBinding> GetBindings()
    {
        return GetBoardUnits().Where(c => c.Holder.Reference.HasValue()).Select(c => new ItemBinding(c.Position, c.Holder.Reference.GetValue()));
    }

    public ItemQueue<GridPoint> FindPosition(UnitView unit)
    {
        foreach (ItemBinding binding in GetBindings())
            if (ReferenceEquals(binding.target, unit))
                return binding.source;
        return Maybe.Empty;
    }

    public bool IsCellFree(GridPoint point)
    {
        ItemQueue<ResourceHolder> cell = TileAt(point);
        return cell.HasValue() && !cell.GetValue().Reference.HasValue();
    }

    /// <summary>
    /// Whether the unit may step by offset: one cell across or along a lane; a limited move also
    /// needs the target cell free.
    /// </summary>
    public bool CanReach(UnitView unit, GridPoint offset, bool limited)
    {
        ItemQueue<GridPoint> origin = FindPosition(unit);
        if (!origin.HasValue() || System.Math.Abs(offset.X) + System.Math.Abs(offset.Y) != 1)
            return false;
        GridPoint target = origin.GetValue() + offset;
        return IsInside(target) && (!limited || IsCellFree(target));
    }
}
