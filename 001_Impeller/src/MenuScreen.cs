using System;
using Impeller;

/// <summary>
/// The main menu: the first screen after the title and the one other screens go back to. Play leaves
/// for the lobby behind a PopupScreen; the story gallery and the news open over the menu on its
/// navigator, and Escape closes them again. An optional message, such as why the player was sent
/// back, shows above the entries.
/// </summary>
internal sealed class MenuScreen : ISceneFactory
{
    private const float PageWidth = 536f;

    private static readonly Vector2 ButtonSize = new Vector2(220f, 36f);

    /// <summary>The rule under a menu page's heading.</summary>
    public static readonly Scene divider = SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Menu.Ornaments.Divider, PageWidth);

    /// <summary>The rule between a menu page's sections.</summary>
    public static readonly Scene separator = SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Dialogs.Frames.Divider, PageWidth);

    private readonly ItemQueue<string> message;

    private readonly Navigator navigator = new Navigator((ItemQueue<KeyHandler>)Maybe.Empty);

    private RenderOptions options = RenderOptions.Default;

    private ItemQueue<ISceneFactory> next = Maybe.Empty;

    public MenuScreen(ItemQueue<string> message)
    {
        this.message = message;
    }

    /// <summary>Main is the menu's only page, so it opens like the menu without a message.</summary>
    public MenuScreen(MenuPages page) : this((ItemQueue<string>)Maybe.Empty)
    {
    }

    public Scene LoadScene(SceneDescriptor title, RenderOptions loadOptions)
    {
        options = loadOptions;
        // The menu's track, which carries on when it is already playing.
        GameState.Audio.PlayTheme(Music.Menu, true);
        Scene page = Scene.Column(Alignment.Center, 12f, new Scene[]
        {
            message.MapOr(Scene.Empty, text => SceneBuilder2.WrappedText(text, (int)PageWidth)),
            divider,
            // Neither play nor the news has a label in the files, so their buttons are sprites.
            new ActionScene((Scene)GameSprites.Scenes.Sprites.ContinueButton, (Scene)GameSprites.Scenes.Sprites.ContinueButtonHover, new Action(Play).WithClickFeedback()).GetScene(),
            SceneBuilder2.Button(LocalizedStrings.Translate("Load", null), ButtonSize, OpenGallery, true),
            SceneBuilder2.PlainFrameButton(OpenNews),
            separator
        });
        navigator.Load(options, page.MoveToRegion(Anchor.Center, options.GetBounds(), 0f));
        return navigator.GetScene();
    }

    public AnimationPose GetPose(double time)
    {
        return next.HasValue() ? AnimationPose.Of(next.Value()) : AnimationPose.Empty();
    }

    /// <summary>The menu stays behind the popup while the lobby connects.</summary>
    private void Play()
    {
        next = Maybe.Some<ISceneFactory>(new PopupScreen(navigator.GetScene()));
    }

    private void OpenGallery()
    {
        navigator.Push(new PagedSelectionScreen(navigator.Pop, navigator, options).Content(), true);
    }

    private void OpenNews()
    {
        navigator.Push(new NewsPanel().RootScene, true);
    }
}
