/*
 * Shows the saved formation library: a fixed left column with a button for a new formation and a
 * back button, and on the right a scrolling list of every stored formation, highest slot id first.
 * Each row's actions (load, edit, rename, duplicate, share menu, delete) change the level's
 * formation store, save the level, and, apart from rename and load, call Refresh to rebuild the
 * list rows. Refresh must run before the empty-hint overlay is read, because it sets the flag that
 * overlay checks. Closing first clears any primary or secondary selection that fails deployment
 * validation, then plays the back sound and hands control to the close callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed class FormationLibraryScreen : ScreenBase
{
    /// <summary>
    /// Size of the scrolling list; its width also sets the list's horizontal position and the width
    /// of its spacer rows.
    /// </summary>
    private static readonly Vector2 ListSize = new Vector2(904f, 768f);
    private static readonly float DividerWidth = 330f;

    private readonly Navigator _navigator;
    private readonly Action<Formation, Action<Formation>> _editFormation;
    private readonly Action _onClose;
    private readonly bool _loadAsSecondary;
    private readonly ScrollableScene _list;
    private readonly Scene _emptyHint;
    private bool _isEmpty;
    private bool _allInvalid = true;
    private Scene _scene;

    public FormationLibraryScreen(Navigator navigator, Action<Formation, Action<Formation>> editFormation, Action onClose, bool loadAsSecondary)
    {
        _navigator = navigator;
        _editFormation = editFormation;
        _onClose = onClose;
        _loadAsSecondary = loadAsSecondary;
        // The list has to exist before BuildScene runs, because BuildScene calls Refresh, which
        // fills the list through SetItems.
        _list = new ScrollableScene(ListSize);
        _emptyHint = SceneBuilder2.DynamicScene().Translate(300f, 580f, 0f);
        SetScene(BuildScene());
    }

    public Scene GetScene()
    {
        return _scene;
    }

    private void SetScene(Scene value)
    {
        _scene = value;
    }

    /// <summary>
    /// Scrolling is just the list's view height, so Scroll and GetScrollOffset are a setter and
    /// getter pair for that value.
    /// </summary>
    public void Scroll(float value)
    {
        _list.SetViewHeight(value);
    }

    public float GetScrollOffset()
    {
        return _list.ViewHeight();
    }

    private Scene BuildScene()
    {
        // Fills the list and sets _isEmpty before the dynamic empty-hint scene below is first
        // evaluated.
        Refresh();
        Scene newLabel = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160799120), null), SpriteSheet.Frame23, TextAlign.Center, 220)
            .WithColor(SceneBuilder2.TextColor)
            .WithMinimumSize(new Vector2(230f, 70f), Anchor.Center);
        Scene backLabel = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160799165), null), SpriteSheet.Frame25, TextAlign.Center, 1024)
            .WithColor(SceneBuilder2.TextColor)
            .WithMinimumSize(new Vector2(220f, 40f), Anchor.Center);
        Scene column = Scene.Column(Alignment.Center, 0f, new Scene[]
        {
            SceneBuilder2.HeadingText(LocalizedStrings.Translate(StringTable.Get(-160799188), null)),
            SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Library.Dividers.Plain, DividerWidth),
            (Scene)GameSprites.Scenes.Library.Titles.Main,
            SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Library.Dividers.Ornate, DividerWidth),
            Scene.Space(1f, 16f),
            SceneBuilder2.FrameWithAction(SceneBuilder2.DefaultFrame, newLabel, new Action(() =>
            {
                // A new formation gets a picked default name and goes to the editor; nothing is
                // stored unless the editor calls back with a saved result.
                var edit = _editFormation;
                var formation = new Formation();
                formation.Name = MessageCatalog.PickMessage();
                edit(formation, saved =>
                {
                    // The slot id is taken when the editor reports a save, not when editing
                    // starts.
                    long slotId = GameState.Level.Formations().NextId();
                    GameState.Level.Formations().Store(slotId, saved);
                    GameState.Level.Save();
                    Refresh();
                });
            }), true),
            Scene.Space(1f, 16f),
            SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, backLabel, new Action(Close), true),
            Scene.Space(1f, 16f),
            SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Library.Dividers.Plain, DividerWidth),
            Scene.Space(1f, 12f),
            (Scene)GameSprites.Scenes.Library.Footer
        });
        return Scene.Group(new Scene[]
        {
            Scene.EventHandler<KeyDownEvent>(keyEvent =>
            {
                // Escape follows the same path as the back button, so invalid selections are
                // cleared here as well.
                if (keyEvent.Key == Key.Escape)
                {
                    Close();
                }
            }),
            GameSprites.Scenes.Library.Background.Scene,
            GameSprites.Scenes.Library.Frames.Border.Scene.Translate(4f, 0f, 0f),
            column.Center().Translate(190f, 384f, 0f),
            _list.Scene().Translate(1280f - ListSize.X, 0f, 0f),
            Scene.Dynamic(() =>
            {
                // Dynamic scenes are rebuilt when drawn, so the hint appears or disappears as soon
                // as Refresh changes _isEmpty.
                if (!_isEmpty)
                {
                    return Scene.Empty;
                }
                return _emptyHint;
            })
        });
    }

    private void Refresh()
    {
        // Ordering by slot id descending puts the highest ids at the top of the list.
        var entries = GameState.Level.Formations().All().OrderByDescending(entry => entry.Item1);
        _isEmpty = entries.Count() == 0;
        _allInvalid = entries.Count() == 0 ||
                      entries.All(entry => entry.Item2.ValidateDeployment(Flags.Deployment) != ValidationResult.Valid);
        var rows = new List<Scene>();
        // The 12-unit spacer at the top and the 3-unit spacer at the bottom pad the list rows
        // inside the scroll area.
        rows.Add(Scene.Space(ListSize.X, 12f));
        foreach (var entry in entries)
        {
            // Copying the id into a local means each row's callbacks act on that row's own slot.
            long slotId = entry.Item1;
            rows.Add(entry.Item2.BuildSummaryScene(false,
                () => LoadSlot(slotId, _loadAsSecondary),
                () => EditSlot(slotId),
                name => RenameSlot(slotId, name),
                () => DuplicateSlot(slotId),
                () => ShowSlotMenu(slotId),
                () => ConfirmDelete(slotId)));
        }
        rows.Add(Scene.Space(ListSize.X, 3f));
        _list.SetItems(rows.ToArray());
    }

    /// <summary>
    /// Close runs right after saving, and its validation clears this selection again if the
    /// formation fails deployment validation.
    /// </summary>
    private void LoadSlot(long slotId, bool secondary)
    {
        if (secondary)
        {
            GameState.Level.Formations().SecondaryId = (ItemQueue<long>)slotId;
        }
        else
        {
            GameState.Level.Formations().PrimaryId = (ItemQueue<long>)slotId;
        }
        GameState.Level.Save();
        Close();
    }

    private void EditSlot(long slotId)
    {
        // Value() needs the slot to exist; the row's callbacks are only created for stored slots.
        _editFormation(GameState.Level.Formations().Get(slotId).Value(), saved =>
        {
            GameState.Level.Formations().Store(slotId, saved);
            GameState.Level.Save();
            Refresh();
        });
    }

    private void RenameSlot(long slotId, string name)
    {
        // A blank or whitespace-only name is replaced by a translated default, so a formation
        // never keeps an empty name. The list is not rebuilt here.
        if (string.IsNullOrWhiteSpace(name))
        {
            name = LocalizedStrings.Translate(StringTable.Get(-160799172), null);
        }
        Formation formation = GameState.Level.Formations().Get(slotId).Value();
        formation.Name = name;
        GameState.Level.Formations().Store(slotId, formation);
        GameState.Level.Save();
    }

    private void DuplicateSlot(long slotId)
    {
        long newId = GameState.Level.Formations().NextId();
        // The copy is cloned and stored under a fresh id, so the source slot stays unchanged.
        Formation copy = GameState.Level.Formations().Get(slotId).Value().Clone();
        copy.Name += string.Format(StringTable.Get(-160799221), LocalizedStrings.Translate(StringTable.Get(-160799202), null));
        GameState.Level.Formations().Store(newId, copy);
        GameState.Level.Save();
        Refresh();
    }

    private void ShowSlotMenu(long slotId)
    {
        Formation formation = GameState.Level.Formations().Get(slotId).Value();
        // The signature is built once, and the same text is used by both the open and the copy
        // buttons.
        string signature = formation.BuildSignature();
        // The dialog's dismiss action pops the navigator; the cancel button does nothing itself.
        Scene dialog = Layouts.Dialog(LocalizedStrings.Translate(StringTable.Get(-160799213), null), new Action(_navigator.Pop), new DialogButton[]
        {
            new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160799356), null), ButtonStyle.Normal, () => Browser.Open(new Uri(signature))),
            new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160799378), null), ButtonStyle.Accent, () => SystemClipboard.SetText(signature)),
            new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160799391), null), ButtonStyle.Cancel, MathUtil.NoOp)
        });
        _navigator.Push(dialog, true);
    }

    private void ConfirmDelete(long slotId)
    {
        // Nothing is deleted until the accent button is chosen; cancel leaves the slot untouched.
        Scene dialog = Layouts.Dialog(LocalizedStrings.Translate(StringTable.Get(-160799374), null), new Action(_navigator.Pop), new DialogButton[]
        {
            new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160799452), null), ButtonStyle.Accent, () => DeleteSlot(slotId)),
            new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160799391), null), ButtonStyle.Cancel, MathUtil.NoOp)
        });
        _navigator.Push(dialog, true);
    }

    private void DeleteSlot(long slotId)
    {
        GameState.Level.Formations().Remove(slotId);
        GameState.Level.Save();
        Refresh();
    }

    private void Close()
    {
        ItemQueue<Formation> primary = GameState.Level.Formations().Primary();
        // Each selection is checked on its own, and the level is saved only when a selection is
        // actually cleared.
        if (primary.HasValue() && primary.Value().ValidateDeployment(Flags.Deployment) != ValidationResult.Valid)
        {
            GameState.Level.Formations().PrimaryId = (ItemQueue<long>)Maybe.Empty;
            GameState.Level.Save();
        }
        ItemQueue<Formation> secondary = GameState.Level.Formations().Secondary();
        if (secondary.HasValue() && secondary.Value().ValidateDeployment(Flags.Deployment) != ValidationResult.Valid)
        {
            GameState.Level.Formations().SecondaryId = (ItemQueue<long>)Maybe.Empty;
            GameState.Level.Save();
        }
        Audio.Play(Sounds.TokenSet24.TokenSet29.Back);
        _onClose();
    }
}
