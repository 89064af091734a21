namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Impeller;
using Xunit;

/// <summary>
/// A mission played from the lobby through the local server's MatchSession, on the MatchScreen a
/// StateMachine runs; the profile is written under a HOME of the test's own.
/// </summary>
[Collection("HOME")]
public class BattleTests : OwnHome
{
    public BattleTests()
    {
        // What AppLauncher.RunGame and FadeOutScreen's loading set up before the first screen.
        Logger.AppContext = new global::AppContext();
        GameState.Session = SessionInfo.Load(Path.Combine(home, "settings.txt"));
        GameState.Input = new TimingController();
        // The window's cursors (GameWindowHost.Initialize), which placing a card switches between.
        GameState.PrimaryCamera = new SpriteStrip(GameSprites.MainSheet, 2, 1);
        GameState.SecondaryCamera = new SpriteStrip(GameSprites.SecondarySheet, 6, 1);
        FadeOutScreen.InitializeRegistries();
        GameState.Level = SaveProfile.Load();
    }

    static readonly RenderOptions Options = new RenderOptions(1280, 768);

    /// <summary>Picks the mission and mode, a side and a deck in the lobby, readies, and runs the match screen it starts.</summary>
    static StateMachine StartMission(Combatant mission, GameMode mode, params Unit[] cards)
    {
        return StartMission(new LobbyTests.Watched(), mission, mode, cards);
    }

