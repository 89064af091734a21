/*
 * Runs a multiplayer lobby and hands control on to the next scene. GetPose is called each frame:
 * it updates the lobby panel, then pulls events from the bus into HandleEvent. Those handlers
 * update the seats, mission, seat id and host flag, then call the Refresh methods, which rebuild
 * the lobby panel from that state. The lobby panel calls back through the ILobbyHost methods,
 * which send server messages over the same bus or set nextScene. Once nextScene is set, GetPose
 * returns it and stops reading events. A small struct at the end wraps Color4 so it can be
 * interpolated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using gfd = GameEvent;

internal sealed class CampaignFlow : ISceneFactory, IEventHandler, LobbyPanel.ILobbyHost
{
	/// <summary>
	/// Every transition (match, menu, PanelController, PopupScreen) is made by assigning this; once
	/// it is set, GetPose returns it instead of an empty pose.
	/// </summary>
	ItemQueue<ISceneFactory> nextScene = Maybe.Empty;

	readonly IEventBus eventBus;

	readonly HistoryLog history;

	/// <summary>
	/// Stays -1 until OnJoined assigns the seat id, so lookups of the own session in seats fail
	/// before that.
	/// </summary>
	int mySeat = -1;

	/// <summary>
	/// Seat id mapped to session, written by OnSeatUpdated and trimmed by OnSeatRemoved; FindSeat
	/// ranks each team's entries by this key.
	/// </summary>
	Dictionary<int, GameSession> seats = new Dictionary<int, GameSession>();

	bool isHost;

	glb mission = new glb(EncounterScripts.Amber, GameMode.Unknown);

	LobbyPanel lobby;

	Navigator navigator;

	RenderOptions renderOptions;

	/// <summary>
	/// Remaining time before pendingPopup is shown, counted down in GetPose; while it is set,
	/// OnInvitePressed does nothing.
	/// </summary>
	ItemQueue<float> popupDelay = Maybe.Empty;

	ItemQueue<Scene> pendingPopup = Maybe.Empty;

	IDeployRule selectedRule = CampaignSetup.StageTwo;

	/// <summary>
	/// Set by SetLoadingVisible; when true, RefreshRule reshows selectedRule instead of the
	/// mission's own group.
	/// </summary>
	bool keepSelectedRule = false;

	public CampaignFlow(IEventBus eventBus, HistoryLog history, bool isLocal, ItemQueue<PendingState> pendingState, Scene background, bool showChat)
	{
		this.eventBus = eventBus;
		this.history = history;
		navigator = new Navigator(new KeyHandler(history, () => !TextInputField.HasActiveEditor()));
		lobby = new LobbyPanel(this, this.history, !isLocal, background, showChat);
		// Reports OpponentChallenge when pendingState.iyg() holds, otherwise Unknown, and the
		// lobby then also gets the pending player update.
		SendStatus(pendingState.iyg() ? DeckStatus.OpponentChallenge : DeckStatus.Unknown);
		this.eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.PingMessage());

		if (pendingState.iyg())
		{
			lobby.ApplyPlayerUpdate(pendingState.iyi());
		}
	}

	AnimationPose ISceneFactory.GetPose(double time)
	{
		// The same time value is passed to the lobby and subtracted from popupDelay on each call.
		var elapsed = (float)time;
		lobby.Update(time);
		eventBus.__ncb6960249edd6c2263e43826(time, this, history);
		var more = true;

		// Reads one event per call; the loop ends when the bus returns false or a handler sets
		// nextScene, so events after a transition stay on the bus.
		while (more && !nextScene.iyg())
		{
			more = this.eventBus.__n5ffca3a7fb7b859de8ba006c(HandleEvent);
		}

		// Example: StartMatch sets 3; with 0.5 per call it reaches 0 after six calls in which
		// lobby.isUpdating is false, then the delay is cleared and pendingPopup goes to
		// navigator.bahl.
		if (popupDelay.iyg() && !lobby.isUpdating)
		{
			popupDelay = popupDelay.iyi() - elapsed;

			if (popupDelay.iyi() <= 0)
			{
				popupDelay = Maybe.Empty;
				navigator.bahl(pendingPopup.iyi(), true);
			}
		}

		if (nextScene.iyg())
		{
			return AnimationPose.Of(nextScene.iyi());
		}

		return AnimationPose.Empty();
	}

	Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options)
	{
		// Keeps the options in renderOptions, has the navigator build from them and the lobby
		// scene inside a bez scope, then returns the navigator's result.
		renderOptions = options;

		using (new bez(StringTable.jmv(-160817264)))
		{
			navigator.bahk(options, lobby.Scene);
		}

		return navigator.__n76243c92ca606092c37525bb();
	}

	Combatant[] GetAvailableOpponents()
	{
		// Seeds and items come only from sessions whose IsReady is false; a registered Combatant
		// is kept when CanPlayAll accepts both arrays.
		var disabledCards = seats.Values
			.Where(a => !a.IsReady)
			.Select(a => a.GetSeed())
			.ToArray();

		var availableJokers = GetOwnedItems().ToArray();

		return ChallengeRegistry.aext<Combatant>().Where(a => a.CanPlayAll(disabledCards, availableJokers)).ToArray();
	}

	void ShowRule(IDeployRule rule)
	{
		// One-off popup: akxe is set and akwm called, so the check fails on later calls while that
		// value stays set; the popup appears after 0.5 via GetPose.
		if (rule == CampaignSetup.StageFour && CampaignSetup.StageFour.adlf() && !GameState.Level.akwg().akxe)
		{
			GameState.Level.akwg().akxe = true;
			GameState.Level.akwm();
			this.pendingPopup = Layouts.adnj(LocalizedStrings.Translate(StringTable.jmv(-160817296), null), (Scene)GameSprites.Scenes.asz.ata.zeo, string.Format(StringTable.jmv(-160802860), LocalizedStrings.Translate(StringTable.jmv(-160817317), null), LocalizedStrings.Translate(StringTable.jmv(-160817406), null)), this.navigator.bahn,
				new li(LocalizedStrings.Translate(StringTable.jmv(-160817541), null), string.Empty, default(ag), MathUtil.addv));

			this.popupDelay = 0.5f;
		}

		// Without a session for mySeat the popup may still be queued, but the lobby is not rebuilt
		// and selectedRule keeps its old value.
		if (!this.seats.TryGetValue(mySeat, out var session))
		{
			return;
		}

		var isLocked = rule.adle(Flags.afet);
		var available = this.GetAvailableOpponents();
		var entries = new List<LobbyPanel.SlotEntry>();
		// Playable comes from the own session, Unlocked from the available list, Selectable only
		// for the host and only if also available, and Completed when won equals total, which
		// includes 0 of 0.
		foreach (var opponent in rule.adla)
		{
			var flags = default(SlotFlags);
			var isAvailable = available.Contains(opponent);

			if (opponent.CanPlay(session.GetSeed(), session.Items))
			{
				flags |= SlotFlags.Playable;
			}

			if (isAvailable)
			{
				flags |= SlotFlags.Unlocked;
			}

			if (isHost)
			{
				if (isAvailable)
				{
					flags |= SlotFlags.Selectable;
				}
			}

			var won = 0;
			var total = 0;

			opponent.TallyScore(GameState.Level.akwg(), out won, out total);

			if (won == total)
			{
				flags |= SlotFlags.Completed;
			}

			entries.Add(new LobbyPanel.SlotEntry
			{
				flags = flags,
				player = opponent
			});
		}

		lobby.Rebuild(isHost, rule, isLocked, rule.adlh(), entries, this.mission.bcdo);
		this.selectedRule = rule;
	}

	KeyValuePair<int, GameSession>[] GetWaitingSeats()
	{
		return seats.Where(a => !a.Value.IsReady).ToArray();
	}

	void RefreshModes()
	{
		var modes = GetModes(this.mission.bcdo);
		lobby.SetPlayerModes(mission.bcdo, modes, this.isHost);
	}

	void RefreshSeats()
	{
		lobby.SetTeamSlots(GetSeats().ToArray());
	}

	IEnumerable<LobbyPanel.LobbySeat> GetSeats()
	{
		// Yields GameConfig.MinPlayers slots for the left team and then the right, followed by a
		// Closed seat at slot 2, labeled with the seed, for each session whose
		// OptionalTarget.iyg() fails.
		var teams = new Team[]
		{
			Team.LeftTeam,
			Team.RightTeam
		};

		foreach (var team in teams)
		{
			for (var slot = 0; slot < GameConfig.MinPlayers; ++slot)
			{
				yield return CreateSeat(team, slot);
			}
		}

		foreach (var entry in this.seats)
		{
			if (!entry.Value.OptionalTarget.iyg())
			{
				yield return new LobbyPanel.LobbySeat(LobbyPanel.SeatState.Closed, 2)
				{
					akie = entry.Value.GetSeed().GetLabel()
				};
			}
		}

		yield break;
	}

	LobbyPanel.LobbySeat CreateSeat(Team team, int slot)
	{
		var combatant = mission.bcdo;
		var isMyTeam = GetMyTeam().iyo(team);
		var seat = FindSeat(team, slot);

		if (seat.iyg())
		{
			var seatId = seat.iyi().Key;
			var session = seat.iyi().Value;
			string label;

			// Ready sessions show the mission deck's label and are hidden; other sessions show
			// their own seed label.
			if (session.IsReady)
			{
				label = combatant.Deck.izo;
			}
			else
			{
				label = session.GetSeed().GetLabel();
			}

			return new LobbyPanel.LobbySeat(LobbyPanel.SeatState.Occupied, slot)
			{
				akib = team,
				akid = this.GetSeatStatus(session),
				akif = seatId == mySeat,
				akie = label,
				akig = isHost,
				isHidden = seat.iyi().Value.IsReady
			};
		}

		// Empty slots on the mission's own team are closed in Unknown, GrudgeMatch and Puzzle
		// modes; in Nemesis only slot 0 of that team stays open.
		var closedForHomeTeam = team == combatant.Team && (mission.bcdp == GameMode.Unknown || mission.bcdp == GameMode.GrudgeMatch || mission.bcdp == GameMode.Puzzle);

		var closedForNemesis = mission.bcdp == GameMode.Nemesis && combatant.Team == team && slot != 0;

		var isOpen = !closedForHomeTeam && !closedForNemesis;

		if (isOpen)
		{
			// A join button appears only on the first slot or after a filled one, and only when
			// the local player isn't on that team; e.g. slot 1 with slot 0 empty shows Open.
			var previousTaken = slot == 0 || FindSeat(team, slot - 1).iyg();

			if (previousTaken && !isMyTeam)
			{
				return new LobbyPanel.LobbySeat(LobbyPanel.SeatState.JoinButton, slot)
				{
					akib = team
				};
			}

			return new LobbyPanel.LobbySeat(LobbyPanel.SeatState.Open, slot)
			{
				akib = team
			};
		}

		return new LobbyPanel.LobbySeat(LobbyPanel.SeatState.Closed, slot)
		{
			akib = team
		};
	}

	/// <summary>
	///     Retrieve the seat holder at a given position.
	/// </summary>
	ItemQueue<KeyValuePair<int, GameSession>> FindSeat(Team team, int slot)
	{
		// Slots are ranks, not fixed places: sessions on the team are sorted by seat id, so with
		// seat ids 7 and 3, slot 0 is seat 3.
		var onTeam = from c in seats
			where c.Value.OptionalTarget.iyo(team)
			select c;

		var ordered = onTeam.OrderBy(h => h.Key);
		var array = ordered.ToArray();

		return MathUtil.adfv(array, slot);
	}

	/// <summary>
	///     Retrieve my team.
	/// </summary>
	ItemQueue<Team> GetMyTeam()
	{
		var mine = MathUtil.adfx(seats, mySeat);
		return MathUtil.adgh(mine.iyp(a => a.OptionalTarget));
	}

	void SelectOpponent(Combatant opponent)
	{
		// Non-host selections send nothing.
		if (isHost)
		{
			eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.BlockMessage
			{
				Block = opponent
			});
		}
	}

	void RefreshRule()
	{
		var rule = keepSelectedRule ? selectedRule : mission.bcdo.GetGroup();
		ShowRule(rule);
		RefreshSeats();
		RefreshMapOptions();
		lobby.ClearHover();
		var combatant = mission.bcdo;
		lobby.SetPlayerDetails(combatant, mission.bcdp);
	}

	IEnumerable<Combatant> GetOwnedItems()
	{
		var itemSets = seats.Values
			.Where(a => !a.IsReady)
			.Select(a => a.Items);

		var arrays = itemSets.ToArray();

		return MathUtil.adeg(arrays);
	}

	/// <summary>
	/// Order is modes, seats, then rule; RefreshRule refreshes seats again and also the map
	/// options.
	/// </summary>
	void RefreshAll()
	{
		RefreshModes();
		RefreshSeats();
		RefreshRule();
	}

	LobbyPanel.cna GetSeatStatus(GameSession session)
	{
		// Checked in order: missing OptionalTarget, then a non-Unknown aety, then the deck choice
		// state; Unknown and any state not listed count as valid, the three listed failing states
		// as invalid.
		if (!session.OptionalTarget.iyg())
		{
			return LobbyPanel.cna.Unknown;
		}

		if (session.aety != gkw.Unknown)
		{
			return LobbyPanel.cna.PortraitHasCorrectColor;
		}

		if (session.Status == DeckChoiceState.Unknown)
		{
			return LobbyPanel.cna.DeckIsValid;
		}

		if (session.Status == DeckChoiceState.ChosenButHasInvalidFactions)
		{
			return LobbyPanel.cna.DeckIsInvalid;
		}

		if (session.Status == DeckChoiceState.SecondDeckRequiredButNotChosen)
		{
			return LobbyPanel.cna.DeckIsInvalid;
		}

		if (session.Status == DeckChoiceState.SecondDeckRequiredButMismatched)
		{
			return LobbyPanel.cna.DeckIsInvalid;
		}

		return LobbyPanel.cna.DeckIsValid;
	}

	void SendFormations()
	{
		// Sends both values read from the level data: akye as Replies and akyf as Payload.
		this.eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.RequestMessage
		{
			Replies = GameState.Level.akwg().akye()
		});
		this.eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.OptionalPayloadMessage
		{
			Payload = GameState.Level.akwg().akyf()
		});
	}

	void PostMessage(string text, Severity severity)
	{
		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.NamedDataMessage
		{
			Name = text,
			Data = severity
		});
	}

	void IEventHandler.Reset()
	{
		// Does nothing once a transition is pending; otherwise opens the menu, with gma.azsw as
		// the message whenever the bus reports something other than Flags.afet.
		if (nextScene.iyg())
		{
			return;
		}

		ItemQueue<string> message = Maybe.Empty;

		if (this.eventBus.__nd7beadfceb54b9367ffdc699() != Flags.afet)
		{
			message = gma.azsw;
		}

		ShowMenu(message);
		return;
	}

	void IEventHandler.Update(UpdateArgs args)
	{
		eventBus.__ne5001b584e1afc0990c99cd1();
		nextScene = new PopupScreen(args, navigator.__n76243c92ca606092c37525bb());
	}

	public void HandleEvent(gfd message)
	{
		// Each MathUtil.aded call pairs one event type with its handler.
		MathUtil.aded<gfd.gfj>(message, OnJoined);
		MathUtil.aded<gfd.gfl>(message, OnSeatUpdated);
		MathUtil.aded<gfd.gfi>(message, OnSeatRemoved);
		MathUtil.aded<gfd.gfg>(message, OnMissionChanged);
		MathUtil.aded<gfd.gff>(message, OnMatchStarted);

		MathUtil.aded<gfd.gfk>(message, b =>
		{
			lobby.SetSearchState(b.azaj);
		});

		MathUtil.aded<gfd.gfe>(message, c =>
		{
			Assert.azvw(StringTable.jmv(-160817591), c);
		});
	}

	void OnJoined(gfd.gfj e)
	{
		// After joining, the lobby is rebuilt and the local progress and formations are sent over
		// the bus.
		mySeat = e.azah;
		isHost = e.azai;
		RefreshAll();
		SendProgress();
		SendFormations();
	}

	void OnSeatUpdated(gfd.gfl e)
	{
		// Adds or overwrites by seat id; a dirty update of the own seat clears an active lobby
		// fade.
		seats[e.azak] = e.azal;

		if (lobby.HasFade() && e.azak == mySeat && e.azal.IsDirty)
		{
			lobby.ClearFade();
		}

		RefreshAll();
	}

	void OnSeatRemoved(gfd.gfi e)
	{
		seats.Remove(e.azag);
		RefreshAll();
	}

	void OnMissionChanged(gfd.gfg e)
	{
		// Seats are refreshed only through RefreshRule here, and the formations are resent for the
		// new mission.
		mission = e.azaf;
		RefreshRule();
		RefreshModes();
		SendFormations();
	}

	void OnMatchStarted(gfd.gff e)
	{
		SendStatus(DeckStatus.PlayingAMission);
		// The lobby scene is handed to the match with all events blocked, and the history's dirty
		// flag is cleared after.
		nextScene = new MatchScreen(e.azac, e.azad, e.azae, eventBus, history, lobby.Scene.WithAllEventsBlocked(), false);
		history.isDirty = false;
	}

	void SendProgress()
	{
		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.SnapshotMessage
		{
			Blocks = GameState.Level.akwg().akxx(),
			Pieces = GameState.Level.akwg().akxw()
		});
	}

	void SendStatus(DeckStatus status)
	{
		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.SingleValueMessage
		{
			Value = status
		});
	}

	void LobbyPanel.ILobbyHost.SetLobbyStatus(DeckStatus status)
	{
		SendStatus(status);
	}

	void LobbyPanel.ILobbyHost.SetLobbyLocked(bool locked)
	{
		// Unlocking goes straight to the menu; locking shows a dialog whose texts depend on
		// whether a host has more than one non-ready seat.
		if (!locked)
		{
			ShowMenu(Maybe.Empty);
			return;
		}

		var title = string.Empty;
		var buttonText = string.Empty;

		if (this.isHost && GetWaitingSeats().Length > 1)
		{
			title = LocalizedStrings.Translate(StringTable.jmv(-160817655), null);
			buttonText = LocalizedStrings.Translate(StringTable.jmv(-160817756), null);
		}
		else
		{
			title = LocalizedStrings.Translate(StringTable.jmv(-160817744), null);
			buttonText = LocalizedStrings.Translate(StringTable.jmv(-160817824), null);
		}

		// The first button returns to the menu; the second calls navigator.bahn.
		var content = Scene.Column(Alignment.Center, 8, Scene.Text(title, SpriteSheet.Frame29, TextAlign.Center, 450).WithColor(SceneBuilder2.aivo), SceneBuilder2.TitledPanel(buttonText, string.Empty, () => { ShowMenu(Maybe.Empty); }), SceneBuilder2.TitledPanel(LocalizedStrings.Translate(StringTable.jmv(-160817804), null), string.Empty, navigator.bahn));

		var dialog = Layouts.adnl(LocalizedStrings.Translate(StringTable.jmv(-160817854), null), content, navigator.bahn);

		navigator.bahm(dialog, true);
	}

	void LobbyPanel.ILobbyHost.StartMatch()
	{
		// The popup built below is shown after 3 units of GetPose time have counted down.
		popupDelay = 3;

		pendingPopup = Layouts.adnk(StringTable.jmv(-160818247), (Scene)GameSprites.Scenes.asz.ata.zeo, Scene.Text(StringTable.jmv(-160817837), SpriteSheet.Frame29, TextAlign.Justified, 450).WithColor(SceneBuilder2.aivo));
	}

	void LobbyPanel.ILobbyHost.OnCancelPressed()
	{
	}

	void LobbyPanel.ILobbyHost.SetAutoJoin(bool autoJoin)
	{
		SendStatus(DeckStatus.EditingDeck);
		// Reports EditingDeck, then switches to a PanelController built from aeda of the mission's
		// rules for its current mode.
		var rules = mission.bcdo.GetRules(mission.bcdp).aeda;
		nextScene = new PanelController(eventBus, history, rules, autoJoin);
	}

	void LobbyPanel.ILobbyHost.SelectGameMode(GameMode mode)
	{
		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.ValueMessage
		{
			Content = mode
		});
	}

	void LobbyPanel.ILobbyHost.SelectDeployRule(IDeployRule rule)
	{
		// Choosing the mission's own group clears keepSelectedRule; a host also selects that
		// rule's last opponent, while for others the rule is only shown locally.
		if (rule == mission.bcdo.GetGroup())
		{
			keepSelectedRule = false;
		}

		if (isHost)
		{
			SelectOpponent(rule.adla.Last());
		}

		lobby.ClearPendingPlayers();
		ShowRule(rule);
	}

	void LobbyPanel.ILobbyHost.SelectPlayer(Combatant opponent)
	{
		SelectOpponent(opponent);
	}

	void LobbyPanel.ILobbyHost.SetMatchCode(uint value)
	{
	}

	void LobbyPanel.ILobbyHost.SelectTeam(ItemQueue<Team> team)
	{
		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.ItemsMessage
		{
			Items = team
		});

		// Formations are sent again after the team change.
		SendFormations();
	}

	void LobbyPanel.ILobbyHost.OnInvitePressed()
	{
		if (popupDelay.iyg())
		{
			return;
		}

		eventBus.__ncded14ada19019fc0ba08ce8(new ServerMessage.EmptyMessage());
	}

	void LobbyPanel.ILobbyHost.SendMessage(string text)
	{
		PostMessage(text, default(Severity));
	}

	void LobbyPanel.ILobbyHost.SetLoadingVisible(bool visible)
	{
		keepSelectedRule = visible;
	}

	void RefreshMapOptions()
	{
		// A mission formation is used only when the own session's status is SpecifiedByMission;
		// otherwise the formation saved in the level data is used if present, else none.
		var fromMission = false;
		var isNemesis = false;
		ItemQueue<Formation> formation = Maybe.Empty;
		var mySession = MathUtil.adfx(this.seats, this.mySeat);
		var savedFormation = GameState.Level.akwg().akye();

		if (mySession.iyg() && mySession.iyi().Status == DeckChoiceState.SpecifiedByMission)
		{
			fromMission = true;

			// Nemesis uses the mission deck, Unknown uses aead options when present, Puzzle uses
			// its start cards, and any other case gets an empty named formation.
			if (mission.bcdp == GameMode.Nemesis)
			{
				formation = new Formation
				{
					Name = mission.bcdo.Deck.izs,
					Units = mission.bcdo.Deck.izt.iym(mission.bcdo.Deck.izp).ToList()
				};

				isNemesis = true;
			}
			else if (mission.bcdp == GameMode.Unknown && mission.bcdo.aead.iyg())
			{
				var options = mission.bcdo.aead.iyi();
				formation = new Formation
				{
					Name = options.Message.iym(LocalizedStrings.Translate(StringTable.jmv(-160817174), null)),
					Units = options.Targets.ToList()
				};
			}
			else if (mission.bcdp == GameMode.Puzzle)
			{
				// GetModes offers Puzzle only when PuzzleRules.iyg() holds.
				var puzzle = mission.bcdo.PuzzleRules.iyi();
				formation = new Formation
				{
					Name = LocalizedStrings.Translate(StringTable.jmv(-160817162), null),
					Units = puzzle.StartCards.ToList()
				};
			}
			else
			{
				formation = new Formation
				{
					Name = LocalizedStrings.Translate(StringTable.jmv(-160818273), null),
					Units = new List<Unit>()
				};
			}
		}
		else if (savedFormation.iyg())
		{
			formation = savedFormation.iyi();
		}
		else
		{
			formation = Maybe.Empty;
		}

		{
			ItemQueue<Formation> timedFormation = Maybe.Empty;

			// The second formation is read only for timed rules; otherwise it is passed empty.
			if (mission.bcdo.GetRules(mission.bcdp).IsTimed)
			{
				timedFormation = GameState.Level.akwg().akyf();
			}

			lobby.SetMapOptions(formation, timedFormation, fromMission, isNemesis, mission.bcdo.GetRules(mission.bcdp).IsTimed, mission.bcdo.GetRules(mission.bcdp).aeda);
		}
	}

	void ShowMenu(ItemQueue<string> message)
	{
		eventBus.__ne5001b584e1afc0990c99cd1();

		// GetPose returns this menu on its next call.
		nextScene = new MenuScreen(message);
	}

	static IEnumerable<GameMode> GetModes(Combatant combatant)
	{
		// Unknown is always listed first, then each optional mode the combatant supports, in a
		// fixed order.
		var modes = new List<GameMode>();
		modes.Add(GameMode.Unknown);

		if (combatant.PuzzleRules.iyg())
		{
			modes.Add(GameMode.Puzzle);
		}

		if (combatant.GrudgeRules.iyg())
		{
			modes.Add(GameMode.GrudgeMatch);
		}

		if (combatant.CanRetreat)
		{
			modes.Add(GameMode.Nemesis);
		}

		if (combatant.IsAvailable())
		{
			modes.Add(GameMode.Skirmish);
		}

		return modes;
	}
}

/// <summary>
/// Implements bu of itself around a single Color4; implicit conversions both ways let it stand in
/// for Color4.
/// </summary>
public struct InterpolatableColor : bu<InterpolatableColor>
{
	public static implicit operator InterpolatableColor(Color4 color)
	{
		return new InterpolatableColor(color);
	}

	public static implicit operator Color4(InterpolatableColor value)
	{
		return value.color;
	}

	readonly Color4 color;

	public InterpolatableColor Lerp(InterpolatableColor other, float amount, Curve curve)
	{
		// Passes both colors, the amount and the curve to MathUtil.adfg and wraps the result,
		// leaving this value unchanged.
		return new InterpolatableColor(MathUtil.adfg(color, other.color, amount, curve));
	}

	public InterpolatableColor(Color4 color)
	{
		this.color = color;
	}
}
