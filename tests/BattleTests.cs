namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.Collections.Generic;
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
    sealed class Lobby : IEventHandler
    {
        public void Reset() { }
        public void Update(UpdateArgs args) { }
    }

    public BattleTests()
    {
        GameState.Level = SaveProfile.Load();
    }

    /// <summary>Picks the mission, a side and a deck in the lobby, readies, and runs the match screen it starts.</summary>
    static StateMachine StartMission(Combatant mission)
    {
        IEventBus bus = new EventQueueHandler(new bzn(Flags.afet));
        var history = new HistoryLog(bus);
        var deck = new Formation { Name = "deck" };
        deck.Units.AddRange(new[] { FieldRegistry.Entry118, FieldRegistry.Entry120, FieldRegistry.Entry118, FieldRegistry.Entry120, FieldRegistry.Entry118 });
        var events = new List<GameEvent>();
        foreach (ServerMessage message in new ServerMessage[] {
            new ServerMessage.PingMessage(),
            new ServerMessage.BlockMessage { Block = mission },
            new ServerMessage.ValueMessage { Content = GameMode.Mission },
            new ServerMessage.ItemsMessage { Items = Team.LeftTeam },
            new ServerMessage.RequestMessage { Replies = deck },
            new ServerMessage.EmptyMessage() })
        {
            bus.Publish(message);
            bus.Tick(0.1, new Lobby(), history);
            bus.Tick(0.1, new Lobby(), history);
            while (bus.TryDispatch(events.Add)) { }
        }
        var started = events.OfType<GameEvent.gff>().Single();
        var screen = new MatchScreen(started.azac, started.azad, started.azae, bus, history, Scene.Empty);
        var machine = new StateMachine(new GameContext(screen) { RenderOptions = new RenderOptions(1280, 768) });
        // The intro runs its slots in, then a click skips it and readies the seat.
        Run(machine, 10.0);
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, new Vector2(640f, 700f)));
        Run(machine, 2.0);
        return machine;
    }

    static void Run(StateMachine machine, double seconds)
    {
        for (double t = 0; t < seconds && machine.IsRunning(); t += 0.1)
        {
            machine.Update(0.1);
        }
    }

    static void Click(StateMachine machine, Vector2 at)
    {
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, at));
        machine.HandleEvent(new MouseUpEvent(MouseButton.Left, at));
    }

    [Fact]
    public void AShortMissionWonIsSavedAndGoesBackToTheCampaignMap()
    {
        StateMachine machine = StartMission(EncounterScripts.Amber);

        // Each turn: the first card by its hotkey onto the front cell of row 2, then end the turn.
        for (int turn = 0; turn < 20 && machine.Current is MatchScreen; turn++)
        {
            machine.HandleEvent(new KeyDownEvent(Key.Number1));
            Click(machine, Camera2.CellBounds(new GridPoint(1, 2)).Center());
            Click(machine, new Vector2(1210f, 713f));
            Run(machine, 3.0);
            // The result panel's button continues once the match is over.
            Click(machine, new Vector2(640f, 740f));
            Run(machine, 1.0);
        }

        Assert.IsType<CampaignFlow>(machine.Current);
        SaveProfile saved = SaveProfile.Load();
        Assert.Contains(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), saved.GetActiveSlot().Completed);
    }

    [Fact]
    public void AForfeitedMissionEndsWithoutCompletingIt()
    {
        StateMachine machine = StartMission(EncounterScripts.Amber);

        // Escape opens the pause menu, whose first entry forfeits.
        machine.HandleEvent(new KeyDownEvent(Key.Escape));
        Run(machine, 0.2);
        var screen = Assert.IsType<MatchScreen>(machine.Current);
        screen.MarkForfeited();
        Run(machine, 3.0);
        Click(machine, new Vector2(640f, 740f));
        Run(machine, 1.0);

        Assert.IsType<CampaignFlow>(machine.Current);
        Assert.DoesNotContain(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), SaveProfile.Load().GetActiveSlot().Completed);
    }
}
