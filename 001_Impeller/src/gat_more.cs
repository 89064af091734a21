/*
 * Gathers several small, unrelated pieces of a game built on Impeller scenes and protobuf-net
 * serialization. StatusBanner draws a countdown banner from game-context state, PopupScreen wraps
 * a scene in a confirm dialog whose body appears after a delay, and TextInputField is an editable
 * text box where only one field in the process holds input focus at a time, through a shared weak
 * reference. PlanarPolygon holds a vertex ring with a normal and bounds for point-in-polygon
 * tests, and Ray3 is a simple origin and direction pair. ProtoArraySerializer reads and writes
 * arrays either directly or by emitting equivalent code through a SourceObject, with the same
 * option bits steering both paths.
 */
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// Read-only overlay that shows how many steps remain out of a fixed total; it handles no input and
/// ignores SetValue, so its only behavior is the scene it returns.
/// </summary>
internal sealed class StatusBanner : IInputHandler, IFloatReceiver
{
    readonly GameContext context;

    readonly int total;

    /// <summary>
    /// Built once in the constructor because it never changes; GetScene reuses it and layers fresh
    /// text over it on each call.
    /// </summary>
    readonly Impeller.Scene background;

    public StatusBanner(GameContext context, int total)
    {
        this.context = context;
        this.total = total;
        background = Impeller.Scene.Group(new Impeller.Scene[] { GameSprites.Scenes.atz.zsq.Scene, SceneBuilder2.DoubleText(LocalizedStrings.Translate(StringTable.jmv(-160709138), null), (ItemQueue<int>)Maybe.Empty).Center().Translate(71f, 12f, 0f) });
    }

    void IFloatReceiver.SetValue(float value)
    {
    }

    Impeller.Scene IInputHandler.GetScene()
    {
        // The remaining count comes from MathUtil.adep, given 0, total and total minus
        // context.hth().ayul plus one, and it is recomputed on every call, so the banner tracks
        // the context without being told of changes.
        int remaining = MathUtil.adep(0, total, total - context.hth().ayul + 1);
        string text = string.Format(LocalizedStrings.Translate(StringTable.jmv(-160709125), null), remaining);

        // Zero and one get their own fixed strings instead of the formatted text; for example, a
        // count of 3 keeps the string formatted with 3, while 1 replaces it with the singular
        // message.
        if (remaining == 0)
        {
            text = LocalizedStrings.Translate(StringTable.jmv(-160709178), null);
        }
        else if (remaining == 1)
        {
            text = LocalizedStrings.Translate(StringTable.jmv(-160709166), null);
        }

        return Impeller.Scene.Group(new Impeller.Scene[] { background, Impeller.Scene.Text(text, SpriteSheet.afbs, TextAlign.Left, 1024).WithColor(SceneBuilder2.aivo).Center().Translate(69f, 28f, 0f) });
    }

    void IInputHandler.OnMouseDown(Impeller.Vector2 position, Impeller.MouseButton button)
    {
    }

    void IInputHandler.OnMouseUp(Impeller.Vector2 position, Impeller.MouseButton button)
    {
    }

    void IInputHandler.OnMouseDrag(Impeller.Vector2 from, Impeller.Vector2 to)
    {
    }

    void IInputHandler.OnCharTyped(char character)
    {
    }

    void IInputHandler.OnKeyDown(Impeller.Key key)
    {
    }

    void IInputHandler.OnKeyUp(Impeller.Key key)
    {
    }

    void IInputHandler.OnPointerDown(int pointer, Impeller.Vector2 position)
    {
    }

    void IInputHandler.OnPointerUp(int pointer, Impeller.Vector2 position)
    {
    }

    void IInputHandler.OnPointerMove(int pointer, Impeller.Vector2 position, Impeller.Vector2 delta)
    {
    }
}

/// <summary>
/// Wraps a float so it can be passed where a bu&lt;LerpFloat&gt; is expected; the implicit
/// conversions let callers use plain floats on either side.
/// </summary>
public struct LerpFloat : bu<LerpFloat>
{
    readonly float value;

    public LerpFloat(float value)
    {
        this.value = value;
    }

    public static implicit operator LerpFloat(float value)
    {
        return new LerpFloat(value);
    }

    public static implicit operator float(LerpFloat value)
    {
        return value.value;
    }

    /// <summary>
    /// Neither value is changed; the blend of this value, the target, the amount and the curve is
    /// computed by MathUtil.adfc and returned as a new LerpFloat.
    /// </summary>
    public LerpFloat Lerp(LerpFloat target, float amount, Curve curve)
    {
        return new LerpFloat(MathUtil.adfc(value, target.value, amount, curve));
    }
}