    static StateMachine StartMission(LobbyTests.Watched session, Combatant mission, GameMode mode, params Unit[] cards)
    {
        IEventBus bus = new EventQueueHandler(session);
        var history = new HistoryLog(bus);
        var deck = new Formation { Name = "deck" };
        deck.Units.AddRange(cards);
        var events = new List<GameEvent>();
        foreach (ServerMessage message in new ServerMessage[] {
            new ServerMessage.PingMessage(),
            new ServerMessage.BlockMessage { Block = mission },
            new ServerMessage.ValueMessage { Content = mode },
            new ServerMessage.ItemsMessage { Items = Team.LeftTeam },
            new ServerMessage.RequestMessage { Replies = deck },
            new ServerMessage.EmptyMessage() })
        {
            bus.Publish(message);
            bus.Tick(0.1, new SessionTests.Screen(), history);
            bus.Tick(0.1, new SessionTests.Screen(), history);
            // As the lobby does, draining stops at the match start: what follows is the match screen's.
            while (!events.OfType<GameEvent.gff>().Any() && bus.TryDispatch(events.Add)) { }
        }
        var started = events.OfType<GameEvent.gff>().Single();
        var screen = new MatchScreen(started.azac, started.azad, started.azae, bus, history, Scene.Empty);
        var machine = new StateMachine(new GameContext(screen) { RenderOptions = Options });
        // The intro runs its slots in, then a click skips it and readies the seat.
        Run(machine, 10.0);
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, new Vector2(640f, 700f)));
        Run(machine, 2.0);
        return machine;
    }

    /// <summary>The end-turn button sits in the screen's bottom-right corner; (62, 55) is inside its hit shape.</summary>
    static Vector2 EndTurnButton()
    {
        FloatRect button = ((Scene)GameSprites.Scenes.Hud.EndTurnNormal).Bounds;
        return new Vector2(1280f - button.Width() + 62f, 768f - button.Height() + 55f);
    }

    /// <summary>
    /// The result panel slides down from the top centre, its one button at its foot; the panel's
    /// height follows its text, so the click goes down the middle line (all else is blocked).
    /// </summary>
    static void ClickResultButton(StateMachine machine)
    {
        ClickDownTheMiddle(machine, 768f);
        Run(machine, 1.0);
    }

    /// <summary>Clicks down the screen's middle line to the given height, a frame after each click.</summary>
    static void ClickDownTheMiddle(StateMachine machine, float bottom)
    {
        for (float y = 0f; y < bottom && machine.Current is MatchScreen; y += 8f)
        {
            Click(machine, new Vector2(640f, y));
            Run(machine, 0.1);
        }
    }

    internal static void Run(StateMachine machine, double seconds)
    {
        for (double t = 0; t < seconds && machine.IsRunning(); t += 0.1)
        {
            // A frame as the window's loop runs it: update, then draw (which rebuilds the dynamic scenes).
            machine.Update(0.1);
            machine.Draw(new IndexedEntry(0, Options.Size));
        }
    }

    internal static void Click(StateMachine machine, Vector2 at)
    {
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, at));
        machine.HandleEvent(new MouseUpEvent(MouseButton.Left, at));
    }

    [Fact]
    public void AShortMissionWonIsSavedAndGoesBackToTheCampaignMap()
    {
        // Sorrel's objective (its team, the left, wins) is met once its marked card has been played.
        // A grudge match plays the deck the player picks (a campaign match deals the mission's own
        // cards); Sorrel has no grudge rules of its own, so its mission rules apply.
        StateMachine machine = StartMission(EncounterScripts.Sorrel, GameMode.GrudgeMatch, Enumerable.Repeat(FieldRegistry.Entry192, 5).ToArray());

        // Each turn: the first card by its hotkey onto row 2 of the seat's spawn column (0), then end the turn.
        for (int turn = 0; turn < 20 && machine.Current is MatchScreen; turn++)
        {
            machine.HandleEvent(new KeyDownEvent(Key.Number1));
            Click(machine, Camera2.CellBounds(new GridPoint(0, 2)).Center());
            Click(machine, EndTurnButton());
            Run(machine, 3.0);
            ClickResultButton(machine);
        }

        Assert.IsType<CampaignFlow>(machine.Current);
        SaveProfile saved = SaveProfile.Load();
        Assert.Contains(new SaveProfile.SlotTarget(EncounterScripts.Sorrel, Lane.BeatGrudgeMatch), saved.GetActiveSlot().Completed);
    }

    [Fact]
    public void ACampaignMissionIsWonByPlacedCardsThatMarchAndScore()
    {
        // Amber deals its own card; one that walks off the far side scores the point its rules need.
        StateMachine machine = StartMission(EncounterScripts.Amber, GameMode.Mission);
        for (int turn = 0; turn < 20 && machine.Current is MatchScreen; turn++)
        {
            PlaceAndEndTurn(machine, new GridPoint(0, 2));
            ClickResultButton(machine);
        }

        Assert.IsType<CampaignFlow>(machine.Current);
        SaveProfile.SaveSlot saved = SaveProfile.Load().GetActiveSlot();
        Assert.Contains(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), saved.Completed);
        Assert.Contains(FieldRegistry.Entry001, saved.OrderedItems);
    }

    /// <summary>The first card by its hotkey onto the cell, then the turn ends.</summary>
    static void PlaceAndEndTurn(StateMachine machine, GridPoint cell)
    {
        machine.HandleEvent(new KeyDownEvent(Key.Number1));
        Click(machine, Camera2.CellBounds(cell).Center());
        Click(machine, EndTurnButton());
        Run(machine, 3.0);
    }

    /// <summary>Escape opens the pause menu in the middle of the HUD: its title, then Forfeit, then Close.
    /// A click outside it closes it, so the clicks go up from its centre to the first entry.</summary>
    static void Forfeit(StateMachine machine)
    {
        machine.HandleEvent(new KeyDownEvent(Key.Escape));
        Run(machine, 0.2);
        for (float y = GameConfig.HudBounds.Center().Y; y > 0f && machine.Current is MatchScreen; y -= 8f)
        {
            Click(machine, new Vector2(640f, y));
            Run(machine, 0.1);
        }
        Run(machine, 3.0);
        ClickResultButton(machine);
    }

    [Fact]
    public void TheMatchEndedRecordCountsTheTurnsEnded()
    {
        StateMachine machine = StartMission(EncounterScripts.Amber, GameMode.Mission);
        PlaceAndEndTurn(machine, new GridPoint(0, 1));
        PlaceAndEndTurn(machine, new GridPoint(0, 2));
        Click(machine, EndTurnButton());
        Run(machine, 3.0);
        Forfeit(machine);

        var ended = (MetricsUtil.EventData.MatchEndedData)Analytics.Recorded.Last(record => record.Event == ProfileEvent.MatchEnded).Data;
        Assert.Equal(3, ended.TurnCount);
    }

    [Fact]
    public void AFlagTakenOnTheBoardReachesThePlayersScreen()
    {
        // Glade has a flag on (2, 1) and no deck of its own: the player's card marches onto it.
        var session = new LobbyTests.Watched();
        StateMachine machine = StartMission(session, EncounterScripts.Glade, GameMode.Mission, FieldRegistry.Entry192);
        PlaceAndEndTurn(machine, new GridPoint(0, 1));
        Click(machine, EndTurnButton());
        Run(machine, 3.0);

        var shown = session.Seen.OfType<GameEvent.MatchEnvelope>().Select(e => e.Payload).ToList();
        var flag = Assert.Single(shown.OfType<MatchMessage.Draw>(), draw => draw.Cell == new GridPoint(2, 1) && draw.Options.HasValue());
        Assert.True(flag.Options.Value().Pins.Contains(Team.LeftTeam));
        Assert.Contains(shown.OfType<MatchMessage.GameEvent>(), e => e.Type == GameEventType.UnitCapturesFlag);
    }

    [Fact]
    public void AForfeitedMissionEndsWithoutCompletingIt()
    {
        StateMachine machine = StartMission(EncounterScripts.Amber, GameMode.Mission);
        Forfeit(machine);

        Assert.IsType<CampaignFlow>(machine.Current);
        Assert.DoesNotContain(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), SaveProfile.Load().GetActiveSlot().Completed);
    }
}
