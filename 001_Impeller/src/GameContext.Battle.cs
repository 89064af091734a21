using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The match as the participant's screen follows it. The context is the board (Camera) the rules
/// read, and also serves as the match, the seats, the roster and the world it schedules on; the
/// match's messages update it (Handle*).
/// </summary>
internal sealed partial class GameContext : Camera
{
    readonly Battlefield battlefield = new Battlefield(nameof(GameContext), new WorldOptions());
    readonly MatchClock clock = new MatchClock();
    List<Tile> tiles;
    readonly DueActions due = new DueActions();
    readonly HashSet<long> discarded = new HashSet<long>();
    readonly BattleContext.TeamScores lost = new BattleContext.TeamScores();
    bool started;
    Team turn = Team.LeftTeam;

    public GameMode Mode => setup.Mode;
    public Combatant Combatant => setup.Combatant;
    /// <summary>Rounds started so far, counting from 1.</summary>
    public int Round { get; private set; } = 1;
    /// <summary>The key of the coin slot layout (GameConfig.SlotLayouts): the rules' slot count.</summary>
    public int LayoutIndex => Rules().MaxSlots;
    public int TurnCount { get; private set; }

    public GameContext GetMatch() => this;
    public GameContext hth() => GetMatch();
    public int ayul => Round;
    public GameContext GetBoard() => this;
    public GameContext Board() => this;
    public GameContext GetPlayers() => this;
    public GameContext GetRoster() => this;
    public GameContext GetStats() => this;
    public GameContext GetGameState() => this;
    public GameContext GetWorld() => this;
    public Battlefield GetBattlefield() => battlefield;
    /// <summary>The effects still being played; scheduled match actions wait for them.</summary>
    public Battlefield GetPlayback() => battlefield;
    public MatchClock GetScheduler() => clock;

    /// <summary>The combatant, whose rules (GetTheme) give each seat's spawn range (Tile.Colour).</summary>
    public Combatant Settings() => GetCombatant();
    public MatchSetup Session() => setup;

    /// <summary>Every cell with its trap state.</summary>
    public IEnumerable<ResourcePair> Resources() => GetBoardUnits().Select(cell => new ResourcePair(cell.Position, cell.Holder.Store));

    /// <summary>The seats, made from the setup's seat definitions on first use.</summary>
    public List<Tile> GetTiles() => tiles ?? (tiles = setup.Seats.Select((seat, index) => new Tile(this, index, seat)).ToList());
    public List<Tile> Tiles() => GetTiles();
    public ICollection<Tile> GetAll() => GetTiles();

    /// <summary>The seat this participant plays.</summary>
    public Tile GetLocalPlayer() => GetTiles()[playerIndex];

    /// <summary>The first seat of the team whose turn it is.</summary>
    public Tile GetCurrentTurn() => GetTiles().FirstOrDefault(tile => tile.Category() == turn) ?? GetLocalPlayer();

    public bool IsStarted() => started;

    public ItemQueue<Combatant.BattleState.WaveStep> GetCurrentWave()
    {
        Combatant.BattleState.WaveStep[] waves = Rules().Waves;
        return Round <= waves.Length ? (ItemQueue<Combatant.BattleState.WaveStep>)waves[Round - 1] : Maybe.Empty;
    }

    public int CountUnits(Team team) => GetBindings().Count(binding => binding.target.GetState().Team == team);

    public int CountFor(Team team) => CountUnits(team);

    /// <summary>Units the team has lost, which the lose condition counts.</summary>
    public int ScoreOf(Team team) => lost.Get(team);

    /// <summary>Plays the record's card on the chosen keys.</summary>
    public void Deploy(SpawnRecord record, IEntryKey[] keys)
    {
        sendPacket(new Packet.ListMessage { Count = record.Id, Items = keys.Select(key => key.GetHandle()).ToArray() });
    }

    public void Schedule(float delay, Action action)
    {
        due.Schedule(delay, action);
    }

    /// <summary>Runs, in time order, the scheduled actions that are due after elapsed more seconds.</summary>
    public void Advance(double elapsed)
    {
        due.Advance(elapsed);
    }

    public ItemQueue<UnitView> FindView(long id) => battlefield.FindUnit(id);

    /// <summary>Takes discarded units off the world once their effects have played out.</summary>
    public void Refresh()
    {
        if (battlefield.State != PlaybackState.Finished)
            return;
        foreach (long id in discarded)
            battlefield.Remove(id);
        discarded.Clear();
    }

    public void HandleAction(MatchMessage.PlayerAction e)
    {
        started = true;
        if (e.Data.HasValue() && e.Data.Value() != turn)
        {
            turn = e.Data.Value();
            TurnCount++;
            // A round ends when the turn comes back to the left team.
            if (turn == Team.LeftTeam)
                Round++;
        }
    }

    /// <summary>The cell the match picked last.</summary>
    public ItemQueue<GridPoint> PickedCell { get; private set; } = Maybe.Empty;

    /// <summary>The last card the match refused to play.</summary>
    public ItemQueue<int> RefusedCard { get; private set; } = Maybe.Empty;

    public void HandleTrigger(MatchMessage.Trigger e)
    {
        PickedCell = e.Cell;
    }

    public void HandleDraw(MatchMessage.Draw e)
    {
        TileAt(e.Cell).Do(cell => cell.SetRefs(e.Options));
    }

    public void HandleHand(MatchMessage.Hand e)
    {
        for (int i = 0; i < e.Hands.Length && i < GetTiles().Count; i++)
            GetTiles()[i].SetOccupant(e.Hands[i]);
    }

    public void HandleDiscard(MatchMessage.Discard e)
    {
        foreach (BoardUnit cell in GetBoardUnits().Where(cell => cell.Holder.Reference.MapOr(false, view => view.GetId() == e.UnitId)).ToList())
        {
            Team team = cell.Holder.Reference.GetValue().GetState().Team;
            lost.Add(team, 1);
            cell.Holder.Reference = Maybe.Empty;
        }
        discarded.Add(e.UnitId);
    }

    public void HandleDeploy(MatchMessage.Deploy e)
    {
        // Units come onto the board on their own team's half.
        Team team = e.Position.X < Width / 2 ? Team.LeftTeam : Team.RightTeam;
        UnitView view = UnitView.Create2(battlefield, Maybe.Some(e.UnitId), e.Level, team, e.Kind, e.Position, false, e.Summoned, e.Animate, e.Hidden);
        battlefield.__nf3117c5453138e857acd7915(view);
        TileAt(e.Position).Do(cell => cell.Reference = view);
    }

    public void HandleCardPlayed(MatchMessage.CardPlayed e)
    {
        RefusedCard = e.Success ? Maybe.Empty : (ItemQueue<int>)e.CardId;
    }
}
