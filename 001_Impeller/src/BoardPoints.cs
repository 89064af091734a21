// Cells an EffectTarget can name; None is the board's origin, for effects not tied to a cell.
public static class BoardPoints
{
    public static readonly GridPoint None = default(GridPoint);
}
