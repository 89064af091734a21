using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

// What the mission scripts and the unit handlers ask of the match: new units, buffs and cell
// effects the view shows, the camera focus, the teams' scores.
internal partial class BattleContext
{
    public sealed class TeamScores
    {
        private readonly Dictionary<Team, int> points = new Dictionary<Team, int>();
        public int Get(Team team) { return points.TryGetValue(team, out int value) ? value : 0; }
        public void Add(Team team, int amount) { points[team] = Get(team) + amount; }
    }

    private readonly TeamScores scores = new TeamScores();
    /// <summary>Units whose state changed since their status last went out.</summary>
    public readonly List<UnitView> Changed = new List<UnitView>();

    public TeamScores GetScores() { return scores; }

    /// <summary>A unit of the hand's team at the hand's level; announced as created unless it is a preview.</summary>
    public UnitView CreateUnit(Unit unit, HandBase hand, bool preview)
    {
        UnitView view = UnitView.CreateDefault();
        view.SetState(new cbb(view, unit, hand.Player()));
        view.SetLevel(hand.Energy());
        if (!preview)
            RaiseEvent(GameEventType.UnitCreated, view, Maybe.Empty, hand.Player());
        return view;
    }

    public void ApplyBuff(UnitView unit, BuffKind kind) { session.BroadcastUnitEvent(unit, kind); }

    public void ApplyCellEffect(GridPoint point, BuffKind kind) { session.BroadcastEvent(point, kind); }

    public void FocusCell(GridPoint point) { session.BroadcastSelection(point); }

    /// <summary>The unit's state changed (an aura, ammunition, its spawn mode): its status goes out again and the view redraws it.</summary>
    public void UpdateUnit(UnitView unit) { if (!Changed.Contains(unit)) Changed.Add(unit); }

    public void AddCharges(UnitView unit, int amount) { unit.GetState().ahbj += amount; UpdateUnit(unit); }

    public void SetSpawnMode(UnitView unit, SpawnMode mode) { unit.GetState().SpawnMode = mode; }

    /// <summary>Takes a unit on the board off after delay, shown with the given death; false when it is not on the board.</summary>
    public bool RemoveAfter(UnitView unit, BuffKind death, float delay)
    {
        if (!FindPosition(unit).HasValue())
            return false;
        PostAfter(delay, new NamedCommand(StringTable.Get(-160807658), () => RemoveUnit(unit, death == BuffKind.None ? Maybe.Empty : (ItemQueue<BuffKind>)death)));
        return true;
    }

    /// <summary>A reserve can deploy only while some cell of the board is free.</summary>
    public bool HasFreeCell() { return GetBoardUnits().Any(cell => !cell.Holder.Reference.HasValue()); }

    /// <summary>After delay, every unit within WaveNumber cells of the wave's spawner gets its auras and shows its buff.</summary>
    public void PostAfter(float delay, WaveConfig wave)
    {
        PostAfter(delay, new NamedCommand(wave.Title, () => {
            foreach (ItemBinding binding in GetBindings().ToList())
            {
                GridPoint d = binding.source - wave.Spawner;
                if (Math.Max(Math.Abs(d.X), Math.Abs(d.Y)) > wave.WaveNumber)
                    continue;
                UnitView unit = binding.target;
                foreach (MapData aura in wave.Entries)
                    unit.GetState().ahdp(aura);
                UpdateUnit(unit);
                ApplyBuff(unit, wave.HitGeneric);
            }
        }));
    }

    public UnitView __n95336e8fb0352f159e58d096(Unit unit, HandBase hand, bool preview) => CreateUnit(unit, hand, preview);
    public void __n07d071f59a23086fb8f44d05(GridPoint point, UnitView unit, bool animate, bool announce, bool triggerTraps) => PlaceUnit(point, unit, animate, announce, triggerTraps);
    public void __n1b07a323eadeaa8561ed24f5(UnitView unit, BuffKind kind) => ApplyBuff(unit, kind);
    public void __n0fc99f8da95d183f0dc05de7(GridPoint point, BuffKind kind) => ApplyCellEffect(point, kind);
    public void __na1667ca8d55b3b0101949b4d(UnitView unit) => UpdateUnit(unit);
    public void __n2868a52b4e5f6dcb11ee120f(UnitView unit, int amount) => AddCharges(unit, amount);
    public void __nc65f635aeb468a018ed3474f(UnitView unit, SpawnMode mode) => SetSpawnMode(unit, mode);
    public bool __n2fb92b288599a942ae8cbbe1(UnitView unit, BuffKind death, float delay) => RemoveAfter(unit, death, delay);
    public bool __nbf23cf8edefcba341e1533c0() => HasFreeCell();
    public bool __nab1e5574cd4b7d53de4fcb26(UnitView unit, GridPoint offset, bool limited) => CanReach(unit, offset, limited);
    public void __n6fb44def9d344bd2c63bba71(float delay, WaveConfig wave) => PostAfter(delay, wave);
}
