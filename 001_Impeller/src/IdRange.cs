/*
 * Pairs one base index with a list of indices and expands them into GridPoints: base 4 with
 * indices {1, 3} yields (4, 1) then (4, 3).
 */
using System.Collections.Generic;
using System.Linq;

internal sealed partial class IdRange
{
    public static readonly IdRange Empty = new IdRange(0, new int[0]);
    public int BaseIndex;
    public int[] Indices;
    public IdRange(int baseIndex, int[] indices)
    {
        BaseIndex = baseIndex;
        Indices = indices;
    }
    public IEnumerable<GridPoint> SelectRanges() { return Indices.Select(ToPoint); }
    GridPoint ToPoint(int index) { return new GridPoint(BaseIndex, index); }
}
