/*
 * Shows T0 items as toggle buttons under a toggle-all checkbox and tracks which items are
 * selected. AddItem records the item and creates a button. The button's callback updates the
 * selected set, refreshes the toggle-all label and calls onChanged. RebuildLayout stacks the
 * toggle-all button above a wrapped row of fixed-width cells. Content is a dynamic scene that
 * reads the layout field, so each rebuild appears without replacing Content.
 */
using System.Linq;

public sealed partial class SelectionPanel<T0> : ViewBase, ScreenBase
{
    private static readonly int Spacing = 3;
    private readonly int wrapWidth;
    private readonly int itemWidth;
    private readonly System.Action onChanged;
    private readonly ActionScene toggleAllButton;
    private Impeller.Scene content;
    private readonly System.Collections.Generic.List<ToggleButtonScene> buttons = new System.Collections.Generic.List<ToggleButtonScene>();
    private readonly System.Collections.Generic.List<T0> items = new System.Collections.Generic.List<T0>();
    private Impeller.Scene layout = Impeller.Scene.Empty;
    /// <summary>
    /// selected is a set but items is a list, so if an equal item is added twice and both are on,
    /// selected.Count stays below items.Count and the panel never counts as fully selected.
    /// </summary>
    private readonly System.Collections.Generic.HashSet<T0> selected = new System.Collections.Generic.HashSet<T0>();
    private bool enabled = true;

    public SelectionPanel(int wrapWidth, int itemWidth, System.Action onChanged)
    {
        this.wrapWidth = wrapWidth;
        this.itemWidth = itemWidth;
        this.onChanged = onChanged;
        // The toggle-all label starts as Checked, which is also what UpdateToggleAllButton gives
        // an empty panel. The second scene is the same label at 0.8 alpha.
        Impeller.Scene label = BuildLabel(Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160703630), null), CheckState.Checked);
        toggleAllButton = new ActionScene(label, label.WithAlpha(0.8f), ToggleAll);
        RebuildLayout();
        SetContent(Impeller.Scene.Dynamic(() => layout));
    }

    /// <summary>
    /// Returns the live set, not a copy, so it reflects later toggles. Its order is the HashSet's,
    /// not the order in which items were added.
    /// </summary>
    public System.Collections.Generic.IEnumerable<T0> GetSelected() { return ((System.Collections.Generic.IEnumerable<T0>)(selected)); }

    public bool Enabled
    {
        get { return enabled; }
        set
        {
            enabled = value;
            toggleAllButton.Enabled = value;
            foreach (ToggleButtonScene button in buttons)
            {
                button.Enabled = value;
            }
        }
    }

    public Impeller.Scene Content { get { return content; } }

    Impeller.Scene ScreenBase.GetScene() { return Content; }

    private void SetContent(Impeller.Scene scene) { content = scene; }

    /// <summary>
    /// If every item is selected, including the case of an empty panel, all buttons are turned off;
    /// otherwise all are turned on. Example: 3 items with 1 selected turns all three on. The
    /// selected set itself changes only through each button's own callback.
    /// </summary>
    private void ToggleAll()
    {
        Audio.Play(Sounds.TokenSet24.TokenSet30.Toggle);
        if (selected.Count == items.Count)
        {
            foreach (ToggleButtonScene button in buttons)
            {
                button.Toggle(false, true);
            }
        }
        else
        {
            foreach (ToggleButtonScene button in buttons)
            {
                button.Toggle(true, true);
            }
        }
    }

    /// <summary>
    /// The result is Mixed unless all or none are selected. The all-selected test runs first, so an
    /// empty panel shows Checked.
    /// </summary>
    private void UpdateToggleAllButton()
    {
        CheckState state = CheckState.Mixed;
        if (selected.Count == items.Count)
        {
            state = CheckState.Checked;
        }
        else if (selected.Count == 0)
        {
            state = CheckState.Unchecked;
        }
        Impeller.Scene label = BuildLabel(Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160703630), null), state);
        toggleAllButton.SetScenes(label, label.WithAlpha(0.8f));
    }

    private Impeller.Scene BuildLabel(ItemQueue<Impeller.Scene> icon, ItemQueue<string> text, CheckState state)
    {
        Impeller.Scene box;
        switch (state)
        {
            case CheckState.Checked:
                box = GameSprites.Scenes.Checkbox.Checked;
                break;
            case CheckState.Unchecked:
                box = GameSprites.Scenes.Checkbox.Unchecked;
                break;
            // Mixed has no sprite of its own and draws the unchecked box.
            case CheckState.Mixed:
            default:
                box = GameSprites.Scenes.Checkbox.Unchecked;
                break;
        }
        var parts = new System.Collections.Generic.List<Impeller.Scene>();
        parts.Add(box);
        if (icon.HasValue())
        {
            parts.Add(icon.GetValue());
        }
        if (text.HasValue())
        {
            parts.Add(SceneBuilder2.WrappedText(text.GetValue(), -1));
        }
        // The row holds the box, then the icon, then the wrapped text, each included only when
        // given, with 5 units between parts.
        return Impeller.Scene.Row(RowAlignment.Center, 5f, parts);
    }

    public void AddItem(T0 item, ItemQueue<Impeller.Scene> icon, ItemQueue<string> text, bool isSelected)
    {
        items.Add(item);
        if (isSelected)
        {
            selected.Add(item);
        }
        // The checked and unchecked labels are built once, here. The callback captures item, so
        // toggling adds or removes exactly that item.
        buttons.Add(new ToggleButtonScene(isSelected, BuildLabel(icon, text, CheckState.Checked), BuildLabel(icon, text, CheckState.Unchecked), on =>
        {
            if (on)
            {
                selected.Add(item);
            }
            else
            {
                selected.Remove(item);
            }
            UpdateToggleAllButton();
            onChanged.Invoke();
        }));
        UpdateToggleAllButton();
        RebuildLayout();
    }

    private void RebuildLayout()
    {
        // Each button's current scene is centred in a cell itemWidth wide and 1 high. Cells wrap
        // at wrapWidth with Spacing between them, and the toggle-all button's current scene sits
        // above the row.
        System.Collections.Generic.IEnumerable<Impeller.Scene> cells = buttons
            .Select(button => button.CurrentScene)
            .Select(scene => Impeller.Scene.Space((float)itemWidth, 1f).AddAt(Anchor.Center, 0, scene));
        layout = Impeller.Scene.Column(Alignment.Left, (float)Spacing, new Impeller.Scene[] { toggleAllButton.CurrentScene, Impeller.Scene.WrappedRow(Alignment.Left, RowAlignment.Center, Spacing, wrapWidth, cells) });
    }
}
