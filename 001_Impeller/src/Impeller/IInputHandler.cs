using Impeller;

/// <summary>
/// A widget that takes input through calls rather than scene events. Pointer calls carry the
/// pointer's id for touch input.
/// </summary>
public interface IInputHandler {
    Scene GetScene();
    void OnMouseDown(Vector2 position, MouseButton button);
    void OnMouseUp(Vector2 position, MouseButton button);
    void OnMouseDrag(Vector2 position, Vector2 delta);
    void OnCharTyped(char character);
    void OnKeyDown(Key key);
    void OnKeyUp(Key key);
    void OnPointerDown(int pointerId, Vector2 position);
    void OnPointerUp(int pointerId, Vector2 position);
    void OnPointerMove(int pointerId, Vector2 position, Vector2 delta);
}
