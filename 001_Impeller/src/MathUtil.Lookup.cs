using System.Collections.Generic;

public static partial class MathUtil
{
    /// <summary>
    /// The value stored under key, or nothing when the key is absent.
    /// </summary>
    public static ItemQueue<TValue> Lookup<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key)
    {
        TValue value;
        return dictionary.TryGetValue(key, out value) ? Maybe.Some(value) : default(ItemQueue<TValue>);
    }

    public static ItemQueue<TValue> adfx<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key) => Lookup(dictionary, key);
}
