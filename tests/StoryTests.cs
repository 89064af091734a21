namespace Tests;
using Assert = Xunit.Assert;
using System.IO;
using System.Linq;
using Impeller;
using Pressurizer;
using Xunit;

/// <summary>
/// The save is written under HOME and the comic read from an asset folder, both of the test's own.
/// </summary>
[Collection("HOME")]
public class StoryTests : OwnHome
{
    readonly AssetStore previousAssets = Logger.Assets;
    readonly DataPaths previousPaths = Logger.Paths;
    readonly RenderOptions options = new RenderOptions(1280, 768);

    public StoryTests()
    {
        Directory.CreateDirectory(Path.Combine(home, "Comics"));
        Logger.Assets = new AssetStore(home);
        // The boot as the program runs it: FadeOutScreen's first frame registers everything,
        // starts the analytics and loads the save.
        ((ISceneFactory)new FadeOutScreen(null)).GetPose(0);
    }

    public override void Dispose()
    {
        Logger.Assets = previousAssets;
        Logger.Paths = previousPaths;
        base.Dispose();
    }

    /// <summary>One frame as the program runs it: the scene is drawn, then the event goes to what was drawn.</summary>
    static void Send(Scene scene, CullContext ev)
    {
        scene.Render(new RenderPass(new RenderState()));
        Matrix4 transform = Matrix4.Identity;
        scene.Transform(ref transform, ev);
    }

    /// <summary>A comic of the given pages, each one panel shown at once.</summary>
    void WriteComic(Player player, int pages)
    {
        using (var writer = new BinaryWriter(File.Create(Path.Combine(home, "Comics", player.TextKey.Name)))) {
            writer.Write(pages);
            for (int i = 0; i < pages; i++) {
                writer.Write(1);
                foreach (float f in new[] { 0f, 0f, 1000f, 768f, 0f }) writer.Write(f);
            }
        }
    }

