using System;
using System.Linq;
using Impeller;

/// <summary>
/// The traps' and unit rules' spellings of what they do to the match (buffs, tile effects, redraws,
/// points, waves go to the mission scripts' members), and healing, victory checks, slowing the match,
/// attaching a unit, the boss's spawn rule and finding a unit by id.
/// </summary>
partial class BattleContext
{
    public float Speed = 1f;

    public void ShowBuff(UnitView unit, BuffKind kind) => ApplyBuff(unit, kind);
    public void ShowTileEffect(GridPoint tile, BuffKind kind) => ApplyCellEffect(tile, kind);
    public void RefreshUnit(UnitView unit) => UpdateUnit(unit);
    public UnitView CreateUnitView(Unit unit, HandBase hand, bool preview) => CreateUnit(unit, hand, preview);
    public void QueueWave(float delay, WaveConfig wave) => PostAfter(delay, wave);

    /// <summary>A team wins points; where they fly from and the lane are for the players' show.</summary>
    public void AwardPoints(Team team, int points, ItemQueue<Vector2> from, ItemQueue<int> lane, float delay)
    {
        GetScores().Add(team, points);
        session.BroadcastSpawn(team, points, from, lane, delay);
    }

    /// <summary>Restores hit points, up to the unit's full amount.</summary>
    public void Heal(UnitView unit, int amount)
    {
        cbb state = unit.GetState();
        state.ahbk = Math.Min(state.aheg(), state.ahbk + amount);
        UpdateUnit(unit);
    }

    /// <summary>Lets the mission's victory rule look at the board after a change.</summary>
    public void CheckVictory() { GetBattleState().OnVictory(this); }

    public void SlowDown(float factor) { Speed *= factor; }

    /// <summary>An attachment (a plow) goes into its slot on the unit, and the players see it granted.</summary>
    public void AttachUnit(UnitView unit, Unit attachment)
    {
        unit.GetState().ahdm(attachment);
        UpdateUnit(unit);
        session.BroadcastGrant(attachment, unit);
    }

    /// <summary>The boss may enter only while none is on the board.</summary>
    public bool IsSpawnAllowed()
    {
        return !GetBindings().Any(binding => binding.target.GetState().Descriptor == FieldRegistry.Entry135);
    }

    public ItemQueue<UnitView> FindUnit(long id)
    {
        return MathUtil.First(GetBindings().Where(binding => binding.target.GetId() == id).Select(binding => binding.target));
    }
}