/// <summary>
/// Immutable pairing of a grid position with the unit view tied to it.
/// </summary>
internal sealed class ItemBinding
{
    public readonly GridPoint source;

    public readonly UnitView target;

    public ItemBinding(GridPoint source, UnitView target)
    {
        this.source = source;
        this.target = target;
    }
}

/// <summary>
/// Fixed polygon whose vertices, normal and bounds are all set once in the constructor and never
/// change afterwards.
/// </summary>
public sealed class PlanarPolygon : System.IEquatable<PlanarPolygon>
{
    readonly Impeller.Vector3[] vertices;

    readonly Impeller.Vector3 normal;

    readonly BoundingBox bounds;

    public PlanarPolygon(IEnumerable<Impeller.Vector3> points, Impeller.Vector3 axis = default(Impeller.Vector3))
        : this(points != null ? points.ToArray() : new Impeller.Vector3[0], axis)
    {
    }

    public PlanarPolygon(Impeller.Vector3[] points, Impeller.Vector3 axis = default(Impeller.Vector3))
    {
        // A null point array becomes an empty one so that the length check below throws the
        // CurveException rather than a null dereference.
        vertices = points ?? new Impeller.Vector3[0];

        if (vertices.Length < 3)
        {
            throw new CurveException(StringTable.jmv(-160772010));
        }

        Impeller.Vector3 resolved;

        // A non-zero axis is used as given; only a zero (default) axis makes the constructor
        // derive the normal from vertices 0, 1 and 2, so the winding of those first three points
        // decides its direction.
        if (!(axis == Impeller.Vector3.Zero))
        {
            resolved = axis;
        }
        else
        {
            resolved = normal = Impeller.Vector3.bbrh(vertices[1] - vertices[0], vertices[2] - vertices[0]).bbqe();
        }

        normal = resolved;
        bounds = BoundingBox.acpj(vertices);
    }

    public bool IsDegenerate()
    {
        return (((vertices.Length < 3) | (bounds == BoundingBox.acoq)) ? true : false);
    }

    /// <summary>
    /// Returns the internal array itself, so a caller who writes into it changes this polygon,
    /// including its equality and hash.
    /// </summary>
    public Impeller.Vector3[] GetVertices()
    {
        return vertices;
    }

    public Impeller.Vector3 GetNormal()
    {
        return normal;
    }

    public BoundingBox GetShape()
    {
        return bounds;
    }

    /// <summary>
    /// Yields one edge per vertex, closing the ring first; for vertices A, B, C the edges come out
    /// as (C,A), (A,B), (B,C).
    /// </summary>
    public IEnumerable<LineSide> EnumerateEdges()
    {
        if (GetVertices().Length < 2)
        {
            yield break;
        }

        Impeller.Vector3 previous = GetVertices()[GetVertices().Length - 1];

        foreach (Impeller.Vector3 current in GetVertices())
        {
            yield return new LineSide(previous, current);
            previous = current;
        }
    }

    /// <summary>
    /// A cheap test on the bounds (acpe with 1E-05, then acpg) rejects distant points before any
    /// edge is checked.
    /// </summary>
    public bool Contains(Impeller.Vector3 point)
    {
        if (!GetShape().acpe(1E-05f).acpg(point))
        {
            return false;
        }

        // The point counts as inside only when every edge's SideOf against the stored normal is
        // zero or positive, so a zero result on any edge still passes.
        return System.Linq.Enumerable.All<LineSide>(EnumerateEdges(), edge => edge.SideOf(normal, point) >= 0);
    }

    public bool Equals(PlanarPolygon other)
    {
        // Two polygons are equal when they share the same array or MathUtil.adef reports the
        // vertex arrays equal; the normal and bounds are not compared.
        return (!object.ReferenceEquals(other, null) && ((vertices == other.vertices) || MathUtil.adef<Impeller.Vector3>(vertices, other.vertices)));
    }

    public override bool Equals(object obj)
    {
        PlanarPolygon other = obj as PlanarPolygon;
        return (!object.ReferenceEquals(other, null) && Equals(other));
    }

    public override int GetHashCode()
    {
        // The hash is built from the vertex hashes alone, matching Equals, which also looks only
        // at vertices.
        int result = MathUtil.CombineHashes(System.Array.ConvertAll(vertices, vertex => vertex.GetHashCode()));
        return result;
    }

    public static bool operator ==(PlanarPolygon left, PlanarPolygon right)
    {
        // Covers both sides being null, and the same instance, before Equals is reached.
        if (object.ReferenceEquals(left, right))
        {
            return true;
        }

        return !object.ReferenceEquals(left, null) && left.Equals(right);
    }

    public static bool operator !=(PlanarPolygon left, PlanarPolygon right)
    {
        return !(left == right);
    }
}

