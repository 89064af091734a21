using Impeller;

public static partial class Audio
{
    /// <summary>
    /// A widget as a scene: its current scene, with the pointer and key events that reach the
    /// scene handed to the widget.
    /// </summary>
    public static Scene Embed(IInputHandler widget)
    {
        return Scene.Group(
            Scene.Dynamic(widget.GetScene),
            Scene.EventHandler<MouseDownEvent>(e => widget.OnMouseDown(e.Position, e.Button)),
            Scene.EventHandler<MouseUpEvent>(e => widget.OnMouseUp(e.Position, e.Button)),
            Scene.EventHandler<MouseMotionEvent>(e => widget.OnMouseDrag(e.Position, e.Motion)),
            Scene.EventHandler<KeyDownEvent>(e => widget.OnKeyDown(e.Key)),
            Scene.EventHandler<KeyUpEvent>(e => widget.OnKeyUp(e.Key)));
    }
}
