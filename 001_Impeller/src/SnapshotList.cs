/*
 * Growable list whose items live in a Storage snapshot. Add swaps in a snapshot holding one more
 * item. Enumerators keep the snapshot current at their creation, so items added later do not show
 * up in a running enumeration. Arrays start at 10 slots and double when full, and a snapshot can
 * share its array with the one it was appended from. BuildGroups turns parallel key and value
 * arrays into Group2 entries, one per run of equal keys.
 */
using System;
using System.Collections;
using System.Reflection;

[DefaultMember("Item")]
internal partial class SnapshotList : IEnumerable
{
    protected SnapshotList.Storage Snapshot;
    public SnapshotList()
    {
        this.Snapshot = EmptyStorage;
    }
    /// <summary>
    /// Shared by every list; its null array makes the first Append allocate, so nothing is written
    /// into it.
    /// </summary>
    static readonly SnapshotList.Storage EmptyStorage = new SnapshotList.Storage(null, 0);
    public void CopyTo(Array array, Int32 index)
    {
        Snapshot.CopyTo(array, index);
    }
    public Int32 Add(Object item)
    {
        // Returns the new count minus one, so the first Add on an empty list returns 0.
        return (Snapshot = Snapshot.Append(item)).Count() - 1;
    }
    public Object Get(Int32 index)
    {
        return Snapshot.ItemAt(index);
    }
    public Object GetOrNull(Int32 index)
    {
        // Gives null instead of throwing for an index outside 0 to Count minus one.
        return Snapshot.TryGetAt(index);
    }
    public void Clear()
    {
        // Swapping in the empty Storage drops every item and sets Count to zero, so the next
        // Append starts a new array.
        Snapshot = EmptyStorage;
    }
    public Int32 Count()
    {
        return Snapshot.Count();
    }
    public IEnumerator GetEnumerator()
    {
        return new SnapshotEnumerator(Snapshot);
    }
    internal Int32 FindIndex(IMatcher matcher)
    {
        return Snapshot.FindIndex(matcher);
    }
    internal Int32 IndexOf(Object item)
    {
        return Snapshot.IndexOf(item);
    }
    internal Boolean Contains(Object item)
    {
        // Compares with Object.Equals, whereas IndexOf matches by reference only.
        foreach (Object element in this)
            if (Object.Equals(element, item))
                return true;
        return false;
    }
    internal static SnapshotList BuildGroups(Int32[] keys, Object[] values)
    {
        if (keys == null)
            throw new ArgumentNullException(StringTable.jmv(-160699615));
        if (values == null)
            throw new ArgumentNullException(StringTable.jmv(-160699596));
        // Extra trailing values are ignored; only keys.Length pairs are read.
        if (values.Length < keys.Length)
            throw new ArgumentException(StringTable.jmv(-160699639), StringTable.jmv(-160699596));
        SnapshotList result = new SnapshotList();
        Group2 group = null;
        for (Int32 i = 0; i < keys.Length; i++)
        {
            // A new group starts at each change of key, so only adjacent equal keys merge: keys
            // {1, 1, 2, 1} give groups 1, 2 and 1 holding two, one and one values.
            if (i == 0 || keys[i] != keys[i - 1])
                group = null;
            if (group == null)
            {
                group = new Group2(keys[i]);
                result.Add(group);
            }
            group.Items.Add(values[i]);
        }
        return result;
    }
    sealed class SnapshotEnumerator : IEnumerator
    {
        readonly SnapshotList.Storage storage;
        Int32 position = -1;
        public SnapshotEnumerator(SnapshotList.Storage storage)
        {
            this.storage = storage;
        }
        void IEnumerator.Reset()
        {
            position = -1;
        }
        public Object Current { get { return storage.ItemAt(position); } }
        public Boolean MoveNext()
        {
            Int32 count = storage.Count();
            // With count 2, position goes 0, 1, then 2 (false) and 3 (false); after that the
            // position <= count test fails first, so position stops growing and MoveNext keeps
            // returning false.
            return position <= count && ++position < count;
        }
    }
    [DefaultMember("Item")]
    protected sealed class Storage
    {
        /// <summary>
        /// May be longer than count; reads here ignore slots at or beyond count.
        /// </summary>
        readonly Object[] items;
        Int32 count;
        internal Storage(Object[] items, Int32 count)
        {
            this.items = items;
            this.count = count;
        }
        public Object ItemAt(Int32 index)
        {
            if (index < 0 || index >= count)
                throw new ArgumentOutOfRangeException(StringTable.jmv(-160699603));
            return items[index];
        }
        public void SetItem(Int32 index, Object item)
        {
            if (index < 0 || index >= count)
                throw new ArgumentOutOfRangeException(StringTable.jmv(-160699603));
            items[index] = item;
        }
        public Object TryGetAt(Int32 index)
        {
            return index >= 0 && index < count ? items[index] : null;
        }
        public Int32 Count()
        {
            return count;
        }
        public void RemoveLast()
        {
            if (count == 0)
                throw new InvalidOperationException();
            --count;
        }
        public SnapshotList.Storage Append(Object item)
        {
            Object[] newItems;
            Int32 newCount = count + 1;
            // Grows only when the array is missing or full: 10 slots first, then 20, 40. Otherwise
            // the new snapshot writes into the same array as this one.
            if (items == null)
                newItems = new Object[10];
            else if (count == items.Length)
            {
                newItems = new Object[items.Length*2];
                Array.Copy(items, newItems, count);
            }
            else
                newItems = items;
            newItems[count] = item;
            return new SnapshotList.Storage(newItems, newCount);
        }
        public SnapshotList.Storage Trim()
        {
            // Testing count zero first also covers the null array of the empty storage.
            if (count == 0 || count == items.Length)
                return this;
            Object[] trimmed = new Object[count];
            Array.Copy(items, trimmed, count);
            return new SnapshotList.Storage(trimmed, count);
        }
        internal Int32 IndexOf(Object item)
        {
            for (Int32 i = 0; i < count; i++)
                if (item == items[i])
                    return i;
            return -1;
        }
        internal Int32 FindIndex(SnapshotList.IMatcher matcher)
        {
            for (Int32 i = 0; i < count; i++)
                if (matcher.Matches(items[i]))
                    return i;
            return -1;
        }
        internal void CopyTo(Array array, Int32 index)
        {
            // Skipped on zero count, so the null array of the empty storage never reaches
            // Array.Copy.
            if (count > 0)
                Array.Copy(items, 0, array, index, count);
        }
    }
    internal sealed partial class Group2
    {
        public readonly Int32 Key;
        public readonly SnapshotList Items;
        public Group2(Int32 key)
        {
            Key = key;
            Items = new SnapshotList();
        }
    }
    internal interface IMatcher
    {
        Boolean Matches(Object item);
    }
}
