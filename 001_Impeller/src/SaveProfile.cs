/*
 * Persists a profile with four save slots through SaveStorage and keeps each loaded SaveSlot tied
 * back to its owner and index. Load first moves a file from a candidate location into the expected
 * path when only the candidate exists. It then loads, assigns a ProfileId if it is zero, and
 * saves. Slots are created on demand by GetSlot, and every enumeration or lookup calls Attach, so
 * a slot's unserialized owner and index are set before methods like AddRecord or DetachSlot reach
 * back to the owner. Each Save also refreshes the ConfigItem entries whose ValueCheck accepts the
 * active slot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;

[ProtoContract]
[SaveFile(0, "save", "profile", "zidata", StorageLocation.Default, false)]
internal sealed partial class SaveProfile : SaveBase {
    /// <summary>
    /// Zero counts as unassigned: Load replaces a zero ProfileId with a value from Logger.aesp
    /// before its first save.
    /// </summary>
    [ProtoMember(3)] public long ProfileId;
    /// <summary>
    /// Index of the slot GetActiveSlot returns; in this class SetActiveSlot and RemoveSlot set it,
    /// each saving afterwards.
    /// </summary>
    [ProtoMember(4)] int activeSlot;
    [ProtoMember(2)] public int Version { get { return version; } set { version = value; } } int version;
    /// <summary>
    /// Allocated lazily by EnumerateSlots and GetSlot when null, so a freshly loaded profile may
    /// have no array until one of them runs.
    /// </summary>
    [ProtoMember(5)] ItemQueue<SaveSlot>[] slots; // length = 4
    public SaveSlot GetActiveSlot() { return this.GetSlot(this.activeSlot); }
    /// <summary>
    /// Lazy iterator: array allocation and Attach happen only when enumerated. Yields all four
    /// indexes, empty ones included, and attaches each slot whose iyg() is true before yielding it.
    /// </summary>
    public IEnumerable<KeyValuePair<int, ItemQueue<SaveSlot>>> EnumerateSlots() { if(slots == null) slots = new ItemQueue<SaveSlot>[4]; for(int i = 0; i < slots.Length; i++) { if(slots[i].iyg()) slots[i].iyi().Attach(this, i); yield return new KeyValuePair<int, ItemQueue<SaveSlot>>(i, slots[i]); } }
    public SaveSlot GetSlot(int index) {
        // The index goes through MathUtil.adep with bounds 0 and 3 before it is used against the
        // four-entry array.
        index = MathUtil.adep(0, 3, index);
        if(slots == null) slots = new ItemQueue<SaveSlot>[4];
        var data = slots[index];
        // An empty entry is filled with a new SaveSlot that is stored in the array before Save
        // runs, so the saved file already contains it; ProfileCreate fires once per creation.
        if(!data.iyg()) {
            slots[index] = data = new SaveSlot();
            Analytics.aaje(ProfileEvent.ProfileCreate, CreateEventData(), false);
            this.Save();
        }
        // Attach runs on every call, so slots reached only through GetSlot still know their owner
        // and index.
        data.iyi().Attach(this, index);
        return data.iyi();
    }
    /// <summary>
    /// GetSlot receives the raw index and applies adep again; it creates and saves an empty slot,
    /// then this method saves once more.
    /// </summary>
    public void SetActiveSlot(int index) { activeSlot = MathUtil.adep(0, 3, index); this.GetSlot(index); this.Save(); }
    public void RemoveSlot(int index, bool backup) {
        index = MathUtil.adep(0, slots.Length, index);
        if(slots[index].iyg()) {
            if(backup) {
                // MemberwiseClone copies field references, so the clone needs its own slots array
                // or the assignments below would overwrite the live profile's slots. The backup
                // holds only the removed slot, marked active, and is saved under a name built from
                // index + 1 and MathUtil.addx().
                var a = (SaveProfile)this.MemberwiseClone();
                a.slots = new ItemQueue<SaveSlot>[4];
                a.slots[index] = slots[index];
                a.activeSlot = index;
                SaveStorage.aior<SaveProfile>(a, string.Format(StringTable.jmv(-160810672), index + 1, MathUtil.addx()), Flags.afet.afeu.ToString());
            }
        }
        // The slot is cleared whether or not it held data and whether or not a backup was written.
        slots[index] = Maybe.Empty;
        if(activeSlot == index) { // find someone who's been played and select that one
            // Example: removing active slot 2 while slot 0 is empty and slot 1 is filled makes
            // slot 1 active; with every slot empty the loop leaves activeSlot at 2 and the check
            // below falls back to 0.
            for(int i = 0; i < slots.Length; i++)
                if(slots[i].iyg()) { activeSlot = i; break; }
            if(activeSlot == index) activeSlot = 0; // if not found at all, select first profile
        }
        this.Save();
        Analytics.aaje(ProfileEvent.ProfileDelete, CreateEventData(), false);
    }
    public MetricsUtil.EventData.gtq CreateEventData() { return new MetricsUtil.EventData.gtq { bbve = this.ProfileId }; }
    public void OnSlotChanged(int version) {}
    /// <summary>
    /// True when PruneItems edited at least one present slot. Count runs its predicate on every
    /// present slot, so all of them are pruned, each attached by EnumerateSlots first.
    /// </summary>
    public bool HasOccupiedSlots() {
        var count = 0;
        return count != this.EnumerateSlots().Where(x => x.Value.iyg()).Count(x => x.Value.iyi().PruneItems());
    }
    public SaveProfile Save() {
        // Writes under the key from Flags.afet.afeu, the same key Load reads with.
        SaveStorage.aior<SaveProfile>(this, null, Flags.afet.afeu.ToString());
        if(slots != null)
            if(slots[activeSlot].iyg()) { // should be always, but player can load his profiles from files
                // Because iyg() is checked first, Save never reaches GetSlot's creation path
                // through GetActiveSlot.
                foreach(var item in ChallengeRegistry.aext<ConfigItem>())
                    if(item.ValueCheck(GetActiveSlot()))
                        item.Refresh();
            }
        return this;
    }
    public static SaveProfile Load() {
        var uid = Flags.afet.afeu.ToString();
        var obsolette = SaveStorage.aiop<SaveProfile>(null, uid);
        // The candidate sits in the parent of the expected file's directory: for an expected path
        // A/B/file it is A joined with the formatted name. It is moved only when the expected file
        // is missing, so an existing file is never replaced.
        var potential = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(obsolette)), string.Format(StringTable.jmv(-160810701), uid));
        if(!File.Exists(obsolette) && File.Exists(potential)) {
            // The target directory may not exist yet, and File.Move does not create it.
            Directory.CreateDirectory(Path.GetDirectoryName(obsolette));
            File.Move(potential, obsolette);
        }
        var data = SaveStorage.aioq<SaveProfile>(null, uid);
        if(data.ProfileId == 0)
            data.ProfileId = Logger.aesp.__nee1657cf97a883f1ad14c0f9();
        // Saving right away writes any moved content and a newly assigned ProfileId under the
        // expected path.
        data.Save();
        return data;
    }
    [ProtoContract]
    public sealed partial class SaveSlot {
        /// <summary>
        /// The initializer runs for each new SaveSlot, giving it an Id from Logger.aesp.
        /// </summary>
        [ProtoMember(1)] public long Id = Logger.aesp.__nee1657cf97a883f1ad14c0f9();
        [ProtoMember(2)] public Dictionary<Unit, int> ItemCounts = new Dictionary<Unit, int>();
        [ProtoMember(3)] public HashSet<SlotTarget> Targets = new HashSet<SlotTarget>();
        [ProtoMember(4)] public List<Unit> OrderedItems = new List<Unit>();
        [ProtoMember(5)] public HashSet<Unit> UniqueItems = new HashSet<Unit>();
        [ProtoMember(8)] HashSet<Player> records = new HashSet<Player>();
        /// <summary>
        /// Counter CreateEntry hands out; it is serialized, so ids are not reused across saves,
        /// even after RemoveProfile.
        /// </summary>
        [ProtoMember(9)] long nextProfileId;
        [ProtoMember(10)] Dictionary<long, Formation> profiles = new Dictionary<long, Formation>();
        [ProtoMember(11)] public ItemQueue<long> PrimaryProfileId = Maybe.Empty;
        [ProtoMember(14)] public ItemQueue<ConfigData> ExtraData = Maybe.Empty;
        [ProtoMember(15)] public bool IsLocked;
        [ProtoMember(16)] public SortedList<Tier, int> Tiers = new SortedList<Tier, int>();
        [ProtoMember(18)] public bool IsArchived;
        [ProtoMember(19)] public bool IsPinned;
        [ProtoMember(20)] public bool IsDisabled;
        [ProtoMember(21)] public ItemQueue<long> FallbackProfileId = Maybe.Empty;
        SaveProfile owner;
        int slotIndex;
        /// <summary>
        /// Formats the one-based index, so slot 0 shows as 1.
        /// </summary>
        public string GetDisplayName() {
            return string.Format(StringTable.jmv(-160810631), this.GetSlotIndex() + 1);
        }

        public SaveProfile GetOwner() { return owner; }
        void SetOwner(SaveProfile value) { owner = value; }
        public int GetSlotIndex() { return slotIndex; }
        void SetSlotIndex(int value) { slotIndex = value; }

        /// <summary>
        /// Only a change of owner updates the index; calling again with the same owner and another
        /// index leaves slotIndex unchanged.
        /// </summary>
        public void Attach(SaveProfile profileData, int index) {
            if(this.GetOwner() != profileData) {
                this.SetOwner(profileData);
                this.SetSlotIndex(index);
            }
        }

        /// <summary>
        /// A repeated mechanic and place pair is ignored entirely. Cards already in OrderedItems
        /// are skipped, so this path adds no duplicates to either collection.
        /// </summary>
        public void AddTarget(Combatant mechanic, Lane place) {
            var data = new SlotTarget(mechanic, place);
            if(!Targets.Contains(data)) {
                Targets.Add(data);
                foreach(var root in mechanic.EnumerateCardsFor(place))
                    if(!OrderedItems.Contains(root)) {
                        UniqueItems.Add(root);
                        OrderedItems.Add(root);
                    }
            }
        }

        /// <summary>
        /// Example: with ackr 3 and a stored count of 2, the count becomes 3 and progressCallback
        /// gets (3, 3). ackq then joins OrderedItems if absent and joins UniqueItems, and true is
        /// returned. A further call finds 3 not below 3 and returns false without calling back.
        /// </summary>
        public bool TryAdvance(Unit tech, Action<int, int> progressCallback) {
            if(MathUtil.adgf(ItemCounts, tech, 0) < tech.Activity.iyi().ackr) {
                ItemCounts[tech] = MathUtil.adgf(ItemCounts, tech, 0) + 1;
                progressCallback(ItemCounts[tech], tech.Activity.iyi().ackr);
                if(ItemCounts[tech] == tech.Activity.iyi().ackr) {
                    var parent = tech.Activity.iyi().ackq;
                    if(!OrderedItems.Contains(parent)) OrderedItems.Add(parent);
                    UniqueItems.Add(parent);
                    return true;
                }
            }
            return false;
        }
        public Dictionary<Unit, int> ComputeItemCounts() {
            var r = new Dictionary<Unit, int>();
            // Only targets whose block group is among the IDeployRule entries passing
            // adle(Flags.afet) count; each of their cards adds one, and each item from
            // GetUnlockedItems adds one more.
            var mMechanics = ChallengeRegistry.aext<IDeployRule>().Where(x => x.adle(Flags.afet)).ToArray();
            foreach(var mission in Targets)
                if(mMechanics.Contains(mission.Block.GetGroup()))
                    foreach(var root in mission.Block.EnumerateCardsFor(mission.Mission))
                        r[root] = MathUtil.adgf(r, root, 0) + 1;
            foreach(var tech in GetUnlockedItems())
                r[tech] = MathUtil.adfx(r, tech).iym(0) + 1;
            // Iterates a snapshot because the loop writes into r. From each counted item it
            // follows ackq while the current item's ItemCounts reach its ackr, giving each reached
            // item the starting count. E.g. r[A] = 2 with A complete sets r[ackq of A] = 2,
            // overwriting rather than adding.
            foreach(var kvp in r.ToArray()) {
                Unit current = kvp.Key;
                while(current.Activity.iyg() && ItemCounts.ContainsKey(current) && ItemCounts[current] >= current.Activity.iyi().ackr) {
                    current = current.Activity.iyi().ackq;
                    r[current] = kvp.Value;
                }
            }
            return r;
        }
        public void AddRecord(Player cutscene) {
            records.Add(cutscene);
            // Saves through the owner, so the slot must have been attached first.
            this.GetOwner().Save();
        }
        public Player[] GetRecords() {
            return records.ToArray();
        }
        public Combatant[] GetBeatBlocks() { return this.Targets.Where(a => a.Mission == Lane.BeatMission).Select(a => a.Block).ToArray(); }

        public Player[] GetRecordsFor(IDeployRule lookup) {
            var finishedMechanics = this.GetBeatBlocks();
            var result = new List<Player>();
            // Walks lookup.adla in order: each mechanic's Modifiers is added, but the walk stops
            // at the first mechanic missing from the beat blocks before its Buffs, so only beaten
            // ones contribute both.
            foreach(var mechanic in lookup.adla) {
                if(mechanic.Modifiers.iyg())
                    result.Add(mechanic.Modifiers.iyi());
                if(!finishedMechanics.Contains(mechanic))
                    break;
                if(mechanic.Buffs.iyg())
                    result.Add(mechanic.Buffs.iyi());
            }
            return result.ToArray();
        }
        public IEnumerable<Tuple<long, Formation>> EnumerateProfiles() {
            // Hands out Clone() results, and SetProfile stores value.Clone(), so callers work with
            // what Clone returns rather than the stored Formation.
            foreach(var kvp in this.profiles)
                yield return Tuple.Create(kvp.Key, kvp.Value.Clone());
        }
        public long CreateEntry() {
            // Post-increment: the first entry of a fresh slot gets id 0 and the counter moves to
            // 1.
            var id = this.nextProfileId++;
            this.profiles[id] = new Formation { Name = string.Empty };
            return id;
        }
        public ItemQueue<Formation> GetProfile(long id) {
            if(this.profiles.ContainsKey(id)) return this.profiles[id].Clone();
            return Maybe.Empty;
        }
        public void SetProfile(long id, Formation value) {
            Assert.azvr(this.profiles.ContainsKey(id), StringTable.jmv(-160810680));
            this.profiles[id] = value.Clone();
        }
        public void RemoveProfile(long id) {
            Assert.azvr(this.profiles.ContainsKey(id), StringTable.jmv(-160810680));
            this.profiles.Remove(id);
        }
        public ItemQueue<Formation> GetPrimaryProfile() {
            // An id whose entry was removed yields Maybe.Empty through GetProfile, the same as no
            // id being set; GetFallbackProfile behaves alike.
            if(this.PrimaryProfileId.iyg()) {
                var id = this.PrimaryProfileId.iyi();
                return this.GetProfile(id);
            }
            return Maybe.Empty;
        }
        public ItemQueue<Formation> GetFallbackProfile() {
            if(this.FallbackProfileId.iyg()) {
                var id = this.FallbackProfileId.iyi();
                return this.GetProfile(id);
            }
            return Maybe.Empty;
        }
        public int GetRankValue() { return MathUtil.adfx(this.Tiers, Tier.Research).iym(0); }
        public IEnumerable<Unit> GetUnlockedItems() {
            var researchAmount = this.GetRankValue();
            // Lazy query: the rank is read when called, but SlotDefinitions.akam is filtered only
            // when enumerated; entries with aeyp up to and including the rank yield their aeyo.
            return SlotDefinitions.akam.Where(a => a.aeyp <= researchAmount).Select(a => a.aeyo);
        }
        /// <summary>
        /// Trims each formation so no unit appears more often than ComputeItemCounts allows,
        /// removing one occurrence per pass. E.g. Units holding X three times against an expected 1
        /// loses two X and sets edited. Distinct units are snapshotted first because Units changes
        /// inside the loop.
        /// </summary>
        internal bool PruneItems() {
            var edited = false;
            var rootsExpectation = this.ComputeItemCounts();
            foreach(var local in this.profiles.Values) {
                var caches = local.Units.Distinct().ToArray();
                for(int i = 0; i < caches.Length; i++)
                    while(local.Units.Where(x => x == caches[i]).Count() > MathUtil.adfx(rootsExpectation, caches[i]).iym(0)) {
                        local.Units.Remove(caches[i]);
                        edited = true;
                    }
            }
            return edited;
        }
        public void DetachSlot() {
            // Removes this slot from its owner with a backup written; requires a prior Attach.
            this.GetOwner().RemoveSlot(this.GetSlotIndex(), true);
        }
    }
    [ProtoContract]
    public struct SlotTarget {
        /// <summary>
        /// Stored in Targets, where the HashSet relies on default struct equality over both fields.
        /// </summary>
        [ProtoMember(1)] public Combatant Block; [ProtoMember(2)] public Lane Mission;
        public SlotTarget(Combatant block, Lane mission) { Block = block; Mission = mission; }
    }
}
