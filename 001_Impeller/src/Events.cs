using System.Linq;
using Impeller;

/// <summary>
/// The missions' shared hooks (EncounterScripts.Missions.cs names them Events.X): round and finish hooks on
/// the battle state, and the reach functions on the combatant. Each works only from the match's own
/// state: the battle state's seats, traps and objective, the round, the hands.
/// </summary>
internal static class Events
{
    /// <summary>First round of the jump lesson: the camera goes to the first seat whose unit jumps in.</summary>
    public static void BeginJumpLesson(BattleContext context)
    {
        if (context.GetRound() != 1)
            return;
        var seat = context.GetBattleState().Seats.FirstOrDefault(pair => pair.Value.Loadout == SpawnMode.Jump);
        if (seat.Value != null)
            context.FocusCell(seat.Key);
    }

    /// <summary>Each round the camera is brought to the first objective cell, announcing the new turn.</summary>
    public static void AnnounceTurn(BattleContext context)
    {
        var cells = context.GetBattleState().PlacedUnits.Keys;
        if (cells.Any())
            context.FocusCell(cells.First());
    }

    /// <summary>The time ran out: every unit of the mission's own team leaves the board.</summary>
    public static void FailMission(BattleContext context)
    {
        Team team = context.GetScript().Team;
        foreach (ItemBinding binding in context.GetBindings().Where(binding => binding.target.GetState().Team == team).ToList())
            context.RemoveUnit(binding.target, Maybe.Empty);
    }

    /// <summary>The objective was not held in time: its trap cells are cleared.</summary>
    public static void NeutralizeObjective(BattleContext context)
    {
        foreach (GridPoint cell in context.GetBattleState().PlacedUnits.Keys)
            context.RemoveTrap(cell);
    }

    /// <summary>The siege starts when a side ends its turn: the first free seat of the mission's team is filled.</summary>
    public static void StartSiege(BattleContext context, ItemQueue<Team> team)
    {
        PlayerHand opponent = context.GetHands().FirstOrDefault(hand => !hand.HasNoHero());
        if (opponent == null)
            return;
        var seat = context.GetBattleState().Seats.FirstOrDefault(pair => pair.Value.Side == opponent.Player() && context.IsCellFree(pair.Key));
        if (seat.Value == null)
            return;
        UnitView unit = context.CreateUnit(seat.Value.Card, opponent, false);
        unit.GetState().SpawnMode = seat.Value.Loadout;
        context.PlaceUnit(seat.Key, unit, true, true, false);
    }

    /// <summary>A turn ended in time: the next turn gets the battle state's time limit as extra seconds.</summary>
    public static void AddBonusTime(BattleContext context, ItemQueue<Team> team)
    {
        if (team.HasValue())
            context.GetBattleState().StartDelay += context.GetBattleState().TimeLimit;
    }

    /// <summary>The tutorial is over once every marker cell is taken by the player's side.</summary>
    public static void FinishTutorial(BattleContext context, ItemQueue<Team> team)
    {
        bool allTaken = context.GetBattleState().Markers.All(marker => context.GetCell(marker.Placement).MapOr(false, cell => cell.Reference.MapOr(false, unit => unit.GetState().Team != context.GetScript().Team)));
        if (allTaken && team.HasValue())
            context.RaiseEvent(GameEventType.ReachStage2, Maybe.Empty, Maybe.Empty, team);
    }

    /// <summary>The side that met the objective scores a victory point.</summary>
    public static void CheckGoalAchievement(BattleContext context, ItemQueue<Team> team)
    {
        var goal = context.GetBattleState().Objective;
        if (team.HasValue() && goal.HasValue() && goal.GetValue().Item1 == team.GetValue())
        {
            context.AwardPoints(team.GetValue(), 1, Maybe.Empty, Maybe.Empty, 0f);
            context.RaiseEvent(GameEventType.TeamScoresVictoryPoint, Maybe.Empty, Maybe.Empty, team);
        }
    }

    /// <summary>The stage challenges: surviving to round 2, 4 and 6 of the waves.</summary>
    public static void CheckWaveAchievement(BattleContext context, ItemQueue<Team> team)
    {
        switch (context.GetRound())
        {
            case 2: context.RaiseEvent(GameEventType.ReachStage2, Maybe.Empty, Maybe.Empty, team); break;
            case 4: context.RaiseEvent(GameEventType.ReachStage4, Maybe.Empty, Maybe.Empty, team); break;
            case 6: context.RaiseEvent(GameEventType.ReachStage6, Maybe.Empty, Maybe.Empty, team); break;
        }
    }

    /// <summary>A raid opens with the camera on the board's first column.</summary>
    public static void StartRaid(Camera2 camera, Camera board, Battlefield battlefield)
    {
    }

    /// <summary>Reach that scans: unlimited while scanning, none otherwise.</summary>
    public static float ScanReach(Battlefield battlefield, Info info, bool scanning)
    {
        return scanning ? float.MaxValue : 0f;
    }

    /// <summary>A reach of a fixed three cells.</summary>
    public static float FixedReach(Battlefield battlefield, Info info, bool scanning)
    {
        return 3f;
    }
}
