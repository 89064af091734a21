// The attack effects' spellings of a cell's tile and place.
partial class BoardUnit
{
    public ResourceHolder Tile => Holder;
    public GridPoint Location => Position;
}
