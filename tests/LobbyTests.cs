namespace Tests;
using Assert = Xunit.Assert;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Impeller;
using Xunit;

/// <summary>
/// The lobby reads the settings and the profile, which these tests keep under a HOME of their own.
/// </summary>
[Collection("HOME")]
public class LobbyTests : OwnHome
{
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
        GameState.Session = SessionInfo.Load(Path.Combine(home, "settings.txt"));
        FadeOutScreen.InitializeRegistries();
        GameState.Level = SaveProfile.Load();
        Logger.AppContext = new global::AppContext();
        // The window's start sets the view to the game's 1280x768.
        GameState.SetCurrentCell(new RenderOptions(1280, 768).Size);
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
    public void PlayOnTheMenuOpensTheCampaignMap()
    {
        // The program's start: the title's fade, then the menu.
        StateMachine machine = MenuTests.Boot();
        // Play is the sprite button under the page's top rule; the popup connects and hands over.
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, new Vector2(640f, 340f)));
        machine.HandleEvent(new MouseUpEvent(MouseButton.Left, new Vector2(640f, 340f)));
        for (var i = 0; i < 5 && !(machine.Current is CampaignFlow); i++)
        {
            MenuTests.Frame(machine, 0.1);
        }
        Assert.IsType<CampaignFlow>(machine.Current);
    }

    /// <summary>The local session, keeping what passes through it for the test to read.</summary>
    internal sealed class Watched : ISession
    {
        readonly bzn session = new bzn(Flags.afet);
        public readonly List<object> Seen = new List<object>();
        public void Attach(SessionChannel channel) => session.Attach(new SessionChannel(channel.Id, e => { Seen.Add(e); channel.Deliver(e); }));
        public void Receive(SessionChannel channel, ServerMessage message) { Seen.Add(message); session.Receive(channel, message); }
        public SessionStatus Update(float dt) => session.Update(dt);
    }

    /// <summary>The campaign map as the menu's Play popup starts it, on a StateMachine.</summary>
    static StateMachine OpenMap(Watched session)
    {
        IEventBus bus = new EventQueueHandler(session);
        bus.__nec51239c070a3e2320fabf0f();
        var flow = new CampaignFlow(bus, new HistoryLog(bus), true, Maybe.Empty, Scene.Empty, false);
        var machine = new StateMachine(new GameContext(flow) { RenderOptions = new RenderOptions(1280, 768) });
        Frames(machine);
        return machine;
    }

    static void Frames(StateMachine machine)
    {
        BattleTests.Run(machine, 0.5);
    }

    static void Move(StateMachine machine, float x, float y)
    {
        machine.HandleEvent(new MouseMotionEvent(new Vector2(x, y), Vector2.Zero));
        Frames(machine);
    }

    static void Click(StateMachine machine, float x, float y)
    {
        BattleTests.Click(machine, new Vector2(x, y));
        Frames(machine);
    }

    static glb Picked(Watched session) => session.Seen.OfType<GameEvent.gfg>().Last().azaf;

    [Fact]
    public void EveryStageCardOfThePickerOpensItsMissionsAndEachCanBePicked()
    {
        var session = new Watched();
        StateMachine machine = OpenMap(session);
        var host = (LobbyPanel.ILobbyHost)machine.Current;
        // The missions button sits above the chat; the picker holds stages two and four, then three and
        // six. Stage four goes last: it opens a notice over the map.
        var cards = new[] { (440f, 84f, CampaignSetup.StageTwo), (440f, 180f, CampaignSetup.StageThree), (540f, 180f, CampaignSetup.StageSix), (540f, 84f, CampaignSetup.StageFour) };
        foreach (var (x, y, stage) in cards)
        {
            Click(machine, 400f, 525f);
            Click(machine, x, y);
            Assert.Same(stage.Members.Last(), Picked(session).bcdo);
            // Each mission as its pin on the map picks it.
            foreach (Combatant mission in stage.Members)
            {
                host.SelectPlayer(mission);
                Frames(machine);
                Assert.Same(mission, Picked(session).bcdo);
            }
        }
    }

    [Fact]
    public void AMissionWithGrudgeRulesOffersItsGrudgeMatchAndReadyingStartsIt()
    {
        // The player's deck, as the army editor saves it.
        SaveProfile.SaveSlot slot = GameState.Level.GetActiveSlot();
        long id = slot.CreateEntry();
        var deck = new Formation { Name = "deck" };
        deck.Units.Add(FieldRegistry.Entry192);
        slot.SetProfile(id, deck);
        slot.PrimaryProfileId = id;
        GameState.Input = new TimingController();
        var session = new Watched();
        StateMachine machine = OpenMap(session);
        // Stage six's card picks its last mission, which has grudge rules.
        Click(machine, 400f, 525f);
        Click(machine, 540f, 180f);
        Assert.True(Picked(session).bcdo.GrudgeRules.HasValue());

        // Hovering the mode panel slides out its list: the mission's default mode, then its grudge match.
        Move(machine, 100f, 120f);
        Move(machine, 370f, 160f);
        Click(machine, 370f, 160f);
        Assert.Equal(GameMode.GrudgeMatch, Picked(session).bcdp);
        // The left team's button, then ready; a press clicks once.
        Move(machine, 700f, 400f);
        Sounds.TokenSet24.TokenSet30.Sound1.Play();
        string click = NativeHaptics.Requests.Last().Name;
        int before = NativeHaptics.Requests.Count;
        Click(machine, 16f, 488f);
        Assert.Single(NativeHaptics.Requests.Skip(before), request => request.Name == click);
        Click(machine, 200f, 720f);
        Assert.Equal(GameMode.GrudgeMatch, session.Seen.OfType<GameEvent.gff>().Single().azac.Mode);
    }

    static void Send(Scene scene, CullContext e)
    {
        var transform = Matrix4.Identity;
        scene.Transform(ref transform, e);
    }

    /// <summary>A frame as the game runs it: update, the tick down the scene, then the draw.</summary>
    static void Frame(LobbyPanel lobby, double seconds)
    {
        lobby.Update(seconds);
        Send(lobby.Scene, new UniformScaleTransform(seconds));
        lobby.Scene.Render(new RenderPass(new RenderState()));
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
        // As CampaignFlow does once seated: the mission's details open the panel the results play in.
        lobby.SetPlayerDetails(EncounterScripts.Amber, GameMode.Unknown);
        // The earned pins show one after another; each is clicked to fly to its place on the route.
        for (var frame = 0; frame < 600 && lobby.isUpdating; frame++)
        {
            Frame(lobby, 1.0 / 60);
            for (var y = 0; frame % 30 == 29 && y < 768; y += 40)
            {
                for (var x = 660; x < 1280; x += 40)
                {
                    Send(lobby.Scene, new MouseUpEvent(MouseButton.Left, new Vector2(x, y)));
                }
            }
        }

        Assert.False(lobby.isUpdating);
        Assert.Contains(DeckStatus.NotBusy, host.Statuses);
    }
}
