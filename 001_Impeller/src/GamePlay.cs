/*
 * Builds gameplay and interface pieces for the Impeller scene library: a queue that moves a 2D
 * point through timed, eased segments, widget builders, a protobuf Guid serializer, a scrolling
 * cloud backdrop, a scene that only reserves space, and small key and registration types. The
 * widgets share one pattern: a small mutable state object is captured both by a Scene.Dynamic
 * builder and by one or more event handlers. Handlers change its fields, and the builder reads
 * them the next time the scene is built. MotionQueue keeps its own state and changes only through
 * its public calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds 52 ComicData values, each built once during static initialization from a StringTable
/// entry. The numeric arguments are table ids, not data.
/// </summary>
internal static class LookupKeys {
	public static readonly Pressurizer.ComicContent.ComicData LookupKey01 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160804873));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey02 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160804899));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey03 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160804958));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey04 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160804984));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey05 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160804975));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey06 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805002));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey07 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805028));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey08 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805083));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey09 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805109));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey10 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805104));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey11 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805127));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey12 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805153));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey13 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805212));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey14 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805238));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey15 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805229));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey16 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805255));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey17 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805282));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey18 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805340));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey19 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805363));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey20 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805357));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey21 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805383));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey22 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805412));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey23 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805470));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey24 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805495));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey25 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805521));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey26 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805518));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey27 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805544));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey28 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805569));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey29 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805627));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey30 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805656));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey31 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805682));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey32 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805675));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey33 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805701));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey34 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805730));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey35 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805787));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey36 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805813));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey37 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805842));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey38 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805836));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey39 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805861));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey40 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805919));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey41 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805948));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey42 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160805973));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey43 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806003));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey44 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806033));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey45 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806031));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey46 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806061));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey47 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806091));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey48 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806121));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey49 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806154));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey50 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806184));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey51 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806213));
	public static readonly Pressurizer.ComicContent.ComicData LookupKey52 = new Pressurizer.ComicContent.ComicData(StringTable.Get(-160806243));
}
/// <summary>
/// Event arguments that identify a binding target either by name or by type. The read-only flag
/// records which constructor ran, and the two setters check it.
/// </summary>
public sealed class BindingTargetArgs : System.EventArgs {
    private System.Type targetType;
    private string targetName;
    private readonly bool isTypeBound;
    /// <summary>
    /// Rejects both null and empty names, so a name-built instance always starts with a non-empty
    /// name and a null type.
    /// </summary>
    internal BindingTargetArgs(string name) {
        if (TypeCodes.IsNullOrEmpty(name)) {
            throw new System.ArgumentNullException(StringTable.Get(-160697949));
        }
        targetName = name;
        isTypeBound = false;
    }
    /// <summary>
    /// A type-built instance starts with a non-null type and a null name.
    /// </summary>
    internal BindingTargetArgs(System.Type type) {
        if (type == null) {
            throw new System.ArgumentNullException(StringTable.Get(-160699794));
        }
        targetType = type;
        isTypeBound = true;
    }
    public System.Type GetTargetType() {
        return targetType;
    }
    public void SetTargetType(System.Type type) {
        if (targetType != type) {
            if (isTypeBound) {
                throw new System.InvalidOperationException(StringTable.Get(-160697969));
            }
            targetType = type;
        }
    }
    public string GetTargetName() {
        return targetName;
    }
    public void SetTargetName(string name) {
        if (targetName != name) {
            if (!isTypeBound) {
                throw new System.InvalidOperationException(StringTable.Get(-160698015));
            }
            targetName = name;
        }
    }
}
/// <summary>
/// Moves a point through a FIFO list of segments. Each segment eases from a start toward a target
/// over a duration. CurrentPosition is where the point is now, and TargetPosition is where it ends
/// once every queued segment has run. Advance must be called with frame time to make progress.
/// Nothing moves on its own.
/// </summary>
public sealed class MotionQueue {
    /// <summary>
    /// Time already spent inside the first segment only. It goes back to zero whenever that segment
    /// is removed or something is put in front of it.
    /// </summary>
    private float elapsed;
    private Impeller.Vector2 position;
    public MotionQueue() : this(Impeller.Vector2.Zero) {
    }
    /// <summary>
    /// Field initializers run before the constructor body, so this list and pendingOffset already
    /// exist when the chained constructor calls SetStart.
    /// </summary>
    private System.Collections.Generic.List<MotionQueue.MotionSegment> segments = new System.Collections.Generic.List<MotionQueue.MotionSegment>();
    /// <summary>
    /// A one-shot sideways bump. The next segment added or prepended takes it over, and then it is
    /// cleared back to zero.
    /// </summary>
    private Impeller.Vector2 pendingOffset = Impeller.Vector2.Zero;
    public MotionQueue(Impeller.Vector2 start) {
        SetStart(start);
    }
    /// <summary>
    /// Lower bound on durations used in AddSegment division and the fallback speed in
    /// AppendAtSpeed, so neither divides by zero.
    /// </summary>
    private static readonly float MinDuration = 0.0001f;
    public bool IsEmpty() {
        return segments.Count == 0;
    }
    public Impeller.Vector2 CurrentPosition() {
        return position;
    }
    /// <summary>
    /// Samples the last segment at its full duration. That gives its target plus any bump, and the
    /// bump is zero at progress 1. With no segments it returns the current position, so new
    /// segments always chain from the final queued end point.
    /// </summary>
    public Impeller.Vector2 TargetPosition() {
        if (segments.Count > 0) {
            MotionQueue.MotionSegment last = segments[segments.Count - 1];
            return last.Sample(last.Duration);
        }
        return position;
    }
    /// <summary>
    /// Uses up delta across as many segments as it covers. Example: segments of 1s and 2s with
    /// elapsed 0 and delta 1.5. The first has 1s left, which is no more than 1.5, so the point
    /// snaps to its target, the segment is removed and 0.5 remains. The second has 2s left, which
    /// is more than 0.5, so elapsed becomes 0.5 and the loop stops. A zero delta still removes
    /// segments with no time left, and SetStart relies on this.
    /// </summary>
    public void Advance(float delta) {
        float remaining = delta;
        ItemQueue<MotionQueue.MotionSegment> current = (ItemQueue<MotionQueue.MotionSegment>)Maybe.Empty;
        while (true) {
            current = MathUtil.FirstOrNone<MotionQueue.MotionSegment>(segments);
            // Queue drained. Elapsed is cleared so the next appended segment starts from its
            // beginning.
            if (!current.HasValue()) {
                elapsed = 0f;
                break;
            }
            MotionQueue.MotionSegment segment = current.GetValue();
            float left = segment.Duration - elapsed;
            // Covers the exact-fit case too. When left equals remaining, the segment finishes and
            // the loop exits with remaining at zero, and the next segment is not entered.
            if (left <= remaining) {
                position = segment.To;
                segments.RemoveAt(0);
                elapsed = 0f;
                remaining -= left;
            } else {
                elapsed += remaining;
                remaining = 0f;
            }
            if (remaining <= 0f) {
                break;
            }
        }
        // Samples whichever segment is now in front. Elapsed is raised to that segment's StartTime
        // first, so a segment added with a start offset never plays its early part.
        current = MathUtil.FirstOrNone<MotionQueue.MotionSegment>(segments);
        if (current.HasValue()) {
            MotionQueue.MotionSegment active = current.GetValue();
            if (elapsed < active.StartTime) {
                elapsed = active.StartTime;
            }
            position = active.Sample(elapsed);
        }
    }
    public void Reset() {
        segments.Clear();
        elapsed = 0f;
    }
    /// <summary>
    /// Appends a zero-length segment to start and then advances by zero, which removes that segment
    /// and sets position to start. On an empty queue this teleports the point. If segments are
    /// already queued, the new one sits behind them and the zero advance does not reach it.
    /// </summary>
    public void SetStart(Impeller.Vector2 start) {
        Append(start, 0f, Easings.Linear);
        Advance(0f);
    }
    public void Append(Impeller.Vector2 target, float duration, Curve easing) {
        AddSegment(target, duration, 0f, easing);
    }
    /// <summary>
    /// Converts speed to a duration from the distance between the queued end point and the target.
    /// Example: 10 units at speed 5 gives 2 seconds. A non-positive speed is replaced with
    /// MinDuration.
    /// </summary>
    public void AppendAtSpeed(Impeller.Vector2 target, float speed, Curve easing) {
        if (speed <= 0f) {
            speed = MinDuration;
            Assert.IsTrue((speed > 0f), StringTable.Get(-160771208));
        }
        float distance = (target - TargetPosition()).Length;
        float duration = distance / speed;
        AddSegment(target, duration, 0f, easing);
    }
    /// <summary>
    /// startTime lets a segment begin partway through its curve. BlendedStart is moved back along
    /// the line so that the start-to-target line, at fraction startTime/duration, passes through
    /// the current end point. Example: from (0,0) to (10,0), duration 2, startTime 0.5. The
    /// fraction is 0.25, and BlendedStart is (0 - 2.5)/0.75 ≈ (-3.33, 0). A straight blend at 0.25
    /// gives -3.33 + 0.25 × 13.33 = 0. With startTime 0 the start is used unchanged.
    /// </summary>
    public void AddSegment(Impeller.Vector2 target, float duration, float startTime, Curve easing) {
        Impeller.Vector2 from = TargetPosition();
        float safeDuration = System.Math.Max(duration, MinDuration);
        float fraction = startTime / safeDuration;
        Assert.IsTrue((fraction >= 0f), StringTable.Get(-160771283));
        Impeller.Vector2 blendedStart;
        if (fraction > 0f) {
            blendedStart = (from - fraction * target) / (1f - fraction);
        } else {
            blendedStart = from;
        }
        MotionQueue.MotionSegment segment = new MotionQueue.MotionSegment();
        segment.BlendedStart = blendedStart;
        segment.To = target;
        segment.Duration = duration;
        segment.StartTime = startTime;
        segment.Easing = easing;
        segment.Offset = pendingOffset;
        segments.Add(segment);
        pendingOffset = Impeller.Vector2.Zero;
    }
    /// <summary>
    /// Runs a new segment before the current one, starting from the point's present position. The
    /// interrupted segment is a class instance, so changing it here changes the queued entry. It is
    /// changed to start from the new target and to resume at the time it had reached, so it
    /// continues from where the detour ends. Elapsed is reset because the new front segment starts
    /// at time zero.
    /// </summary>
    public void Prepend(Impeller.Vector2 target, float duration, Curve easing) {
        if (segments.Count > 0) {
            MotionQueue.MotionSegment first = segments[0];
            first.BlendedStart = target;
            first.StartTime = elapsed;
        }
        MotionQueue.MotionSegment segment = new MotionQueue.MotionSegment();
        segment.BlendedStart = position;
        segment.To = target;
        segment.Duration = duration;
        segment.Easing = easing;
        segment.Offset = pendingOffset;
        segments.Insert(0, segment);
        pendingOffset = Impeller.Vector2.Zero;
        elapsed = 0f;
    }
    /// <summary>
    /// Adds a wait at the front of the queue: a segment from the current position to itself, with a
    /// linear curve.
    /// </summary>
    public void PrependDelay(float duration) {
        Prepend(position, duration, Easings.Linear);
    }
    /// <summary>
    /// Adds a wait at the back by moving from the queued end point to itself, so only time passes.
    /// </summary>
    public void AppendDelay(float duration) {
        Append(TargetPosition(), duration, Easings.Linear);
    }
    public void SetPendingOffset(Impeller.Vector2 offset) {
        pendingOffset = offset;
    }
    /// <summary>
    /// One queued move. BlendedStart may differ from where the move visibly begins when StartTime
    /// is above zero, as AddSegment explains.
    /// </summary>
    private sealed class MotionSegment {
        public Impeller.Vector2 BlendedStart;
        public Impeller.Vector2 To;
        public Curve Easing;
        public Impeller.Vector2 Offset;
        public float StartTime;
        public float Duration = 1f;
        public MotionSegment() {
        }
        /// <summary>
        /// Maps time to progress as time/Duration and passes it through MathUtil.Interpolate with
        /// the easing. When Offset is non-zero, it adds Offset scaled by 0.5 −
        /// 0.5·cos(2π·progress). That factor is 0 at both ends and 1 at the midpoint, so the bump
        /// never moves the endpoints. A non-positive duration returns the target directly.
        /// </summary>
        public Impeller.Vector2 Sample(float time) {
            if (Duration > 0f) {
                float progress = time / Duration;
                float wave = 0f;
                if (Offset != Impeller.Vector2.Zero) {
                    wave = (float)(0.5 + 0.5 * -System.Math.Cos(2f * progress * 3.141592653589793));
                }
                Impeller.Vector2 point = MathUtil.Interpolate(BlendedStart, To, progress, Easing);
                return point + wave * Offset;
            }
            return To;
        }
    }
}
/// <summary>
/// Builds reusable interface scenes from text, filled rectangles and a shared placeholder. Spacing
/// comes from Padding (8) and OutlineWidth (2).
/// </summary>
public static class WidgetScenes {
    public static readonly Impeller.Key ToggleKey = Impeller.Key.F3;
    public static readonly Brush BodyFont = SpriteSheet.Frame32;
    public static readonly Brush SmallFont = SpriteSheet.Frame16;
    public static readonly int Padding = 8;
    public static readonly int OutlineWidth = 2;
    /// <summary>
    /// Created during static initialization by BuildPlaceholder. Every use rescales this same
    /// dynamic scene.
    /// </summary>
    private static readonly Impeller.Scene Placeholder = BuildPlaceholder();
    /// <summary>
    /// In debug builds, returns a scene that switches between a key handler alone and the given
    /// scene with that handler, flipping on each ToggleKey press. OnScene includes OffScene, so the
    /// handler stays live in both states and the overlay can be turned off again. Other builds get
    /// an empty scene and the wrapped scene is dropped.
    /// </summary>
    public static Impeller.Scene WithKeyToggle(Impeller.Scene scene) {
        if (Logger.IsDebugBuild) {
            WidgetScenes.KeyToggleState state = new WidgetScenes.KeyToggleState();
            state.IsOn = false;
            state.OffScene = Impeller.Scene.EventHandler<Impeller.KeyDownEvent>(new System.Action<Impeller.KeyDownEvent>(state.OnKeyDown));
            state.OnScene = scene.Add(state.OffScene);
            return Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(state.Build));
        }
        return Impeller.Scene.Empty;
    }
    public static Impeller.Scene Backdrop(FloatRect bounds) {
        return Impeller.Scene.RectangleFilled(bounds, WidgetScenes.Palette.BackgroundColor);
    }
    public static Impeller.Scene WithBackdrop(Impeller.Scene scene) {
        // The backdrop is the scene's bounds grown by Padding on each side, and the scene goes on
        // top of it.
        return Backdrop(scene.Bounds.Inflate(Padding)).Add(scene);
    }
    /// <summary>
    /// Combines three layers, in this order: a rectangle grown by OutlineWidth in the given color,
    /// a backdrop exactly the size of the scene, and the scene itself. The grown rectangle shows
    /// only as a 2-unit border. A default color falls back to the background color, which leaves
    /// the border the same color as the backdrop.
    /// </summary>
    public static Impeller.Scene WithOutline(Impeller.Scene scene, Impeller.Color4 color) {
        return Impeller.Scene.Group(new Impeller.Scene[]{Impeller.Scene.RectangleFilled(scene.Bounds.Inflate(OutlineWidth), color != default(Impeller.Color4) ? color : WidgetScenes.Palette.BackgroundColor), Backdrop(scene.Bounds), scene});
    }
    public static Impeller.Scene FitPlaceholder(FloatRect bounds) {
        return Placeholder.ScaleTo(bounds);
    }
    public static Impeller.Scene WithPadding(Impeller.Scene scene) {
        return FitPlaceholder(scene.Bounds.Inflate(Padding)).Add(scene);
    }
    public static Impeller.Scene PlainText(string text) {
        return Impeller.Scene.Text(text, BodyFont, TextAlign.Left, 1024);
    }
    /// <summary>
    /// Wraps text to the width minus padding on both sides. For a width of 200 that is 184. The box
    /// is as tall as the wrapped text plus 16, and the label is placed 8 units in from the
    /// top-left.
    /// </summary>
    public static Impeller.Scene BoxedLabel(int width, string text) {
        Impeller.Scene label = Impeller.Scene.Text(text, BodyFont, TextAlign.Wrap, width - 2 * Padding).WithColor(WidgetScenes.Palette.TextColor);
        return Impeller.Scene.RectangleFilled(new FloatRect(0f, 0f, width, label.Bounds.Height() + 2 * Padding), WidgetScenes.Palette.OutlineColor).Add(label.MoveTopLeftTo(Padding, Padding));
    }
    public static Impeller.Scene TextButton(string text, System.Action onClick) {
        // Both looks use the same padded text, so the hover look has the same bounds and only the
        // tint changes.
        Impeller.Scene normal = WithPadding(Impeller.Scene.Text(text, BodyFont, TextAlign.Left, 1024));
        Impeller.Scene hover = normal.WithColor(Impeller.Color4.HoverTint());
        return new ActionScene(normal, hover, onClick).Build();
    }
    /// <summary>
    /// Builds a button directly from state instead of ActionScene. Mouse motion sets the hover flag
    /// from the normal scene's bounds. A left mouse-up inside those bounds clicks, whether or not
    /// the press began there.
    /// </summary>
    public static Impeller.Scene HoverButton(string text, System.Action onClick) {
        WidgetScenes.HoverButtonState state = new WidgetScenes.HoverButtonState();
        state.OnClick = onClick;
        state.NormalScene = WithPadding(Impeller.Scene.Text(text, BodyFont, TextAlign.Left, 1024));
        state.HoverScene = state.NormalScene.WithColor(Impeller.Color4.HoverTint());
        state.IsHovered = false;
        return Impeller.Scene.Group(new Impeller.Scene[]{Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(state.Build)), Impeller.Scene.EventHandler<Impeller.MouseMotionEvent>(new System.Action<Impeller.MouseMotionEvent>(state.OnMouseMotion)), Impeller.Scene.EventHandler<Impeller.MouseUpEvent>(new System.Action<Impeller.MouseUpEvent>(state.OnMouseUp))});
    }
    public static Impeller.Scene SizedButton(string text, System.Action onClick, Impeller.Vector2 size) {
        // The minimum size removes the padding that WithPadding will add back, so the finished
        // button is at least the requested size.
        Impeller.Scene normal = WithPadding(Impeller.Scene.Text(text, BodyFont, TextAlign.Center, 1024).WithMinimumSize(size.X - 2 * Padding, size.Y - 2 * Padding, Anchor.TopLeft));
        Impeller.Scene hover = normal.WithColor(Impeller.Color4.HoverTint());
        return new ActionScene(normal, hover, onClick).Build();
    }
    public static Impeller.Scene PromptField(System.Action<string> onSubmit, System.Action onCancel, System.Action onChange) {
        return new PromptFieldScene(onSubmit, onCancel, onChange).Build();
    }
    /// <summary>
    /// The label is a dynamic scene, so it shows the new value after each change without rebuilding
    /// the widget. The up and down buttons add or subtract Step and report the result.
    /// </summary>
    public static Impeller.Scene NumericStepper(float value, float step, System.Action<float> onChanged) {
        WidgetScenes.StepperState state = new WidgetScenes.StepperState();
        state.Step = step;
        state.OnChanged = onChanged;
        state.Value = value;
        return Impeller.Scene.Row(RowAlignment.Center, 4f, new Impeller.Scene[]{Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(state.BuildLabel)), StackedButtons(StringTable.Get(-160763971), new System.Action(state.Increment), StringTable.Get(-160764021), new System.Action(state.Decrement))});
    }
    /// <summary>
    /// Each button is an 18×14 placeholder with small centered text. The second is moved down 16,
    /// which leaves a 2-unit gap under the first.
    /// </summary>
    public static Impeller.Scene StackedButtons(string topText, System.Action onTop, string bottomText, System.Action onBottom) {
        System.Func<string, System.Action, Impeller.Scene> makeButton = new System.Func<string, System.Action, Impeller.Scene>((string text, System.Action action) => {
            Impeller.Scene button = FitPlaceholder(new FloatRect(0f, 0f, 18f, 14f)).AddAtCenter(Impeller.Scene.Text(text, SmallFont, TextAlign.Left, 1024));
            return new ActionScene(button, button.WithColor(Impeller.Color4.HoverTint()), action).Build();
        } );
        return Impeller.Scene.Group(new Impeller.Scene[]{makeButton.Invoke(topText, onTop), makeButton.Invoke(bottomText, onBottom).Translate(0f, 16f, 0f)});
    }
    /// <summary>
    /// Index is set to zero and only read afterwards, so the placeholder always draws the first
    /// palette swatch.
    /// </summary>
    private static Impeller.Scene BuildPlaceholder() {
        WidgetScenes.SwatchState state = new WidgetScenes.SwatchState();
        state.Index = 0;
        return Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(state.Build));
    }
    /// <summary>
    /// Builds an outlined rectangle that can be dragged by mouse or nudged with the arrow keys. It
    /// can also be resized by its edges, and it can show a separate draggable handle when
    /// handleOffset has a value. The handle starts at that offset from the frame's top-left, or at
    /// the corner when there is no value. The frame starts with no drag in progress.
    /// </summary>
    public static Impeller.Scene MovableFrame(FloatRect bounds, System.Action<FloatRect> onChanged, bool canResize, ItemQueue<Impeller.Vector2> handleOffset, System.Action<Impeller.Vector2> onHandleMoved) {
        WidgetScenes.FrameDragState state = new WidgetScenes.FrameDragState();
        state.OnChanged = onChanged;
        state.CanResize = canResize;
        state.HandleOffset = handleOffset;
        state.OnHandleMoved = onHandleMoved;
        state.HandleScene = GameSprites.TitleScene.Handle.Icon.Scene.Center();
        state.FrameBounds = bounds;
        state.HandlePosition = state.HandleOffset.GetValueOrDefault(Impeller.Vector2.Zero);
        state.IsDragging = false;
        state.IsDraggingHandle = false;
        state.IsInsideFrame = true;
        state.IsLeftEdge = false;
        state.IsRightEdge = false;
        state.IsTopEdge = false;
        state.IsBottomEdge = false;
        return Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(state.Build));
    }
    /// <summary>
    /// Shared by the dynamic builder and the input handlers. The handlers change the bounds and
    /// flags, and every later build draws from them.
    /// </summary>
    private sealed class FrameDragState {
        public Impeller.Scene HandleScene;
        public FloatRect FrameBounds;
        public Impeller.Vector2 HandlePosition;
        public bool IsDragging;
        public bool IsDraggingHandle;
        public bool IsInsideFrame;
        public bool IsLeftEdge;
        public bool IsRightEdge;
        public bool IsTopEdge;
        public bool IsBottomEdge;
        public System.Action<FloatRect> OnChanged;
        public bool CanResize;
        public ItemQueue<Impeller.Vector2> HandleOffset;
        public System.Action<Impeller.Vector2> OnHandleMoved;
        public FrameDragState() {
        }
        public Impeller.Scene Build() {
            return Impeller.Scene.Group(new Impeller.Scene[]{Impeller.Scene.RectangleOutline(FrameBounds, Impeller.Color4.FrameLine(), 1f), HandleOffset.HasValue() ? HandleScene.Translate(HandlePosition + FrameBounds.TopLeft()) : Impeller.Scene.Empty, Impeller.Scene.EventHandler<Impeller.MouseDownEvent>(new System.Action<Impeller.MouseDownEvent>(OnMouseDown)), Impeller.Scene.EventHandler<Impeller.MouseUpEvent>(new System.Action<Impeller.MouseUpEvent>(OnMouseUp)), Impeller.Scene.EventHandler<Impeller.MouseMotionEvent>(new System.Action<Impeller.MouseMotionEvent>(OnMouseMotion)), Impeller.Scene.EventHandler<KeyTransform>(new System.Action<KeyTransform>(OnKeyDown))});
        }
        /// <summary>
        /// Only the left button counts. A press on the drawn handle starts a handle drag and
        /// nothing else. Otherwise a frame drag starts, and the code records whether the press was
        /// inside the frame and which sides lay beyond the inner bounds. Those flags stay fixed
        /// until release and decide what later motion does.
        /// </summary>
        public void OnMouseDown(Impeller.MouseDownEvent e) {
            if (e.Button != Impeller.MouseButton.Left) {
                return;
            }
            if (HandleOffset.HasValue() && !IsDraggingHandle) {
                if (HandleScene.Translate(HandlePosition + FrameBounds.TopLeft()).Bounds.Contains(e.Position)) {
                    IsDraggingHandle = true;
                    return;
                }
            }
            if (!IsDragging) {
                IsDragging = true;
                IsInsideFrame = FrameBounds.Contains(e.Position);
                IsLeftEdge = e.Position.X < FrameBounds.InnerLeft();
                IsRightEdge = e.Position.X > FrameBounds.InnerRight();
                IsTopEdge = e.Position.Y < FrameBounds.InnerTop();
                IsBottomEdge = e.Position.Y > FrameBounds.InnerBottom();
            }
        }
        public void OnMouseUp(Impeller.MouseUpEvent e) {
            if (e.Button == Impeller.MouseButton.Left) {
                IsDraggingHandle = false;
                IsDragging = false;
            }
        }
        /// <summary>
        /// A handle drag reports and stores the pointer position relative to the frame's top-left,
        /// so the handle follows the pointer while the frame stays still.
        /// </summary>
        public void OnMouseMotion(Impeller.MouseMotionEvent e) {
            if (IsDraggingHandle) {
                OnHandleMoved.Invoke(e.Position - FrameBounds.TopLeft());
                HandlePosition = e.Position - FrameBounds.TopLeft();
                return;
            }
            if (IsDragging) {
                // A press inside the frame, or any press when resizing is off, moves the whole
                // frame by the pointer motion.
                if (IsInsideFrame || !CanResize) {
                    FrameBounds = FrameBounds.Offset(e.Motion);
                    OnChanged.Invoke(FrameBounds);
                    return;
                }
                // Moving the left edge shifts the position and changes the width by the opposite
                // amount, so the right edge stays put. Example: x 10 with width 100 and motion −5
                // gives x 5 with width 105. The right edge changes only the width. The top and
                // bottom edges work the same way on Y.
                if (IsLeftEdge) {
                    FrameBounds.Position.X = FrameBounds.Position.X + e.Motion.X;
                    FrameBounds.Size.X = FrameBounds.Size.X - e.Motion.X;
                } else if (IsRightEdge) {
                    FrameBounds.Size.X = FrameBounds.Size.X + e.Motion.X;
                }
                if (IsTopEdge) {
                    FrameBounds.Position.Y = FrameBounds.Position.Y + e.Motion.Y;
                    FrameBounds.Size.Y = FrameBounds.Size.Y - e.Motion.Y;
                } else if (IsBottomEdge) {
                    FrameBounds.Size.Y = FrameBounds.Size.Y + e.Motion.Y;
                }
                // The rect is rebuilt from its top-left and bottom-right corners before the new
                // bounds are reported.
                FrameBounds = FloatRect.FromCorners(FrameBounds.TopLeft(), FrameBounds.BottomRight());
                OnChanged.Invoke(FrameBounds);
            }
        }
        /// <summary>
        /// Arrow keys move the frame by one unit. Any other key leaves a zero step, but OnChanged
        /// is still called with the unchanged bounds.
        /// </summary>
        public void OnKeyDown(KeyTransform e) {
            Impeller.Vector2 step = Impeller.Vector2.Zero;
            switch (e.Key) {
            case Impeller.Key.Left:
                step = new Impeller.Vector2(-1f, 0f);
                break;
            case Impeller.Key.Right:
                step = new Impeller.Vector2(1f, 0f);
                break;
            case Impeller.Key.Up:
                step = new Impeller.Vector2(0f, -1f);
                break;
            case Impeller.Key.Down:
                step = new Impeller.Vector2(0f, 1f);
                break;
            }
            FrameBounds = FrameBounds.Offset(step);
            OnChanged.Invoke(FrameBounds);
        }
    }
    /// <summary>
    /// Values and Scenes are read at the same Index. Previous and Next wrap the index with
    /// MathUtil.Wrap over the length of Values and report the newly selected value.
    /// </summary>
    private sealed class Carousel<T0> {
        public int Index;
        public Impeller.Scene[] Scenes;
        public T0[] Values;
        public System.Action<T0> OnSelect;
        public Carousel() {
        }
        public void Previous() {
            Index = MathUtil.Wrap(Index - 1, Values.Length);
            OnSelect.Invoke(Values[Index]);
        }
        public void Next() {
            Index = MathUtil.Wrap(Index + 1, Values.Length);
            OnSelect.Invoke(Values[Index]);
        }
        public Impeller.Scene Current() {
            return Scenes[Index];
        }
    }
    private sealed class StepperState {
        public float Value;
        public float Step;
        public System.Action<float> OnChanged;
        public StepperState() {
        }
        public Impeller.Scene BuildLabel() {
            // Value is formatted using a StringTable entry as the format string.
            return WidgetScenes.PlainText(Value.ToString(StringTable.Get(-160703654)));
        }
        public void Increment() {
            Value += Step;
            OnChanged.Invoke(Value);
        }
        public void Decrement() {
            Value -= Step;
            OnChanged.Invoke(Value);
        }
    }
    private sealed class HoverButtonState {
        public Impeller.Scene NormalScene;
        public Impeller.Scene HoverScene;
        public bool IsHovered;
        public System.Action OnClick;
        public HoverButtonState() {
        }
        public Impeller.Scene Build() {
            if (!IsHovered) {
                return NormalScene;
            }
            return HoverScene;
        }
        public void OnMouseMotion(Impeller.MouseMotionEvent e) {
            IsHovered = NormalScene.Bounds.Contains(e.Position);
        }
        public void OnMouseUp(Impeller.MouseUpEvent e) {
            if (e.Button == Impeller.MouseButton.Left) {
                if (NormalScene.Bounds.Contains(e.Position)) {
                    OnClick.Invoke();
                }
            }
        }
    }
    /// <summary>
    /// Draws a 100×100 rectangle in the palette swatch at Index. FitPlaceholder scales it to
    /// whatever bounds are requested.
    /// </summary>
    private sealed class SwatchState {
        public int Index;
        public SwatchState() {
        }
        public Impeller.Scene Build() {
            return Impeller.Scene.RectangleFilled(100f, 100f, WidgetScenes.Palette.Swatches[Index]);
        }
    }
    private sealed class KeyToggleState {
        public bool IsOn;
        public Impeller.Scene OffScene;
        public Impeller.Scene OnScene;
        public KeyToggleState() {
        }
        public void OnKeyDown(Impeller.KeyDownEvent e) {
            // Only ToggleKey changes the state, and all other keys leave it as it was.
            IsOn = e.Key == WidgetScenes.ToggleKey ? !IsOn : IsOn;
        }
        public Impeller.Scene Build() {
            if (!IsOn) {
                return OffScene;
            }
            return OnScene;
        }
    }
    /// <summary>
    /// Fixed interface colors given as packed RGB integers, plus a swatch list. Index 0 of that
    /// list is the one the placeholder reads.
    /// </summary>
    public static class Palette {
        public static readonly Impeller.Color4 BackgroundColor = Impeller.Color4.FromRgb(2500134);
        public static readonly Impeller.Color4 TextColor = Impeller.Color4.FromRgb(4144959);
        public static readonly Impeller.Color4 OutlineColor = Impeller.Color4.FromRgb(12040119);
        public static readonly Impeller.Color4 AccentColor = Impeller.Color4.FromRgb(10855845);
        public static readonly Impeller.Color4[] Swatches = new Impeller.Color4[]{Impeller.Color4.FromRgb(13384251), Impeller.Color4.FromRgb(14194462), Impeller.Color4.FromRgb(11784960), Impeller.Color4.FromRgb(4431006), Impeller.Color4.FromRgb(5261260), Impeller.Color4.FromRgb(10635445)};
    }
}
/// <summary>
/// Lets protobuf-net read and write System.Guid by passing the work to BclHelpers. The runtime path
/// uses WriteValue and ReadValue. The Emit methods produce equivalent calls, found by method name,
/// for generated serializers.
/// </summary>
internal sealed class GuidSurrogate : IValueSerializer {
    public GuidSurrogate() {
    }
    public System.Type GetTargetType() {
        return typeof(System.Guid);
    }
    public void WriteValue(object value, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.BclHelpers.WriteGuid((System.Guid)value, writer);
    }
    /// <summary>
    /// No existing field value is needed to read a Guid, so none is passed in.
    /// </summary>
    bool IValueSerializer.RequiresOldValue() {
        return false;
    }
    /// <summary>
    /// ReadValue returns a fresh Guid, so the caller must store the result.
    /// </summary>
    bool IValueSerializer.ReturnsValue() {
        return true;
    }
    public object ReadValue(object value, ProtoBuf.ProtoReader reader) {
        return ProtoBuf.BclHelpers.ReadGuid(reader);
    }
    void IValueSerializer.EmitWrite(SourceObject source, SerializationState state) {
        source.EmitWriteCall(typeof(ProtoBuf.BclHelpers), StringTable.Get(-160726105), state);
    }
    void IValueSerializer.EmitRead(SourceObject source, SerializationState state) {
        source.EmitReadCall(typeof(ProtoBuf.BclHelpers), StringTable.Get(-160726089), GetTargetType());
    }
}
internal static class ScrollingBackground {
    /// <summary>
    /// Scrolls a cloud image across the full-screen area, using the seconds from Logger.frameBudget
    /// on every build. The first copy's left edge is seconds × 20, taken modulo 3360, minus 1680.
    /// It moves right at 20 units per second across a 3360-wide band and wraps back every 168
    /// seconds. The second copy is half a band (1680) ahead of the first, so the two tile. The
    /// third copy is flipped on both axes and uses seconds × −10 plus 600. C# % keeps the sign of
    /// the left side, so once that sum is negative the result can be negative too. The whole group
    /// is then scaled by 1.52.
    /// </summary>
    public static Impeller.Scene BuildScrollingBackground() {
        Impeller.Scene image = (Impeller.Scene)GameSprites.Backgrounds.Clouds.Image;
        return Impeller.Scene.Space(GameConfig.FullScreenBounds).Add(Impeller.Scene.Dynamic(new System.Func<Impeller.Scene>(() => {
            float seconds = (float)Logger.frameBudget.TotalSeconds;
            return Impeller.Scene.Group(new Impeller.Scene[]{image.MoveTopLeftTo(seconds * 20f % 3360f - 1680f, 0f), image.MoveTopLeftTo((seconds * 20f + 1680f) % 3360f - 1680f, 0f), image.Scale(-1f, -1f, false).MoveTopLeftTo((seconds * -10f + 600f) % 3360f + 1680f, 0f)}).Scale(1.52f);
        } )));
    }
}
/// <summary>
/// A scene that draws nothing and only reports a fixed bounding box. It is useful to reserve layout
/// space.
/// </summary>
internal sealed class FixedBoundsScene : Impeller.Scene {
    private readonly BoundingBox bounds;
    internal FixedBoundsScene(FloatRect rect) {
        bounds = rect.ToBox();
        // An empty box fails the assertion. The code then grows max on each axis to at least min +
        // 1. A zero-width rect at x 5 becomes 5 to 6, and sides that were already large enough are
        // kept.
        Assert.IsTrue(!bounds.IsEmpty(), StringTable.Get(-160768810));
        if (bounds.IsEmpty()) {
            Impeller.Vector3 max = bounds.Max;
            max.X = System.Math.Max(bounds.Min.X + 1f, bounds.Max.X);
            max.Y = System.Math.Max(bounds.Min.Y + 1f, bounds.Max.Y);
            max.Z = System.Math.Max(bounds.Min.Z + 1f, bounds.Max.Z);
            bounds = new BoundingBox(bounds.Min, max);
        }
    }
    public override BoundingBox Bounds3 {
        get {
            return bounds;
        }
    }
    /// <summary>
    /// Intentionally empty, since this scene has nothing to draw.
    /// </summary>
    internal override void Render(Impeller.RenderPass pass) {
    }
}
/// <summary>
/// Keeps a reference to the layout. In the constructor it calls each spawner factory in the
/// layout's Callbacks once and registers every result with the host. Each new registrar therefore
/// creates a new set of spawners.
/// </summary>
internal sealed class ComponentRegistrar {
    public readonly SceneLayout Source;
    public ComponentRegistrar(SceneLayout layout, SpawnerHost host) {
        Source = layout;
        foreach (System.Func<ParticleSpawner> factory in Source.Callbacks) {
            host.Add(factory.Invoke());
        }
    }
    /// <summary>
    /// Returns the layout's Entries directly, so changes to the layout show through.
    /// </summary>
    public System.Collections.Generic.IEnumerable<ActorSprite> GetItems() {
        return Source.Entries;
    }
}
internal sealed class BindingInfo {
    public string Name;
    public BindingCatalog.Descriptor Descriptor;
    public System.Type TargetType;
    public BindingInfo() {
    }
}
/// <summary>
/// A grid-cell key. Equality and hashing both use Owner alone, so two keys for the same cell with
/// different Scope panels count as equal and share one hash slot.
/// </summary>
internal sealed class BoundKey : System.IEquatable<IEntryKey>, IEntryKey {
    public GridPoint Owner;
    public TextPanel Scope;
    public BoundKey(GridPoint owner, TextPanel scope) {
        Owner = owner;
        Scope = scope;
    }
    /// <summary>
    /// Builds a fresh GridCell request on each call from the current Owner and Scope.
    /// </summary>
    Request IEntryKey.GetHandle() {
        Request request = new Request();
        request.Kind = RequestKind.GridCell;
        request.Position = Owner;
        request.Panel = Scope;
        return request;
    }
    /// <summary>
    /// Always returns an empty result: this key has no rectangle entries.
    /// </summary>
    ItemQueue<FloatRect> IEntryKey.GetEntries() {
        return (ItemQueue<FloatRect>)Maybe.Empty;
    }
    public override bool Equals(object other) {
        // A null argument or any other IEntryKey type fails the cast and returns false.
        BoundKey key = other as BoundKey;
        if (object.ReferenceEquals(key, null)) {
            return false;
        }
        return Owner == key.Owner;
    }
    /// <summary>
    /// Goes through the object overload, so the same rule applies: only another BoundKey with an
    /// equal Owner matches.
    /// </summary>
    public bool Equals(IEntryKey other) {
        return Equals((object)other);
    }
    public override int GetHashCode() {
        return Owner.GetHashCode();
    }
}
/// <summary>
/// An immutable pair of points. Both are fixed at construction.
/// </summary>
public sealed class LineSegment {
    public readonly Impeller.Vector2 Start;
    public readonly Impeller.Vector2 End;
    public LineSegment(Impeller.Vector2 start, Impeller.Vector2 end) {
        Start = start;
        End = end;
    }
}
