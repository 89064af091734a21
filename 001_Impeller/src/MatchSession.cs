/// <summary>
/// Runs one networked match. It maps each connected client to the slot of its deck entry, sends
/// incoming packets to handlers that act on the game held in the game field, and sends server
/// messages out to clients. Clients join through RegisterClient. Once the number of connected
/// clients reaches the number of entries without a second deck, the game starts and a snapshot and
/// hand updates are sent. Advance is called with a time delta and polls for round start, sends a
/// snapshot and progress when the game sets NeedsSync, sends saved levels, and then updates the
/// game. state becomes Finished through AbortMatch or MarkCompleted.
/// </summary>
internal sealed class MatchSession {
    /// <summary>
    /// Taken from Logger.Instance.NextId() at construction. BindEvents drops packets whose id
    /// differs, and CreatePacket stamps this id on the record.
    /// </summary>
    private readonly long matchId;
    private MatchState state;
    private Filter game;
    private MatchSession.SessionConfig config;
    /// <summary>
    /// Keyed by the slot of the client's deck entry. A reconnect replaces the connection under the
    /// same slot, so the count is the number of distinct slots registered.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, ClientConnection> clients = new System.Collections.Generic.Dictionary<int, ClientConnection>();
    /// <summary>
    /// Slots that have sent a ready packet. Because this is a set, repeated ready messages from one
    /// slot count once. CheckRoundStart compares its size with the number of hands that have no
    /// hero.
    /// </summary>
    private System.Collections.Generic.HashSet<int> readySlots = new System.Collections.Generic.HashSet<int>();

    public MatchSession(MatchSession.SessionConfig sessionConfig) {
        matchId = Logger.Instance.NextId();
        config = sessionConfig;
        // Every entry must carry a Mission before the game is built from the entries.
        Assert.IsTrue(System.Linq.Enumerable.All<DeckChoice>(config.entries, HasMission), StringTable.Get(-160765292));
        game = new Filter(this, config.glob.Map, config.glob.Rules, config.entries);
    }

    /// <summary>
    /// Counts all connected clients against the entries that have no second deck. For example, with
    /// three entries where one has a second deck, two entries are required, so two connected
    /// clients return true.
    /// </summary>
    public bool AllReady() {
        int connected = clients.Count;
        return connected >= System.Linq.Enumerable.Count<DeckChoice>(config.entries, IsRequiredEntry);
    }

    public bool IsCompleted() {
        return state == MatchState.Finished;
    }

    /// <summary>
    /// A client whose key finds no entry is ignored, and nothing is sent back to it.
    /// </summary>
    public void RegisterClient(ClientConnection client, bool reconnecting) {
        ItemQueue<DeckChoice> entry = config.FindEntryByKey(client.Key);
        if (!entry.HasValue()) {
            return;
        }
        DeckChoice choice = entry.Value();
        int slot = choice.Slot2();
        // The reconnect path only swaps in the new connection, resends its hand and flags a sync.
        // It does not re-seed the deck or run the start check.
        if (reconnecting && clients.ContainsKey(slot)) {
            clients[slot] = client;
            SendStatusUpdate(client);
            game.NeedsSync = true;
            return;
        }
        // Dictionary.Add throws if the slot is already present, which happens when a client that
        // is not reconnecting maps to an occupied slot.
        clients.Add(slot, client);
        PlayerHand hand = game.Hands().Get(slot);
        ItemQueue<Formation> formation = choice.Choice2();
        // The deck is seeded from the first formation choice. If that choice has no value, the
        // deck is an empty list.
        hand.SetDeck(formation.MapOr<System.Collections.Generic.List<Unit>>(new System.Collections.Generic.List<Unit>(), (Formation selected) => {
            return System.Linq.Enumerable.ToList<Unit>(selected.Units);
        }));
        // Both options are kept on the hand so that HandleDeckConfirm and SendOrderHistory can
        // later pick or report between them.
        game.Hands().Get(slot).DeckOptions = System.Tuple.Create<ItemQueue<Formation>, ItemQueue<Formation>>(choice.Choice2(), choice.SecondChoice2());
        // The start check runs after each new registration. When it passes, every client gets the
        // snapshot and then its own hand.
        if (AllReady()) {
            game.Start();
            BroadcastSnapshot();
            foreach (ClientConnection connected in clients.Values) {
                SendStatusUpdate(connected);
            }
        }
    }