/// <summary>
/// Scene factory that shows its content under a confirm dialog and, once StartFlow has run, hands
/// its pose over to a CampaignFlow.
/// </summary>
internal sealed class PopupScreen : ISceneFactory
{
    Impeller.Scene content;

    ItemQueue<ISceneFactory> next = (ItemQueue<ISceneFactory>)Maybe.Empty;

    /// <summary>
    /// Seconds of accumulated elapsed time after which the dialog shows its details even when
    /// isReady never returns true.
    /// </summary>
    static readonly double RevealDelaySeconds = 20.0;

    public PopupScreen(Impeller.Scene scene)
    {
        // The content must be set before StartFlow, because StartFlow passes GetContent() into the
        // new CampaignFlow.
        SetContent(scene.WithAllEventsBlocked());
        StartFlow(new EventQueueHandler(new bzn(Flags.afet)));
    }

    public PopupScreen(UpdateArgs args, Impeller.Scene scene)
    {
        SetContent(scene.WithAllEventsBlocked());
        StartFlow(new EventQueueHandler(new bzn(Flags.afet)));
    }

    public Impeller.Scene GetContent()
    {
        return content;
    }

    void SetContent(Impeller.Scene scene)
    {
        content = scene;
    }

    /// <summary>
    /// Assembles the whole dialog: the background, a filled rectangle over the view rect, and a
    /// centered panel whose body swaps from a placeholder to the title and message once the delay
    /// has passed or isReady reports true.
    /// </summary>
    public static Impeller.Scene BuildConfirmDialog(Impeller.Scene background, Func<bool> isReady, ItemQueue<Action> onConfirm)
    {
        // Captured by both lambdas below: the event handler adds to it and the dynamic body reads
        // it, so each dialog built here keeps its own timer.
        double elapsed = 0.0;
        Impeller.Scene topDivider = SceneBuilder2.ScaleToWidth((Impeller.Scene)GameSprites.Scenes.asz.atc.zfd, 450f);
        Impeller.Scene middleDivider = SceneBuilder2.ScaleToWidth((Impeller.Scene)GameSprites.Scenes.asz.atc.zfe, 450f);
        Impeller.Scene bottomDivider = SceneBuilder2.ScaleToWidth((Impeller.Scene)GameSprites.Scenes.asz.atc.zfb, 450f);
        string title = LocalizedStrings.Translate(StringTable.jmv(-160802840), null);
        string message = string.Format(StringTable.jmv(-160802860), LocalizedStrings.Translate(StringTable.jmv(-160802906), null), LocalizedStrings.Translate(StringTable.jmv(-160803014), null));
        // The placeholder's size sets the details column width, the image scale and the minimum
        // size, so both states of the body fill the same area.
        Impeller.Vector2 size = GameSprites.Scenes.asz.ata.zel.Scene.Bounds.adll;
        Impeller.Scene details = Impeller.Scene.Column(Alignment.Center, 10f, new Impeller.Scene[] { GameSprites.Scenes.asz.ata.zeo.Scene.Scale(size.X / GameSprites.Scenes.asz.ata.zeo.Scene.Bounds.adma()), Impeller.Scene.Text(title, SpriteSheet.Frame30, TextAlign.Center, (int)size.X).WithColor(SceneBuilder2.aivo), Impeller.Scene.Text(message, SpriteSheet.Frame29, TextAlign.Center, (int)size.X).WithColor(SceneBuilder2.aivo) }).WithMinimumSize(size, Anchor.Center);
        // Scene.Dynamic re-evaluates on each render; isReady is called only while elapsed is still
        // 20 seconds or less, since the || stops at the first true test.
        Impeller.Scene body = Impeller.Scene.Dynamic(() => (elapsed > RevealDelaySeconds || isReady.Invoke()) ? details : GameSprites.Scenes.asz.ata.zel.Scene);

        Impeller.Scene confirmButton;

        // With an action present the button is built with it and the last argument true; with no
        // action it gets MathUtil.addv and false.
        if (onConfirm.iyg())
        {
            Action action = onConfirm.iyi();
            confirmButton = SceneBuilder2.Button(LocalizedStrings.Translate(StringTable.jmv(-160803113), null), new Impeller.Vector2(220f, 30f), action, true);
        }
        else
        {
            confirmButton = SceneBuilder2.Button(LocalizedStrings.Translate(StringTable.jmv(-160803113), null), new Impeller.Vector2(220f, 30f), MathUtil.addv, false);
        }

        Impeller.Scene panel = Impeller.Scene.Column(Alignment.Center, 0f, new Impeller.Scene[]
        {
                Impeller.Scene.EventHandler<UniformScaleTransform>(transform => elapsed += transform.aksi),
                SceneBuilder2.HeadingText(LocalizedStrings.Translate(StringTable.jmv(-160803160), null)).AddAt(Anchor.Right, 0, SceneBuilder2.AnimatedLabel(SpriteSheet.Frame15)).WithColor(SceneBuilder2.aivo),
                Impeller.Scene.Column(Alignment.Center, 8f, new Impeller.Scene[] { topDivider, body, middleDivider, confirmButton, bottomDivider, (Impeller.Scene)GameSprites.Scenes.asz.zed })
        });
        return Impeller.Scene.Group(new Impeller.Scene[]
        {
                background,
                Impeller.Scene.RectangleFilled(GameState.GetViewRect(), Navigator.bahd),
                Layouts.adnd.abwa(panel).MoveToRegion(Anchor.Center, GameState.GetViewRect(), 0f) });
    }

