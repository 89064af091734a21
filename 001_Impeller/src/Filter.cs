using System.Collections.Generic;
using System.Linq;
using Impeller;

/// <summary>
/// The match engine on the server side (MatchSession owns one): the seats' hands, the board, the
/// mission script's rules for the mode and the turn clock. Start deals and opens the mulligan (and
/// the second-deck choice in timed modes); StartRound closes both and begins turn one. A turn lasts
/// the turn time scaled by the rules' rate, or ends as soon as every seated hand holds; then every
/// hand gains a mana and draws, the traps go off and the turn passes to the other team. At a
/// turn's end every unit marches a cell toward the far side, and one that walks off scores its
/// team a victory point. The match ends when a team's points fill
/// the rules' coin slots (MaxSlots), the objective is met (its team wins) or the turn limit passes
/// (the mission's own team wins), and each seat is sent its result.
/// </summary>
internal sealed class Filter
{
    /// <summary>Distances in the rules are counted in cells.</summary>
    public static readonly float CellSize = 1f;
    /// <summary>The time a charge takes per step.</summary>
    public static readonly float StepDuration = 0.15f;
    public static readonly float DefaultScale = 1f;
    public static readonly float DefaultSpeed = 1f;
    /// <summary>A player's time to decide, less the network's delay and a margin, is what the countdown shows.</summary>
    public static readonly float DecisionTime = 10f;
    public static readonly float NetworkDelay = 1f;
    public static readonly float SafetyMargin = 1f;
    /// <summary>The pause between one scripted deploy and the next.</summary>
    public static readonly float aakd = 0.25f;

    private readonly MatchSession session;
    private readonly Combatant script;
    private readonly GameMode mode;
    private readonly Combatant.BattleState rules;
    private readonly HandSet hands = new HandSet();
    private readonly BattleContext world;
    private readonly Dictionary<long, int> sentLevels = new Dictionary<long, int>();
    private bool started;
    private bool roundStarted;
    private bool finished;
    private float elapsed;
    private int nextCardId;
    private long nextUnitId;

    public readonly RandomSource Random = new RandomSource();
    /// <summary>The unit kinds played this match; objectives test them.</summary>
    public readonly HashSet<Unit> Tags = new HashSet<Unit>();
    /// <summary>Set when something the seats see changed; MatchSession then sends a snapshot.</summary>
    public bool NeedsSync;
    public bool HandChanged;

    public Filter(MatchSession session, Combatant map, GameMode mode, List<DeckChoice> entries)
    {
        this.session = session;
        script = map;
        this.mode = mode;
        rules = map.GetRules(mode);
        foreach (DeckChoice entry in entries)
        {
            var definition = new DeckDefinition
            {
                Team = entry.Mission.Value(),
                Fixed = entry.IsSpecifiedByMission2(),
                Blocked = !entry.Deck.HasValue(),
                Footprint = entry.Deck.MapOr(0UL, key => key.Id)
            };
            hands.Add(entry.Slot2(), new PlayerHand(this, entry.Slot2(), rules.Budget.ValueOr(GameConfig.LivesPerRound), definition, entry.Failure));
        }
        world = new BattleContext(session, map, rules, hands, Random, GameConfig.BoardSize.X, GameConfig.BoardSize.Y);
        SetUpBoard();
    }

    /// <summary>The mission's traps go on their cells and its seats' units stand on theirs, as the rules for the mode place them.</summary>
    private void SetUpBoard()
    {
        foreach (KeyValuePair<GridPoint, TextPanel> trap in rules.PlacedUnits)
            world.AddTrap(trap.Key, trap.Value, 0, Maybe.Empty);
        foreach (KeyValuePair<GridPoint, Combatant.Seat> seat in rules.Seats)
        {
            UnitView unit = UnitView.CreateWithId(nextUnitId++);
            unit.SetState(new cbb(unit, seat.Value.Card, seat.Value.Side));
            unit.GetState().SpawnMode = seat.Value.Loadout;
            seat.Value.OptionalCard.Do(upgrade => unit.GetState().ahdm(upgrade));
            world.PlaceUnit(seat.Key, unit, false, false, false);
        }
    }

