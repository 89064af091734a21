using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A list whose changes are queued and applied together by ApplyChanges, so it can be changed
/// from code that is walking it. Items keep the order they were added in.
/// </summary>
public sealed class PendingSet<T> : IEnumerable<T>
{
    readonly List<T> items = new List<T>();
    readonly List<T> adds = new List<T>();
    readonly List<T> removals = new List<T>();

    public void QueueAdd(T item)
    {
        adds.Add(item);
    }

    /// <summary>Tests every current item now (in order); those that match leave on ApplyChanges.</summary>
    public void QueueRemoveWhere(Func<T, bool> match)
    {
        foreach (T item in items)
        {
            if (match(item))
            {
                removals.Add(item);
            }
        }
    }

    /// <summary>Drops everything added so far, applied or still queued.</summary>
    public void CancelAdds()
    {
        items.Clear();
        adds.Clear();
        removals.Clear();
    }

    public void ApplyChanges()
    {
        foreach (T item in removals)
        {
            items.Remove(item);
        }
        removals.Clear();
        items.AddRange(adds);
        adds.Clear();
    }

    public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
