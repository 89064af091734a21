using System;
using Impeller;

/// <summary>
/// The banner at the top of the army editor's card list, pointing at the cards until its close
/// button dismisses it.
/// </summary>
internal sealed class HintBanner : IInputHandler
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

    Scene IInputHandler.GetScene() { return scene; }

    // The close button takes its clicks through the scene's own events.
    void IInputHandler.OnMouseDown(Vector2 position, MouseButton button) { }
    void IInputHandler.OnMouseUp(Vector2 position, MouseButton button) { }
    void IInputHandler.OnMouseDrag(Vector2 position, Vector2 delta) { }
    void IInputHandler.OnCharTyped(char character) { }
    void IInputHandler.OnKeyDown(Key key) { }
    void IInputHandler.OnKeyUp(Key key) { }
    void IInputHandler.OnPointerDown(int pointerId, Vector2 position) { }
    void IInputHandler.OnPointerUp(int pointerId, Vector2 position) { }
    void IInputHandler.OnPointerMove(int pointerId, Vector2 position, Vector2 delta) { }
}