    /// <summary>
    /// Always passes isReady as false and no confirm action, so the body here appears only through
    /// the 20-second timer.
    /// </summary>
    Impeller.Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options)
    {
        Impeller.Scene result = GetContent();
        return PopupScreen.BuildConfirmDialog(result, () => false, (ItemQueue<Action>)Maybe.Empty);
    }

    AnimationPose ISceneFactory.GetPose(double time)
    {
        // Gives an empty pose until StartFlow has stored a flow in next.
        return (next.iyg() ? AnimationPose.Of(next.iyi()) : AnimationPose.Empty());
    }

    void StartFlow(IEventBus bus)
    {
        bus.__nec51239c070a3e2320fabf0f();
        // CampaignFlow receives the same bus as its HistoryLog, after the bus call above has run
        // on it.
        next = new CampaignFlow(bus, new HistoryLog(bus), true, (ItemQueue<PendingState>)Maybe.Empty, GetContent(), false);
    }
}

internal sealed partial class PendingState
{
    public bool IsActive;

    public Combatant surface;

    public bool IsPinned;

    public SortedSet<Lane> lanes = new SortedSet<Lane>();

    /// <summary>
    /// Keyed by unit, so each unit holds at most one IndexPair; adding the same unit twice through
    /// Add throws.
    /// </summary>
    public Dictionary<Unit, PendingState.IndexPair> slots = new Dictionary<Unit, PendingState.IndexPair>();

    public partial struct IndexPair
    {
        public readonly int first;

        public readonly int second;

        public IndexPair(int first, int second)
        {
            this.first = first;
            this.second = second;
        }
    }
}

/// <summary>
/// Wraps a getter and setter pair so one value can be read and written without the caller knowing
/// where it lives.
/// </summary>
public sealed class FieldAccessor<T>
{
    readonly Func<T> getter;

    readonly Action<T> setter;

    public FieldAccessor(Func<T> getter, Action<T> setter)
    {
        this.getter = getter;
        this.setter = setter;
    }

    public T Get()
    {
        return getter.Invoke();
    }

    public void Set(T value)
    {
        setter.Invoke(value);
    }

    public static FieldAccessor<T> ForFieldName(object target, string fieldName)
    {
        // Only public instance fields are searched; properties and non-public fields are not found
        // by this lookup.
        FieldInfo field = target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.Public);
        Assert.azvr(field == null, StringTable.jmv(-160822171));
        return FieldAccessor<T>.ForField(target, field);
    }

    public static FieldAccessor<T> ForField(object target, FieldInfo field)
    {
        // Each Get and Set goes through reflection on the captured field and target, and the read
        // result is cast to T, so a field of another type fails at Get rather than here.
        Func<T> readField = () => (T)field.GetValue(target);
        Action<T> writeField = value => field.SetValue(target, value);
        return new FieldAccessor<T>(readField, writeField);
    }
}

/// <summary>
/// Text box drawn from a TextEditor; it takes keyboard and character input only while it is the one
/// active field.
/// </summary>
public sealed class TextInputField : ScreenBase
{
    readonly Brush brush;

    readonly int width;

    readonly int height;

    readonly bool framed;

    readonly Anchor anchor;

    TextEditor editor;

    string textBeforeEdit;

    static readonly int Padding = 5;

    /// <summary>
    /// Shared by every instance so that at most one field is active at a time; being a
    /// WeakReference, it does not keep an abandoned field alive.
    /// </summary>
    static WeakReference activeField = new WeakReference(null);

    public readonly int lineCount;

    public ItemQueue<Action> onCancel;

    public ItemQueue<TextInputField.TextChangedHandler> onChanged;

    /// <summary>
    /// When true, Escape puts back the text captured by Activate and raises onChanged.
    /// </summary>
    public bool restoreOnEscape = true;

