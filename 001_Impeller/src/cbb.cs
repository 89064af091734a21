using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// One unit's state on the board: its definition (ahbg), team (ahbh), moves left this round
/// (ahbi), the counter shown beside it (ahbj), hit points (ahbk), how it entered, its leader, the
/// pins in its slots (ahdg) and the auras on it.
/// </summary>
internal sealed partial class cbb
{
    private readonly Loadout slots = new Loadout();
    private readonly List<MapData> auras = new List<MapData>();
    private HashSet<CollectibleId> collected = new HashSet<CollectibleId>();

    public readonly Unit ahbg;
    public readonly Team ahbh;
    public int ahbi = 1;
    public int ahbj;
    public int ahbk;
    public SpawnMode SpawnMode;
    // The unit it escorts on the board (set by encounter scripts), or only the kind of unit that
    // leads it (set from its definition on spawning).
    public ItemQueue<UnitView> Leader = Maybe.Empty;
    public ItemQueue<Unit> LeaderKind = Maybe.Empty;

    public cbb(UnitView view, Unit unit, Team team)
    {
        ahbg = unit;
        ahbh = team;
        ahbk = aheg();
        ahbj = unit.Stats.Charges.ValueOr(0);
    }

    public Unit Unit => ahbg;
    public Unit Descriptor => ahbg;
    public Unit Type => ahbg;
    public Unit Kind => ahbg;
    public Unit Definition => ahbg;
    public Unit Class => ahbg;
    public Team Team => ahbh;
    public Team Side => ahbh;
    public int Level => ahbk;
    public int GetHitPoints() => ahbk;

    /// <summary>Full hit points: the definition's level.</summary>
    public int aheg() => ahbg.Stats.Level;

    public Loadout ahdg() => slots;
    public Loadout GetSlots() => slots;
    public Loadout GetPins() => slots;
    public Loadout GetLoadout() => slots;

    /// <summary>Puts an upgrade into the slot its stats name, with its charges as ammunition.</summary>
    public void ahdm(Unit upgrade)
    {
        slots.Set(upgrade.Stats.Slot, new PinRecord { Bounds2 = upgrade, Indices = upgrade.Stats.Charges });
    }

    public void AddUpgrade(Unit upgrade) => ahdm(upgrade);

    public void ahdp(MapData aura) => auras.Add(aura);
    public void AddAura(MapData aura) => ahdp(aura);
    public void RemoveAura(MapData aura) => auras.Remove(aura);
    public bool IsEmpowered() => auras.Contains(AuraCatalog.AuraEleven);

    /// <summary>What the auras on the unit add up to (each aura's amount, negative ones included).</summary>
    public int aheh() => auras.Sum(aura => aura.adko);

    /// <summary>How many auras the unit carries (drawn as pips).</summary>
    public int ahef() => auras.Count;

    /// <summary>Ammunition left over all slots.</summary>
    public int ahee() => slots.ablc().Sum(pin => pin.Indices.ValueOr(0));

    public int PendingCount() => ahbi;

    /// <summary>Down: no hit points left.</summary>
    public bool ahdc() => ahbk <= 0;

    /// <summary>Settled when it can neither move nor fire this round.</summary>
    public bool IsSettled() => ahbi == 0 || ahdc();

    /// <summary>Held in place: it is down or has not finished entering.</summary>
    public bool aheb() => ahdc() || SpawnMode == SpawnMode.Jump || SpawnMode == SpawnMode.Wallclimb;
    public bool IsLocked() => aheb();

    /// <summary>Follows a leader (drawn with the escort marker).</summary>
    public bool ahdv() => Leader.HasValue() || LeaderKind.HasValue();

    public void SetLeader(Unit leader) => LeaderKind = leader;

    /// <summary>Heavy units: the definition says so.</summary>
    public bool ahdy() => ahbg.State.IsHeavy;

    /// <summary>Counts double for cover: heavy or elite.</summary>
    public bool ahdw() => ahbg.State.IsHeavy || ahbg.State.IsElite;

    /// <summary>Gives no cover while down.</summary>
    public bool ahdu() => ahdc();

    /// <summary>Infantry standing carries a flag off; the ironclads mine (infantry mine as well).</summary>
    public bool CanCarryFlag() => ahbg.Category == UnitClass.Infantry && !ahdc();
    public bool CanMineGold() => ahbg.Category == UnitClass.Ironclad && !ahdc();

    /// <summary>Ironclads can be captured, heavy units are held by move traps: both keep off them.</summary>
    public bool AvoidsCaptureTraps() => ahbg.Category == UnitClass.Ironclad;
    public bool AvoidsMoveTraps() => ahbg.State.IsHeavy;

    public Unit GetAttackDefinition() => slots.Find(SlotKind.Primary).Map(pin => pin.Bounds2).ValueOr(ahbg);

    /// <summary>The marks beside the unit: the counter (kg.Last) while it holds any.</summary>
    public kg[] ahel() => ahbj > 0 ? new[] { kg.Last } : new kg[0];

    /// <summary>What a save keeps of the state; the caller adds the hit points (ahte).</summary>
    public SavedLevel ahdj()
    {
        return new SavedLevel {
            objective = SpawnMode,
            slots = slots.ablc().ToDictionary(pin => pin.Bounds2.Stats.Slot, pin => new PinRecord { Bounds2 = pin.Bounds2, Indices = pin.Indices, XSize = pin.XSize, YSize = pin.YSize }),
            collected = new HashSet<CollectibleId>(collected),
            isComplete = ahbi == 0,
            score = ahbj
        };
    }

    public void ahdk(SavedLevel saved, UnitView owner)
    {
        SpawnMode = saved.objective;
        slots.Clear();
        foreach (KeyValuePair<SlotKind, PinRecord> entry in saved.slots)
            slots.Set(entry.Key, entry.Value);
        collected = new HashSet<CollectibleId>(saved.collected);
        ahbi = saved.isComplete ? 0 : 1;
        ahbj = saved.score;
    }
}
