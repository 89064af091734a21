/*
 * Lets the player edit a copy of a formation: a scrollable list of unit cards on the right,
 * filter, sort and summary panels on the left, and a preview of the card being hovered. Every
 * filter, sort or formation change goes through Refresh, which can rebuild the card list and
 * always recomputes the cached status, counts and category badges. The summary panel reads those
 * cached fields through dynamic scenes, so it shows new values only after Refresh has run.
 * Confirming hands the edited copy to onSave and then calls onClose, while the cancel button calls
 * onClose alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal sealed class ArmyEditor : ScreenBase
{
    /// <summary>
    /// The list is placed flush right at x = 1280 - 904 = 376, and the preview area on the left is
    /// 374 wide.
    /// </summary>
    private static readonly Vector2 ListSize = new Vector2(904f, 768f);
    private static readonly FloatRect PreviewBounds = new FloatRect(0f, 0f, 374f, 768f);
    /// <summary>
    /// Width of the left-hand panels; the name field is 10 narrower, and each summary column gets
    /// (330 - 10) / 2 = 160.
    /// </summary>
    private static readonly int PanelWidth = 330;

    private readonly Navigator navigator;
    private readonly Formation formation;
    /// <summary>
    /// Receives the edited copy, never the formation passed to the constructor; SaveAndClose calls
    /// it just before onClose.
    /// </summary>
    private readonly Action<Formation> onSave;
    private readonly Action onClose;
    /// <summary>
    /// When it holds a value, it lists the kinds preselected in the kind panel for an empty
    /// formation; see AddKindItem.
    /// </summary>
    private readonly ItemQueue<ItemKind2[]> allowedKinds;
    private readonly ScrollableScene unitList;
    private readonly TextInputField nameField;
    private readonly SelectionPanel<UnitClass> classPanel;
    private readonly SelectionPanel<ItemKind2> kindPanel;
    private readonly OptionSelector<ConfigData> sortSelector;
    private readonly OptionSelector<FilterMode> filterSelector;
    private readonly Preview preview;
    /// <summary>
    /// statusText, hasError, categoryCount and unitCount are written only by Refresh and read by
    /// the dynamic scenes of the summary panel.
    /// </summary>
    private string statusText;
    private bool hasError;
    private int categoryCount;
    private int unitCount;
    /// <summary>
    /// The card scene now shown in the preview, kept so that HidePreview can ignore hide requests
    /// from other cards.
    /// </summary>
    private ItemQueue<Scene> previewedScene;
    /// <summary>
    /// Units flagged as new when the editor opened, copied because the constructor empties the
    /// profile's own list.
    /// </summary>
    private List<Unit> newUnits;
    /// <summary>
    /// Owned units mapped to how many the player owns; used for card counts, kind badges and the
    /// Owned filters.
    /// </summary>
    private Dictionary<Unit, int> ownedUnits;
    private Scene scene;
    private Scene categoryBadges = Scene.Empty;
    /// <summary>
    /// Read through Scene.Dynamic in the preview area, so assigning it swaps the preview content
    /// without rebuilding the screen.
    /// </summary>
    private Scene previewScene = Scene.Empty;

    public ArmyEditor(Navigator navigator, Formation formation, Action<Formation> onSave, Action onClose, ItemQueue<ItemKind2[]> allowedKinds)
    {
        this.navigator = navigator;
        this.onSave = onSave;
        this.onClose = onClose;
        this.allowedKinds = allowedKinds;
        unitList = new ScrollableScene(ListSize);
        nameField = new TextInputField(SpriteSheet.Frame29, PanelWidth - 10, 1, true, Anchor.TopLeft);
        // The copy must be taken before the Clear below; the Save then persists the cleared list,
        // so units count as new only during this one editor session.
        newUnits = new List<Unit>(GameState.Level.GetProfile().NewUnits);
        GameState.Level.GetProfile().NewUnits.Clear();
        GameState.Level.Save();
        ownedUnits = GameState.Level.GetProfile().GetOwnedUnits();

        // A selection change in either panel rebuilds the card list and resets its scroll.
        classPanel = new SelectionPanel<UnitClass>(2, 135, () => Refresh(true, true));
        classPanel.AddItem(UnitClass.Infantry, Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160802341), null), true);
        classPanel.AddItem(UnitClass.Ironclad, Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160802390), null), true);
        classPanel.AddItem(UnitClass.Part, Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160802374), null), true);
        classPanel.AddItem(UnitClass.Action, Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160802418), null), true);

        // An empty formation starts with only the allowed kinds selected, if allowedKinds has a
        // value; a formation that already has units starts with every kind selected.
        bool limitToAllowed = formation.Units.Count == 0;
        kindPanel = new SelectionPanel<ItemKind2>(4, 75, () => Refresh(true, true));
        AddKindItem(ItemKind2.Kind1, limitToAllowed);
        AddKindItem(ItemKind2.Kind6, limitToAllowed);
        AddKindItem(ItemKind2.Kind2, limitToAllowed);
        AddKindItem(ItemKind2.Kind3, limitToAllowed);
        AddKindItem(ItemKind2.Kind4, limitToAllowed);
        AddKindItem(ItemKind2.Kind5, limitToAllowed);
        AddKindItem(ItemKind2.Kind8, limitToAllowed);
        AddKindItem(ItemKind2.Kind9, limitToAllowed);

        // Restores the sort order saved in the profile and falls back to Recent; each new choice
        // is written back and saved before the list is rebuilt.
        ConfigData sortOrder = GameState.Level.GetProfile().SortOrder.ValueOr(ConfigData.Recent);
        var sortItems = new OptionSelector<ConfigData>.OptionItem[]
        {
            SceneBuilder2.CreateTaggedItem(ConfigData.Recent, true, LocalizedStrings.Translate(StringTable.Get(-160802432), null), 400),
            SceneBuilder2.CreateTaggedItem(ConfigData.Type, true, LocalizedStrings.Translate(StringTable.Get(-160802449), null), 400)
        };
        sortSelector = new OptionSelector<ConfigData>(sortOrder, sortItems, order =>
        {
            GameState.Level.GetProfile().SortOrder = order;
            GameState.Level.Save();
            Refresh(true, true);
        });

        var filterItems = new OptionSelector<FilterMode>.OptionItem[]
        {
            SceneBuilder2.CreateTaggedItem(FilterMode.Owned, true, LocalizedStrings.Translate(StringTable.Get(-160802436), null), 400),
            SceneBuilder2.CreateTaggedItem(FilterMode.OwnedActive, true, LocalizedStrings.Translate(StringTable.Get(-160802490), null), 400),
            SceneBuilder2.CreateTaggedItem(FilterMode.InFormation, true, LocalizedStrings.Translate(StringTable.Get(-160802515), null), 400)
        };
        // The filter always starts at Owned and, unlike the sort order, is not stored in the
        // profile.
        filterSelector = new OptionSelector<FilterMode>(FilterMode.Owned, filterItems, mode => Refresh(true, true));

        // The name field is filled from the caller's formation, but edits go to the copy below,
        // whose unit list is separate, so the caller sees changes only through onSave.
        nameField.SetText(formation.Name);
        this.formation = new Formation { Name = formation.Name, Units = new List<Unit>(formation.Units) };

        // The preview area wraps previewScene in a dynamic scene so it follows whichever card was
        // last previewed.
        Scene previewArea = Scene.Space(PreviewBounds).AddAt(Anchor.Center, 0, Scene.Dynamic(() => previewScene));
        preview = new Preview(previewArea);
        // Must run after both panels, both selectors and the formation copy exist, because Refresh
        // and FilteredUnits read all of them; BuildScene then embeds the already-filled list.
        Refresh(true, true);
        SetScene(BuildScene());
    }

    public Scene GetScene()
    {
        return scene;
    }

    private void SetScene(Scene value)
    {
        scene = value;
    }

    /// <summary>
    /// Zoom is the unit list's view height; GetZoom reads it back from the same list.
    /// </summary>
    public void SetZoom(float value)
    {
        unitList.SetViewHeight(value);
    }

    public float GetZoom()
    {
        return unitList.ViewHeight();
    }

    /// <summary>
    /// The progress value drives the preview's scroll position, narrowed to float.
    /// </summary>
    public void SetProgress(double value)
    {
        preview.Scroll((float)value);
    }

    private Scene BuildScene()
    {
        // The screen is composed once; later changes show because its parts hold dynamic scenes or
        // are updated in place, such as the unit list through SetItems.
        return Scene.Group(new Scene[]
        {
            GameSprites.Scenes.Editor.Background.Scene,
            GameSprites.Scenes.Editor.Panels.Main.Scene,
            unitList.Scene().Translate(1280f - ListSize.X, 0f, 0f),
            BuildFilterPanel().MoveTopLeftTo(25f, 7f),
            BuildSummaryPanel().MoveTopLeftTo(25f, 465f),
            Audio.Embed(preview)
        });
    }

    private void AddKindItem(ItemKind2 kind, bool limitToAllowed)
    {
        // Example: with limitToAllowed true and allowedKinds holding Kind1 and Kind2, Kind6 gets
        // !(true) || false = false and starts unselected; with limitToAllowed false the first
        // operand is true and GetValue is never called.
        bool selected = !(limitToAllowed && allowedKinds.HasValue()) || allowedKinds.GetValue().Contains(kind);
        // A kind with at least one owned unit shows its faction badge; any other kind shows the
        // Locked badge but is still added and can still be selected.
        if (ownedUnits.Keys.Any(unit => unit.Kind == kind))
        {
            kindPanel.AddItem(kind, Unit.FactionBadgeScene(kind), Maybe.Empty, selected);
            return;
        }
        kindPanel.AddItem(kind, GameSprites.Icons.Badges.Locked.Scene, Maybe.Empty, selected);
    }

    private Scene CreateUnitCard(Unit unit)
    {
        // Units missing from ownedUnits count as 0 owned.
        int owned = MathUtil.Lookup(ownedUnits, unit).ValueOr(0);
        // A unit can appear in the formation several times, so its copies are counted by
        // reference.
        int inFormation = formation.Units.Count(u => ReferenceEquals(u, unit));
        bool isNew = newUnits.Contains(unit);
        // The card reports preview, hide, add, remove and count changes back through these
        // callbacks, each acting on this card's unit.
        return Audio.Embed(new UnitCard(unit, owned, inFormation, true, isNew, true,
            cardScene =>
            {
                // Remembers which card is previewed, builds the framed preview with the card 180
                // across and a shadow 747 down, and then resets the preview with SnapToHome.
                previewedScene = cardScene;
                previewScene = Scene.Group(new Scene[]
                {
                    GameSprites.Scenes.Editor.Panels.Preview.Scene,
                    cardScene.SetOrigin(Anchor.Top, 0f).Translate(180f, 10f, 0f),
                    GameSprites.Scenes.Editor.PreviewShadow.Scene.Center().Translate(180f, 747f, 0f)
                });
                preview.SnapToHome();
            },
            HidePreview,
            () => AddUnit(unit),
            () => RemoveUnit(unit),
            count => SetUnitCount(unit, count)));
    }

    private IEnumerable<Unit> FilteredUnits()
    {
        // Starts from every unit in ChallengeRegistry and narrows it by the selected filter mode.
        IEnumerable<Unit> units = ChallengeRegistry.All<Unit>();
        switch (filterSelector.GetSelected())
        {
            case FilterMode.Owned:
                units = units.Where(u => ownedUnits.ContainsKey(u));
                break;
            case FilterMode.OwnedActive:
                // OwnedActive also requires the unit's Activity to have a value.
                units = units.Where(u => ownedUnits.ContainsKey(u) && u.Activity.HasValue());
                break;
            case FilterMode.InFormation:
                units = units.Where(u => formation.Units.Contains(u));
                break;
            case FilterMode.All:
                break;
        }
        // The InFormation view shows the formation's units whatever the class and kind selections
        // are; Refresh disables both panels in that mode to match.
        if (filterSelector.GetSelected() != FilterMode.InFormation)
        {
            units = units
                .Where(u => classPanel.GetSelected().Contains(u.Class))
                .Where(u => kindPanel.GetSelected().Contains(u.Kind) || u.Kind == ItemKind2.None);
        }
        switch (sortSelector.GetSelected())
        {
            case ConfigData.Recent:
                // The profile's RecentUnits list is reversed before it is passed to
                // MathUtil.OrderByList as the ordering list, so its last entry becomes the first
                // key.
                IEnumerable<Unit> recent = Enumerable.Reverse(GameState.Level.GetProfile().RecentUnits);
                units = MathUtil.OrderByList(units, u => u, recent);
                break;
            case ConfigData.Type:
                // OrderBy is stable, so the second sort by kind keeps the slot order from the
                // first sort among units of the same kind; units that are not parts all share the
                // default slot.
                IOrderedEnumerable<Unit> byKind = units
                    .OrderBy(u => u.Class != UnitClass.Part ? default(SlotKind) : u.PartInfo.Slot)
                    .OrderBy(u => u.Kind);
                // The kind-and-slot order is then arranged by class, in the listed sequence
                // Infantry, Ironclad, Part, then the default class.
                units = MathUtil.OrderByList(byKind, u => u.Class,
                    new UnitClass[] { UnitClass.Infantry, UnitClass.Ironclad, UnitClass.Part, default(UnitClass) });
                break;
            case ConfigData.Cost:
                units = units.OrderBy(u => u.Cost.ValueOr(0));
                break;
            case ConfigData.Name:
                units = units.OrderBy(u => u.Name);
                break;
        }
        // The query is lazy; Refresh enumerates it at once, so the selections in effect at that
        // moment decide the list.
        return units;
    }

    private void Refresh(bool resetScroll, bool rebuildList)
    {
        // Rebuilding recreates every card; callers that change only a count pass false, which
        // keeps the existing cards.
        if (rebuildList)
        {
            var items = new List<Scene>();
            // 5-pixel spacers pad the top and bottom of the list.
            items.Add(Scene.Space(ListSize.X, 5f));
            if (!GameState.Level.GetProfile().HintDismissed)
            {
                // Dismissing the hint stores the flag in the profile, saves it, and rebuilds the
                // list without the banner.
                var hint = new HintBanner(() =>
                {
                    GameState.Level.GetProfile().HintDismissed = true;
                    GameState.Level.Save();
                    Refresh(true, true);
                });
                items.Add(Audio.Embed(hint));
            }
            items.AddRange(FilteredUnits().Select(unit => CreateUnitCard(unit)));
            items.Add(Scene.Space(ListSize.X, 5f));
            unitList.SetItems(items.ToArray());
        }
        if (resetScroll)
        {
            unitList.ResetScroll();
        }
        // Both panels are disabled in the InFormation view, because FilteredUnits ignores them
        // there.
        classPanel.Enabled = filterSelector.GetSelected() != FilterMode.InFormation;
        kindPanel.Enabled = filterSelector.GetSelected() != FilterMode.InFormation;

        // Validated against Flags.Standard, the same check Confirm runs, so the status shown
        // matches what Confirm will decide.
        ValidationResult result = formation.ValidateDeployment(Flags.Standard);
        // The validation result indexes GameConfig.LocalizedLabels to pick the status text.
        statusText = GameConfig.LocalizedLabels[result];
        hasError = result != ValidationResult.Valid;

        // At most six badges are drawn, three per row, while categoryCount counts them all; with
        // seven categories the rows hold 3 and 3 and the count is 7.
        IEnumerable<ItemKind2> categories = formation.TopCategories();
        categoryCount = categories.Count();
        categoryBadges = Scene.Column(Alignment.Center, 5f, new Scene[]
        {
            Scene.Row(RowAlignment.Center, 5f, categories.Take(3).Select(kind => Unit.FactionBadgeScene(kind)).ToArray()),
            Scene.Row(RowAlignment.Center, 5f, categories.Skip(3).Take(3).Select(kind => Unit.FactionBadgeScene(kind)).ToArray())
        });
        unitCount = formation.UnitCount();
    }

    private void Confirm()
    {
        // Confirm validates again rather than relying on the cached hasError.
        ValidationResult result = formation.ValidateDeployment(Flags.Standard);
        if (result == ValidationResult.Valid)
        {
            SaveAndClose();
            return;
        }
        // This default reason covers every result other than the three handled below.
        string reason = LocalizedStrings.Translate(StringTable.Get(-160802510), null);
        switch (result)
        {
            case ValidationResult.TooFewUnits:
                // The unit-count reasons are formatted with GameConfig.TurnTimeSeconds and the
                // category reason with GameConfig.BonusMultiplier, the same values the summary
                // panel compares against.
                reason = string.Format(LocalizedStrings.Translate(StringTable.Get(-160802538), null), GameConfig.TurnTimeSeconds);
                break;
            case ValidationResult.TooManyUnits:
                reason = string.Format(LocalizedStrings.Translate(StringTable.Get(-160802676), null), GameConfig.TurnTimeSeconds);
                break;
            case ValidationResult.TooManyCategories:
                reason = string.Format(LocalizedStrings.Translate(StringTable.Get(-160802782), null), GameConfig.BonusMultiplier);
                break;
        }
        // An invalid formation can still be saved: the primary button calls SaveAndClose, the
        // secondary does nothing, and navigator.CloseDialog is passed as the dialog's close
        // action.
        Scene dialog = Layouts.Dialog(
            string.Format(StringTable.Get(-160802860), reason, LocalizedStrings.Translate(StringTable.Get(-160798815), null)),
            navigator.CloseDialog,
            new DialogButton[]
            {
                new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160798901), null), ButtonStyle.Primary, SaveAndClose),
                new DialogButton(LocalizedStrings.Translate(StringTable.Get(-160798896), null), ButtonStyle.Secondary, MathUtil.DoNothing)
            });
        navigator.ShowDialog(dialog, true);
    }

    private void SaveAndClose()
    {
        // The name is read from the text field only at save time, so typing never changes the
        // formation before then.
        formation.Name = nameField.GetText();
        // onSave runs before onClose, so the caller gets the formation before the editor is
        // closed.
        onSave(formation);
        onClose();
    }

    private void AddUnit(Unit unit)
    {
        formation.Units.Add(unit);
        // Rebuilds the cards so their counts update, but keeps the scroll position.
        Refresh(false, true);
    }

    private void RemoveUnit(Unit unit)
    {
        // List.Remove takes out one copy; when the unit is absent, nothing is refreshed.
        if (formation.Units.Contains(unit))
        {
            formation.Units.Remove(unit);
            Refresh(false, true);
        }
    }

    private void SetUnitCount(Unit unit, int count)
    {
        // Negative counts become 0. Example: with one copy present and count 3, the first loop
        // adds two copies; with count 0, the second loop removes every copy.
        count = Math.Max(0, count);
        while (formation.Units.Count(u => ReferenceEquals(u, unit)) < count)
        {
            formation.Units.Add(unit);
        }
        while (formation.Units.Count(u => ReferenceEquals(u, unit)) > count)
        {
            formation.Units.Remove(unit);
        }
        // The list is rebuilt only when the unit drops to zero in the InFormation view, because
        // its card must leave the list; otherwise only the cached summary values are refreshed.
        bool rebuild = count == 0 && filterSelector.GetSelected() == FilterMode.InFormation;
        Refresh(false, rebuild);
    }

    private void HidePreview(Scene cardScene)
    {
        // Hides only when the card asking is the one being previewed, compared by reference, so a
        // late hide from an earlier card leaves a newer preview alone.
        if (previewedScene.HasValue() && ReferenceEquals(previewedScene.GetValue(), cardScene))
        {
            previewedScene = Maybe.Empty;
            preview.SnapToRest();
        }
    }

    private Scene BuildFilterPanel()
    {
        // Four stacked sections, each made of a label, a divider scaled to PanelWidth, a 5-pixel
        // gap and its control, with 10-pixel gaps between sections.
        return Scene.Column(Alignment.Left, 0f, new Scene[]
        {
            SceneBuilder2.LabelText(LocalizedStrings.Translate(StringTable.Get(-160798917), null)),
            SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Long, PanelWidth),
            Scene.Space(1f, 5f),
            classPanel.Content,
            Scene.Space(1f, 10f),
            SceneBuilder2.LabelText(LocalizedStrings.Translate(StringTable.Get(-160798967), null)),
            SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Long, PanelWidth),
            Scene.Space(1f, 5f),
            kindPanel.Content.WithMinimumSize(PanelWidth, 80f, Anchor.Center),
            Scene.Space(1f, 10f),
            SceneBuilder2.LabelText(LocalizedStrings.Translate(StringTable.Get(-160798958), null)),
            SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Long, PanelWidth),
            Scene.Space(1f, 5f),
            sortSelector.Content(),
            Scene.Space(1f, 10f),
            SceneBuilder2.LabelText(LocalizedStrings.Translate(StringTable.Get(-160799005), null)),
            SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Long, PanelWidth),
            Scene.Space(1f, 5f),
            filterSelector.Content()
        });
    }

    /// <summary>
    /// Bar width is 75 * count / max in integer arithmetic, where max is the largest class count
    /// and at least 1 so the division never hits zero. Example: 6 Infantry and 3 Ironclad give an
    /// Ironclad bar of 75 * 3 / 6 = 37. count is capped at 20.
    /// </summary>
    private Scene ClassBar(UnitClass unitClass)
    {
        int count = Math.Min(20, formation.Units.Count(u => u.Class == unitClass));
        int max = 1;
        max = Math.Max(max, formation.Units.Count(u => u.Class == UnitClass.Infantry));
        max = Math.Max(max, formation.Units.Count(u => u.Class == UnitClass.Ironclad));
        max = Math.Max(max, formation.Units.Count(u => u.Class == UnitClass.Part));
        max = Math.Max(max, formation.Units.Count(u => u.Class == UnitClass.Action));
        return Scene.RectangleFilled(new FloatRect(0f, 0f, 75 * count / max, 8f), SceneBuilder2.NormalColor);
    }

    private Scene BuildSummaryPanel()
    {
        // The three labels are built once and recoloured on each evaluation by the dynamic scenes
        // below.
        Scene statusLabel = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160798991), null), SpriteSheet.Frame25, TextAlign.Left, 1024);
        Scene unitCountLabel = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160799038), null), SpriteSheet.Frame25, TextAlign.Left, 1024);
        Scene categoryLabel = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160799018), null), SpriteSheet.Frame25, TextAlign.Left, 1024);
        int halfWidth = (PanelWidth - 10) / 2;
        // The left column compares unitCount with GameConfig.TurnTimeSeconds and turns its label
        // to AlertColor whenever they differ; the right column turns its label to AlertColor when
        // categoryCount exceeds GameConfig.BonusMultiplier. Both use the same two-value format
        // string. The bottom-left button closes without saving, and the bottom-right button runs
        // Confirm.
        return Scene.Column(Alignment.Center, 0f, new Scene[]
        {
            SceneBuilder2.LabelText(LocalizedStrings.Translate(StringTable.Get(-160799063), null)),
            nameField.Scene().WithColor(SceneBuilder2.NormalColor),
            Scene.Space(1f, 7f),
            Scene.Row(RowAlignment.Top, 10f, new Scene[]
            {
                Scene.Column(Alignment.Center, 0f, new Scene[]
                {
                    Scene.Dynamic(() => unitCount != GameConfig.TurnTimeSeconds
                        ? unitCountLabel.WithColor(SceneBuilder2.AlertColor)
                        : unitCountLabel.WithColor(SceneBuilder2.NormalColor)),
                    SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, halfWidth),
                    Scene.Row(RowAlignment.Center, 10f, new Scene[]
                    {
                        GameSprites.Scenes.Editor.Ornament.Scene,
                        Scene.Dynamic(() => SceneBuilder2.WrappedText(
                            string.Format(LocalizedStrings.Translate(StringTable.Get(-160799106), null), unitCount, GameConfig.TurnTimeSeconds), -1)),
                        GameSprites.Scenes.Editor.Ornament.Scene
                    }),
                    Scene.Space(1f, 2f),
                    SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, halfWidth),
                    Scene.Column(Alignment.Left, 0f, new Scene[]
                    {
                        Scene.Space(halfWidth, 1f),
                        Scene.Row(RowAlignment.Center, 0f, new Scene[]
                        {
                            Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160802341), null), SpriteSheet.Frame32, TextAlign.Left, 1024)
                                .WithColor(SceneBuilder2.NormalColor).WithMinimumSize(70f, 1f, Anchor.TopLeft),
                            Scene.Dynamic(() => ClassBar(UnitClass.Infantry))
                        }),
                        Scene.Row(RowAlignment.Center, 0f, new Scene[]
                        {
                            Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160802390), null), SpriteSheet.Frame32, TextAlign.Left, 1024)
                                .WithColor(SceneBuilder2.NormalColor).WithMinimumSize(70f, 1f, Anchor.TopLeft),
                            Scene.Dynamic(() => ClassBar(UnitClass.Ironclad))
                        }),
                        Scene.Row(RowAlignment.Center, 0f, new Scene[]
                        {
                            Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160802374), null), SpriteSheet.Frame32, TextAlign.Left, 1024)
                                .WithColor(SceneBuilder2.NormalColor).WithMinimumSize(70f, 1f, Anchor.TopLeft),
                            Scene.Dynamic(() => ClassBar(UnitClass.Part))
                        }),
                        Scene.Row(RowAlignment.Center, 0f, new Scene[]
                        {
                            Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160802418), null), SpriteSheet.Frame32, TextAlign.Left, 1024)
                                .WithColor(SceneBuilder2.NormalColor).WithMinimumSize(70f, 1f, Anchor.TopLeft),
                            Scene.Dynamic(() => ClassBar(UnitClass.Action))
                        })
                    })
                }),
                Scene.Column(Alignment.Center, 0f, new Scene[]
                {
                    Scene.Dynamic(() => categoryCount > GameConfig.BonusMultiplier
                        ? categoryLabel.WithColor(SceneBuilder2.AlertColor)
                        : categoryLabel.WithColor(SceneBuilder2.NormalColor)),
                    SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, halfWidth),
                    Scene.Row(RowAlignment.Center, 10f, new Scene[]
                    {
                        GameSprites.Scenes.Editor.Ornament.Scene,
                        Scene.Row(RowAlignment.Top, 5f, new Scene[]
                        {
                            Scene.Dynamic(() => SceneBuilder2.WrappedText(
                                string.Format(LocalizedStrings.Translate(StringTable.Get(-160799106), null), categoryCount, GameConfig.BonusMultiplier), -1)),
                            Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160799056), null), SpriteSheet.Frame32, TextAlign.Left, 1024)
                                .WithColor(SceneBuilder2.NormalColor).AddAt(Anchor.Top, 0, Scene.Space(1f, 2f))
                        }),
                        GameSprites.Scenes.Editor.Ornament.Scene
                    }),
                    Scene.Space(1f, 2f),
                    SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, halfWidth),
                    Scene.Space(1f, 5f),
                    Scene.Dynamic(() => categoryBadges)
                })
            }),
            Scene.Space(1f, 7f),
            Scene.Column(Alignment.Center, -6f, new Scene[]
            {
                SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, PanelWidth),
                Scene.Space(1f, 13f),
                Scene.Dynamic(() => !hasError
                    ? statusLabel.WithColor(SceneBuilder2.NormalColor)
                    : statusLabel.WithColor(SceneBuilder2.AlertColor)),
                Scene.Space(1f, 8f),
                Scene.Dynamic(() => SceneBuilder2.WrappedText(statusText, -1)),
                Scene.Space(1f, 14f),
                SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Editor.Dividers.Short, PanelWidth)
            }),
            Scene.Space(1f, 8f),
            Scene.Row(RowAlignment.Center, 11f, new Scene[]
            {
                SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160799100), null), new Vector2(100f, 40f), () => onClose(), true, true),
                SceneBuilder2.Button(LocalizedStrings.Translate(StringTable.Get(-160799122), null), new Vector2(185f, 40f), Confirm, true)
            })
        });
    }
}
