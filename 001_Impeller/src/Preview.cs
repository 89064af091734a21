/*
 * Slides a background scene horizontally between two points with a motion queue advanced by
 * Scroll: (-width, 0) for the rest position and the zero point for home. Both snap methods drop
 * any motion in progress and queue a move at 800 units per unit of time. SnapToRest adds a short
 * delay first only when the queue was empty. The scene is the background translated by the queue's
 * current position, and every input callback is ignored.
 */
using Impeller;

internal sealed class Preview : IInputHandler
{
    private readonly FloatRect _halfBounds;
    private readonly Impeller.Vector2 _playerOrigin;
    private readonly Impeller.Vector2 _enemyOrigin;
    private readonly MotionQueue _enemyTweenStep;
    private readonly Impeller.Scene _bgScene;

    public Preview(Impeller.Scene scene)
    {
        var halfBounds = scene.Bounds;
        // Setting Min.X to -1 changes the width used for the rest position and for the space
        // around the scene.
        halfBounds.Min.X = -1f;
        _halfBounds = halfBounds;
        _playerOrigin = new Impeller.Vector2(-halfBounds.Width(), 0f);
        _enemyOrigin = Impeller.Vector2.Zero;
        // The queue starts at the rest position, so the preview begins offset by the bounds'
        // width.
        _enemyTweenStep = new MotionQueue(_playerOrigin);
        _bgScene = Scene.Space(_halfBounds).AddAtCenter(scene);
    }

    public static readonly float RestDelay = 0.25f;

    public void Scroll(float delta)
    {
        _enemyTweenStep.Advance(delta);
    }

    public void SnapToHome()
    {
        _enemyTweenStep.Reset();
        _enemyTweenStep.AppendAtSpeed(_enemyOrigin, 800f, Easings.EaseInOutSine);
    }

    public void SnapToRest()
    {
        // Checked before Reset, because Reset would clear the queue and make the check
        // meaningless.
        bool wasIdle = _enemyTweenStep.IsEmpty();
        _enemyTweenStep.Reset();
        if (wasIdle)
        {
            _enemyTweenStep.AppendDelay(RestDelay);
        }
        _enemyTweenStep.AppendAtSpeed(_playerOrigin, 800f, Easings.EaseInOutSine);
    }

    Impeller.Scene IInputHandler.GetScene()
    {
        return _bgScene.Translate(_enemyTweenStep.CurrentPosition());
    }

    void IInputHandler.OnMouseDown(Impeller.Vector2 location, Impeller.MouseButton button)
    {
    }

    void IInputHandler.OnMouseUp(Impeller.Vector2 location, Impeller.MouseButton button)
    {
    }

    void IInputHandler.OnMouseDrag(Impeller.Vector2 previous, Impeller.Vector2 current)
    {
    }

    void IInputHandler.OnCharTyped(char key)
    {
    }

    void IInputHandler.OnKeyDown(Impeller.Key key)
    {
    }

    void IInputHandler.OnKeyUp(Impeller.Key key)
    {
    }

    void IInputHandler.OnPointerDown(int fingerId, Impeller.Vector2 location)
    {
    }

    void IInputHandler.OnPointerUp(int fingerId, Impeller.Vector2 location)
    {
    }

    void IInputHandler.OnPointerMove(int fingerId, Impeller.Vector2 previous, Impeller.Vector2 current)
    {
    }
}
