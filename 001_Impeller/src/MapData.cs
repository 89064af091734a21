// One aura: how its cells are marked (adkn), its reach (adkp), the amount it adds (adko), the buff
// it grants (adkq) and whether it touches the enemy's side (adkr).
internal sealed class MapData
{
    public nq adkn;
    public int adkp;
    public int adko;
    public ItemQueue<BuffKind> adkq = Maybe.Empty;
    public bool adkr;
}
