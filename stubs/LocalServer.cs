// Stand-in for the game's server side: the host that seats lobby players, takes their mission,
// mode, team, deck and ready choices, and starts the match. It runs in-process for the local
// session (bzn) and plays the match through the files' own MatchSession.
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class LocalServer
{
    readonly Flags host;
    readonly Dictionary<Flags, Action<GameEvent>> clients = new Dictionary<Flags, Action<GameEvent>>();
    readonly Dictionary<Flags, DeckChoice> seats = new Dictionary<Flags, DeckChoice>();
    ItemQueue<glb> mission = Maybe.Empty;
    ItemQueue<MatchSession> match = Maybe.Empty;
    readonly Dictionary<Flags, ClientConnection> connections = new Dictionary<Flags, ClientConnection>();
    readonly Dictionary<Flags, DeckStatus> pendingStatus = new Dictionary<Flags, DeckStatus>();

    public LocalServer(Flags host)
    {
        this.host = host;
    }

    public void Join(Flags key, Action<GameEvent> deliver)
    {
        clients[key] = deliver;
    }

    public void Receive(Flags key, ServerMessage message)
    {
        if (message is ServerMessage.PingMessage)
        {
            Seat(key);
            return;
        }
        // A client sends its status before the ping that seats it; the seat takes it on.
        if (message is ServerMessage.SingleValueMessage && !seats.ContainsKey(key))
        {
            pendingStatus[key] = ((ServerMessage.SingleValueMessage)message).Value;
            return;
        }
        // Everything else needs a seat.
        if (!seats.ContainsKey(key))
        {
            Send(key, new GameEvent.gfe());
            return;
        }
        DeckChoice seat = seats[key];
        MathUtil.IfType<ServerMessage.BlockMessage>(message, m => SetMission(key, new glb(m.Block, GameMode.Unknown)));
        MathUtil.IfType<ServerMessage.ValueMessage>(message, m => mission.Do(current => SetMission(key, new glb(current.bcdo, m.Content))));
        MathUtil.IfType<ServerMessage.ItemsMessage>(message, m => { seat.Mission = m.Items; SeatChanged(seat); });
        MathUtil.IfType<ServerMessage.SingleValueMessage>(message, m => { seat.Status = m.Value; SeatChanged(seat); });
        MathUtil.IfType<ServerMessage.RequestMessage>(message, m => {
            if (m.Replies.HasValue()) seat.ChooseDeck(m.Replies.Value()); else seat.ClearChoice();
            MissionDeck().Do(seat.ChooseMission);
            SeatChanged(seat);
        });
        MathUtil.IfType<ServerMessage.OptionalPayloadMessage>(message, m => {
            if (m.Payload.HasValue()) seat.AssignSecondChoice(m.Payload.Value()); else seat.ClearSecondChoice();
            SeatChanged(seat);
        });
        MathUtil.IfType<ServerMessage.SnapshotMessage>(message, m => { seat.Cards = m.Blocks; seat.Owners = m.Pieces; SeatChanged(seat); });
        MathUtil.IfType<ServerMessage.NamedDataMessage>(message, m => Broadcast(new GameEvent.Chat {
            Message = new ChatMessage.TextMessage { Sender = Maybe.Some(key), Text = m.Name, Level = m.Data } }));
        MathUtil.IfType<ServerMessage.EmptyMessage>(message, m => Ready(key, seat));
        MathUtil.IfType<ServerMessage.TimedEventMessage>(message, m => match.Do(session => session.BindEvents(connections[key], m.Timestamp, m.Target)));
    }

    public void Update(float dt)
    {
        if (match.HasValue() && match.Value().Advance(dt) == MatchState.Finished)
        {
            match = Maybe.Empty;
        }
    }

    void Seat(Flags key)
    {
        if (!seats.ContainsKey(key))
        {
            seats[key] = DeckChoice.CreateFromDeck(seats.Count, key, false);
            DeckStatus status;
            if (pendingStatus.TryGetValue(key, out status)) seats[key].Status = status;
        }
        else
        {
            // A client back in the lobby (from a match or the deck editor) finds its seat kept,
            // and the seat says so: the lobby then clears the screen it left.
            seats[key].IsLocked = true;
        }
        Send(key, new GameEvent.gfj { azah = seats[key].Slot2(), azai = key == host });
        Send(key, new GameEvent.gfk { azaj = SearchState.Idle });
        foreach (DeckChoice seat in seats.Values)
        {
            Send(key, SeatEvent(seat));
        }
        mission.Do(current => Send(key, new GameEvent.gfg { azaf = current }));
        foreach (Flags other in seats.Keys.Where(other => other != key))
        {
            Send(other, SeatEvent(seats[key]));
        }
    }

    void SetMission(Flags key, glb next)
    {
        // Only the host picks the mission; a new one clears everyone's ready.
        if (key != host)
        {
            return;
        }
        mission = next;
        ItemQueue<Formation> deck = MissionDeck();
        foreach (DeckChoice seat in seats.Values)
        {
            seat.IsSpecified = false;
            if (seat.IsSpecifiedByMission2()) seat.ClearChoice();
            deck.Do(seat.ChooseMission);
        }
        Broadcast(new GameEvent.gfg { azaf = next });
        foreach (DeckChoice seat in seats.Values)
        {
            SeatChanged(seat);
        }
    }

    /// <summary>The deck the mission fixes for its players, as the lobby shows it: the mission's own
    /// units in its default mode, the puzzle's start cards, or its deck in Nemesis.</summary>
    ItemQueue<Formation> MissionDeck()
    {
        if (!mission.HasValue()) return Maybe.Empty;
        Combatant combatant = mission.Value().bcdo;
        GameMode mode = mission.Value().bcdp;
        ItemQueue<Unit[]> units = Maybe.Empty;
        if (mode == GameMode.Unknown) units = combatant.Options.Map(options => options.Targets);
        if (mode == GameMode.Puzzle) units = combatant.PuzzleRules.Map(puzzle => puzzle.StartCards);
        if (mode == GameMode.Nemesis) units = combatant.Deck.izt.iym(combatant.Deck.izp);
        return units.Map(each => new Formation { Name = combatant.Name, Units = each.ToList() });
    }

    void Ready(Flags key, DeckChoice seat)
    {
        seat.IsSpecified = true;
        Send(key, new GameEvent.gfk { azaj = SearchState.Searching });
        if (!mission.HasValue() || match.HasValue())
        {
            return;
        }
        bool needsSecondDeck = NeedsSecondDeck();
        if (seats.Values.All(each => each.CanUse(needsSecondDeck) && each.Mission.HasValue()))
        {
            StartMatch(needsSecondDeck);
        }
    }

    void StartMatch(bool needsSecondDeck)
    {
        glb current = mission.Value();
        MatchSession.SessionConfig config = new MatchSession.SessionConfig();
        config.glob = new GlobalSettings { Map = current.bcdo, Rules = current.bcdp };
        config.entries.AddRange(seats.Values);
        // The opponent's seat plays its own deck on the side no player took.
        DeckChoice opponent = DeckChoice.CreateFailure(seats.Count, current.bcdo.Deck);
        opponent.Mission = seats.Values.First().Mission.Value() == Team.LeftTeam ? Team.RightTeam : Team.LeftTeam;
        config.entries.Add(opponent);
        MatchSession session = new MatchSession(config);
        match = session;
        MatchRecord record = session.CreatePacket();
        MatchSetup setup = new MatchSetup { SessionTime = record.MatchId, Seats = record.Seats, Combatant = current.bcdo, Mode = current.bcdp };
        foreach (KeyValuePair<Flags, DeckChoice> seat in seats)
        {
            Send(seat.Key, new GameEvent.gff { azac = setup, azad = seat.Value.Slot2(), azae = seat.Value.Choice2().Value() });
            connections[seat.Key] = new ClientConnection(seat.Key, clients[seat.Key]);
            session.RegisterClient(connections[seat.Key], false);
        }
    }

    /// <summary>A timed mission takes a second deck from each player.</summary>
    bool NeedsSecondDeck() => mission.HasValue() && mission.Value().bcdo.GetRules(mission.Value().bcdp).IsTimed;

    GameEvent SeatEvent(DeckChoice seat)
    {
        return new GameEvent.gfl { azak = seat.Slot2(), azal = seat.ToSnapshot(NeedsSecondDeck()) };
    }

    void SeatChanged(DeckChoice seat)
    {
        Broadcast(SeatEvent(seat));
    }

    void Broadcast(GameEvent ev)
    {
        foreach (Flags key in seats.Keys)
        {
            Send(key, ev);
        }
    }

    void Send(Flags key, GameEvent ev)
    {
        Action<GameEvent> deliver;
        if (clients.TryGetValue(key, out deliver))
        {
            deliver(ev);
        }
    }
}
