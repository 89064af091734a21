partial class Camera
{
    /// <summary>The unit stands on one of the board's cells.</summary>
    public bool IsOnBoard(UnitView unit) { return FindPosition(unit).HasValue(); }
}
