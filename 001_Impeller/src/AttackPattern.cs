using System.Collections.Generic;

/// <summary>The cells an attack reaches, as offsets from the attacker facing right.</summary>
internal sealed class AttackPattern
{
    public GridPoint[] Offsets = new GridPoint[0];

    public IEnumerable<GridPoint> GetOffsets() => Offsets;
}
