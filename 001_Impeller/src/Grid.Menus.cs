/*
 * Exposes the board's units to menu code under another name.
 */
using System.Collections.Generic;

internal partial class Grid
{
    public IEnumerable<BoardUnit> GetUnits() => GetBoardUnits();
}
