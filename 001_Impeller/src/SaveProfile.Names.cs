/*
 * Gives the profile and its slot extra names, each of which only forwards to an existing member.
 * The profile ones reach the active-slot, save, remove-slot and set-active calls. The slot ones
 * reach its targets, tiers, item counts, records and saved formation entries. Pairs such as
 * Completed and Cleared, or UnitProgress and EventCounts, read the same member, so a change made
 * through one name shows through the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The names the screens use for the profile and its slot. Formations(), GetProfile(),
/// GetProgress(), GetStats() and akwg() all mean the active slot.
/// </summary>
internal sealed partial class SaveProfile {
    public SaveSlot Formations() { return GetActiveSlot(); }
    public SaveSlot GetProfile() { return GetActiveSlot(); }
    public SaveSlot GetProgress() { return GetActiveSlot(); }
    public SaveSlot GetStats() { return GetActiveSlot(); }
    public SaveSlot akwg() { return GetActiveSlot(); }
    /// <summary>
    /// Passes on the SaveProfile that Save returns.
    /// </summary>
    public SaveProfile akwm() { return Save(); }
    public void SetCompleted(int index, bool backup) { RemoveSlot(index, backup); }
    /// <summary>
    /// Forwards the index unchanged to SetActiveSlot.
    /// </summary>
    public void Restart(int index) { SetActiveSlot(index); }

    public sealed partial class SaveSlot {
        // Missions and lanes done.
        public HashSet<SlotTarget> Completed { get { return Targets; } }
        /// <summary>
        /// Reads the same Targets member as Completed.
        /// </summary>
        public HashSet<SlotTarget> Cleared { get { return Targets; } }
        public void Complete(Combatant block, Lane lane) { AddTarget(block, lane); }
        public Combatant[] GetCompleted() { return GetBeatBlocks(); }
        public Combatant[] akxx() { return GetBeatBlocks(); }
        /// <summary>
        /// Builds the whole array through GetBeatBlocks on every call just to count it.
        /// </summary>
        public int CompletedCount() { return GetBeatBlocks().Length; }
        /// <summary>
        /// Every lane of every registered mission not done yet.
        /// </summary>
        public IEnumerable<SlotTarget> LockedTargets {
            // Pairs every registered Combatant with every Lane value, then drops each pair already
            // in Targets, relying on SlotTarget equality for Contains. With 3 missions and 2 lanes
            // that gives 6 pairs, and if 2 are in Targets, 4 remain. The query is deferred, so it
            // reflects Targets at the time it is enumerated.
            get { return ChallengeRegistry.All<Combatant>().SelectMany(c => MathUtil.EnumValues<Lane>().Select(l => new SlotTarget(c, l))).Where(t => !Targets.Contains(t)); }
        }
        public SortedList<Tier, int> OutcomeCounts { get { return Tiers; } }

        // Units.
        public Dictionary<Unit, int> UnitProgress { get { return ItemCounts; } }
        /// <summary>
        /// Reads the same ItemCounts dictionary as UnitProgress.
        /// </summary>
        public Dictionary<Unit, int> EventCounts { get { return ItemCounts; } }
        public bool AdvanceUnit(Unit unit, Action<int, int> progressCallback) { return TryAdvance(unit, progressCallback); }
        /// <summary>
        /// These two compute their result through ComputeItemCounts on each call, unlike
        /// UnitProgress, which hands back the stored ItemCounts.
        /// </summary>
        public Dictionary<Unit, int> GetUnitLevels() { return ComputeItemCounts(); }
        public Dictionary<Unit, int> GetOwnedUnits() { return ComputeItemCounts(); }
        public IEnumerable<Unit> GetRewardUnits() { return GetUnlockedItems(); }
        public List<Unit> OwnedUnits { get { return OrderedItems; } }
        public List<Unit> RecentUnits { get { return OrderedItems; } }
        public HashSet<Unit> NewUnits { get { return UniqueItems; } }

        // Settings kept in the slot.
        public ItemQueue<ConfigData> SortOrder { get { return ExtraData; } set { ExtraData = value; } }
        /// <summary>
        /// Reading or setting this goes straight to IsLocked.
        /// </summary>
        public bool HintDismissed { get { return IsLocked; } set { IsLocked = value; } }
        /// <summary>
        /// Reads and writes IsArchived directly.
        /// </summary>
        public bool akxe { get { return IsArchived; } set { IsArchived = value; } }

        // Story records.
        public void akxv(Player record) { AddRecord(record); }
        public Player[] akxw() { return GetRecords(); }
        public Player[] GetUnlockedPlayers(IDeployRule lookup) { return GetRecordsFor(lookup); }

        // Saved formations.
        public long NextId() { return CreateEntry(); }
        /// <summary>
        /// Entries are keyed by the long ids that CreateEntry hands out through NextId.
        /// </summary>
        public void Store(long id, Formation value) { SetProfile(id, value); }
        public ItemQueue<Formation> Get(long id) { return GetProfile(id); }
        public void Remove(long id) { RemoveProfile(id); }
        public IEnumerable<Tuple<long, Formation>> All() { return EnumerateProfiles(); }
        public IEnumerable<Tuple<long, Formation>> GetFormations() { return EnumerateProfiles(); }
        public ItemQueue<Formation> Primary() { return GetPrimaryProfile(); }
        public ItemQueue<Formation> akye() { return GetPrimaryProfile(); }
        public ItemQueue<Formation> Secondary() { return GetFallbackProfile(); }
        public ItemQueue<Formation> akyf() { return GetFallbackProfile(); }
        /// <summary>
        /// Setting either of these replaces the stored PrimaryProfileId or FallbackProfileId
        /// wrapper directly.
        /// </summary>
        public ItemQueue<long> PrimaryId { get { return PrimaryProfileId; } set { PrimaryProfileId = value; } }
        public ItemQueue<long> SecondaryId { get { return FallbackProfileId; } set { FallbackProfileId = value; } }
    }
}
