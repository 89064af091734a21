/*
 * Wraps the first, only or indexed item of a sequence, queue or array in an ItemQueue that is
 * either present or none, so a missing item is a value rather than an exception. The first-item
 * searches return from inside their loops, so they stop enumerating at the first hit.
 */
using System;
using System.Collections.Generic;

public static partial class MathUtil
{
    /// <summary>A zero for the offsets and times callers pass as "none".</summary>
    public static readonly float Zero = 0f;

    /// <summary>
    /// At most one item is ever pulled from the sequence, and an empty sequence falls through to
    /// none.
    /// </summary>
    public static ItemQueue<T> FirstOrNone<T>(IEnumerable<T> items)
    {
        foreach (T item in items)
        {
            return ItemQueue<T>.iyl(item);
        }
        return ItemQueue<T>.None();
    }
    public static ItemQueue<T> First<T>(IEnumerable<T> items) => FirstOrNone(items);
    public static ItemQueue<T> FirstOrEmpty<T>(IEnumerable<T> items) => FirstOrNone(items);

    /// <summary>
    /// Items after the first match are never tested, and an empty sequence never calls the
    /// predicate.
    /// </summary>
    public static ItemQueue<T> FirstOrNone<T>(IEnumerable<T> items, Func<T, bool> predicate)
    {
        foreach (T item in items)
        {
            if (predicate(item))
            {
                return ItemQueue<T>.iyl(item);
            }
        }
        return ItemQueue<T>.None();
    }
    public static ItemQueue<T> Find<T>(IEnumerable<T> items, Func<T, bool> predicate) => FirstOrNone(items, predicate);

    /// <summary>The only item, or nothing when there are none or more than one.</summary>
    public static ItemQueue<T> SingleOrNone<T>(IEnumerable<T> items)
    {
        ItemQueue<T> found = ItemQueue<T>.None();
        int count = 0;
        foreach (T item in items)
        {
            // Stops at the second item. For example, [7] gives 7, [7, 8] gives none, and an empty
            // sequence keeps the initial none.
            if (++count > 1)
            {
                return ItemQueue<T>.None();
            }
            found = ItemQueue<T>.iyl(item);
        }
        return found;
    }
    public static ItemQueue<T> Single<T>(IEnumerable<T> items) => SingleOrNone(items);

    public static ItemQueue<T> PeekOrEmpty<T>(Queue<T> queue)
    {
        // Count is checked first because Queue.Peek throws on an empty queue, and the item is left
        // in the queue.
        return queue.Count > 0 ? ItemQueue<T>.iyl(queue.Peek()) : ItemQueue<T>.None();
    }

    /// <summary>The item at index, or nothing when index is outside the array.</summary>
    public static ItemQueue<T> adfv<T>(T[] items, int index)
    {
        // Both bounds are checked, so an index of -1 or items.Length gives none instead of
        // throwing.
        return index >= 0 && index < items.Length ? ItemQueue<T>.iyl(items[index]) : ItemQueue<T>.None();
    }

    public static ItemQueue<T> Flatten<T>(ItemQueue<ItemQueue<T>> nested) => nested.ValueOr(ItemQueue<T>.None());
    public static ItemQueue<T> adgh<T>(ItemQueue<ItemQueue<T>> nested) => Flatten(nested);

    /// <summary>The values of the items that have one, in order.</summary>
    public static IEnumerable<T> Values<T>(IEnumerable<ItemQueue<T>> items)
    {
        foreach (ItemQueue<T> item in items)
        {
            // Absent entries are skipped rather than yielded as defaults, and items are read only
            // as the result is enumerated.
            if (item.HasValue())
            {
                yield return item.Value();
            }
        }
    }
}
