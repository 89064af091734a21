using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// What traps and unit rules do to the match: buffs and tile effects shown, healing, points won,
/// the match slowed, units made and attached, waves of effects queued.
/// </summary>
partial class BattleContext
{
    public readonly List<Tuple<UnitView, BuffKind>> Buffs = new List<Tuple<UnitView, BuffKind>>();
    public readonly List<Tuple<GridPoint, BuffKind>> TileEffects = new List<Tuple<GridPoint, BuffKind>>();
    public readonly List<Tuple<float, WaveConfig>> Waves = new List<Tuple<float, WaveConfig>>();
    public readonly Dictionary<Team, int> Points = new Dictionary<Team, int>();
    public readonly HashSet<UnitView> Changed = new HashSet<UnitView>();
    public float Speed = 1f;

    public void ShowBuff(UnitView unit, BuffKind kind) { Buffs.Add(Tuple.Create(unit, kind)); }

    public void ShowTileEffect(GridPoint tile, BuffKind kind) { TileEffects.Add(Tuple.Create(tile, kind)); }

    /// <summary>Marks a unit whose state a rule changed, so its view is drawn anew.</summary>
    public void RefreshUnit(UnitView unit) { Changed.Add(unit); }

    /// <summary>Restores hit points, up to the unit's full amount.</summary>
    public void Heal(UnitView unit, int amount)
    {
        cbb state = unit.GetState();
        state.ahbk = Math.Min(state.aheg(), state.ahbk + amount);
        RefreshUnit(unit);
    }

    /// <summary>A team wins points; where they fly from and the lane are for the show.</summary>
    public void AwardPoints(Team team, int points, ItemQueue<Vector2> from, ItemQueue<int> lane, float delay)
    {
        Points[team] = MathUtil.adgf(Points, team, 0) + points;
    }

    /// <summary>Lets the mission's victory rule look at the board after a change.</summary>
    public void CheckVictory() { GetBattleState().OnVictory(this); }

    public void SlowDown(float factor) { Speed *= factor; }

    public HandSet Hands()
    {
        HandSet set = new HandSet();
        foreach (PlayerHand hand in GetHands())
            if (!set.Contains(hand.GetLevel()))
                set.Add(hand.GetLevel(), hand);
        return set;
    }

    /// <summary>A new unit of the hand's team at the hand's level, not yet on the board.</summary>
    public UnitView CreateUnit(Unit unit, HandBase hand, bool alternate)
    {
        UnitView view = UnitView.CreateDefault();
        view.SetState(new cbb(view, unit, hand.Player()));
        view.SetLevel(hand.GetLevel());
        if (unit.Category == UnitClass.Infantry)
            view.GetState().ahdm(unit);
        return view;
    }

    public UnitView CreateUnitView(Unit unit, HandBase hand, bool alternate) { return CreateUnit(unit, hand, alternate); }

    /// <summary>An attachment (a plow) goes into its slot on the unit.</summary>
    public void AttachUnit(UnitView unit, Unit attachment)
    {
        unit.GetState().ahdm(attachment);
        RefreshUnit(unit);
    }

    /// <summary>The boss may enter only while none is on the board.</summary>
    public bool IsSpawnAllowed()
    {
        return !GetBoardUnits().Any(u => u.Holder.Reference.HasValue() && u.Holder.Reference.GetValue().GetState().Descriptor == FieldRegistry.Entry135);
    }

    public void QueueWave(float delay, WaveConfig wave) { Waves.Add(Tuple.Create(delay, wave)); }

    public ItemQueue<UnitView> FindUnit(long id)
    {
        return MathUtil.First(GetBoardUnits().Where(u => u.Holder.Reference.HasValue() && u.Holder.Reference.GetValue().GetId() == id).Select(u => u.Holder.Reference.GetValue()));
    }
}
