/// <summary>
/// Lays out a set of scenes in wrapping rows inside a fixed-size view, scrolls them vertically, and
/// draws a scrollbar track and thumb along the right edge. Every change goes through ScrollTo,
/// whether new items, a new height, a wheel step, a thumb drag or a reset. ScrollTo re-runs the
/// layout, clamps the offset, replaces off-screen items with empty space and rebuilds the
/// translated content. The drawn layer is a dynamic scene that reads content when rendered, so it
/// shows the result of the latest ScrollTo. The mouse handlers sit in the same group as the
/// drawing.
/// </summary>
public sealed class ScrollableScene : ScreenBase {
    private Impeller.Vector2 size;
    private Impeller.Scene[] items;
    private Impeller.Scene content;
    private float scrollOffset;
    private bool dragging;
    private Impeller.Vector2 dragStart;
    private float dragStartOffset;
    private Impeller.Scene scene;
    /// <summary>
    /// Pixels scrolled per unit of wheel delta.
    /// </summary>
    private static readonly float WheelStep = 60f;
    /// <summary>
    /// Width reserved for the scrollbar. Layout gets the view width minus this value.
    /// </summary>
    private static readonly float ScrollbarWidth = 32f;

    public ScrollableScene(Impeller.Vector2 viewSize) {
        size = viewSize;
        items = new Impeller.Scene[0];
        content = Impeller.Scene.Empty;
        scrollOffset = 0f;
        dragging = false;
        Impeller.Scene[] layers = new Impeller.Scene[5];
        layers[0] = Impeller.Scene.Dynamic(() => {
            FloatRect bounds = content.Bounds;
            // The thumb is drawn only when the content is taller than the view.
            bool overflowing = bounds.Height() > size.Y;
            return Impeller.Scene.Group(new Impeller.Scene[]{content, GameSprites.Scenes.Panels.Scrollbar.Track.Scene.Translate(Track().TopLeft()), GameSprites.Scenes.Common.TrackEnd.Scene.SetOrigin(Anchor.BottomLeft, 0f).Translate(Track().Left(), Track().Bottom(), 0f), overflowing ? GameSprites.Scenes.Panels.Scrollbar.Thumb.Scene.Translate(Thumb().TopLeft()) : Impeller.Scene.Empty});
        });
        layers[1] = Impeller.Scene.EventHandler<Impeller.MouseDownEvent>(OnMouseDown);
        layers[2] = Impeller.Scene.EventHandler<Impeller.MouseUpEvent>(OnMouseUp);
        layers[3] = Impeller.Scene.EventHandler<Impeller.MouseMotionEvent>(OnMouseMotion);
        layers[4] = Impeller.Scene.EventHandler<Impeller.ScrollWheelEvent>(OnMouseWheel);
        SetScene(Impeller.Scene.Group(layers));
    }

    public Impeller.Scene Scene() {
        return scene;
    }

    Impeller.Scene ScreenBase.GetScene() { return Scene(); }

    private void SetScene(Impeller.Scene value) {
        scene = value;
    }

    /// <summary>
    /// Re-clamps the current offset against the new height.
    /// </summary>
    public void SetViewHeight(float height) {
        if (height != size.Y) {
            size.Y = height;
            ScrollTo(scrollOffset);
        }
    }

    public float ViewHeight() {
        return size.Y;
    }

    private FloatRect Track() {
        return new FloatRect(size.X - ScrollbarWidth, 0f, ScrollbarWidth, size.Y);
    }

    /// <summary>
    /// Maps the offset linearly onto the free space of the track. For example, with a track of 400,
    /// a thumb of 40 and content of 1000, an offset of 300 gives a thumb y of 360 times 300 divided
    /// by 600, which is 180.
    /// </summary>
    private FloatRect Thumb() {
        FloatRect thumb = Track();
        thumb.Size.Y = GameSprites.Scenes.Panels.Scrollbar.Thumb.Scene.Bounds.Height();
        thumb.Position.Y = (Track().Size.Y - thumb.Size.Y) * scrollOffset / (content.Bounds.Height() - Track().Size.Y);
        return thumb;
    }

