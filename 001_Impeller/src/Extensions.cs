/*
 * Builds menu and dialogue UI out of scene primitives, and drives the formation list screen that
 * picks which screen comes next. SceneBuilder2 holds shared colours, frames and static helpers
 * that turn text into styled scenes, and wraps scenes in frames as clickable buttons and panels.
 * It also attaches tails to speech bubbles and cycles animated labels. The other types are an
 * adapter that forwards serializer calls to an inner serializer, a scene that switches among
 * precomputed variants, a render node that scopes a handler to its subtree, and a wrapper over a
 * native haptic handle. PanelController stores the next screen factory and hands it out from
 * GetPose.
 */
using Impeller;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Linq;

/// <summary>
/// Adapter that exposes an ITypedSerializer through IValueSerializer. Most calls go straight to the
/// inner serializer, while WriteValue and ReadValue go through delegates built once from it by
/// SourceObject.
/// </summary>
internal sealed class SerializerWrapper : IValueSerializer, ITypedSerializer
{
    private readonly ITypedSerializer inner;

    private readonly WriteDelegate writer;

    private readonly ReadDelegate reader;

    /// <summary>
    /// The delegates are built once here, so each WriteValue or ReadValue call reuses them instead
    /// of building new ones.
    /// </summary>
    private SerializerWrapper(ITypedSerializer serializer)
    {
        this.inner = serializer;
        this.writer = SourceObject.CreateWriter(serializer);
        this.reader = SourceObject.CreateReader(serializer);
    }

    /// <summary>
    /// Answers through the inner serializer's CanSerialize with the same flags.
    /// </summary>
    bool ITypedSerializer.CanHandle(SerializerFlags flags)
    {
        return this.inner.CanSerialize(flags);
    }

    public void WriteWithContext(object value, SerializerFlags flags, SerializationContext context)
    {
        this.inner.WriteWithContext(value, flags, context);
    }

    /// <summary>
    /// Returns the argument itself when it is already a wrapper, so repeated wrapping never stacks
    /// wrappers or rebuilds the delegates.
    /// </summary>
    public static SerializerWrapper Wrap(ITypedSerializer serializer)
    {
        SerializerWrapper wrapper = serializer as SerializerWrapper;
        if (wrapper == null)
        {
            wrapper = new SerializerWrapper(serializer);
        }
        return wrapper;
    }

    bool IValueSerializer.RequiresOldValue()
    {
        return this.inner.RequiresOldValue();
    }

    bool IValueSerializer.ReturnsValue()
    {
        return this.inner.ReturnsValue();
    }

    Type IValueSerializer.GetTargetType()
    {
        return this.inner.GetTargetType();
    }

    /// <summary>
    /// Goes through the delegate made in the constructor rather than calling the inner serializer
    /// directly.
    /// </summary>
    void IValueSerializer.WriteValue(object value, ProtoWriter protoWriter)
    {
        this.writer(value, protoWriter);
    }

    object IValueSerializer.ReadValue(object value, ProtoReader protoReader)
    {
        return this.reader(value, protoReader);
    }

    void IValueSerializer.EmitWrite(SourceObject source, SerializationState state)
    {
        this.inner.EmitWrite(source, state);
    }

    void IValueSerializer.EmitRead(SourceObject source, SerializationState state)
    {
        this.inner.EmitRead(source, state);
    }

    void ITypedSerializer.ReadWithContext(SourceObject source, SerializationState state, SerializerFlags flags)
    {
        this.inner.ReadWithContext(source, state, flags);
    }
}

internal static partial class SceneBuilder2
{
    private static Func<Scene> pointerScene;
    /// <summary>
    /// Wrap width, in layout units, for panel captions laid out by PanelWithCaption.
    /// </summary>
    private static readonly int captionWidth = 170;
    public static readonly PickQuery BubbleAnchor = new PickQuery();
    public static readonly Color4 LightColor = Color4.FromRgb(15785143);
    public static readonly Color4 DarkRed = new Color4(0.1137f, 0.0196f, 0.0196f, 1f);
    public static readonly Color4 MutedDarkRed = DarkRed.Fade(0.6f);
    public static readonly Color4 FaintDarkRed = DarkRed.Fade(0.1f);
    public static readonly Color4 BrightRed = Color4.FromRgb(13502213);
    public static readonly Color4 PressedTint = Color4.White().Fade(0.1f);
    public static readonly BubbleFrame CaptionFrame = new BubbleFrame(GameSprites.Scenes.Menu.Frames.CaptionFrame, new FloatRect(5f, 6f, 28f, 27f), new FloatRect(1f, 2f, 36f, 35f));
    public static readonly BubbleFrame SelectedFrame = new BubbleFrame(GameSprites.Scenes.Menu.Frames.SelectedFrame, new FloatRect(2f, 2f, 33f, 34f), new FloatRect(1f, 1f, 36f, 36f));
    public static readonly BubbleFrame UnselectedFrame = new BubbleFrame(GameSprites.Scenes.Menu.Frames.UnselectedFrame, new FloatRect(2f, 2f, 33f, 34f), new FloatRect(1f, 1f, 36f, 36f));
    public static readonly BubbleFrame CompactFrame = new BubbleFrame(GameSprites.Scenes.Menu.Frames.CompactFrame, new FloatRect(5f, 5f, 31f, 32f), new FloatRect(3f, 3f, 36f, 36f));

