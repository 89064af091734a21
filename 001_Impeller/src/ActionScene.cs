using System;
using Impeller;

/// <summary>
/// A button. It shows its normal scene, the hover scene while the pointer is over it and the pressed
/// scene while the left button is held on it; a press and release on it runs the click action.
/// </summary>
public sealed class ActionScene : ScreenBase {
    private Scene normal;
    private Scene pressed;
    private Scene hover;
    private readonly Action onClick;
    private readonly Action onEnter;
    private readonly Action onLeave;
    private Func<Vector2, bool> hitArea;
    private bool hovered;
    private bool held;
    private readonly Scene scene;

    public ActionScene(Scene normal, Scene active, Action onClick) : this(normal, active, active, onClick, MathUtil.NoOp, MathUtil.NoOp) { }

    public ActionScene(Scene normal, Scene pressed, Scene hover, Action onClick, Action onEnter, Action onLeave) {
        this.normal = normal;
        this.pressed = pressed;
        this.hover = hover;
        this.onClick = onClick;
        this.onEnter = onEnter;
        this.onLeave = onLeave;
        Enabled = true;
        scene = Impeller.Scene.Group(
            Impeller.Scene.Dynamic(Shown),
            Impeller.Scene.EventHandler<MouseMotionEvent>(e => SetHovered(Hit(e.Position))),
            Impeller.Scene.EventHandler<MouseDownEvent>(OnMouseDown),
            Impeller.Scene.EventHandler<MouseUpEvent>(OnMouseUp));
    }

    /// <summary>A round button: it takes clicks within radius of its origin.</summary>
    public static ActionScene Create(float radius, Scene normal, Scene hover, Action onClick) {
        ActionScene button = new ActionScene(normal, hover, onClick);
        button.hitArea = p => p.Length <= radius;
        return button;
    }

    /// <summary>Takes clicks only inside the outline, in the button's own coordinates.</summary>
    public void SetHitArea(Polygon area) {
        hitArea = area.Contains;
    }

    /// <summary>A disabled button shows its normal scene and ignores input.</summary>
    public bool Enabled { get; set; }

    /// <summary>The button's scene, as GetScene.</summary>
    public Scene CurrentScene { get { return GetScene(); } }

    public void SetScenes(Scene normal, Scene active) {
        this.normal = normal;
        pressed = active;
        hover = active;
    }

    public Scene GetScene() { return scene; }
    public Scene Scene() { return GetScene(); }
    public Scene Content() { return GetScene(); }
    public Scene Build() { return GetScene(); }
    public Scene __n76243c92ca606092c37525bb() { return GetScene(); }

    private Scene Shown() {
        if (!Enabled) return normal;
        if (held && hovered) return pressed;
        return hovered ? hover : normal;
    }

    private bool Hit(Vector2 position) {
        return hitArea != null ? hitArea(position) : normal.Bounds.Contains(position);
    }

    private void SetHovered(bool value) {
        if (value == hovered || !Enabled) return;
        hovered = value;
        (value ? onEnter : onLeave)();
    }

    private void OnMouseDown(MouseDownEvent e) {
        SetHovered(Hit(e.Position));
        held = Enabled && e.Button == MouseButton.Left && hovered;
    }

    private void OnMouseUp(MouseUpEvent e) {
        if (e.Button != MouseButton.Left) return;
        // The click counts only when the press also started on the button.
        bool click = held && Enabled && Hit(e.Position);
        held = false;
        if (click) onClick();
    }
}
