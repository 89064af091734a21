using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The match as rules change it: placing, moving and removing units, trap states on cells,
/// commands posted now or after a delay, the round and the spawn counter mission scripts count
/// with. What the rules do that the players see (events, maneuvers, buffs, trap states) goes to
/// the match's session, which sends it to their screens.
/// </summary>
internal partial class BattleContext : Grid
{
    private readonly MatchSession session;
    private readonly DueActions pending = new DueActions();
    private int spawnCounter;

    public BattleContext(MatchSession session, Combatant script, Combatant.BattleState rules, HandSet hands, RandomSource random, int width, int height)
        : base(script, rules, hands, random, width, height)
    {
        this.session = session;
    }

    public int GetRound() { return turn; }

    public void NextRound() { turn++; }

    public int GetSpawnCounter() { return spawnCounter; }

    public void SetSpawnCounter(int value) { spawnCounter = value; }

    public ItemQueue<ResourceHolder> HolderAt(GridPoint point) { return GetCell(point); }

    public IEnumerable<BoardUnit> Units() { return GetBoardUnits(); }

    public void PlaceUnit(GridPoint point, UnitView unit, bool animate, bool announce, bool triggerTraps)
    {
        Assert.IsTrue(IsCellFree(point), StringTable.Get(-160807675));
        GetCell(point).GetValue().Reference = (ItemQueue<UnitView>)unit;
        if (triggerTraps)
            StepOn(point, unit);
    }

    /// <summary>A unit entering a cell sets off the cell's trap for the unit's hand (a unit's level is its owner's slot).</summary>
    private void StepOn(GridPoint point, UnitView unit)
    {
        ItemQueue<PlacementOptions> trap = GetCell(point).GetValue().GetRefs();
        ItemQueue<PlayerHand> hand = Hands().ForLevel(unit.GetLevel());
        if (trap.HasValue() && hand.HasValue())
            trap.GetValue().Anchor.Drawer(this, point, unit, hand.GetValue(), trap.GetValue(), true);
    }

    /// <summary>Each trap on the board, with its cell.</summary>
    private List<Tuple<GridPoint, PlacementOptions>> Traps()
    {
        return GetBoardUnits().Where(u => u.Holder.GetRefs().HasValue()).Select(u => Tuple.Create(u.Position, u.Holder.GetRefs().GetValue())).ToList();
    }

    /// <summary>Each round every trap goes off on what stands on its cell (what it does is posted).</summary>
    public void TriggerTraps()
    {
        foreach (Tuple<GridPoint, PlacementOptions> trap in Traps())
            trap.Item2.Anchor.Trigger(this, trap.Item1, trap.Item2);
    }

    /// <summary>Takes the unit off its cell; a kind of death, when given, is reported.</summary>
    public void RemoveUnit(UnitView unit, ItemQueue<BuffKind> death)
    {
        ItemQueue<GridPoint> position = FindPosition(unit);
        if (position.HasValue())
            GetCell(position.GetValue()).GetValue().Reference = Maybe.Empty;
    }

    public void DestroyUnit(UnitView unit, ItemQueue<BuffKind> death) { RemoveUnit(unit, death); }

    public void KillAt(GridPoint point)
    {
        ItemQueue<ResourceHolder> cell = GetCell(point);
        if (cell.HasValue() && cell.GetValue().Reference.HasValue())
            RemoveUnit(cell.GetValue().Reference.GetValue(), (ItemQueue<BuffKind>)Maybe.Empty);
    }

    /// <summary>Moves the unit by offset when the target cell is on the board and free.</summary>
    public bool MoveUnit(UnitView unit, GridPoint offset, bool limited, k mode)
    {
        ItemQueue<GridPoint> position = FindPosition(unit);
        if (!position.HasValue() || !IsCellFree(position.GetValue() + offset))
            return false;
        GetCell(position.GetValue()).GetValue().Reference = Maybe.Empty;
        GetCell(position.GetValue() + offset).GetValue().Reference = (ItemQueue<UnitView>)unit;
        StepOn(position.GetValue() + offset, unit);
        return true;
    }

    /// <summary>A cell's trap state changes, and the players' boards follow it.</summary>
    public void SetTrapState(GridPoint point, TextPanel trap, int index, ItemQueue<Team> owner)
    {
        GetCell(point).GetValue().SetRefs((ItemQueue<PlacementOptions>)new PlacementOptions() { Anchor = trap, Index = index, Pins = owner });
        session.BroadcastTransfer(point, GetCell(point).GetValue().GetRefs(), Maybe.Empty);
    }

    public void AddTrap(GridPoint point, TextPanel trap, int index, ItemQueue<Team> owner) { SetTrapState(point, trap, index, owner); }

    public void RemoveTrap(GridPoint point)
    {
        GetCell(point).GetValue().SetRefs(Maybe.Empty);
        session.BroadcastTransfer(point, Maybe.Empty, Maybe.Empty);
    }

    public void Post(NamedCommand command) { PostAfter(0f, command); }

    public void PostAfter(float delay, NamedCommand command) { pending.Schedule(delay, command.action); }

    public void Schedule(float delay, NamedCommand command) { PostAfter(delay, command); }

    /// <summary>Every trap first follows what stands on its cell; then every posted command due after elapsed more seconds runs, in order of due time.</summary>
    public void Advance(float elapsed)
    {
        GetClock().Advance(elapsed);
        foreach (Tuple<GridPoint, PlacementOptions> trap in Traps())
            trap.Item2.Anchor.Updater(this, trap.Item1, trap.Item2);
        pending.Advance(elapsed);
    }

    public void RaiseEvent(GameEventType type, ItemQueue<UnitView> source, ItemQueue<UnitView> target, ItemQueue<Team> team)
    {
        session.BroadcastMove(type, source, target, team);
    }

    public void RecordManeuver(ManeuverKind kind) { session.SendResult(kind); }

    public void SetManeuver(ManeuverKind kind) { RecordManeuver(kind); }

    /// <summary>A maneuver only the hand's player is shown.</summary>
    public void ShowManeuver(ManeuverKind kind, HandBase hand) { session.SendResultToClient(kind, hand); }

    public bool __n17a9150b3581e72118755f51(UnitView unit, GridPoint offset, bool limited, k mode) => MoveUnit(unit, offset, limited, mode);
    public void __nc9b62867f3b6bdf709d3a054(ManeuverKind kind) => RecordManeuver(kind);
    public void __n712a3bbad8d7062a8ba11b73(GameEventType type, ItemQueue<UnitView> source, ItemQueue<UnitView> target, ItemQueue<Team> team) => RaiseEvent(type, source, target, team);
    public void __n6fb44def9d344bd2c63bba71(float delay, NamedCommand command) => PostAfter(delay, command);
}
