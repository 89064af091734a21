/// <summary>
/// Cross-axis alignment of the items in a row.
/// </summary>
public enum RowAlignment
{
    Center,
    Top,
    Bottom
}