    /// <summary>
    /// Only a connection contained in clients can abort. Any other connection is ignored and the
    /// state stays as it is.
    /// </summary>
    public void AbortMatch(ClientConnection client) {
        if (System.Linq.Enumerable.Contains<ClientConnection>(clients.Values, client)) {
            Broadcast(new ServerMessage.MatchAbortedMessage());
            state = MatchState.Finished;
        }
    }

    /// <summary>
    /// The order within a tick is: round-start check, optional snapshot and progress, saved levels,
    /// and then the game update with delta.
    /// </summary>
    public MatchState Advance(float delta) {
        if (!game.IsStarted()) {
            // While the game reports that it has not started, every tick polls CheckRoundStart.
            CheckRoundStart();
        }
        // The snapshot and per-client progress go out only on ticks where the game has set
        // NeedsSync.
        if (game.NeedsSync) {
            BroadcastSnapshot();
            UpdateProgress();
        }
        BroadcastStatuses();
        game.Update(delta);
        return state;
    }

    public void MarkCompleted() {
        state = MatchState.Finished;
    }

    public MatchRecord CreatePacket() {
        MatchRecord record = game.CreateRecord();
        record.MatchId = matchId;
        return record;
    }

    /// <summary>
    /// Fails the assertion for a client with no registered slot. TryGetUnit is the non-asserting
    /// path.
    /// </summary>
    public int GetEntityId(ClientConnection client) {
        return Assert.Unwrap<int>(FindEntry(client), StringTable.Get(-160765358));
    }

