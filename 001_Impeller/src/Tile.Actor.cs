/// <summary>Tile as a seat (IActor): its team, its index as seat and level, its area.</summary>
internal sealed partial class Tile
{
    public Team GetTeam() { return Category(); }
    public int GetLevel() { return Index(); }
    public int Energy() { return Index(); }
    public IdRange GetArea() { return Colour(); }
}
