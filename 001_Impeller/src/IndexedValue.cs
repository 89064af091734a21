/// <summary>
/// Pairs a Value with its Index, the index held as an ItemQueue&lt;int&gt;.
/// </summary>
public struct IndexedValue<T0>
{
    public readonly ItemQueue<int> Index;

    public readonly T0 Value;

    public IndexedValue(ItemQueue<int> index, T0 value)
    {
        this.Index = index;
        this.Value = value;
    }
}