    public TextInputField(Brush brush, int width, int lines = 1, bool framed = true, Anchor anchor = Anchor.MiddleLeft)
    {
        this.brush = brush;
        this.width = width;
        // Height is the brush's bajd per line times the line count plus padding on both sides;
        // with a value of 16 and 3 lines that gives 48 + 10 = 58.
        height = brush.hvt().baim.bajd * lines + 2 * Padding;
        // Single-line fields pass 2048 to the editor instead of the inner width; BuildContent
        // clips them to width - 2*Padding.
        editor = new TextEditor(this.brush, TextAlign.Left, lines == 1 ? 2048 : width - 2 * Padding);
        SetText(string.Empty);
        lineCount = lines;
        this.framed = framed;
        this.anchor = anchor;
    }

    public string GetText()
    {
        return editor.GetText();
    }

    public void SetText(string text)
    {
        editor.SetText(text);
    }

    public static bool HasActiveEditor()
    {
        // True while some field's target is set and has not been collected, whichever field it is.
        return activeField.IsAlive;
    }

    public bool IsActive()
    {
        TextInputField field = activeField.Target as TextInputField;
        return field != null && object.ReferenceEquals(field, this);
    }

    public void Activate()
    {
        // Replaces any other active field, so activating one field takes focus from the previous
        // one.
        activeField.Target = this;
        // Snapshot used by Escape to restore the text from before this edit session.
        textBeforeEdit = GetText();
    }

    public static void Deactivate()
    {
        // Static and unconditional: clears focus from whatever field holds it, not only from the
        // field that calls it.
        activeField.Target = null;
    }

    Impeller.Scene ScreenBase.GetScene() { return Scene(); }

    /// <summary>
    /// The content is dynamic, so the caret appears or goes away as focus changes without the scene
    /// being rebuilt.
    /// </summary>
    public Impeller.Scene Scene()
    {
        return Impeller.Scene.Group(new Impeller.Scene[] { Impeller.Scene.Dynamic(new Func<Impeller.Scene>(BuildContent)), Impeller.Scene.EventHandler<Impeller.MouseDownEvent>(new Action<Impeller.MouseDownEvent>(OnMouseDown)), Impeller.Scene.EventHandler<KeyTransform>(new Action<KeyTransform>(OnKey)), Impeller.Scene.EventHandler<CharMarker>(new Action<CharMarker>(OnCharacter)) });
    }

    /// <summary>
    /// Chooses among four editor views: caret or no caret by focus, and clipped single-line or
    /// line-based by lineCount.
    /// </summary>
    Impeller.Scene BuildContent()
    {
        Impeller.Scene content = Impeller.Scene.Empty;

        if (IsActive())
        {
            if (lineCount == 1)
            {
                content = editor.CreateClippedSceneWithCaret(width - 2 * Padding);
            }
            else
            {
                content = editor.CreateLineSceneWithCaret(lineCount);
            }
        }
        else if (lineCount == 1)
        {
            content = editor.CreateClippedScene(width - 2 * Padding);
        }
        else
        {
            content = editor.CreateLineScene(lineCount);
        }

        // Unframed fields return the bare editor view, with no padding and no fixed size.
        if (!framed)
        {
            return content;
        }

        return Impeller.Scene.Space(width, height).AddAt(anchor, Padding, content);
    }

    void NotifyChanged()
    {
        if (onChanged.iyg())
        {
            onChanged.iyi().Invoke(editor.GetText());
        }
    }

    void RaiseCancel()
    {
        if (onCancel.iyg())
        {
            onCancel.iyi().Invoke();
        }
    }

    void OnMouseDown(Impeller.MouseDownEvent args)
    {
        // Hit-testing uses a freshly built content scene, so the region matches what is currently
        // drawn, including the frame when there is one.
        bool inside = BuildContent().Bounds.adml(args.Position);

        if (inside && !IsActive())
        {
            Activate();
        }

        // A click outside deactivates only when this field is the active one, so clicks meant for
        // other fields do not clear their focus.
        if (!inside && IsActive())
        {
            Deactivate();
        }
    }

    void OnCharacter(CharMarker args)
    {
        if (IsActive())
        {
            // Characters are inserted only while this field is active; input received at other
            // times is dropped.
            editor.InsertChar(args.Character);
            NotifyChanged();
        }
    }