    /// <summary>
    /// Matches by Key rather than by connection reference, so a new connection object with the same
    /// key still finds its slot.
    /// </summary>
    public ItemQueue<int> FindEntry(ClientConnection client) {
        ItemQueue<System.Collections.Generic.KeyValuePair<int, ClientConnection>> found = MathUtil.FirstOrNone<System.Collections.Generic.KeyValuePair<int, ClientConnection>>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<int, ClientConnection>>(clients, (System.Collections.Generic.KeyValuePair<int, ClientConnection> entry) => {
            return entry.Value.Key == client.Key;
        }));
        return found.Map<int>(GetSlot);
    }

    public PlayerHand GetUnit(ClientConnection client) {
        int slot = GetEntityId(client);
        return game.Hands().Get(slot);
    }

    /// <summary>
    /// Returns empty when the client has no slot or the game has no hand for that slot.
    /// </summary>
    public ItemQueue<PlayerHand> TryGetUnit(ClientConnection client) {
        ItemQueue<int> slot = FindEntry(client);
        if (slot.HasValue()) {
            return game.Hands().TryGet(slot.Value());
        }
        return (ItemQueue<PlayerHand>)Maybe.Empty;
    }

    /// <summary>
    /// The actor's Energy() value is used as the slot key into clients. Callers pass a PlayerHand
    /// as the actor.
    /// </summary>
    public ItemQueue<ClientConnection> FindClient(IActor actor) {
        return MathUtil.Lookup<int, ClientConnection>(clients, actor.Energy());
    }

    /// <summary>
    /// Example: if both connected clients have hands without a hero and both slots have sent ready,
    /// then 2 equals 2 and the round starts. GetUnit asserts for each client.
    /// </summary>
    private void CheckRoundStart() {
        if (!AllReady()) {
            return;
        }
        int withoutHero = System.Linq.Enumerable.Count<ClientConnection>(clients.Values, (ClientConnection client) => {
            return GetUnit(client).HasNoHero();
        });
        bool allSettled = withoutHero == readySlots.Count;
        if (allSettled) {
            game.StartRound();
        }
    }

    /// <summary>
    /// Each type test runs on its own, so the packet reaches the handler for whichever message type
    /// it is.
    /// </summary>
    public void BindEvents(ClientConnection client, long id, Packet packet) {
        if (id != matchId) {
            return;
        }
        MathUtil.IfType<Packet.ListMessage>(packet, (Packet.ListMessage message) => HandleOrder(client, message));
        MathUtil.IfType<Packet.TimedMessage>(packet, (Packet.TimedMessage message) => HandleTarget(client, message));
        MathUtil.IfType<Packet.ToggleMessage>(packet, (Packet.ToggleMessage message) => HandleHold(client, message));
        MathUtil.IfType<Packet.CellMessage>(packet, (Packet.CellMessage message) => HandlePing(client, message));
        MathUtil.IfType<Packet.ReadyMessage>(packet, (Packet.ReadyMessage message) => HandleReady(client, message));
        MathUtil.IfType<Packet.AckMessage>(packet, (Packet.AckMessage message) => HandleLeave(client, message));
        MathUtil.IfType<Packet.ConfirmMessage>(packet, (Packet.ConfirmMessage message) => HandleDeckConfirm(client, message));
        MathUtil.IfType<Packet.ResetMessage>(packet, (Packet.ResetMessage message) => HandleReset(client, message));
    }

    /// <summary>
    /// The card is looked up by message.Count. If the card is missing, or any requested target
    /// fails to resolve against the world, a failure with success false is sent and nothing is
    /// played, so a partial target list is never used.
    /// </summary>
    private void HandleOrder(ClientConnection client, Packet.ListMessage message) {
        PlayerHand hand = GetUnit(client);
        Presenter presenter = hand.Controller;
        ItemQueue<SpawnRecord> card = hand.FindCardById(message.Count);
        if (!card.HasValue()) {
            SendFailure(hand, message.Count, false);
            return;
        }
        System.Collections.Generic.List<IEntryKey> targets = new System.Collections.Generic.List<IEntryKey>();
        ItemQueue<IEntryKey> resolved;
        foreach (Request request in message.Items) {
            resolved = Request.Resolve(game.World(), request);
            if (resolved.HasValue()) {
                targets.Add(resolved.Value());
            } else {
                SendFailure(hand, message.Count, false);
                return;
            }
        }
        presenter.PlayCard(card.Value(), targets.ToArray());
    }

    /// <summary>
    /// An unknown unit id is ignored silently and no reply is sent.
    /// </summary>
    private void HandleTarget(ClientConnection client, Packet.TimedMessage message) {
        ItemQueue<UnitView> found = game.World().FindUnit(message.Time);
        PlayerHand hand = GetUnit(client);
        if (found.HasValue()) {
            UnitView unit = found.Value();
            hand.Controller.SetTarget(unit, message.Value);
        }
    }

    /// <summary>
    /// When skipActions is set in the config, hold requests are dropped.
    /// </summary>
    private void HandleHold(ClientConnection client, Packet.ToggleMessage message) {
        if (!config.skipActions) {
            PlayerHand hand = GetUnit(client);
            hand.Controller.SetHold(message.Flag);
        }
    }

    /// <summary>
    /// Returns false if either client has no slot or no hand.
    /// </summary>
    public bool IsSameOwner(ClientConnection first, ClientConnection second) {
        ItemQueue<PlayerHand> firstHand = TryGetUnit(first);
        ItemQueue<PlayerHand> secondHand = TryGetUnit(second);
        return firstHand.HasValue() && secondHand.HasValue() && firstHand.Value().Player() == secondHand.Value().Player();
    }

    /// <summary>
    /// The ping goes to every client whose hand has the same Player as the sender, including the
    /// sender. Slots without a hand are skipped.
    /// </summary>
    private void HandlePing(ClientConnection client, Packet.CellMessage message) {
        PlayerHand sender = GetUnit(client);
        foreach (System.Collections.Generic.KeyValuePair<int, ClientConnection> entry in clients) {
            if (game.Hands().Contains(entry.Key)) {
                PlayerHand other = game.Hands().Get(entry.Key);
                if (other.Player() == sender.Player()) {
                    entry.Value.Send(new ServerMessage.BuffMessage(){Kind = BuffKind.Ping, Target = new Either<long, GridPoint>(message.Cell)});
                }
            }
        }
    }

    /// <summary>
    /// GetEntityId asserts, so a ready packet from an unregistered client fails the assertion.
    /// </summary>
    private void HandleReady(ClientConnection client, Packet.ReadyMessage message) {
        readySlots.Add(GetEntityId(client));
    }

    /// <summary>
    /// Outside the mulligan window, promoted stays false. In both cases the result is broadcast to
    /// all clients, not only to the sender.
    /// </summary>
    private void HandleReset(ClientConnection client, Packet.ResetMessage message) {
        bool promoted = false;
        if (game.IsMulliganOpen()) {
            promoted = GetUnit(client).TryPromoteFifthCard();
            SendStatusUpdate(client);
            game.NeedsSync = true;
        }
        SendResult(promoted ? ManeuverKind.Promoted : ManeuverKind.NotPromoted);
    }

    private void HandleLeave(ClientConnection client, Packet.AckMessage message) {
        AbortMatch(client);
    }

    /// <summary>
    /// Confirming picks the first deck option, and declining picks the second. UsesFirstDeck
    /// records the choice for SendOrderHistory. The message is ignored when deck selection is
    /// closed.
    /// </summary>
    private void HandleDeckConfirm(ClientConnection client, Packet.ConfirmMessage message) {
        if (game.IsDeckSelectionOpen()) {
            PlayerHand hand = GetUnit(client);
            ItemQueue<Formation> formation = message.IsConfirmed ? hand.DeckOptions.Item1 : hand.DeckOptions.Item2;
            hand.SetDeck(formation.MapOr<System.Collections.Generic.List<Unit>>(new System.Collections.Generic.List<Unit>(), (Formation selected) => {
                return System.Linq.Enumerable.ToList<Unit>(selected.Units);
            }));
            hand.UsesFirstDeck = message.IsConfirmed;
        }
    }

    private void Broadcast(ServerMessage message) {
        foreach (ClientConnection client in clients.Values) {
            client.Send(message);
        }
    }

    public void BroadcastUnitEvent(UnitView unit, BuffKind kind) {
        Broadcast(new ServerMessage.BuffMessage(){Kind = kind, Target = new Either<long, GridPoint>(unit.GetId())});
    }

    public void BroadcastEvent(GridPoint cell, BuffKind kind) {
        Broadcast(new ServerMessage.BuffMessage(){Kind = kind, Target = new Either<long, GridPoint>(cell)});
    }

    public void BroadcastBombardment(System.Collections.Generic.IEnumerable<GridPoint> cells) {
        Broadcast(new ServerMessage.BuffMessage(){Kind = BuffKind.AirshipBombardment, Cells = System.Linq.Enumerable.ToArray<GridPoint>(cells)});
    }

    public void SendResult(ManeuverKind result) {
        Broadcast(new ServerMessage.ResultMessage(){Result = result});
    }

    public void SendResultToClient(ManeuverKind result, IActor actor) {
        ItemQueue<ClientConnection> found = FindClient(actor);
        if (found.HasValue()) {
            found.Value().Send(new ServerMessage.ResultMessage(){Result = result});
        }
    }

    public void BroadcastSnapshot() {
        Broadcast(new ServerMessage.SnapshotMessage(){Snapshot = game.CreateSnapshot()});
    }

    /// <summary>
    /// Gathers saved levels keyed by unit id. No message is sent when no unit has a saved level.
    /// </summary>
    public void BroadcastStatuses() {
        ServerMessage.StatusMessage message = new ServerMessage.StatusMessage(){Levels = new System.Collections.Generic.Dictionary<long, SavedLevel>()};
        foreach (UnitView unit in game.Units()) {
            ItemQueue<SavedLevel> level = game.GetSavedLevel(unit);
            if (level.HasValue()) {
                message.Levels[unit.GetId()] = level.Value();
            }
        }
        if (message.Levels.Count > 0) {
            Broadcast(message);
        }
    }

    public void SyncClient(PlayerHand hand) {
        ItemQueue<ClientConnection> found = FindClient(hand);
        if (!found.HasValue()) {
            return;
        }
        ClientConnection client = found.Value();
        SendStatusUpdate(client);
    }

    /// <summary>
    /// The overflow flag is reported once and then cleared, so the next update reports false unless
    /// the hand sets it again.
    /// </summary>
    public void SendStatusUpdate(ClientConnection client) {
        PlayerHand hand = GetUnit(client);
        client.Send(new ServerMessage.HandMessage(){Slots = System.Linq.Enumerable.ToArray<ItemQueue<SpawnRecord>>(hand.ListSlots()), Overflowed = hand.IsOverflowed()});
        hand.SetOverflowed(false);
    }

    /// <summary>
    /// Despite its name, this sends both outcomes. When success is true it also resends the hand
    /// and flags a sync.
    /// </summary>
    public void SendFailure(PlayerHand hand, int cardId, bool success) {
        ItemQueue<ClientConnection> found = FindClient(hand);
        if (!found.HasValue()) {
            return;
        }
        ClientConnection client = found.Value();
        ServerMessage.FailureMessage message = new ServerMessage.FailureMessage();
        message.CardId = cardId;
        message.Success = success;
        client.Send(message);
        if (success) {
            SendStatusUpdate(found.Value());
            game.NeedsSync = true;
        }
    }

    /// <summary>
    /// Progress is elapsed time divided by the cycle length. For example, elapsed 3 with cycle 12
    /// gives 0.25, and with charge 0.4 that gives Charged 0.1 and Remaining 0.15. Hands with a
    /// cycle of zero or less are skipped, which avoids dividing by zero.
    /// </summary>
    public void UpdateProgress() {
        foreach (ClientConnection client in clients.Values) {
            PlayerHand hand = GetUnit(client);
            float cycle = game.GetCycleLength(hand);
            if (cycle <= 0f) {
                continue;
            }
            float progress = game.ElapsedTime() / cycle;
            client.Send(new ServerMessage.ProgressMessage(){Charged = progress * hand.GetCharge(), Remaining = progress * (1f - hand.GetCharge())});
        }
    }

    public void BroadcastEffect(int id, EffectKind effect, float x, float y) {
        Broadcast(new ServerMessage.EffectMessage(){Id = id, Effect = effect, X = x, Y = y});
    }

    public void BroadcastProjectile(UnitView source, GridPoint from, GridPoint to, float duration, ProjectileStyle style) {
        Broadcast(new ServerMessage.ProjectileMessage(){SourceId = source.GetId(), From = from, To = to, Duration = duration, Style = style});
    }

    public void BroadcastSpawn(Team team, int count, ItemQueue<Impeller.Vector2> position, ItemQueue<int> level, float delay) {
        ServerMessage.SpawnMessage message = new ServerMessage.SpawnMessage();
        message.Team = team;
        message.Count = count;
        message.Level = level;
        message.Position = position;
        message.Delay = delay;
        Broadcast(message);
    }

    public void BroadcastDamage(Team team, int amount) {
        Broadcast(new ServerMessage.DamageMessage(){Team = team, Amount = amount});
    }

    /// <summary>
    /// The unit must already have a grid position, which is asserted before the message is built.
    /// </summary>
    public void BroadcastCreate(UnitView unit, bool animate, bool owned, bool summoned) {
        ItemQueue<GridPoint> position = game.GetPosition(unit);
        Assert.IsTrue(position.HasValue(), StringTable.Get(-160765414));
        Broadcast(new ServerMessage.CreateMessage(){Id = unit.GetId(), Kind = unit.GetState().Kind, Level = unit.GetLevel(), Position = position.Value(), Animate = animate, Owned = owned, Hidden = unit.IsHidden(), Summoned = summoned});
    }

    public void BroadcastDestroy(UnitView unit) {
        Broadcast(new ServerMessage.DestroyMessage(){Id = unit.GetId()});
    }

    public void BroadcastTransfer(GridPoint cell, ItemQueue<PlacementOptions> options, ItemQueue<int> amount) {
        Broadcast(new ServerMessage.TransferMessage(){Cell = cell, Options = options, Amount = amount});
    }

    public void BroadcastSelection(GridPoint cell) {
        ServerMessage.SelectionMessage message = new ServerMessage.SelectionMessage();
        message.Cell = cell;
        Broadcast(message);
    }

    public void BroadcastGrant(Unit unit, UnitView target) {
        ServerMessage.GrantMessage message = new ServerMessage.GrantMessage();
        message.Unit = unit;
        message.TargetId = target.GetId();
        message.Mode = GrantMode.Granted;
        Broadcast(message);
    }

    public void BroadcastRevoke(Unit unit, UnitView target) {
        ServerMessage.GrantMessage message = new ServerMessage.GrantMessage();
        message.Unit = unit;
        message.TargetId = target.GetId();
        message.Mode = GrantMode.Revoked;
        Broadcast(message);
    }

    public void SendCommand(PlayerHand hand, SaveData data) {
        ItemQueue<ClientConnection> found = FindClient(hand);
        if (found.HasValue()) {
            ClientConnection client = found.Value();
            client.Send(new ServerMessage.CommandMessage(){Data = data});
        }
    }

    /// <summary>
    /// SourceId and TargetId are present only when the matching source or target is given.
    /// </summary>
    public void BroadcastMove(GameEventType eventType, ItemQueue<UnitView> source, ItemQueue<UnitView> target, ItemQueue<Team> team) {
        ServerMessage.MoveMessage message = new ServerMessage.MoveMessage();
        message.EventType = eventType;
        message.SourceId = source.Map<long>((UnitView unit) => {
            return unit.GetId();
        });
        message.TargetId = target.Map<long>((UnitView unit) => {
            return unit.GetId();
        });
        message.Team = team;
        Broadcast(message);
    }

    /// <summary>
    /// Sent through SendChat rather than Send, with an empty sender and Info severity.
    /// </summary>
    public void BroadcastChat(string text) {
        ChatMessage.TextMessage message = new ChatMessage.TextMessage();
        message.Sender = (ItemQueue<Flags>)Maybe.Empty;
        message.Text = text;
        message.Level = Severity.Info;
        ChatMessage chat = message;
        foreach (ClientConnection client in clients.Values) {
            client.SendChat(chat);
        }
    }

    public void BroadcastHeartbeat() {
        Broadcast(new ServerMessage.HeartbeatMessage(){Team = game.Turn()});
    }

    public void SendOrderHistory(PlayerHand hand) {
        ItemQueue<ClientConnection> found = FindClient(hand);
        if (found.HasValue()) {
            ClientConnection client = found.Value();
            client.Send(new ServerMessage.OrderHistoryMessage(){First = hand.DeckOptions.Item1, Second = hand.DeckOptions.Item2, UsesFirst = hand.UsesFirstDeck});
        }
    }

    public void SendReset(PlayerHand hand) {
        ItemQueue<ClientConnection> found = FindClient(hand);
        if (found.HasValue()) {
            ClientConnection client = found.Value();
            client.Send(new ServerMessage.ResetHandMessage());
        }
    }

    /// <summary>
    /// Entries with a second deck are not counted by AllReady.
    /// </summary>
    private static bool IsRequiredEntry(DeckChoice entry) {
        return !entry.HasSecondDeck();
    }

    private static bool HasMission(DeckChoice entry) {
        return entry.Mission.HasValue();
    }

    private static int GetSlot(System.Collections.Generic.KeyValuePair<int, ClientConnection> entry) {
        return entry.Key;
    }

    internal sealed class SessionConfig {
        public GlobalSettings glob;
        public bool skipActions;
        public System.Collections.Generic.List<DeckChoice> entries = new System.Collections.Generic.List<DeckChoice>();

        /// <summary>
        /// Compares each entry's Deck with the key cast to ItemQueue&lt;Flags&gt;.
        /// </summary>
        public ItemQueue<DeckChoice> FindEntryByKey(Flags key) {
            return MathUtil.SingleOrNone<DeckChoice>(System.Linq.Enumerable.Where<DeckChoice>(entries, (DeckChoice entry) => {
                return entry.Deck == (ItemQueue<Flags>)key;
            }));
        }
    }
}