    /// <summary>
    /// Zero when the content fits within the view height.
    /// </summary>
    private float MaxScroll() {
        return System.Math.Max(0f, content.Bounds.Height() - size.Y);
    }

    public void SetItems(Impeller.Scene[] newItems) {
        items = newItems;
        ScrollTo(scrollOffset);
    }

    public void ResetScroll() {
        ScrollTo(0f);
        dragging = false;
    }

    private void ScrollTo(float offset) {
        Impeller.Scene[] laidOut = Layout(size.X - ScrollbarWidth, items);
        // The maximum offset comes from the bottom of the lowest laid-out item. With no items it
        // is 0.
        float maxOffset = laidOut.Length == 0 ? 0f : System.Math.Max(0f, System.Linq.Enumerable.Max<Impeller.Scene>(laidOut, (Impeller.Scene item) => {
            return item.Bounds.Bottom();
        }) - size.Y);
        scrollOffset = MathUtil.Clamp(0f, maxOffset, offset);
        FloatRect visible = new FloatRect(0f, scrollOffset, size.X, size.Y);
        for (int i = 0; i < laidOut.Length; i++) {
            Impeller.Scene item = laidOut[i];
            // Culled items become Space with the same bounds, so the group keeps its full extent.
            if (!item.Bounds.Intersects(visible)) {
                laidOut[i] = Impeller.Scene.Space(item.Bounds);
            }
        }
        // The offset is floored so that the content moves by whole pixels.
        content = Impeller.Scene.Group(laidOut).Translate(0f, -(float)System.Math.Floor((double)scrollOffset), 0f);
    }

    /// <summary>
    /// Places items left to right and wraps to below the tallest item placed so far. For example,
    /// with width 100 and items of width 60 and 60, the second item moves to x 0 on the next row.
    /// </summary>
    private static Impeller.Scene[] Layout(float width, Impeller.Scene[] source) {
        Impeller.Scene[] placed = new Impeller.Scene[source.Length];
        Impeller.Vector2 cursor = Impeller.Vector2.Zero;
        float rowBottom = 0f;
        for (int i = 0; i < source.Length; i++) {
            Impeller.Scene item = source[i];
            if (cursor.X + item.Bounds.Width() > width) {
                cursor = new Impeller.Vector2(0f, rowBottom);
            }
            Impeller.Scene moved = item.MoveTopLeftTo(cursor);
            placed[i] = moved;
            cursor.X = cursor.X + item.Bounds.Width();
            rowBottom = System.Math.Max(rowBottom, moved.Bounds.Bottom());
        }
        return placed;
    }

    private void OnMouseDown(Impeller.MouseDownEvent e) {
        // A drag starts only on a left press inside the thumb. The start point and offset are
        // stored for OnMouseMotion.
        if (Thumb().Contains(e.Position) && e.Button == Impeller.MouseButton.Left) {
            dragging = true;
            dragStart = e.Position;
            dragStartOffset = scrollOffset;
        }
    }

    private void OnMouseUp(Impeller.MouseUpEvent e) {
        if (e.Button == Impeller.MouseButton.Left) {
            dragging = false;
        }
    }

    private void OnMouseMotion(Impeller.MouseMotionEvent e) {
        if (dragging) {
            Impeller.Vector2 moved = e.Position - dragStart;
            // Scales pointer travel by the ratio of the maximum scroll to the track space left for
            // the thumb to move in.
            float delta = moved.Y * MaxScroll() / (Track().Size.Y - Thumb().Height());
            ScrollTo(dragStartOffset + delta);
        }
    }

    private void OnMouseWheel(Impeller.ScrollWheelEvent e) {
        // A positive wheel delta scrolls toward the top.
        ScrollTo(scrollOffset - e.Delta * WheelStep);
    }
}