    void OnKey(KeyTransform args)
    {
        if (IsActive())
        {
            switch (args.Key)
            {
                case Impeller.Key.Escape:
                    Deactivate();

                    // Focus is released first, then the text is restored and listeners are told,
                    // so the restored text reaches onChanged as a normal change.
                    if (restoreOnEscape)
                    {
                        SetText(textBeforeEdit);
                        NotifyChanged();
                    }

                    break;

                case Impeller.Key.Enter:
                    // Single-line fields, and any field with an onCancel handler, end editing on
                    // Enter and raise onCancel; only multi-line fields without one insert a
                    // newline.
                    if (lineCount == 1 || onCancel.iyg())
                    {
                        Deactivate();
                        RaiseCancel();
                    }
                    else
                    {
                        editor.InsertChar('\n');
                        NotifyChanged();
                    }

                    break;

                case Impeller.Key.BackSpace:
                    editor.Backspace();
                    NotifyChanged();

                    break;

                case Impeller.Key.Delete:
                    editor.DeleteForward();
                    NotifyChanged();

                    break;

                case Impeller.Key.Left:
                    // Left and Right move by one character index; they do not change the text, so
                    // no change is raised.
                    editor.SetCursor(editor.GetCursorIndex() - 1);

                    break;

                // Multi-line fields move between lines; single-line fields treat Up like Left and
                // Down like Right.
                case Impeller.Key.Up:
                    if (lineCount > 1)
                    {
                        editor.MoveCursorLine(editor.GetLineIndex() - 1);
                    }
                    else
                    {
                        editor.SetCursor(editor.GetCursorIndex() - 1);
                    }

                    break;

                case Impeller.Key.Right:
                    editor.SetCursor(editor.GetCursorIndex() + 1);

                    break;

                case Impeller.Key.Down:
                    if (lineCount > 1)
                    {
                        editor.MoveCursorLine(editor.GetLineIndex() + 1);
                    }
                    else
                    {
                        editor.SetCursor(editor.GetCursorIndex() + 1);
                    }

                    break;

                case Impeller.Key.Home:
                    editor.SetCursor(0);

                    break;

                case Impeller.Key.End:
                    // Passes int.MaxValue, larger than any text length, as the target index.
                    editor.SetCursor(int.MaxValue);

                    break;
            }
        }
    }

    public delegate void TextChangedHandler(string text);
}

/// <summary>
/// Serializes arrays by delegating each element to the wrapped serializer; options holds bit 1 for
/// packed writing, bit 2 for overwriting and bit 4 for null support.
/// </summary>
internal sealed class ProtoArraySerializer : WrappingSerializer
{
    readonly int fieldNumber;

    readonly byte options;

    readonly bwe packedWireType;

    readonly Type arrayType;

    readonly Type itemType;

    public ProtoArraySerializer(IValueSerializer tail, int fieldNumber, bool writePacked, bwe packedWireType, Type arrayType, bool overwriteList, bool supportNull) : base(tail)
    {
        itemType = arrayType.GetElementType();

        // Packed output needs a field number above zero, whether packing was asked for or only a
        // packed wire type was given.
        if (writePacked || packedWireType != bwe.None)
        {
            if (fieldNumber <= 0)
            {
                throw new ArgumentOutOfRangeException(StringTable.jmv(-160699881));
            }
        }

        // A wire type that gsp.bbbq rejects is an error only when packed writing was requested;
        // otherwise packed reading is turned off by resetting it to None.
        if (!gsp.bbbq(packedWireType))
        {
            if (writePacked)
            {
                throw new InvalidOperationException(StringTable.jmv(-160725342));
            }

            packedWireType = bwe.None;
        }

        this.fieldNumber = fieldNumber;
        this.packedWireType = packedWireType;

        if (writePacked)
        {
            options |= 1;
        }

        if (overwriteList)
        {
            options |= 2;
        }

        if (supportNull)
        {
            options |= 4;
        }

        this.arrayType = arrayType;
    }

    public override Type GetTargetType()
    {
        return arrayType;
    }

    /// <summary>
    /// In append mode the current array has to be read first, because ReadValue and EmitRead add
    /// new items after the existing ones.
    /// </summary>
    public override bool RequiresOldValue()
    {
        return AppendToCollection();
    }

    public override bool ReturnsValue()
    {
        return true;
    }