    public HandSet Hands() { return hands; }

    public Filter GetGameState() { return this; }

    public BattleContext World() { return world; }

    public Combatant GetCombatant() { return script; }

    public GameMode GetMode() { return mode; }

    public Presenter CreatePresenter(PlayerHand hand) { return new Presenter(this, hand); }

    public int NextCardId() { return nextCardId++; }

    public void Start()
    {
        started = true;
        NeedsSync = true;
    }

    public bool IsStarted() { return roundStarted; }

    public bool IsMulliganOpen() { return started && !roundStarted; }

    /// <summary>Timed modes play a second deck; which one is chosen before the first round.</summary>
    public bool IsDeckSelectionOpen() { return IsMulliganOpen() && rules.IsTimed; }

    public void StartRound()
    {
        if (roundStarted)
            return;
        roundStarted = true;
        elapsed = 0f;
        world.NextRound();
        rules.OnBegin(world);
        NeedsSync = true;
        // The seats hear that play has begun (their intros end), and in timed modes which decks play.
        session.BroadcastHeartbeat();
        if (rules.IsTimed)
            foreach (PlayerHand hand in hands)
                session.SendOrderHistory(hand);
    }

    public void Update(float delta)
    {
        NeedsSync = HandChanged;
        HandChanged = false;
        if (!roundStarted || finished)
            return;
        // A rule that slows the match slows its clock.
        delta *= world.Speed;
        elapsed += delta;
        world.Advance(delta);
        IEnumerable<PlayerHand> seated = hands.Where(hand => hand.HasNoHero());
        if (elapsed >= TurnLength() || seated.Any() && seated.All(hand => hand.View.IsHolding))
            EndTurn();
    }

    private float TurnLength() { return GameConfig.TurnTimeSeconds * (float)rules.Rate; }

    private void EndTurn()
    {
        elapsed = 0f;
        world.TriggerTraps();
        rules.OnEnd(world);
        March();
        foreach (Team team in new[] { Team.LeftTeam, Team.RightTeam })
        {
            if (world.GetScores().Get(team) >= rules.MaxSlots)
            {
                Finish(team);
                return;
            }
        }
        if (rules.Objective.HasValue() && rules.Objective.Value().Item3(this))
        {
            Finish(rules.Objective.Value().Item1);
            return;
        }
        if (rules.TurnLimit.HasValue() && world.GetRound() >= rules.TurnLimit.Value())
        {
            Finish(script.Team);
            return;
        }
        world.NextRound();
        foreach (PlayerHand hand in hands)
        {
            hand.View.SetHold(false);
            hand.GainMana(1, true);
            hand.DrawCard();
            session.SyncClient(hand);
            session.SendReset(hand);
        }
        NeedsSync = true;
        // The seats hear whose turn it is now.
        session.BroadcastHeartbeat();
    }

    /// <summary>The teams take turns, the left team first.</summary>
    public Team Turn() { return world.GetRound() % 2 == 1 ? Team.LeftTeam : Team.RightTeam; }

    /// <summary>
    /// Units step toward the opponent's side (the left team's rightwards), the furthest first, when
    /// the cell ahead is free; a unit that steps off the board leaves it and scores a point.
    /// </summary>
    private void March()
    {
        foreach (UnitView unit in Units().OrderByDescending(Progress).ToList())
        {
            Team team = unit.GetState().Team;
            GridPoint from = GetPosition(unit).Value();
            GridPoint step = new GridPoint(team == Team.LeftTeam ? 1 : -1, 0);
            if (!world.IsInside(from + step))
            {
                world.RemoveUnit(unit, Maybe.Empty);
                world.AwardPoints(team, 1, Camera2.CellBounds(from).Center(), from.Y, 0f);
                session.BroadcastDestroy(unit);
                session.BroadcastMove(GameEventType.UnitScoresVictoryPointsByWalkingOff, unit, Maybe.Empty, team);
            }
            else if (world.MoveUnit(unit, step, true, k.None))
            {
                session.BroadcastProjectile(unit, from, from + step, StepDuration, ProjectileStyle.Straight);
            }
        }
    }

