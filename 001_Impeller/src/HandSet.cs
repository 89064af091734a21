using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>The match's hands, keyed by seat slot.</summary>
internal sealed class HandSet : IEnumerable<PlayerHand>
{
    private readonly SortedDictionary<int, PlayerHand> hands = new SortedDictionary<int, PlayerHand>();

    public void Add(int slot, PlayerHand hand) { hands.Add(slot, hand); }

    public bool Contains(int slot) { return hands.ContainsKey(slot); }

    public PlayerHand Get(int slot) { return hands[slot]; }

    public ItemQueue<PlayerHand> TryGet(int slot) { return MathUtil.Lookup<int, PlayerHand>(hands, slot); }

    /// <summary>The hand whose seat is the given slot (a unit's level is its owner's slot).</summary>
    public ItemQueue<PlayerHand> ForLevel(int level) { return TryGet(level); }

    public IEnumerator<PlayerHand> GetEnumerator() { return hands.Values.GetEnumerator(); }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
