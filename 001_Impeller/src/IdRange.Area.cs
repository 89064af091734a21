using System.Collections.Generic;

/// <summary>IdRange as a seat's deploy area: the column (Index) and the cells on its rows.</summary>
internal sealed partial class IdRange
{
    public int Index => BaseIndex;
    public int akqc => BaseIndex;
    public int[] akqd => Indices;

    public IEnumerable<GridPoint> GetCells() { return SelectRanges(); }
}
