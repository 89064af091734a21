/*
 * Immutable record of a name, an optional subtitle, an enabled flag and hits. WithEnabled returns
 * a copy that differs only in the flag and shares the same hits array.
 */
using System.Linq;
internal partial struct NamedList
{
    public readonly string Name;
    public readonly ItemQueue<string> Subtitle;
    public readonly bool Enabled;
    public readonly Hit[] Hits;
    public NamedList(string a, ItemQueue<string> b, bool c, Hit[] h)
    {
        this.Name = a;
        this.Subtitle = b;
        this.Enabled = c;
        this.Hits = h;
    }
    public NamedList WithEnabled(bool a)
    {
        return new NamedList(this.Name, this.Subtitle, a, this.Hits);
    }
    public override string ToString()
    {
        return string.Format(StringTable.Get(-160807805), this.Name, string.Join<Hit>(StringTable.Get(-160773914), this.Hits));
    }
}