    private static readonly BubbleFrame DialogueBubble = new BubbleFrame(GameSprites.TitleScene.Bubbles.Dialogue, new FloatRect(14f, 11f, 15f, 21f), FloatRect.Zero);
    private static readonly BubbleFrame CaptionBubble = new BubbleFrame(GameSprites.TitleScene.Bubbles.Caption, new FloatRect(10f, 10f, 1f, 1f), FloatRect.Zero);
    private static readonly BubbleFrame Dialogue2Bubble = new BubbleFrame(GameSprites.TitleScene.Bubbles.Dialogue2, new FloatRect(14f, 14f, 15f, 15f), FloatRect.Zero);
    /// <summary>
    /// Returns a new action that plays the click sound first and then runs the given action.
    /// FrameWithAction, ColorBlendButton and PlainFrameButton use it, so every enabled framed
    /// button clicks.
    /// </summary>
    public static Action WithClickFeedback(this Action action)
    {
        Action eventHandler = action;
        return new Action(() => { Audio.Play(Sounds.TokenSet24.TokenSet30.Click); eventHandler(); });
    }

    /// <summary>
    /// Same idea as WithClickFeedback, but the ActionInvoker plays the select sound instead of the
    /// click sound.
    /// </summary>
    public static Action WithPressFeedback(this Action action)
    {
        SceneBuilder2.ActionInvoker invoker = new SceneBuilder2.ActionInvoker();
        invoker.action = action;
        return new Action(invoker.InvokeWithLog);
    }

