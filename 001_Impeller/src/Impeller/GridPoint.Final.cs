public partial struct GridPoint
{
    // A board cell's lane is its row.
    public int Lane => Y;

    // Draw order on the board: rows from the back (low Y) first, then cells left to right.
    public int Order => Y * GameConfig.BoardSize.X + X;
}