    private int Progress(UnitView unit)
    {
        int x = GetPosition(unit).Value().X;
        return unit.GetState().Team == Team.LeftTeam ? x : -x;
    }

    private void Finish(Team winner)
    {
        finished = true;
        rules.OnFinish(world, Maybe.Some(winner));
        foreach (PlayerHand hand in hands)
        {
            session.SendCommand(hand, new SaveData { levelRef = Maybe.Some(winner), gameMode = mode, completed = true, currentLevel = hand.Player() });
        }
        session.MarkCompleted();
    }

    /// <summary>
    /// A card is played only in a running round, when the hand can pay its cost and its first
    /// target is a free cell; a unit with a body (infantry, ironclad) is then placed there for the
    /// hand's team, an action card puts nothing on the board.
    /// </summary>
    public void PlayCard(PlayerHand hand, SpawnRecord card, IEntryKey[] targets)
    {
        int cost = card.Unit.Cost.GetValueOrDefault(0);
        if (!roundStarted || finished || cost > hand.Mana() || targets.Length == 0 || !world.IsCellFree(targets[0].GetHandle().Position))
        {
            session.SendFailure(hand, card.Id, false);
            return;
        }
        GridPoint cell = targets[0].GetHandle().Position;
        hand.SpendMana(cost);
        hand.PlayCard(card);
        Tags.Add(card.Unit);
        if (card.Unit.Category != UnitClass.Infantry && card.Unit.Category != UnitClass.Ironclad)
        {
            session.SendFailure(hand, card.Id, true);
            return;
        }
        UnitView unit = UnitView.CreateWithId(nextUnitId++);
        unit.SetState(new cbb(unit, card.Unit, hand.Player()));
        unit.SetLevel(hand.Energy());
        world.PlaceUnit(cell, unit, true, true, true);
        session.BroadcastCreate(unit, true, true, false);
        session.SendFailure(hand, card.Id, true);
    }

    public void SetTarget(PlayerHand hand, UnitView unit, SpawnMode targetMode)
    {
        GetPosition(unit).Do(cell => session.BroadcastSelection(cell));
    }

    public IEnumerable<UnitView> Units() { return world.GetBindings().Select(binding => binding.target); }

    public ItemQueue<GridPoint> GetPosition(UnitView unit) { return world.FindPosition(unit); }

    /// <summary>A unit's status goes out when its level differs from the one last sent, or its state changed.</summary>
    public ItemQueue<SavedLevel> GetSavedLevel(UnitView unit)
    {
        int last;
        if (!world.Changed.Remove(unit) && sentLevels.TryGetValue(unit.GetId(), out last) && last == unit.GetLevel())
            return Maybe.Empty;
        sentLevels[unit.GetId()] = unit.GetLevel();
        return Maybe.Some(unit.CreateSnapshot());
    }

    /// <summary>Seated hands have the turn's length; scripted hands and a match not yet running have none.</summary>
    public float GetCycleLength(PlayerHand hand) { return roundStarted && !finished && hand.HasNoHero() ? TurnLength() : 0f; }

    public float ElapsedTime() { return elapsed; }

    /// <summary>In modes that scale it, the mission's own side gets the rules' power scale.</summary>
    public float ManaMultiplier(PlayerHand hand) { return hand.Player() == script.Team ? (float)rules.PowerScale : 1f; }

    public void OnManaGained(int amount) { NeedsSync = true; }

    /// <summary>A hand's strength is the cost of the cards it holds.</summary>
    public float EvaluateHand(PlayerHand hand) { return hand.GetCards().Sum(card => card.Unit.Cost.GetValueOrDefault(0)); }

    public MatchRecord CreateRecord() { return new MatchRecord { Seats = hands.Select(hand => hand.GetDefinition()).ToArray() }; }

    public HandSnapshot[] CreateSnapshot() { return hands.Select(hand => hand.CreateSnapshot()).ToArray(); }
}