    [Fact]
    public void GalleryListsTheUnlockedEntriesOfTheStageAndOpensTheirComic()
    {
        var stage = CampaignSetup.StageTwo;
        var first = stage.Members.First(m => m.Modifiers.HasValue());
        var slot = GameState.Level.GetProfile();
        var before = slot.GetUnlockedPlayers(stage);
        slot.Targets.Add(new SaveProfile.SlotTarget(first, Lane.BeatMission));
        var after = slot.GetUnlockedPlayers(stage);

        // A beaten mission unlocks its second story and the next mission's first one.
        Assert.Contains(first.Modifiers.GetValue(), before);
        Assert.True(after.Length > before.Length);
        if (first.Buffs.HasValue()) Assert.Contains(first.Buffs.GetValue(), after);

        // The first tile of the list opens its comic over the gallery.
        WriteComic(first.Modifiers.GetValue(), 1);
        var navigator = new Navigator(Maybe.Empty);
        var gallery = new PagedSelectionScreen(() => { }, navigator, options);
        navigator.Load(options, gallery.Content());
        Scene scene = navigator.GetScene();
        for (float y = 0f; y < 768f && !navigator.IsOverlayOpen(); y += 16f) {
            for (float x = 0f; x < 1280f && !navigator.IsOverlayOpen(); x += 16f) {
                Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(x, y)));
                Send(scene, new MouseUpEvent(MouseButton.Left, new Vector2(x, y)));
            }
        }
        Assert.True(navigator.IsOverlayOpen());
    }

    [Fact]
    public void ComicPagesWithArrowsSpaceAndEscapeAndRecordsThePageInTheSave()
    {
        var player = StoryRegistry.StoryItem01;
        WriteComic(player, 3);
        bool closed = false;
        var navigator = new Navigator(Maybe.Empty);
        navigator.Load(options, Scene.Empty);
        player.Show(options, navigator, true, () => closed = true);
        Scene scene = navigator.GetScene();
        // The fade-in, the tick that loads the comic, the one after it and one that shows the panel.
        for (int i = 0; i < 4; i++) Send(scene, new UniformScaleTransform(0.6));

        Assert.Contains(player, GameState.Level.akwg().GetRecords());
        int Page() => ((MetricsUtil.EventData.PageViewEvent)Analytics.Recorded.Last(r => r.Event == ProfileEvent.LeaveStoryPage).Data).bbvb;

        // Each page is finished once its panel has faded in: Space turns it, and so does the right arrow.
        Send(scene, new KeyDownEvent(Key.Space));
        Assert.Equal(1, Page());
        Send(scene, new UniformScaleTransform(0.6));
        Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(1270f, 384f)));
        Send(scene, new MouseUpEvent(MouseButton.Left, new Vector2(1270f, 384f)));
        Assert.Equal(2, Page());
        Send(scene, new UniformScaleTransform(0.6));
        // The left arrow goes back.
        Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(10f, 384f)));
        Send(scene, new MouseUpEvent(MouseButton.Left, new Vector2(10f, 384f)));
        Assert.Equal(1, Page());

        // Escape leaves after the fade.
        Send(scene, new KeyDownEvent(Key.Escape));
        Send(scene, new UniformScaleTransform(0.6));
        Send(scene, new UniformScaleTransform(0.1));
        Assert.True(closed);
        Assert.Contains(player, SaveProfile.Load().akwg().GetRecords());
    }

    /// <summary>
    /// With MusicVolume=0.25 in the settings, the gallery's History row opens the scripted battle; each
    /// card is dragged onto a figure, which spends the scene's points and starts its ending.
    /// </summary>
    Navigator PlayHistoryCards(out Scene scene)
    {
        File.WriteAllText(Path.Combine(home, "settings.txt"), "MusicVolume=0.25\n");
        Logger.Paths = new DataPaths(home);
        AppLauncher.LoadSettings(home);
        // Beating the stage through its boss unlocks the History row, the last of the list.
        foreach (var mission in CampaignSetup.StageTwo.Members) GameState.Level.GetProfile().Targets.Add(new SaveProfile.SlotTarget(mission, Lane.BeatMission));
        var navigator = new Navigator(Maybe.Empty);
        navigator.Load(options, new PagedSelectionScreen(() => { }, navigator, options).Content());
        scene = navigator.GetScene();
        for (float y = 767f; y >= 0f && !navigator.IsOverlayOpen(); y -= 16f) {
            for (float x = 1279f; x >= 0f && !navigator.IsOverlayOpen(); x -= 16f) {
                Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(x, y)));
                Send(scene, new MouseUpEvent(MouseButton.Left, new Vector2(x, y)));
            }
        }
        Assert.Equal(nameof(Music.Tutorial), NativeHaptics.Music);

        // The cards are dealt after four seconds; each is picked from the row and dropped on a figure.
        for (int i = 0; i < 50; i++) Send(scene, new UniformScaleTransform(0.1));
        int[] columns = { 2, 3, 5, 6 };
        for (int i = 0; i < 4; i++) {
            var card = GameConfig.StartPosition + new Vector2(i * 112f + 20f, 100f);
            Send(scene, new MouseDownEvent(MouseButton.Left, card));
            Send(scene, new MouseUpEvent(MouseButton.Left, card));
            var figure = Camera2.GridToScreen(new GridPoint(columns[i], 1)) + new Vector2(i < 2 ? 10f : -10f, -20f);
            Send(scene, new MouseMotionEvent(figure, Vector2.Zero));
            Send(scene, new MouseDownEvent(MouseButton.Left, figure));
        }
        return navigator;
    }

    [Fact]
    public void HistoryRowPlaysTheScriptedBattleWithDraggedCardsAndRestoresTheMusicVolume()
    {
        Navigator navigator = PlayHistoryCards(out Scene scene);
        // The cards spent the 5 points: the finale raises the music to 60 %.
        Assert.Equal(0.6f, GameState.Session.MusicVolume);

        // The script ends at 181 seconds, leaves the scene and puts the player's volume back.
        for (int i = 0; i < 185; i++) Send(scene, new UniformScaleTransform(1.0));
        Assert.False(navigator.IsOverlayOpen());
        Assert.Equal(0.25f, SessionInfo.Load(Path.Combine(home, "settings.txt")).MusicVolume);
        Assert.Equal(nameof(Music.Menu), NativeHaptics.Music);
    }

    [Fact]
    public void EscapeInTheHistoryEndsItThroughItsOwnDialogAndRestoresTheVolume()
    {
        Navigator navigator = PlayHistoryCards(out Scene scene);
        // The finale's track starts a second into the ending, at the raised volume.
        for (int i = 0; i < 4; i++) Send(scene, new UniformScaleTransform(0.5));
        var finale = NativeHaptics.Requests.Last(request => request.Call == "Music");
        Assert.Equal(nameof(Music.Finale), finale.Name);
        Assert.Equal(0.6f, finale.Volume);

        // Escape opens the scene's own dialog in the middle of the HUD: its title, then the entry that
        // ends the scene, then the one that closes the dialog; the clicks go up from its centre.
        Send(scene, new KeyDownEvent(Key.Escape));
        Assert.True(navigator.IsOverlayOpen());
        for (float y = GameConfig.HudBounds.Center().Y; y > 0f && navigator.IsOverlayOpen(); y -= 8f) {
            Send(scene, new MouseDownEvent(MouseButton.Left, new Vector2(640f, y)));
            Send(scene, new MouseUpEvent(MouseButton.Left, new Vector2(640f, y)));
        }
        Assert.False(navigator.IsOverlayOpen());
        Assert.Equal(0.25f, SessionInfo.Load(Path.Combine(home, "settings.txt")).MusicVolume);
        Assert.Equal(0.25f, NativeHaptics.MusicVolume);
        Assert.Equal(nameof(Music.Menu), NativeHaptics.Music);
    }
}
