namespace Tests;
using Assert = Xunit.Assert;
using System.Linq;
using System.Reflection;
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
}
