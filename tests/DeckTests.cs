namespace Tests;
using Assert = Xunit.Assert;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Impeller;
using Xunit;

/// <summary>
/// The deck rules, and the deck list's changes as the saved profile keeps them. The profile is
/// written under HOME, which these tests point at a folder of their own.
/// </summary>
[Collection("HOME")]
public class DeckTests : OwnHome
{
    public DeckTests()
    {
        FadeOutScreen.InitializeRegistries();
        GameState.Level = SaveProfile.Load();
    }

    static Formation Deck(params Unit[] units)
    {
        return new Formation { Name = "deck", Units = units.ToList() };
    }

    [Fact]
    public void ValidationChecksCategoriesThenCountThenCopies()
    {
        // The registered units carry no faction in this build's data: three units of three factions.
        Unit[] ofKinds = new[] { ItemKind2.Faction1, ItemKind2.Faction2, ItemKind2.Faction3 }.Select(kind => new Unit { Faction = kind }).ToArray();
        Unit one = ofKinds[0];

        Assert.Equal(ValidationResult.TooFewUnits, Deck().ValidateDeployment(Flags.Standard));
        Assert.Equal(ValidationResult.TooFewUnits, Deck(Enumerable.Repeat(one, GameConfig.TurnTimeSeconds - 1).ToArray()).ValidateDeployment(Flags.Standard));
        Assert.Equal(ValidationResult.TooManyUnits, Deck(Enumerable.Repeat(one, GameConfig.TurnTimeSeconds + 1).ToArray()).ValidateDeployment(Flags.Standard));
        Assert.Equal(ValidationResult.TooManyCopies, Deck(Enumerable.Repeat(one, GameConfig.TurnTimeSeconds).ToArray()).ValidateDeployment(Flags.Standard));
        Assert.Equal(ValidationResult.TooManyCategories, Deck(ofKinds).ValidateDeployment(Flags.Standard));
        Assert.Equal(ofKinds.Select(u => u.Kind), Deck(ofKinds[2], ofKinds[1], ofKinds[2], ofKinds[0], ofKinds[2], ofKinds[1]).TopCategories().Reverse());
    }

    static void Run(FormationLibraryScreen screen, string action, params object[] args)
    {
        typeof(FormationLibraryScreen).GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
    }

    [Fact]
    public void RenameDuplicateAndDeleteAreSaved()
    {
        var slot = GameState.Level.Formations();
        long id = slot.NextId();
        slot.Store(id, Deck(FieldRegistry.Entry118, FieldRegistry.Entry120));
        GameState.Level.Save();
        var navigator = new Navigator(Maybe.Empty);
        var screen = new FormationLibraryScreen(navigator, (formation, saved) => { }, () => { }, false);

        Run(screen, "RenameSlot", id, "renamed");
        Assert.Equal("renamed", SaveProfile.Load().Formations().Get(id).Value().Name);

        Run(screen, "DuplicateSlot", id);
        var saved = SaveProfile.Load().Formations().All().ToArray();
        Assert.Equal(2, saved.Length);
        var copy = saved.Single(entry => entry.Item1 != id).Item2;
        Assert.StartsWith("renamed", copy.Name);
        Assert.Equal(new[] { FieldRegistry.Entry118, FieldRegistry.Entry120 }, copy.Units);

        // Delete asks first: the confirm dialog opens and nothing is gone until it is confirmed.
        Run(screen, "ConfirmDelete", id);
        Assert.True(navigator.IsOverlayOpen());
        Assert.Equal(2, SaveProfile.Load().Formations().All().Count());
        Run(screen, "DeleteSlot", id);
        Assert.False(SaveProfile.Load().Formations().Get(id).HasValue());
        Assert.Single(SaveProfile.Load().Formations().All());
    }

    static void Click(StateMachine machine, float x, float y)
    {
        machine.HandleEvent(new MouseDownEvent(MouseButton.Left, new Vector2(x, y)));
        machine.HandleEvent(new MouseUpEvent(MouseButton.Left, new Vector2(x, y)));
        MenuTests.Frame(machine, 0.1);
    }

    [Fact]
    public void ShareOpensTheLinkAndCopiesIt()
    {
        string log = UseOpener(home);
        // The rest of the start, and a valid deck of twenty owned units (the registered units carry no faction).
        GameState.Session = SessionInfo.Load(Path.Combine(home, "settings.txt"));
        Logger.AppContext = new global::AppContext();
        GameState.SetCurrentCell(new RenderOptions(1280, 768).Size);
        var slot = GameState.Level.Formations();
        Formation deck = Deck(SlotDefinitions.akam.Take(GameConfig.TurnTimeSeconds).Select(hit => hit.aeyo).ToArray());
        slot.Store(slot.NextId(), deck);
        GameState.Level.Save();
        // The lobby's deck panel opens the deck list.
        IEventBus bus = new EventQueueHandler(new bzn(Flags.afet));
        var flow = new CampaignFlow(bus, new HistoryLog(bus), true, Maybe.Empty, Scene.Empty, false);
        var machine = new StateMachine(new GameContext(flow) { RenderOptions = new RenderOptions(1280, 768) });
        MenuTests.Frame(machine, 0.1);
        MenuTests.Frame(machine, 0.1);
        ((LobbyPanel.ILobbyHost)flow).SetAutoJoin(false);
        MenuTests.Frame(machine, 0.1);
        Assert.IsType<PanelController>(machine.Current);

        // The row (12 below the list's top, at 1280 - 904) has its buttons 324, 59 in, 3 apart: share is the third.
        Vector2 button = GameSprites.Scenes.aua.ztb.Scene.Bounds.Size;
        Action share = () => Click(machine, 376f + 324f + button.X / 2f, 12f + 59f + 2f * (button.Y + 3f) + button.Y / 2f);
        // The dialog's buttons (open, copy, cancel; 220 wide, 10 apart) sit mid-view at its foot:
        // the first click down the copy button's column that copies finds their row.
        float y = 384f;
        for (; y < 768f && SystemClipboard.GetText() != deck.BuildSignature(); y += 2f)
        {
            share();
            Click(machine, 640f, y);
        }
        share();
        Click(machine, 640f - 230f, y - 2f);
        Assert.Equal(new[] { deck.BuildSignature() }, Opened(log, 1));
        Assert.StartsWith(TextSources.LatestUri.AbsoluteUri + "?n=deck_", deck.BuildSignature());
    }
}
