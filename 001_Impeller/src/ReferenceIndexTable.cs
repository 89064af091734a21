/*
 * Gives objects stable integer indices for reference tracking. Index 0 is the root object, and
 * index n above 0 is item n - 1 in a list created lazily. When writing, GetOrAddIndex assigns
 * indices, merging strings by value and all other objects by reference identity. When reading,
 * SetObjectAt must receive indices in order and GetObjectAt looks them up. Errors throw
 * ReferenceTrackingException.
 */
using System;
using System.Collections.Generic;

internal sealed class ReferenceIndexTable
{
    private object root;
    /// <summary>
    /// The dictionaries map keys to 0-based list positions, which are one less than the indices
    /// handed out.
    /// </summary>
    private Dictionary<string, int> stringKeys;
    private Dictionary<object, int> objectKeys;
    private SnapshotList items;

    private SnapshotList GetItems()
    {
        if (items == null)
        {
            items = new SnapshotList();
        }

        return items;
    }

    internal object GetObjectAt(int index)
    {
        // The post-decrement compares the original index with 0, then turns it into a list
        // position; for example, index 3 reads item 2.
        if (index-- == 0)
        {
            if (root == null)
            {
                throw new ReferenceTrackingException(StringTable.Get(-160694957));
            }

            return root;
        }

        var
            list = GetItems();

        if (index < 0 || index >= list.Count())
        {
            throw new ReferenceTrackingException(StringTable.Get(-160694987));
        }

        return list.Get(index);
    }

    internal void SetObjectAt(int index, object value)
    {
        if (index-- == 0)
        {
            if (value == null)
            {
                throw new ArgumentNullException(StringTable.Get(-160699493));
            }

            // The root can be set only once, although setting the same object again is allowed.
            if (root != null && root != value)
            {
                throw new ReferenceTrackingException(StringTable.Get(-160695066));
            }

            root = value;
            return;
        }

        var
            list = GetItems();

        // A position already filled must hold the very same object. A new one must be exactly the
        // next position, so an index that skips ahead throws, after the value has already been
        // added.
        if (index < list.Count())
        {
            if (!object.ReferenceEquals(list.Get(index), value))
            {
                throw new ReferenceTrackingException(StringTable.Get(-160695075));
            }
        }
        else
        {
            if (index != list.Add(value))
            {
                throw new ReferenceTrackingException(StringTable.Get(-160695163));
            }
        }
    }

    internal int GetOrAddIndex(object value, out bool existing)
    {
        if (value == null)
        {
            throw new ArgumentNullException(StringTable.Get(-160699493));
        }

        // The root is found by reference and always gets index 0, even though it is never stored
        // in the dictionaries.
        if (value == root)
        {
            existing = true;
            return 0;
        }

        var
            text = value as string;

        var
            list = GetItems();

        int
            index;

        // Strings are keyed by value, so equal strings share an index. Other objects use
        // ReferenceComparer, so distinct but equal objects get separate indices.
        if (text == null)
        {
            if (objectKeys == null)
            {
                objectKeys = new Dictionary<object, int>(ReferenceIndexTable.ReferenceComparer.Instance);
                index = -1;
            }
            else if (!objectKeys.TryGetValue(value, out index))
            {
                index = -1;
            }
        }
        else
        {
            if (stringKeys == null)
            {
                stringKeys = new Dictionary<string, int>();
                index = -1;
            }
            else if (!stringKeys.TryGetValue(text, out index))
            {
                index = -1;
            }
        }

        // A key already found means the object is returned as existing; otherwise it is added to
        // the list and registered under the position it was given.
        if (!(existing = index >= 0))
        {
            index = list.Add(value);
            if (text == null)
            {
                objectKeys.Add(value, index);
            }
            else
            {
                stringKeys.Add(text, index);
            }
        }

        // Adds one to skip the root slot, so the first non-root object, at position 0, gets index
        // 1.
        return index + 1;
    }

    internal void SetRootIfEmpty(object value)
    {
        // Unlike SetObjectAt, this silently keeps an existing root instead of throwing.
        if (root == null)
        {
            root = value;
        }
    }

    private sealed class ReferenceComparer : System.Collections.Generic.IEqualityComparer<object>
    {
        private ReferenceComparer()
        {
        }

        bool System.Collections.Generic.IEqualityComparer<object>.Equals(object x, object y)
        {
            return x == y;
        }

        int System.Collections.Generic.IEqualityComparer<object>.GetHashCode(object obj)
        {
            // RuntimeHelpers.GetHashCode ignores any overridden GetHashCode, so hashing agrees
            // with the reference equality in Equals.
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }

        public static readonly ReferenceIndexTable.ReferenceComparer Instance = new ReferenceIndexTable.ReferenceComparer();
    }
}