    public static Scene HeadingText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame15, TextAlign.Natural, 1024).WithColor(DarkRed);
    }

    public static Scene BodyText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame22, TextAlign.Natural, 1024).WithColor(DarkRed);
    }
    public static Scene NoteText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame18, TextAlign.Center, 1024).WithColor(DarkRed);
    }

    public static Scene LabelText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame25, TextAlign.Natural, 1024).WithColor(DarkRed);
    }

    public static Scene CaptionText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame28, TextAlign.Center, 1024).WithColor(DarkRed);
    }
    /// <summary>
    /// A negative width means unbounded: the text wraps at 2048 and is returned without padding.
    /// Otherwise it wraps at width and sits center-left in a space exactly width wide. For width
    /// 284 and text 37.6 high, the result is a 284 by 37 space, because the height is truncated to
    /// an int.
    /// </summary>
    public static Scene WrappedText(string text, int width)
    {
        bool flag = true;
        if (width < 0)
        {
            width = 2048;
            flag = false;
        }
        Scene scene = Scene.Text(text, SpriteSheet.Frame29, TextAlign.Center, width).WithColor(DarkRed);
        if (flag)
        {
            scene = Scene.Space(width, (float)((int)scene.Bounds.Height())).AddAt(Anchor.CenterLeft, 0, scene);
        }
        return scene;
    }
    /// <summary>
    /// Same frame as WrappedText, but left-aligned and not padded to the wrap width.
    /// </summary>
    public static Scene TextWithWidth(string text, int width)
    {
        return Scene.Text(text, SpriteSheet.Frame29, TextAlign.Left, width).WithColor(DarkRed);
    }

    public static Scene HighlightText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame29, TextAlign.Center, 1024).WithColor(MutedDarkRed);
    }
    public static Scene PlainText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame30, TextAlign.Center, 1024).WithColor(DarkRed);
    }

    public static Scene SmallText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame32, TextAlign.Center, 1024).WithColor(DarkRed);
    }

    public static Scene SizedText(string text, int width)
    {
        return Scene.Text(text, SpriteSheet.Frame32, TextAlign.Left, width).WithColor(DarkRed);
    }

    public static Scene MutedText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame32, TextAlign.Center, 1024).WithColor(MutedDarkRed);
    }

    public static Scene MutedTitleText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame34, TextAlign.Center, 1024).WithColor(MutedDarkRed);
    }

    public static Scene StrongText(string text)
    {
        return Scene.Text(text, SpriteSheet.Frame33, TextAlign.Center, 1024).WithColor(DarkRed);
    }

    /// <summary>
    /// Two text layers over each other: a white one from Frame06, then a Frame05 one tinted green
    /// when isOn and gray when not.
    /// </summary>
    public static Scene ToggleText(string text, bool isOn)
    {
        return Scene.Text(text, SpriteSheet.Frame06, TextAlign.Center, 1024).WithColor(Color4.White()).Add(Scene.Text(text, SpriteSheet.Frame05, TextAlign.Center, 1024).WithColor(isOn ? Color4.Green() : Color4.Gray()));
    }

    /// <summary>
    /// Keeps the current height, so the aspect ratio changes unless width matches the scene's own
    /// proportions.
    /// </summary>
    public static Scene ScaleToWidth(Scene scene, float width)
    {
        return scene.ScaleTo(width, scene.Bounds.Height());
    }

    public static Scene ScaleToHeight(Scene scene, float height)
    {
        return scene.ScaleTo(scene.Bounds.Width(), height);
    }

    /// <summary>
    /// Puts a second, translated text at the right anchor of the label. Colour and minimum size are
    /// applied to the combined scene, then it is framed as in Button.
    /// </summary>
    public static Scene ButtonWithIcon(string text, Vector2 size, Action onClick, bool enabled)
    {
        Scene scene = Scene.Text(text, SpriteSheet.Frame25, TextAlign.Natural, 1024).AddAt(Anchor.Right, 0, Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160698672), null), SpriteSheet.Frame27, TextAlign.Natural, 1024)).WithColor(DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(enabled ? SelectedFrame : UnselectedFrame, scene, onClick, enabled);
    }

    /// <summary>
    /// Enabled buttons use SelectedFrame and respond to clicks. Disabled ones use UnselectedFrame
    /// and go through the non-interactive path of FrameWithAction.
    /// </summary>
    public static Scene Button(string text, Vector2 size, Action onClick, bool enabled)
    {
        Scene scene = Scene.Text(text, SpriteSheet.Frame25, TextAlign.Natural, 1024).WithColor(DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(enabled ? SelectedFrame : UnselectedFrame, scene, onClick, enabled);
    }

    public static Scene SizedButton(string text, Vector2 size, Action onClick, bool enabled, bool wrapToSize)
    {
        // With wrapToSize the label wraps at the button's width, truncated to an int (for example
        // 120.7 becomes 120). Otherwise it wraps at 1024.
        Scene scene = Scene.Text(text, SpriteSheet.Frame27, TextAlign.Natural, wrapToSize ? ((int)size.X) : 1024).WithColor(DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(enabled ? SelectedFrame : UnselectedFrame, scene, onClick, enabled);
    }

    public static Scene ColorBlendButton(string text, Vector2 size, Action onClick)
    {
        // The pressed tint is LightColor moved 10% of the way toward white.
        Color4 color = MathUtil.Lerp(SceneBuilder2.LightColor, Color4.White(), 0.1f, Easings.Linear);
        Scene scene = Scene.Text(text, SpriteSheet.Frame27, TextAlign.Natural, 1024).WithColor(SceneBuilder2.DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        ScreenBase sprite = new ActionScene(SceneBuilder2.SelectedFrame.WrapTinted(SceneBuilder2.LightColor, scene), SceneBuilder2.SelectedFrame.WrapTinted(color, scene), onClick.WithClickFeedback());
        return sprite.GetScene();
    }

    public static Scene CaptionButton(string text, Vector2 size, Action onClick)
    {
        Scene scene = Scene.Text(text, SpriteSheet.Frame24, TextAlign.Natural, 1024).WithColor(DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(CaptionFrame, scene, onClick, true);
    }

    public static Scene ConfirmCaptionButton(string text, Vector2 size, Action onClick)
    {
        Scene scene = Scene.Text(text, SpriteSheet.Frame23, TextAlign.Natural, 1024).WithColor(DarkRed).WithMinimumSize(size, Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(CaptionFrame, scene, onClick, true);
    }

    /// <summary>
    /// Enabled: an ActionScene with the plain frame as its normal look, the frame tinted by
    /// PressedTint as its pressed look, and onClick wrapped to play the click sound. Disabled: the
    /// framed content at half alpha, with no action attached.
    /// </summary>
    public static Scene FrameWithAction(BubbleFrame frame, Scene content, Action onClick, bool enabled)
    {
        if (enabled)
        {
            ScreenBase sprite = new ActionScene(frame.Wrap(content), frame.WrapTinted(PressedTint, content), onClick.WithClickFeedback());
            return sprite.GetScene();
        }
        return frame.Wrap(content).WithAlpha(0.5f);
    }

    /// <summary>
    /// Both looks come from WrapSized at the given size: without a tint, and with PressedTint.
    /// Unlike FrameWithAction, no click sound is added.
    /// </summary>
    public static Scene SelectableFrame(BubbleFrame frame, Vector2 size, Scene content, Action onClick)
    {
        ScreenBase sprite = new ActionScene(frame.WrapSized(true, size, (ItemQueue<Color4>)Maybe.Empty, content), frame.WrapSized(true, size, Maybe.Some<Color4>(PressedTint), content), onClick);
        return sprite.GetScene();
    }

    public static Scene PlainFrameButton(Action onClick)
    {
        ScreenBase sprite = new ActionScene((Scene)GameSprites.Scenes.Menu.Frames.PlainButton, GameSprites.Scenes.Menu.Frames.PlainButton.Scene.WithColor(Color4.Silver()), onClick.WithClickFeedback());
        return sprite.GetScene();
    }

    /// <summary>
    /// Draws bottom to top: an invisible space reaching 10 units left of the origin to widen the
    /// bounds, the optional highlight, the background, the content centred at (120, 78), the
    /// border, and the caption. The caption is placed against the left of the background's bounds
    /// with an offset of -24. An empty or null caption is left as Scene.Empty.
    /// </summary>
    private static Scene PanelWithCaption(Scene content, string caption, bool highlighted)
    {
        Scene scene = (Scene)GameSprites.Scenes.Menu.PanelBackground;
        Scene scene2 = highlighted ? (Scene)GameSprites.Scenes.Menu.PanelHighlight : Scene.Empty;
        Scene scene3 = Scene.Empty;
        if (!string.IsNullOrEmpty(caption))
        {
            scene3 = SceneBuilder2.SizedText(caption, captionWidth);
        }
        return Scene.Group(new Scene[] { Scene.Space(new FloatRect(-10f, 0f, 1f, 1f)), scene2, scene, content.MoveCenterTo(120f, 78f), (Scene)GameSprites.Scenes.Menu.PanelBorder, scene3.MoveToRegion(Anchor.Left, scene.Bounds, -24f) });
    }
    /// <summary>
    /// With a formation, shows its preview at 60% scale and its name as the caption. Without one,
    /// shows a message that depends on whether the player has any formations at all, and no
    /// caption. Only interactive panels get the highlight, and an ActionScene whose second look
    /// adds the hover overlay.
    /// </summary>
    public static Scene StatusPanel(ItemQueue<Formation> formation, bool compact, bool interactive, Action onClick)
    {
        Scene scene;
        string text;
        if (formation.HasValue())
        {
            scene = formation.GetValue().BuildPreview(compact).Scale(0.6f);
        }
        else
        {
            text = GameState.Level.GetProgress().GetFormations().Count() > 0 ? LocalizedStrings.Translate(StringTable.Get(-160698728), null) : LocalizedStrings.Translate(StringTable.Get(-160698694), null);
            scene = Scene.Text(text, SpriteSheet.Frame29, TextAlign.Natural, 150).WithColor(SceneBuilder2.DarkRed).WithAlpha(0.8f).WithPadding(0, 0, 0, 2);
        }
        text = formation.HasValue() ? formation.GetValue().Name : string.Empty;
        Scene scene2 = SceneBuilder2.PanelWithCaption(scene, text, interactive);
        if (!interactive)
        {
            return scene2;
        }
        return new ActionScene(scene2, scene2.Add((Scene)GameSprites.Scenes.Menu.PanelHover), onClick).GetScene();
    }
    public static Scene TitledPanel(string title, string description, Action onClick)
    {
        Scene scene;
        // Only an exactly empty description drops the wrapped description line. The title then
        // uses a different frame.
        if (description != string.Empty)
        {
            scene = Scene.Column(Alignment.Left, 4f, new Scene[] { Scene.Text(title, SpriteSheet.Frame27, TextAlign.Center, 284).WithColor(SceneBuilder2.DarkRed), SceneBuilder2.WrappedText(description, 284) });
        }
        else
        {
            scene = Scene.Column(Alignment.Left, 4f, new Scene[] { Scene.Text(title, SpriteSheet.Frame25, TextAlign.Center, 284).WithColor(SceneBuilder2.DarkRed) });
        }
        // Enforces at least 284 by 30 so panels line up whatever the title and description lengths
        // are.
        scene = scene.WithMinimumSize(new Vector2(284f, 30f), Anchor.TopLeft);
        return SceneBuilder2.FrameWithAction(SelectedFrame, scene, onClick, true);
    }
    /// <summary>
    /// WrappedText with -1 lays the label out unpadded. The same label is attached to both the on
    /// and off switch sprites, so the two looks differ only in the sprite.
    /// </summary>
    public static Scene ToggleSwitch(bool isOn, string text, Action<bool> onToggle)
    {
        Scene scene = SceneBuilder2.WrappedText(text, -1);
        Scene scene2 = GameSprites.Scenes.Menu.SwitchOn.Scene.AddAt(Anchor.TopRight, 5, scene);
        Scene scene3 = GameSprites.Scenes.Menu.SwitchOff.Scene.AddAt(Anchor.TopRight, 5, scene);
        // Returns the toggle's scene as it is at construction, chosen by isOn.
        return new ToggleButtonScene(isOn, scene2, scene3, onToggle).CurrentScene;
    }
    public static Scene BorderedScene(float horizontal, float vertical, Scene content)
    {
        // The rectangle is the content's bounds grown by horizontal and vertical. It is filled
        // with LightColor, has a 1-unit DarkRed border, and the content is drawn on top.
        FloatRect bounds = content.Bounds.Expand(horizontal, vertical);
        return Scene.RectangleWithBorder(bounds, SceneBuilder2.LightColor, SceneBuilder2.DarkRed, 1f).Add(content);
    }

    public static Scene MirroredRow(float spacing, Scene content)
    {
        // The second flourish is scaled by -1 on X, so it mirrors the first around the content.
        return Scene.Row(RowAlignment.Center, spacing, new Scene[]{ GameSprites.Scenes.Ornaments.Flourish.Scene, content, GameSprites.Scenes.Ornaments.Flourish.Scene.Scale(-1f, 1f, false)});
    }

    public static OptionSelector<T>.OptionItem CreateTaggedItem<T>(T value, bool selected, string label, int width)
    {
        Scene item = Scene.Text(label, SpriteSheet.Frame29, TextAlign.Center, width).WithColor(SceneBuilder2.DarkRed);
        return new OptionSelector<T>.OptionItem(value, item, selected);
    }

    /// <summary>
    /// Creates the delegate once and keeps it in a static field, so later calls reuse it.
    /// Scene.Dynamic calls it again to get the current pointer scene.
    /// </summary>
    public static Scene DynamicScene()
    {
        if (SceneBuilder2.pointerScene == null)
        {
            SceneBuilder2.pointerScene = new Func<Scene>(SceneBuilder2.PointerScene);
        }
        return Scene.Dynamic(SceneBuilder2.pointerScene);
    }

    /// <summary>
    /// The back layer is drawn first at 25% alpha and the front layer over it, both at the same
    /// wrap width. An empty width falls back to 1024.
    /// </summary>
    public static Scene DoubleText(string text, ItemQueue<int> width)
    {
        return Scene.Group(new Scene[] { Scene.Text(text, SpriteSheet.Frame35, TextAlign.Left, width.GetValueOr(1024)).WithColor(Color4.FromRgb(11380375)).WithAlpha(0.25f), Scene.Text(text, SpriteSheet.Frame34, TextAlign.Left, width.GetValueOr(1024)).WithColor(Color4.FromRgb(198672)) });
    }

    public static Scene WithTint(this Scene scene, Color4 tint)
    {
        return scene.WithSliceEffect(ShaderEffects.Tint, new TintParameters(tint));
    }

    /// <summary>
    /// Each corner maps to a target 1000 units away on both axes, far outside any normal bubble.
    /// BubbleWithTail therefore always picks the same sides for a given corner, and its clamping
    /// pulls the tail back onto the bubble's edge. Other Priority values leave the target at zero.
    /// </summary>
    public static Scene TailedBubble(string text, ThemeOverrides theme, int width, Priority corner)
    {
        Vector2 vector = Vector2.Zero;
        Scene scene;
        Priority bubbleStyle = corner;
        switch (bubbleStyle)
        {
            case Priority.TopLeft:
                vector = new Vector2(1000f, 1000f);
                break;
            case Priority.TopRight:
                vector = new Vector2(-1000f, 1000f);
                break;
            case Priority.BottomLeft:
                vector = new Vector2(1000f, -1000f);
                break;
            case Priority.BottomRight:
                vector = new Vector2(-1000f, -1000f);
                break;
        }
        // Text is laid out at twice the requested width and scaled by 0.5, so it ends up about
        // width wide.
        scene = TextWrapper.Layout(text, theme, width * 2).WithColor(Color4.White()).Scale(0.5f);
        return SceneBuilder2.BubbleWithTail(scene, vector, Pressurizer.BubbleStyle.Dialogue2);
    }

    /// <summary>
    /// Frames the content with the style's bubble frame, sets its origin to the bottom-left and
    /// adds a pushpin for BubbleAnchor at the origin. Caption bubbles, and styles with no tail
    /// sprite such as NoTail, come back without a tail. Otherwise the tail is mirrored toward the
    /// target, placed on the matching edge, and the group is shifted so the tail's end lands at the
    /// origin. An unlisted style throws in GetBubbleFrame before any tail logic runs.
    /// </summary>
    public static Scene BubbleWithTail(Scene content, Vector2 target, Pressurizer.BubbleStyle style)
    {
        Scene scene = Scene.Group(new Scene[] { Scene.Pushpin(BubbleAnchor, default(Vector2)), SceneBuilder2.GetBubbleFrame(style).Wrap(content).SetOrigin(Anchor.BottomLeft, 0f) });
        if (style == Pressurizer.BubbleStyle.Caption)
        {
            return scene;
        }
        Scene empty = Scene.Empty;
        Vector2 vector;
        Vector2 vector2;
        Pressurizer.BubbleStyle bubbleStyle = style;
        switch (bubbleStyle)
        {
            case Pressurizer.BubbleStyle.Dialogue:
                empty = (Scene)GameSprites.TitleScene.Bubbles.DialogueTail;
                break;
            case Pressurizer.BubbleStyle.Dialogue2:
                empty = (Scene)GameSprites.TitleScene.Bubbles.Dialogue2Tail;
                break;
            case Pressurizer.BubbleStyle.Connector:
                empty = (Scene)GameSprites.TitleScene.Bubbles.ConnectorTail;
                break;
            case Pressurizer.BubbleStyle.LongConnector:
                empty = (Scene)GameSprites.TitleScene.Bubbles.LongConnectorTail;
                break;
            case Pressurizer.BubbleStyle.OffscreenH:
                empty = (Scene)GameSprites.TitleScene.Bubbles.OffscreenTail;
                break;
            case Pressurizer.BubbleStyle.OffscreenV:
                empty = (Scene)GameSprites.TitleScene.Bubbles.OffscreenTail;
                break;
            case Pressurizer.BubbleStyle.DialogueSharp:
                empty = (Scene)GameSprites.TitleScene.Bubbles.SharpTail;
                break;
        }
        // A style not handled in the switch leaves this as Scene.Empty, which skips the tail.
        if (!object.ReferenceEquals(empty, Scene.Empty))
        {
            // Long connectors sit beside the bubble rather than above or below it. X is pushed
            // outside the left or right edge by the tail's width, and Y is clamped to within 40
            // units of the bubble's top and bottom. The tail's position is also the point moved to
            // the origin.
            if (style == Pressurizer.BubbleStyle.LongConnector)
            {
                Scene vec = empty;
                float arg;
                if (target.X <= scene.Bounds.Width() / 2f)
                {
                    arg = 1f;
                }
                else
                {
                    arg = -1f;
                }
                float axis = target.Y;
                empty = vec.Scale(arg, (axis < scene.Bounds.Height() / 2f) ? 1f : -1f, false);
                vector = scene.Bounds.TopLeft() + target;
                vector.X = ((target.X < scene.Bounds.Width() / 2f) ? (scene.Bounds.Left() - empty.Bounds.Width() + 5f) : (scene.Bounds.Right() + empty.Bounds.Width() - 4f));
                vector.Y = MathUtil.Clamp(scene.Bounds.Top() - 40f, scene.Bounds.Bottom() + 40f, vector.Y);
                vector2 = vector;
            }
            else if (style == Pressurizer.BubbleStyle.OffscreenH)
            {
                Scene scene2 = empty.Rotate((Angle)(-90f));
                float arg;
                if (target.X <= scene.Bounds.Width() / 2f)
                {
                    arg = 1f;
                }
                else
                {
                    arg = -1f;
                }
                float axis = target.Y;
                empty = scene2.Scale(arg, (axis < scene.Bounds.Height() / 2f) ? 1f : -1f, false);
                vector = scene.Bounds.TopLeft() + target;
                vector.X = ((target.X < scene.Bounds.Width() / 2f) ? (scene.Bounds.Left() + 4f) : (scene.Bounds.Right() - 3f));
                vector.Y = MathUtil.Clamp(scene.Bounds.Top() - 3f, scene.Bounds.Bottom() + 3f, vector.Y);
                Vector2 vector3 = vector;
                float x;
                if (target.X < scene.Bounds.Width() / 2f)
                {
                    x = -empty.Bounds.Width();
                }
                else
                {
                    x = empty.Bounds.Width();
                }
                vector2 = vector3 + new Vector2(x, 0f);
            }
            else
            {
                Scene scene3 = empty;
                float arg;
                if (target.X <= scene.Bounds.Width() / 2f)
                {
                    arg = 1f;
                }
                else
                {
                    arg = -1f;
                }
                float axis = target.Y;
                empty = scene3.Scale(arg, (axis < scene.Bounds.Height() / 2f) ? -1f : 1f, false);
                vector = scene.Bounds.TopLeft() + target;
                vector.X = MathUtil.Clamp(scene.Bounds.Left() - 5f, scene.Bounds.Right() + 5f, vector.X);
                vector.Y = ((target.Y < scene.Bounds.Height() / 2f) ? (scene.Bounds.Top() + 4f) : (scene.Bounds.Bottom() - 3f));
                Vector2 vector4 = vector;
                float y = 0f;
                float axis2 = target.Y;
                float y2;
                if (axis2 < scene.Bounds.Height() / 2f)
                {
                    y2 = -empty.Bounds.Height();
                }
                else
                {
                    y2 = empty.Bounds.Height();
                }
                vector2 = vector4 + new Vector2(y, y2);
            }
            // The tail is placed at vector. Translating the whole group by -vector2 puts the
            // tail's far end at the origin, so the caller positions the bubble by where its tail
            // should point.
            return Scene.Group(new Scene[] { scene, empty.Translate(vector) }).Translate(-vector2);
        }
        return scene;
    }

    /// <summary>
    /// Every tailed dialogue and connector style shares one frame. Dialogue2 and Caption have their
    /// own, and any other value throws.
    /// </summary>
    public static BubbleFrame GetBubbleFrame(Pressurizer.BubbleStyle style)
    {
        Pressurizer.BubbleStyle bubbleStyle = style;
        switch (bubbleStyle)
        {
            case Pressurizer.BubbleStyle.Dialogue:
            case Pressurizer.BubbleStyle.DialogueSharp:
            case Pressurizer.BubbleStyle.Connector:
            case Pressurizer.BubbleStyle.LongConnector:
            case Pressurizer.BubbleStyle.OffscreenH:
            case Pressurizer.BubbleStyle.OffscreenV:
            case Pressurizer.BubbleStyle.NoTail:
                return SceneBuilder2.DialogueBubble;
            case Pressurizer.BubbleStyle.Dialogue2:
                return SceneBuilder2.Dialogue2Bubble;
            case Pressurizer.BubbleStyle.Caption:
                return SceneBuilder2.CaptionBubble;
            default:
                throw new ArgumentOutOfRangeException("style");
        }
    }

    /// <summary>
    /// The shared switcher accumulates time through the event handler, and the dynamic scene reads
    /// it to choose a frame. The first frame is an empty space of the full text's size, and the two
    /// partial texts are padded to that size, so the layout never changes size while it animates.
    /// </summary>
    public static Scene AnimatedLabel(Brush brush)
    {
        SceneBuilder2.TimedSceneSwitcher switcher = new SceneBuilder2.TimedSceneSwitcher();
        switcher.elapsed = 0.0;
        switcher.fullFrame = Scene.Text(StringTable.Get(-160698762), brush, TextAlign.Center, 1024);
        switcher.firstFrame = Scene.Space(switcher.fullFrame.Bounds.Size);
        switcher.secondFrame = Scene.Text(StringTable.Get(-160771868), brush, TextAlign.Center, 1024).WithMinimumSize(switcher.fullFrame.Bounds.Size, Anchor.CenterLeft);
        switcher.thirdFrame = Scene.Text(StringTable.Get(-160698804), brush, TextAlign.Center, 1024).WithMinimumSize(switcher.fullFrame.Bounds.Size, Anchor.CenterLeft);
        return Scene.Group(new Scene[] { Scene.EventHandler<UniformScaleTransform>(new Action<UniformScaleTransform>(switcher.AdvanceTime)), Scene.Dynamic(new Func<Scene>(switcher.PickFrame)) });
    }

    private static Scene PointerScene()
    {
        // The pointer swings horizontally between 10 and 50 units (30 ± 20) at 4 radians per
        // second, about one swing every 1.57 seconds, at a fixed Y of -29.
        return Scene.Space(1f, 1f).Add(GameSprites.Scenes.Ornaments.Pointer.Scene.Translate(30f + 20f * (float)System.Math.Cos(Logger.frameBudget.TotalSeconds * 4.0), -29f, 0f));
    }

    private sealed class ActionInvoker
    {
        public Action action;
        public void InvokeWithLog()
        {
            Audio.Play(Sounds.TokenSet24.TokenSet29.Select);
            this.action();
        }
    }

    /// <summary>
    /// Holds the elapsed time and the four frames for AnimatedLabel. AdvanceTime and PickFrame must
    /// share this one instance for the animation to move.
    /// </summary>
    private sealed class TimedSceneSwitcher
    {
        public double elapsed;
        public Scene fullFrame;
        public Scene firstFrame;
        public Scene secondFrame;
        public Scene thirdFrame;
        public void AdvanceTime(UniformScaleTransform tick)
        {
            this.elapsed += tick.Delta;
        }

        /// <summary>
        /// Cycles every 0.6 seconds in four 0.15-second steps: blank, second, third, then the full
        /// text. For example, elapsed 1.0 gives 1.0 % 0.6 = 0.4, which picks the third frame.
        /// </summary>
        public Scene PickFrame()
        {
            if (this.elapsed % 0.6 < 0.15)
            {
                return this.firstFrame;
            }
            if (this.elapsed % 0.6 < 0.3)
            {
                return this.secondFrame;
            }
            if (this.elapsed % 0.6 < 0.45)
            {
                return this.thirdFrame;
            }
            return this.fullFrame;
        }
    }
}

/// <summary>
/// Precomputes three looks of one scene and returns the one matching the current state. It takes no
/// input itself, as every handler is empty, so SetState is the only way to change what it shows.
/// </summary>
internal sealed class StatefulScene : IInputHandler
{
    private readonly Scene scene;

    private readonly Scene shiftedScene;

    private readonly Scene hiddenScene;

    private ViewState2 state = ViewState2.Normal;

    /// <summary>
    /// Without an explicit alternate, the ShiftedDown look is the scene painted black with all
    /// events blocked.
    /// </summary>
    public StatefulScene(Scene scene) : this(scene, StatefulScene.CreateBlocked(scene))
    {
    }

    public StatefulScene(Scene scene, Scene shifted)
    {
        this.scene = scene;
        // The alternate look is moved so its top-left matches the original, so switching states
        // does not shift the layout.
        this.shiftedScene = shifted.MoveTopLeftTo(scene.Bounds.TopLeft());
        this.hiddenScene = scene.Hidden();
    }

    public void SetState(ViewState2 newState)
    {
        this.state = newState;
    }

    /// <summary>
    /// An unknown state fails the assertion, then falls back to the normal scene.
    /// </summary>
    Scene IInputHandler.GetScene()
    {
        switch (this.state)
        {
            case ViewState2.Normal:
                return this.scene;
            case ViewState2.ShiftedDown:
                return this.shiftedScene;
            case ViewState2.HiddenFromHits:
                return this.hiddenScene;
            default:
                Assert.Fail();
                return this.scene;
        }
    }

    void IInputHandler.OnMouseDown(Vector2 position, MouseButton button)
    {
    }

    void IInputHandler.OnMouseUp(Vector2 position, MouseButton button)
    {
    }

    void IInputHandler.OnMouseDrag(Vector2 position, Vector2 delta)
    {
    }

    void IInputHandler.OnCharTyped(char character)
    {
    }

    void IInputHandler.OnKeyDown(Key key)
    {
    }

    void IInputHandler.OnKeyUp(Key key)
    {
    }

    void IInputHandler.OnPointerDown(int pointerId, Vector2 position)
    {
    }

    void IInputHandler.OnPointerUp(int pointerId, Vector2 position)
    {
    }

    void IInputHandler.OnPointerMove(int pointerId, Vector2 position, Vector2 delta)
    {
    }

    private static Scene CreateBlocked(Scene scene)
    {
        return scene.WithColor(Color4.Black()).WithAllEventsBlocked();
    }
}

/// <summary>
/// Render node that makes a handler active only while its child renders.
/// </summary>
internal sealed class ClickableWrapper : SceneNode
{
    private readonly Action<RenderState> handler;

    internal ClickableWrapper(Scene scene, Action<RenderState> handler) : base(scene)
    {
        this.handler = handler;
    }

    internal override void Render(RenderPass pass)
    {
        // Push and pop must stay paired around the child, so the handler covers this subtree only
        // and does not leak to siblings rendered later.
        pass.PushHandler(this.handler);
        this.child.Render(pass);
        pass.PopHandler();
    }
}

/// <summary>
/// Wraps a native haptic handle opened by name, with its intensity set once when constructed.
/// </summary>
internal sealed class NativeEffect : Notification
{
    private readonly IntPtr handle;

    public NativeEffect(IntPtr handle, float intensity)
    {
        this.handle = handle;
        // Intensity is converted to fixed point before it is passed to the native side.
        NativeHaptics.SetIntensity(handle, FixedPoint.FromFloat(intensity));
    }

    /// <summary>
    /// A zero handle means the native open failed. That raises a CurveException whose message
    /// includes the name and a diagnostic summary, instead of returning an effect.
    /// </summary>
    public static NativeEffect Load(string name, float intensity)
    {
        IntPtr intPtr = NativeHaptics.Open(name);
        if (intPtr != IntPtr.Zero)
        {
            return new NativeEffect(intPtr, intensity);
        }
        string message = string.Format(StringTable.Get(-160771613), name, DiagnosticInfo.Summary());
        throw new CurveException(message);
    }

    public override void Play(Vector3 position = default(Vector3))
    {
        // The position argument is ignored. The native play call always gets -1 and 0 along with
        // the handle.
        NativeHaptics.Play(-1, this.handle, 0);
    }

    public void SetParameter(int channel, int parameter, int value)
    {
        NativeHaptics.SetParameter(channel, this.handle, parameter, value);
    }
}

/// <summary>
/// Runs the formation list screen. It builds the list and info panel, forwards events each frame,
/// and records the screen to switch to in next. The editor, the campaign flow, the menu or a popup
/// can each be chosen, by list callbacks, event handlers or the dirty history flag. GetPose hands
/// that choice on once it is set.
/// </summary>
internal sealed class PanelController : ISceneFactory, IEventHandler
{
    private readonly IEventBus eventBus;

    private readonly HistoryLog history;

    private readonly Navigator navigator;

    private readonly InfoPanel infoPanel;

    private readonly FormationLibraryScreen listView;

    private readonly ItemQueue<ItemKind2[]> itemKinds;

    private readonly bool limited;

    /// <summary>
    /// Lazily created and shared by all instances, so each controller reuses one delegate for its
    /// key handler.
    /// </summary>
    private static Func<bool> canLeave;

    /// <summary>
    /// Stays empty while the screen should remain. Once set, the next GetPose returns it.
    /// </summary>
    private ItemQueue<ISceneFactory> next = (ItemQueue<ISceneFactory>)Maybe.Empty;

    public PanelController(IEventBus eventBus, HistoryLog history, ItemQueue<ItemKind2[]> itemKinds, bool limited)
    {
        this.eventBus = eventBus;
        this.history = history;
        // Names entered in the info panel are sent on the event bus through SubmitName.
        this.infoPanel = new InfoPanel(this.history, new Action<string>(this.SubmitName));
        HistoryLog state = history;
        if (PanelController.canLeave == null)
        {
            PanelController.canLeave = new Func<bool>(PanelController.CanLeave);
        }
        this.navigator = new Navigator((ItemQueue<KeyHandler>)new KeyHandler(state, PanelController.canLeave));
        this.itemKinds = itemKinds;
        this.limited = limited;
        this.listView = new FormationLibraryScreen(this.navigator, new Action<Formation, Action<Formation>>(this.OpenFormation), new Action(this.OpenCampaign), this.limited);
        // Runs once here so the list is positioned before the first frame.
        this.UpdateScroll();
    }

    /// <summary>
    /// The list filters picks through the info panel, so the panel can stop input from reaching
    /// list items. The grouped scene is handed to the navigator, and the navigator's scene is what
    /// gets shown.
    /// </summary>
    Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options)
    {
        Analytics.Track(ProfileEvent.EnterDeckList, null, false);
        Audio.Play(Sounds.TokenSet24.TokenSet29.Select);
        Scene scene = Scene.Group(new Scene[]
        {
            this.listView.GetScene().WithEventFilter(new Func<CullContext, bool>(this.infoPanel.FilterPick)),
            this.infoPanel.GetScene()
        });
        this.navigator.Load(options, scene);
        return this.navigator.GetScene();
    }

    /// <summary>
    /// Events run first, so Reset and Update can set next in the same frame. The list is then
    /// re-scrolled to follow the info panel. A dirty history is checked after the events and opens
    /// the campaign, replacing anything they set.
    /// </summary>
    AnimationPose ISceneFactory.GetPose(double seconds)
    {
        this.eventBus.Process(seconds, this, this.history);
        this.UpdateScroll();
        if (this.history.isDirty)
        {
            this.OpenCampaign();
        }
        if (this.next.HasValue())
        {
            // Records the player's current formation count as the list closes.
            Analytics.Track(ProfileEvent.DeckListClosed, new MetricsUtil.EventData.DeckListData
            {
                FormationCount = GameState.Level.GetProgress().GetFormations().Count()
            }, false);
            return AnimationPose.Of(this.next.GetValue());
        }
        return AnimationPose.Empty();
    }

    void IEventHandler.Reset()
    {
        this.next = (ItemQueue<ISceneFactory>)new MenuScreen((ItemQueue<string>)NoneMarker.Value);
    }

    /// <summary>
    /// Flushes the bus, then opens a popup built from the update arguments over the navigator's
    /// current scene.
    /// </summary>
    void IEventHandler.Update(UpdateArgs args)
    {
        this.eventBus.Flush();
        this.next = (ItemQueue<ISceneFactory>)new PopupScreen(args, this.navigator.GetScene());
    }

    private void OpenFormation(Formation formation, Action<Formation> onSaved)
    {
        this.next = (ItemQueue<ISceneFactory>)new FormationEditor(this.eventBus, this.history, formation, onSaved, this.itemKinds, this.limited);
    }

    private void OpenCampaign()
    {
        this.next = (ItemQueue<ISceneFactory>)new CampaignFlow(this.eventBus, this.history, false, (ItemQueue<PendingState>)Maybe.Empty, this.navigator.GetScene(), false);
    }

    private void SubmitName(string name)
    {
        IEventBus bus = this.eventBus;
        ServerMessage.NamedDataMessage value = new ServerMessage.NamedDataMessage
        {
            Name = name,
            Data = Severity.None
        };
        bus.Send(value);
    }

    /// <summary>
    /// Scrolls the list to the top edge of the info panel, so the list follows whatever height the
    /// panel currently has.
    /// </summary>
    private void UpdateScroll()
    {
        this.listView.Scroll(this.infoPanel.GetScene().Bounds.Top());
    }

    /// <summary>
    /// Reports false while any text input field has an active editor.
    /// </summary>
    private static bool CanLeave()
    {
        return !TextInputField.HasActiveEditor();
    }
}
