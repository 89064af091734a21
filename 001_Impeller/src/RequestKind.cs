/// <summary>
/// What a Request points at: a board row or column, a grid cell on a panel, or a unit.
/// </summary>
public enum RequestKind
{
    SelectRow,
    GridCell,
    Unit,
    SelectColumn
}
