namespace Tests;
using Assert = Xunit.Assert;
using System.IO;
using Impeller;
using Xunit;

/// <summary>
/// The boot loads the profile under HOME, which these tests point at a folder of their own.
/// </summary>
[Collection("HOME")]
public class MenuTests : OwnHome
{
    public MenuTests()
    {
        // The settings RunGame loads before the first screen.
        GameState.Session = SessionInfo.Load(Path.Combine(home, "settings.txt"));
    }

    /// <summary>A frame as the program runs one: update, then draw (a dynamic scene is rebuilt when drawn).</summary>
    internal static void Frame(StateMachine machine, double seconds)
    {
        machine.Update(seconds);
        machine.Draw(new IndexedEntry(0, new GridPoint(1280, 768)));
    }

    internal static StateMachine Boot()
    {
        StateMachine machine = new StateMachine(new GameContext(new FadeOutScreen((a, b) => { })) { RenderOptions = new RenderOptions(1280, 768) });
        Logger.AppContext = new global::AppContext();
        // Loading, the skipped frame, then the fade and hold.
        for (int i = 0; i < 4 && !(machine.Current is MenuScreen); i++)
        {
            Frame(machine, 1.2);
        }
        Frame(machine, 0.0);
        return machine;
    }

    /// <summary>Play is the menu's top entry: clicks down the middle of the view until one leaves the menu.</summary>
    internal static void ClickPlay(StateMachine machine)
    {
        for (int y = 0; y < 768 && machine.Current is MenuScreen; y += 4)
        {
            machine.HandleEvent(new MouseDownEvent(MouseButton.Left, new Vector2(640f, y)));
            machine.HandleEvent(new MouseUpEvent(MouseButton.Left, new Vector2(640f, y)));
            Frame(machine, 0.0);
        }
    }

    [Fact]
    public void TheBootEndsOnTheMainMenu()
    {
        StateMachine machine = Boot();
        Assert.IsType<MenuScreen>(machine.Current);
    }

    [Fact]
    public void ClickingPlayOpensTheLobbyPopup()
    {
        StateMachine machine = Boot();
        ClickPlay(machine);
        Assert.IsType<PopupScreen>(machine.Current);
    }
}
