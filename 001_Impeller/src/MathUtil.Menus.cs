using System.Collections.Generic;

public static partial class MathUtil
{
    public static ItemQueue<TValue> TryGet<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key) => Lookup(dictionary, key);
}
