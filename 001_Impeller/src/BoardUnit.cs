/// <summary>A board cell with its position (also spelled adnb/adnc by some callers).</summary>
internal sealed partial class BoardUnit
{
    public readonly GridPoint Position;
    public readonly ResourceHolder Holder;

    public BoardUnit(GridPoint position, ResourceHolder holder)
    {
        Position = position;
        Holder = holder;
    }

    public GridPoint adnb => Position;

    public ResourceHolder adnc => Holder;
}
