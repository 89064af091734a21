// The challenge goals' spelling: the team that owns the unit.
internal sealed partial class cbb
{
    public Team Owner => ahbh;
}
