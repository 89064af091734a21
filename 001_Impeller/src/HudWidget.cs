using Impeller;

/// <summary>
/// A small HUD piece: a scene built from the match each frame, stepped by SetValue, deaf to input.
/// </summary>
internal abstract class HudWidget : IInputHandler, IFloatReceiver
{
    public abstract Scene GetScene();

    public virtual void SetValue(float elapsed) { }

    /// <summary>A meter's count, drawn like CountMeter's.</summary>
    protected static Scene Count(string text, float x, float y)
    {
        return Scene.Text(text, SpriteSheet.Frame34, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor).Center().Translate(x, y, 0f);
    }

    public virtual void OnMouseDown(Vector2 position, MouseButton button) { }
    public virtual void OnMouseUp(Vector2 position, MouseButton button) { }
    public virtual void OnMouseDrag(Vector2 position, Vector2 delta) { }
    public virtual void OnCharTyped(char character) { }
    public virtual void OnKeyDown(Key key) { }
    public virtual void OnKeyUp(Key key) { }
    public virtual void OnPointerDown(int pointerId, Vector2 position) { }
    public virtual void OnPointerUp(int pointerId, Vector2 position) { }
    public virtual void OnPointerMove(int pointerId, Vector2 position, Vector2 delta) { }
}
