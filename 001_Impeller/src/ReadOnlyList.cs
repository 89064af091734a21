using System.Collections;
using System.Collections.Generic;

/// <summary>A read-only view of a list: it can be enumerated and sized, not changed.</summary>
internal sealed class ReadOnlyList<T> : IEnumerable<T>
{
    private readonly IList<T> items;

    public ReadOnlyList(IList<T> items)
    {
        this.items = items;
    }

    public int Size() { return items.Count; }

    public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