    /// <summary>
    /// Emits code that does what WriteValue does; the locals are disposed in reverse order by the
    /// nested using blocks.
    /// </summary>
    protected override void EmitWrite(SourceObject ctx, SerializationState valueFrom)
    {
        using (SerializationState arrayValue = ctx.acrh(arrayType, valueFrom))
        {
            using (SerializationState index = new SerializationState(ctx, typeof(int)))
            {
                bool packed = ((options & 1) != 0);

                using (SerializationState token = (packed ? new SerializationState(ctx, typeof(SubItemToken)) : null))
                {
                    // The packed branch brackets the loop with ProtoWriter calls looked up by
                    // name, storing the value from the opening calls in token so the closing call
                    // can use it.
                    if (packed)
                    {
                        ctx.acrb(fieldNumber);
                        ctx.acrb(2);
                        ctx.acre();
                        ctx.acrn(typeof(ProtoWriter).GetMethod(StringTable.jmv(-160725393)));
                        ctx.acrg(arrayValue);
                        ctx.acre();
                        ctx.acrn(typeof(ProtoWriter).GetMethod(StringTable.jmv(-160725386)));
                        ctx.acrf(token);
                        ctx.acrb(fieldNumber);
                        ctx.acre();
                        ctx.acrn(typeof(ProtoWriter).GetMethod(StringTable.jmv(-160725435)));
                    }

                    EmitWriteLoop(ctx, index, arrayValue);

                    if (packed)
                    {
                        ctx.acrg(token);
                        ctx.acre();
                        ctx.acrn(typeof(ProtoWriter).GetMethod(StringTable.jmv(-160725458)));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Emits the loop with its test after the body: the code jumps straight to checkLength, so an
    /// empty array never runs the body.
    /// </summary>
    void EmitWriteLoop(SourceObject ctx, SerializationState index, SerializationState arrayValue)
    {
        ctx.acrb(0);
        ctx.acrf(index);
        EmitLabel checkLength = ctx.acqn();
        EmitLabel loopBody = ctx.acqn();
        ctx.acsc(checkLength, false);
        ctx.acqo(loopBody);
        ctx.acsy(arrayValue, index);

        // With null support the wrapped serializer emits the element write itself; otherwise
        // ctx.acrp is given the item type and the wrapped serializer.
        if (SupportsNull())
        {
            inner.EmitWrite(ctx, null);
        }
        else
        {
            ctx.acrp(itemType, inner, null);
        }

        // Index is loaded, increased by 1 and stored again before the test label, then compared
        // against arrayValue to decide the branch back to loopBody.
        ctx.acrg(index);
        ctx.acrb(1);
        ctx.acsv();
        ctx.acrf(index);
        ctx.acqo(checkLength);
        ctx.acrg(index);
        ctx.acsw(arrayValue, false);
        ctx.acsj(loopBody, false);
    }

    bool AppendToCollection()
    {
        return ((options & 2) == 0);
    }

    bool SupportsNull()
    {
        return ((options & 4) != 0);
    }

    public override void WriteValue(object value, ProtoWriter dest)
    {
        // The value must be an IList; a null value fails here before any output is written.
        IList list = (IList)value;
        int length = list.Count;
        bool packed = ((options & 1) != 0);
        SubItemToken token;

        if (packed)
        {
            ProtoWriter.WriteFieldHeader(fieldNumber, bwe.String, dest);
            token = ProtoWriter.StartSubItem(value, dest);
            ProtoWriter.SetPackedField(fieldNumber, dest);
        }
        else
        {
            token = default(SubItemToken);
        }

        // Without null support a null element stops the whole write with a NullReferenceException,
        // after the earlier elements have already been written.
        bool checkForNull = !SupportsNull();
        for (int i = 0; i < length; i++)
        {
            object item = list[i];

            if (checkForNull && item == null)
            {
                throw new NullReferenceException();
            }

            inner.WriteValue(item, dest);
        }

        if (packed)
        {
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    public override object ReadValue(object value, ProtoReader source)
    {
        int field = source.FieldNumber;
        SnapshotList items = new SnapshotList();

        // Packed input is accepted only when packing was allowed and the incoming wire type is
        // String; all values inside the block are read until HasSubValue says none remain.
        if (packedWireType != bwe.None && source.WireType == bwe.String)
        {
            SubItemToken token = ProtoReader.StartSubItem(source);

            while (ProtoReader.HasSubValue(packedWireType, source))
            {
                items.Add(inner.ReadValue(null, source));
            }

            ProtoReader.EndSubItem(token, source);
        }
        else
        {
            // The current field has already been read, so one item is read at once and more follow
            // only while the next header carries the same field number.
            do
            {
                items.Add(inner.ReadValue(null, source));
            }
            while (source.TryReadFieldHeader(field));
        }

        // Append mode keeps the old items; for example, 2 existing elements and 3 read give a
        // 5-element array holding the old items at 0 to 1 and the new ones at 2 to 4. Overwrite
        // mode starts at 0 and drops the old array.
        int oldLength = AppendToCollection() ? ((value == null) ? 0 : ((Array)value).Length) : 0;
        Array result = Array.CreateInstance(itemType, oldLength + items.Count());

        if (oldLength != 0)
        {
            ((Array)value).CopyTo(result, 0);
        }

        items.CopyTo(result, oldLength);
        return result;
    }

    /// <summary>
    /// Emits code doing the same as ReadValue: it fills a List of the item type through gsp.bbbx,
    /// then creates the result array and copies the list into it.
    /// </summary>
    protected override void EmitRead(SourceObject ctx, SerializationState valueFrom)
    {
        Type listType = typeof(List<>).MakeGenericType(new Type[] { itemType });
        SerializationState oldArray = AppendToCollection() ? ctx.acrh(GetTargetType(), valueFrom) : null;

        try
        {
            SerializationState newArray = new SerializationState(ctx, GetTargetType());

            try
            {
                SerializationState list = new SerializationState(ctx, listType);

                try
                {
                    ctx.acrr(listType);
                    ctx.acrf(list);
                    gsp.bbbx(ctx, list, inner, listType.GetMethod(StringTable.jmv(-160698225)), packedWireType);
                    SerializationState oldLength = AppendToCollection() ? new SerializationState(ctx, typeof(int)) : null;

                    try
                    {
                        Type[] copyToTypes = new Type[] { typeof(Array), typeof(int) };

                        // In append mode the emitted code saves the old array's length, sizes the
                        // new array as that length plus the list count, copies the old array in at
                        // 0 (skipped when the length is zero), and leaves the list, new array and
                        // offset ready for the final copy.
                        if (AppendToCollection())
                        {
                            ctx.acsw(oldArray, true);
                            ctx.acsh();
                            ctx.acrf(oldLength);
                            ctx.acsb(list, listType);
                            ctx.acrw(listType.GetProperty(StringTable.jmv(-160725441)));
                            ctx.acsv();
                            ctx.acsx(itemType, null);
                            ctx.acrf(newArray);
                            ctx.acrg(oldLength);
                            EmitLabel skipCopy = ctx.acqn();
                            ctx.acsd(skipCopy, true);
                            ctx.acrg(oldArray);
                            ctx.acrg(newArray);
                            ctx.acrb(0);
                            ctx.acrn(GetTargetType().GetMethod(StringTable.jmv(-160725453), copyToTypes));
                            ctx.acqo(skipCopy);
                            ctx.acrg(list);
                            ctx.acrg(newArray);
                            ctx.acrg(oldLength);
                        }
                        else
                        {
                            // In overwrite mode the array is sized from the list count alone and
                            // the final copy starts at 0.
                            ctx.acsb(list, listType);
                            ctx.acrw(listType.GetProperty(StringTable.jmv(-160725441)));
                            ctx.acsx(itemType, null);
                            ctx.acrf(newArray);
                            ctx.acsb(list, listType);
                            ctx.acrg(newArray);
                            ctx.acrb(0);
                        }

                        // Looks up the list copy method taking the target array type and int; if
                        // there is none, it tries again with the second parameter type set to
                        // Array.
                        copyToTypes[0] = GetTargetType();
                        MethodInfo copyTo = listType.GetMethod(StringTable.jmv(-160725453), copyToTypes);

                        if (copyTo == null)
                        {
                            copyToTypes[1] = typeof(Array);
                            copyTo = listType.GetMethod(StringTable.jmv(-160725453), copyToTypes);
                        }

                        ctx.acrn(copyTo);
                    }
                    finally
                    {
                        if (oldLength != null)
                        {
                            ((IDisposable)oldLength).Dispose();
                        }
                    }

                    ctx.acrg(newArray);
                }
                finally
                {
                    ((IDisposable)list).Dispose();
                }
            }
            finally
            {
                ((IDisposable)newArray).Dispose();
            }
        }
        finally
        {
            if (oldArray != null)
            {
                ((IDisposable)oldArray).Dispose();
            }
        }
    }
}

/// <summary>
/// Mutable ray holding an origin point and a direction vector.
/// </summary>
public struct Ray3
{
    public Impeller.Vector3 Origin;

    public Impeller.Vector3 Direction;

    public Ray3(Impeller.Vector3 origin, Impeller.Vector3 direction)
    {
        Origin = origin;
        Direction = direction;
    }

    public Impeller.Vector3 PointAt(float distance)
    {
        // The direction is scaled as given, not normalized; origin (1,0,0), direction (0,2,0) and
        // distance 3 give (1,6,0).
        return Origin + distance * Direction;
    }

    public Ray3 Transform(ref Impeller.Matrix4 matrix)
    {
        // Origin and direction pass through different Vector3 methods with the same matrix, so the
        // point and the direction are transformed separately.
        return new Ray3(Impeller.Vector3.bbrt(Origin, matrix), Impeller.Vector3.bbrn(Direction, matrix));
    }

    public Ray3 Normalized()
    {
        // Only the direction changes, through bbqe; the origin is copied unchanged.
        return new Ray3(Origin, Direction.bbqe());
    }

    public override string ToString()
    {
        return string.Format(StringTable.jmv(-160768513), Origin, Direction);
    }
}
