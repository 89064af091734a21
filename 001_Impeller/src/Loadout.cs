/*
 * Holds at most one PinRecord per SlotKind in a dictionary, so Set replaces any pin already in
 * that slot. Get uses the dictionary indexer and throws KeyNotFoundException for an empty slot.
 * Check Has first, or use Find. GetAll and Entries return the dictionary's live value collection.
 */
using System.Collections.Generic;
using Impeller;

/// <summary>The pins a unit holds, one a slot (able/abld/ablf/ablc are the callers' other spellings).</summary>
internal sealed partial class Loadout
{
    private readonly Dictionary<SlotKind, PinRecord> pins = new Dictionary<SlotKind, PinRecord>();

    public bool Has(SlotKind slot) => pins.ContainsKey(slot);
    public PinRecord Get(SlotKind slot) => pins[slot];
    public ItemQueue<PinRecord> Find(SlotKind slot) => MathUtil.Lookup(pins, slot);
    public ICollection<PinRecord> GetAll() => pins.Values;
    public ICollection<PinRecord> Entries() => pins.Values;
    public void Set(SlotKind slot, PinRecord pin) => pins[slot] = pin;
    public void Clear() => pins.Clear();

    public bool able(SlotKind slot) => Has(slot);
    public PinRecord abld(SlotKind slot) => Get(slot);
    public ItemQueue<PinRecord> ablf(SlotKind slot) => Find(slot);
    public ICollection<PinRecord> ablc() => GetAll();
}
