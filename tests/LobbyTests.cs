namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.Collections.Generic;
using System.IO;
using Impeller;
using Xunit;

/// <summary>
/// The lobby reads the settings and the profile, which these tests keep under a HOME of their own.
/// </summary>
[Collection("HOME")]
public class LobbyTests : IDisposable
{
    readonly string home = Path.Combine(Path.GetTempPath(), "lobby-tests-" + Guid.NewGuid().ToString("N"));
    readonly string previousHome = Environment.GetEnvironmentVariable("HOME");

    sealed class Host : LobbyPanel.ILobbyHost
    {
        public readonly List<DeckStatus> Statuses = new List<DeckStatus>();
        public void SetLobbyLocked(bool locked) { }
        public void OnCancelPressed() { }
        public void SetLobbyStatus(DeckStatus status) { Statuses.Add(status); }
        public void StartMatch() { }
        public void SelectDeployRule(IDeployRule rule) { }
        public void SelectPlayer(Combatant player) { }
        public void SetMatchCode(uint code) { }
        public void SetLoadingVisible(bool visible) { }
        public void SelectGameMode(GameMode mode) { }
        public void SelectTeam(ItemQueue<Team> team) { }
        public void SetAutoJoin(bool enabled) { }
        public void OnInvitePressed() { }
        public void SendMessage(string message) { }
    }

    public LobbyTests()
    {
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("HOME", home);
        GameState.Session = SessionInfo.Load(Path.Combine(home, "settings.txt"));
        FadeOutScreen.InitializeRegistries();
        GameState.Level = SaveProfile.Load();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("HOME", previousHome);
        Directory.Delete(home, true);
    }

    [Fact]
    public void PickingAMissionInTheLobbyComesBackAsMissionChanged()
    {
        IEventBus bus = new EventQueueHandler(new bzn(Flags.afet));
        var history = new HistoryLog(bus);
        ISceneFactory flow = new CampaignFlow(bus, history, true, Maybe.Empty, Scene.Empty, false);
        // The join goes out on the first frame and its answer (host seat) is handled on the next.
        flow.GetPose(0.1);
        flow.GetPose(0.1);

        ((LobbyPanel.ILobbyHost)flow).SelectPlayer(EncounterScripts.Glade);
        bus.Tick(0.1, (IEventHandler)flow, history);
        bus.Tick(0.1, (IEventHandler)flow, history);
        var events = new List<GameEvent>();
        while (bus.PollOutgoing(events.Add)) { }

        var changed = Assert.IsType<GameEvent.gfg>(Assert.Single(events, e => e is GameEvent.gfg));
        Assert.Same(EncounterScripts.Glade, changed.azaf.bcdo);
    }

    [Fact]
    public void ResultsOfAWonMatchPlayThroughAndUnlockTheLobby()
    {
        var host = new Host();
        var history = new HistoryLog(new EventQueueHandler(new bzn(Flags.afet)));
        var lobby = new LobbyPanel(host, history, true, Scene.Empty, false);
        var won = new PendingState { IsActive = true, surface = EncounterScripts.Amber };
        won.lanes.Add(Lane.BeatMission);

        lobby.ApplyPlayerUpdate(won);
        Assert.True(lobby.isUpdating);
        for (var frame = 0; frame < 600 && lobby.isUpdating; frame++)
        {
            lobby.Update(1.0 / 60);
        }

        Assert.False(lobby.isUpdating);
        Assert.Contains(DeckStatus.NotBusy, host.Statuses);
    }
}
