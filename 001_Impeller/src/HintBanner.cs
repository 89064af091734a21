using System;
using Impeller;

/// <summary>
/// The banner at the top of the army editor's card list, pointing at the cards until its close
/// button dismisses it.
/// </summary>
internal sealed class HintBanner : HudWidget
{
    static readonly Vector2 Size = new Vector2(880f, 60f);

    readonly Scene scene;

    public HintBanner(Action onDismiss)
    {
        ActionScene close = new ActionScene(GameSprites.Scenes.Banners.ExitButton, GameSprites.Scenes.Banners.ExitButton, onDismiss);
        scene = Scene.Space(Size.X, Size.Y)
            .AddAt(Anchor.Left, 10f, GameSprites.Scenes.Sprites.HintArrow.Scene)
            .AddAt(Anchor.Right, 10f, close.GetScene());
    }

    // The close button takes its clicks through the scene's own events.
    public override Scene GetScene() { return scene; }
}
