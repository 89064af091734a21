/*
 * Builds the shared dialog and menu scenes. Content is stacked in a centered column and wrapped in
 * a padded filled frame. Framed dialogs add a mouse-down handler that calls onDismiss when a click
 * lands outside the frame. Buttons run their own action first and onDismiss second, so any button
 * press also closes the dialog.
 */
using System;
using System.Linq;
using Impeller;

/// <summary>
/// The shared layouts of menus and dialogs: a framed column of title, content and buttons. A click
/// outside a dialog's frame dismisses it.
/// </summary>
public static class Layouts {
    /// <summary>A filled frame drawn around content, padding wide.</summary>
    public sealed class Panel {
        private readonly Color4 fill;
        private readonly float padding;

        /// <summary>
        /// The fill color and the padding that the frame adds around the content's bounds.
        /// </summary>
        public Panel(Color4 fill, float padding) {
            this.fill = fill;
            this.padding = padding;
        }

        public Scene Frame(Scene content) {
            // The filled rectangle comes first and the content is added onto it, so the content
            // sits over the fill.
            return Scene.RectangleFilled(content.Bounds.Expand(padding, padding), fill).Add(content);
        }

        public Scene abwa(Scene content) { return Frame(content); }
    }

    /// <summary>
    /// Popup is slightly translucent with tight padding. adnd is opaque with wider padding and
    /// frames every dialog built in this class.
    /// </summary>
    public static readonly Panel Popup = new Panel(Color4.FromRgb(0x1E1A16).WithAlpha(0.9f), 8f);
    public static readonly Panel adnd = new Panel(Color4.FromRgb(0x2B241C), 20f);

    /// <summary>
    /// Buttons have a fixed size, and a label wraps at the button's width of 220.
    /// </summary>
    private static readonly Vector2 ButtonSize = new Vector2(220f, 30f);
    /// <summary>
    /// Titles and message bodies wrap at this width.
    /// </summary>
    private const int TextWidth = 450;

    /// <summary>A message with a row of buttons; each button runs its action, then onDismiss.</summary>
    public static Scene Dialog(string message, Action onDismiss, params DialogButton[] buttons) {
        return Framed(Scene.Column(Alignment.Center, 16f, Body(message), Buttons(buttons, onDismiss)), onDismiss);
    }

    /// <summary>
    /// This dialog has no buttons, so only a click outside its frame closes it.
    /// </summary>
    public static Scene Dialog(string title, Scene content, Action onDismiss) {
        return Framed(Scene.Column(Alignment.Center, 10f, Title(title), content), onDismiss);
    }

    /// <summary>A dialog with an icon beside its title, closed only by what its body offers.</summary>
    public static Scene Dialog(string title, Scene icon, Scene body) {
        // No click handler is added here, so only controls inside the body can close this dialog.
        return adnd.Frame(Scene.Column(Alignment.Center, 10f, Heading(title, icon), body));
    }

    /// <summary>A notice: icon and title, a message, and its buttons; a click outside dismisses it.</summary>
    public static Scene adnj(string title, Scene icon, string message, Action onDismiss, params li[] buttons) {
        // Each li is turned into a DialogButton through ToButton, so these buttons also call
        // onDismiss after their action.
        Scene row = Buttons(buttons.Select(b => b.ToButton()).ToArray(), onDismiss);
        return Framed(Scene.Column(Alignment.Center, 16f, Heading(title, icon), Body(message), row), onDismiss);
    }

    private static Scene Heading(string title, Scene icon) {
        return Scene.Row(RowAlignment.Center, 8f, icon, Title(title));
    }

    private static Scene Buttons(DialogButton[] buttons, Action onDismiss) {
        return Scene.Row(RowAlignment.Center, 10f, buttons.Select(b => Button(b, onDismiss)).ToArray());
    }

    public static Scene Menu(string title, Scene items, Action onClose) { return Dialog(title, items, onClose); }
    public static Scene adnl(string title, Scene content, Action onDismiss) { return Dialog(title, content, onDismiss); }
    public static Scene adnk(string title, Scene icon, Scene body) { return Dialog(title, icon, body); }

    private static Scene Title(string text) {
        return Scene.Text(text, SpriteSheet.Frame30, TextAlign.Center, TextWidth);
    }

    private static Scene Body(string text) {
        return Scene.Text(text, SpriteSheet.Frame29, TextAlign.Center, TextWidth);
    }

    /// <summary>
    /// The bounds are read once when the scene is built. The handler compares each mouse-down
    /// position with that fixed rectangle.
    /// </summary>
    private static Scene Framed(Scene column, Action onDismiss) {
        Scene frame = adnd.Frame(column);
        FloatRect bounds = frame.Bounds;
        return frame.Add(Scene.EventHandler<MouseDownEvent>(e => {
            if (!bounds.Contains(e.Position)) onDismiss();
        }));
    }

    /// <summary>
    /// The pressed state reuses the same label on the fill faded to 0.7. The button's action runs
    /// before onDismiss.
    /// </summary>
    private static Scene Button(DialogButton button, Action onDismiss) {
        Color4 color = Fill(button.Style);
        Scene label = Scene.Text(button.Text, SpriteSheet.Frame27, TextAlign.Center, (int)ButtonSize.X).Center();
        Scene normal = Scene.RectangleFilled(ButtonSize, color).AddAtCenter(label);
        Scene active = Scene.RectangleFilled(ButtonSize, color.Fade(0.7f)).AddAtCenter(label);
        return new ActionScene(normal, active, () => {
            button.Action();
            onDismiss();
        }).GetScene();
    }

    /// <summary>
    /// Primary and Accent share one fill, Secondary and Cancel share another, and any other style
    /// gets a third.
    /// </summary>
    private static Color4 Fill(ButtonStyle style) {
        switch (style) {
            case ButtonStyle.Primary:
            case ButtonStyle.Accent:
                return Color4.FromRgb(0x9C6B1E);
            case ButtonStyle.Secondary:
            case ButtonStyle.Cancel:
                return Color4.FromRgb(0x4A4038);
            default:
                return Color4.FromRgb(0x6E6256);
        }
    }
}
