/*
 * Builds and drives a lobby screen: a campaign map of combatant markers, a sidebar of dropdown
 * panels, a chat panel, a mission picker, a mission-results animation and a fading overlay. Every
 * user choice is passed to the ILobbyHost; the panel keeps only display state. Rebuild stores a
 * composed map scene. The root scene is built through Scene.Dynamic from BuildSections, which
 * reads the current fields (map or picker, expanded panels, pending results, fade). PlayerSlot
 * objects persist across rebuilds, matched by combatant, so their animation timers survive. Update
 * must be called each frame to advance the results view and the fade timer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Impeller;

internal sealed partial class LobbyPanel : ScreenBase
{
    Scene ScreenBase.GetScene() { return Scene; }
    /// <summary>
    /// ColumnWidth and PanelWidth are both 330; InfoWidth is 330 minus 70, so 260, and
    /// SmallImageWidth is PanelWidth minus 22, so 308.
    /// </summary>
    public static readonly float ColumnWidth = 330f;
    public static readonly int InfoWidth = 330 - 70;
    public static readonly int PanelWidth = 330;
    public static readonly int InfoHeight = 112;
    public static readonly int SmallImageWidth = PanelWidth - 22;

    /// <summary>
    /// Detail text under mode buttons for every mode except Skirmish and GrudgeMatch. The texts are
    /// translated once, when the type initialises. A mode other than these three makes the
    /// SortedList indexer throw KeyNotFoundException.
    /// </summary>
    public static readonly SortedList<GameMode, string> MatchTypeStrings = new SortedList<GameMode, string>
    {
        { GameMode.Campaign, LocalizedStrings.Translate(StringTable.Get(-160818495), null) },
        { GameMode.Puzzle, LocalizedStrings.Translate(StringTable.Get(-160818550), null) },
        { GameMode.Nemesis, LocalizedStrings.Translate(StringTable.Get(-160818565), null) }
    };
    /// <summary>
    /// Keyed by the first faction of a combatant's grudge rules; only Red and Blue have entries, so
    /// any other first faction makes the lookup in BuildModeList throw.
    /// </summary>
    public static readonly SortedList<ItemKind2, string> GrudgeRulesStrings = new SortedList<ItemKind2, string>
    {
        { ItemKind2.Red, LocalizedStrings.Translate(StringTable.Get(-160818627), null) },
        { ItemKind2.Blue, LocalizedStrings.Translate(StringTable.Get(-160818696), null) },
    };

    /// <summary>
    /// Keyed by Combatant.GetOutcome() to give the Skirmish detail text; all four difficulties are
    /// present.
    /// </summary>
    public static readonly SortedList<Difficulty, string> AiStrings = new SortedList<Difficulty, string>
    {
        { Difficulty.Easy, LocalizedStrings.Translate(StringTable.Get(-160818761), null) },
        { Difficulty.Medium, LocalizedStrings.Translate(StringTable.Get(-160818866), null) },
        { Difficulty.Hard, LocalizedStrings.Translate(StringTable.Get(-160818967), null) },
        { Difficulty.Harder, LocalizedStrings.Translate(StringTable.Get(-160819011), null) },
    };

    /// <summary>
    /// Frame drawn behind the rules preview in SetPlayerDetails when a mode's rules are not simple.
    /// </summary>
    private static readonly BubbleFrame ToolTipBackdrop = new BubbleFrame(GameSprites.Scenes.Frames.TooltipFrame, new FloatRect(3f, 3f, 8f, 8f), FloatRect.One);
    /// <summary>
    /// Shrunk by 10 on each axis. Info cards are moved to stay inside this rectangle, and its
    /// centre X decides on which side of a marker the card opens.
    /// </summary>
    private static readonly FloatRect ItemInfoCropRect = new FloatRect(387f, 45f, 893f, 555f).Grow(-10f, -10f);

    private readonly ILobbyHost host;
    /// <summary>
    /// Root scene; also searched for panel pushpins by IsPanelVisible and PlacePanel, so those run
    /// only after the constructor has assigned it.
    /// </summary>
    private Scene scene;
    /// <summary>
    /// Replaced wholesale by each Rebuild; BuildSections shows it whenever no mission picker is
    /// open.
    /// </summary>
    private Scene mapScene = Scene.Empty;
    /// <summary>
    /// Read through a dynamic layer of the map, so hover changes show without a Rebuild.
    /// </summary>
    private Scene hoverScene = Scene.Empty;
    /// <summary>
    /// Owner of the current hover card, so a marker that loses the mouse clears the card only if it
    /// is still the one showing.
    /// </summary>
    private ItemQueue<Combatant> hoveredPlayer = Maybe.Empty;
    /// <summary>
    /// When set, it replaces the map in BuildSections; choosing a mission card clears it.
    /// </summary>
    private ItemQueue<Scene> missionPicker = Maybe.Empty;
    /// <summary>
    /// Kept across rebuilds and matched by combatant; slots whose combatant is missing from the
    /// next entries are dropped.
    /// </summary>
    private List<PlayerSlot> slots = new List<PlayerSlot>();
    /// <summary>
    /// Set by ApplyPlayerUpdate and cleared by ClearPendingPlayers; it changes markers only on the
    /// next Rebuild, which adds the NewlyUnlocked flag.
    /// </summary>
    private ItemQueue<Combatant> newlyUnlocked = Maybe.Empty;
    /// <summary>
    /// Same life cycle as newlyUnlocked, but adds the Active flag.
    /// </summary>
    private ItemQueue<Combatant> activePlayer = Maybe.Empty;
    /// <summary>
    /// False while results play, so a Rebuild does not start the Active animation early;
    /// OnResultsFinished sets it back and plays all slots.
    /// </summary>
    private bool animateSlots = true;
    /// <summary>
    /// Overlay drawn last. It starts as the confirm dialog or the back scene, becomes a black
    /// screen when SetPlayerDetails starts a fade, and is emptied by Update or ClearFade.
    /// </summary>
    private ItemQueue<Scene> fadeScene;
    /// <summary>
    /// Negative means no fade is running; otherwise it holds the seconds since SetPlayerDetails
    /// started the fade.
    /// </summary>
    private float fadeTime;
    private bool fadeOnSelect;
    private readonly MissionResultsView results;
    private readonly ChatPanel chat;
    private readonly ActionScene missionButton;
    private readonly DropdownPanel titlePanel;
    private readonly DropdownPanel modePanel;
    private readonly DropdownPanel progressPanel;
    private readonly DropdownPanel teamPanel;
    private readonly DropdownPanel statusPanel;
    private readonly DropdownPanel searchPanel;
    /// <summary>
    /// Order matters: FindPin uses the first visible entry, and BuildSections draws them reversed.
    /// </summary>
    private readonly DropdownPanel[] panels;
    /// <summary>
    /// True from ApplyPlayerUpdate until the results view calls OnResultsFinished.
    /// </summary>
    public bool isUpdating;

    public LobbyPanel(ILobbyHost host, HistoryLog history, bool skipConfirm, Scene backScene, bool fadeOnSelect)
    {
        this.host = host;
        // The results view reports completion through OnResultsFinished and asks FindPin where to
        // aim.
        results = new MissionResultsView(OnResultsFinished, FindPin, GameSprites.Scenes.Lobby.Results.Backdrop, false);
        chat = new ChatPanel(history, host.SendMessage);
        missionButton = ActionScene.Create(34f, GameSprites.Scenes.Frames.MissionsIdle.Scene.Center(), GameSprites.Scenes.Frames.MissionsHover.Scene.Center(), OpenMissionPicker);

        Scene fade;
        // Without skipConfirm the overlay is a confirm dialog. Its condition is handed over as a
        // lambda, so the active profile is checked by the dialog rather than here. Its action
        // unlocks the lobby.
        if (!skipConfirm)
        {
            fade = PopupScreen.BuildConfirmDialog(backScene, () => history.GetOwner().GetActiveProfile().HasValue(), new Action(UnlockLobby));
        }
        else
        {
            fade = backScene;
        }
        fadeScene = fade;
        // The fade timer stays stopped, so Update never removes this starting overlay; only
        // ClearFade or a fade begun by SetPlayerDetails replaces it.
        fadeTime = -1f;
        this.fadeOnSelect = fadeOnSelect;

        titlePanel = new DropdownPanel(PanelWidth, 95f, Maybe.Empty, Maybe.Empty, 0);
        modePanel = new DropdownPanel(PanelWidth, 70f, true, LocalizedStrings.Translate(StringTable.Get(-160818405), null), 3);
        progressPanel = new DropdownPanel(PanelWidth, 68f, true, LocalizedStrings.Translate(StringTable.Get(-160818453), null), 12);
        teamPanel = new DropdownPanel(PanelWidth, 134f, Maybe.Empty, LocalizedStrings.Translate(StringTable.Get(-160818442), null), 0);
        statusPanel = new DropdownPanel(PanelWidth, 166f, false, LocalizedStrings.Translate(StringTable.Get(-160818486), null), 0);
        searchPanel = new DropdownPanel(PanelWidth, 93f, Maybe.Empty, Maybe.Empty, 0);
        // Title first, search last; this order decides which panel FindPin picks and the reverse
        // stacking in BuildSections.
        panels = new DropdownPanel[] { titlePanel, modePanel, progressPanel, teamPanel, statusPanel, searchPanel };

        // Its single entry has flags None, so it is not Visible. The first Rebuild therefore
        // creates no slot and the map shows the StageTwo background with no markers.
        SlotEntry[] entries = new SlotEntry[]
        {
            new SlotEntry { player = EncounterScripts.Amber, flags = SlotFlags.None }
        };
        Rebuild(false, CampaignSetup.StageTwo, true, true, entries, EncounterScripts.Amber);

        // Assigned last; BuildMapScene does not read scene, so the Rebuild above can run first.
        scene = Scene.Dynamic(BuildRoot);
    }

    public Scene Scene
    {
        get { return scene; }
    }

    public bool HasFade()
    {
        return fadeScene.HasValue();
    }

    /// <summary>
    /// Drops the overlay at once, whatever the fade timer says.
    /// </summary>
    public void ClearFade()
    {
        fadeScene = Maybe.Empty;
    }

    /// <summary>
    /// The overlay is removed on the first call after fadeTime has passed ComicPager.ExitDuration,
    /// because the check comes before the increment. fadeTime keeps growing afterwards and is never
    /// set back to -1, so a panel fades at most once.
    /// </summary>
    public void Update(double elapsed)
    {
        results.Advance(elapsed);
        if (fadeTime >= 0f)
        {
            if (fadeScene.HasValue() && fadeTime > ComicPager.ExitDuration)
            {
                fadeScene = Maybe.Empty;
            }
            fadeTime += (float)elapsed;
        }
    }

    /// <summary>
    /// Layers go from back to front: background, StageThree hints, markers with path dots,
    /// foreground, hover card, lock and intro notices, title banner, online menu button, mission
    /// button. Markers and the mission button fade by the rule's dimming.
    /// </summary>
    private Scene BuildMapScene(bool canSelect, IDeployRule rule, bool introShown, bool isUnlocked, IEnumerable<SlotEntry> entries, Combatant selected)
    {
        // Opacity for markers and the mission button; for example, a Dimming of 0.25 gives 0.75.
        FloatOption fade = new FloatOption(1f - rule.Dimming);
        List<Scene> layers = new List<Scene>();
        layers.Add(rule.Background);
        // Hints appear only on StageThree, once the intro has been shown and the map is unlocked;
        // the bonus hint also needs a visible Hollow entry.
        if (rule == CampaignSetup.StageThree)
        {
            if (introShown)
            {
                if (isUnlocked)
                {
                    layers.Add(GameSprites.Scenes.Sprites.HintStart.Scene.Translate(414f, 49f, 0f));
                    layers.Add(GameSprites.Scenes.Sprites.HintMission.Scene.Translate(689f, 361f, 0f));
                    layers.Add(GameSprites.Scenes.Sprites.HintArrow.Scene.Translate(393f, 168f, 0f));
                    layers.Add(GameSprites.Scenes.Sprites.HintArrow.Scene.Translate(690f, 419f, 0f));
                    layers.Add(GameSprites.Scenes.Sprites.HintArrow.Scene.Translate(929f, 374f, 0f));
                    if (entries.Any(IsBonusVisible))
                    {
                        layers.Add(GameSprites.Scenes.Sprites.HintBonus.Scene.Translate(878f, 102f, 0f));
                        layers.Add(GameSprites.Scenes.Sprites.HintArrow.Scene.Translate(1103f, 228f, 0f));
                    }
                }
            }
        }

        List<Scene> slotScenes = new List<Scene>();
        foreach (SlotEntry entry in entries)
        {
            // Hidden entries neither create nor update a slot. An existing slot for a hidden entry
            // keeps its old flags, and its marker is still added below, because its combatant
            // stays in the players set.
            if ((entry.flags & SlotFlags.Visible) == SlotFlags.Visible)
            {
                SlotFlags flags = entry.flags;
                // Without canSelect the Clickable flag is stripped, so markers ignore clicks but
                // still show hover cards.
                if (!canSelect)
                {
                    flags &= ~SlotFlags.Clickable;
                }
                // NewlyUnlocked and Active come from the pending fields set by ApplyPlayerUpdate,
                // not from the entries.
                if (newlyUnlocked.HasValue() && newlyUnlocked.GetValue() == entry.player)
                {
                    flags |= SlotFlags.NewlyUnlocked;
                }
                if (activePlayer.HasValue() && activePlayer.GetValue() == entry.player)
                {
                    flags |= SlotFlags.Active;
                }
                Combatant player = entry.player;
                // Reusing the slot keeps its animator and timers. SetFlags does nothing when the
                // flags are unchanged, but SetSelected always restarts the selection timer.
                ItemQueue<PlayerSlot> slot = MathUtil.Find<PlayerSlot>(slots, s => s.Player == player);
                if (slot.HasValue())
                {
                    slot.GetValue().SetFlags(flags);
                    slot.GetValue().SetSelected(entry.player == selected);
                }
                else
                {
                    slot = new PlayerSlot(entry.player, flags, this);
                    slot.GetValue().SetSelected(entry.player == selected);
                    slots.Add(slot.GetValue());
                }
                // PlayAnimation starts only once per slot, and only after a NewlyUnlocked or
                // Active marker has enabled it.
                if ((flags & SlotFlags.Active) == SlotFlags.Active && animateSlots)
                {
                    slot.GetValue().PlayAnimation();
                }
                // Path-dot scenes for all visible entries go in first; the marker scenes follow in
                // the loop below, after the dots.
                slotScenes.Add(slot.GetValue().BuildDynamicSlot());
            }
        }

        HashSet<Combatant> players = new HashSet<Combatant>(entries.Select(e => e.player));
        // Removal happens after the loop, so the marker loop below covers only combatants still
        // present in entries.
        slots.RemoveAll(s => !players.Contains(s.Player));
        foreach (PlayerSlot slot in slots)
        {
            slotScenes.Add(slot.Scene);
        }
        layers.Add(Scene.Group(slotScenes).WithSliceEffect(SliceEffect.Fade, fade));
        layers.Add(rule.Foreground);
        // A rule without hotspots when the intro is still unshown is treated as shown after the
        // assert. That hides the intro and finale notices, and on a locked StageThree it shows the
        // first-mission notice instead.
        if (!rule.Hotspots.HasValue() && !introShown)
        {
            Assert.Fail(StringTable.Get(-160819121), new object[0]);
            introShown = true;
        }
        // Dynamic, so ShowHover and HideHover take effect without rebuilding the map.
        layers.Add(Scene.Dynamic(() => hoverScene));
        // When locked, StageFour gets the locked notice, and StageThree gets the first-mission
        // notice once the intro has been shown; other rules get no locked notice.
        if (!isUnlocked)
        {
            if (rule == CampaignSetup.StageFour)
            {
                layers.Add(BuildLockedNotice());
            }
            else if (rule == CampaignSetup.StageThree)
            {
                if (introShown)
                {
                    layers.Add(BuildFirstMissionNotice());
                }
            }
        }
        // StageFour never shows the intro notice. StageThree shows the intro and StageSix shows
        // the finale; on a locked, intro-unseen StageThree this intro notice is the only notice.
        if (!introShown && rule != CampaignSetup.StageFour)
        {
            if (rule == CampaignSetup.StageThree)
            {
                layers.Add(BuildIntroNotice());
            }
            else if (rule == CampaignSetup.StageSix)
            {
                layers.Add(BuildFinaleNotice());
            }
        }
        layers.Add(GameSprites.Scenes.Sprites.TitleBanner.Scene.MoveTopLeftTo(640f, 0f));
        layers.Add(Scene.Text(rule.Title.ToUpper(), SpriteSheet.Frame16, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor).MoveCenterTo(815f, 16f));
        // The menu button exists only in online sessions; pressing it locks the lobby through the
        // host.
        if (GameState.Session.IsOnline)
        {
            ActionScene menuButton = new ActionScene(GameSprites.Scenes.Sprites.MenuButton, GameSprites.Scenes.Sprites.MenuButton, OnMenuPressed);
            layers.Add(menuButton.Scene().MoveTopRightTo(1280f, 0f));
        }
        // Placed relative to the chat panel: its top-left corner plus 50 across and 60 up.
        layers.Add(missionButton.Scene().Translate(chat.Scene.Bounds.TopLeft() + new Vector2(50f, -60f)).WithSliceEffect(SliceEffect.Fade, fade));
        return Scene.Group(layers);
    }

    /// <summary>
    /// Starts the results animation and pauses slot animations until OnResultsFinished. Marker
    /// flags change only on the next Rebuild. On a BeatMission change, the next combatant in the
    /// surface's group becomes newly unlocked.
    /// </summary>
    public void ApplyPlayerUpdate(PendingState state)
    {
        animateSlots = false;
        isUpdating = true;
        results.Start(state);
        if (state.Changes.Contains(Lane.BeatMission))
        {
            newlyUnlocked = state.surface.GetGroup().GetNext(state.surface);
        }
        if (state.IsActive)
        {
            activePlayer = state.surface;
        }
    }

    /// <summary>
    /// Takes effect on the next Rebuild.
    /// </summary>
    public void ClearPendingPlayers()
    {
        activePlayer = Maybe.Empty;
        newlyUnlocked = Maybe.Empty;
    }

    /// <summary>
    /// Callback from the results view. It unlocks the progress panel that BuildSections locked,
    /// resets the busy status and replays slot animations; only slots that may animate and have not
    /// started yet respond. While replaying, once Glade is completed, the match starts straight
    /// away.
    /// </summary>
    private void OnResultsFinished()
    {
        progressPanel.Lock(false);
        host.SetLobbyStatus(DeckStatus.NotBusy);
        animateSlots = true;
        isUpdating = false;
        slots.ForEach(slot => slot.PlayAnimation());
        if (GameState.IsReplaying && GameState.Level.GetProgress().GetCompleted().Contains(EncounterScripts.Glade))
        {
            host.StartMatch();
        }
    }

    /// <summary>
    /// The root picks up the new map on its next build, because BuildSections reads mapScene.
    /// </summary>
    public void Rebuild(bool canSelect, IDeployRule rule, bool introShown, bool isUnlocked, IEnumerable<SlotEntry> entries, Combatant selected)
    {
        mapScene = BuildMapScene(canSelect, rule, introShown, isUnlocked, entries, selected);
    }

    public void ClearHover()
    {
        hoveredPlayer = Maybe.Empty;
        hoverScene = Scene.Empty;
    }

    public void SetPlayerModes(Combatant player, IEnumerable<GameMode> modes, bool allowHighlight)
    {
        modePanel.SetExpandedContent(BuildModeList(player, modes, allowHighlight).WithPadding(8, 0, 0, 0));
    }

    /// <summary>
    /// The first call with fadeOnSelect replaces any current overlay, including the confirm dialog,
    /// with a full-view black screen that fades out as fadeTime runs.
    /// </summary>
    public void SetPlayerDetails(Combatant player, GameMode mode)
    {
        if (fadeOnSelect && fadeTime < 0f)
        {
            fadeTime = 0f;
            fadeScene = Scene.RectangleFilled(GameState.GetViewRect(), Color4.Black());
        }
        titlePanel.SetPrimaryContent(Scene.Column(Alignment.Left, -5f, new Scene[]
        {
            Scene.Text(player.Name.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame20, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor),
            SceneBuilder2.NoteText(player.Description.ToUpper(CultureInfo.CurrentCulture))
        }));
        string label = GetModeLabel(player, mode);
        // Simple rules show only the mode label. Otherwise the player's rules preview is added, 5
        // narrower than the column (325), inside a tooltip frame 2 smaller on each axis than the
        // preview.
        if (player.GetRules(mode).IsSimple)
        {
            modePanel.SetPrimaryContent(Scene.Column(Alignment.Left, -3f, new Scene[]
            {
                Scene.Space(1f, 6f),
                Scene.Text(label, SpriteSheet.Frame21, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor)
            }));
        }
        else
        {
            Scene preview = player.BuildScene(mode).WithWidth(ColumnWidth - 5f);
            Scene content = Scene.Column(Alignment.Left, -3f, new Scene[]
            {
                Scene.Space(1f, 6f),
                Scene.Text(label, SpriteSheet.Frame21, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor),
                ToolTipBackdrop.Render(true, preview.Bounds.Size - new Vector2(2f, 2f), Maybe.Empty, preview).WithPadding(0, 5, 0, 0)
            });
            modePanel.SetPrimaryContent(content.WithPadding(0, 0, 0, 16));
        }
        progressPanel.SetPrimaryContent(Scene.Space(new FloatRect(0f, -7f, 1f, 1f)).Add(BuildStars(player)));
        // SetPlan must come before ResultScene so the expanded progress content shows this
        // player's results.
        results.SetPlan(player);
        progressPanel.SetExpandedContent(results.ResultScene().WithPadding(5, 0, 0, 0));
    }

    /// <summary>
    /// Idle shows the invite button and returns before GetStatusText, which has no Idle case.
    /// </summary>
    public void SetSearchState(SearchState state)
    {
        if (state == SearchState.Idle)
        {
            searchPanel.SetPrimaryContent(SceneBuilder2.ConfirmCaptionButton(LocalizedStrings.Translate(StringTable.Get(-160819190), null), new Vector2(240f, 46f), host.OnInvitePressed));
            return;
        }
        string title, detail;
        GetStatusText(state, out title, out detail);
        searchPanel.SetPrimaryContent(Scene.Column(Alignment.Left, -2f, new Scene[]
        {
            Scene.Text(title, SpriteSheet.Frame17, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor),
            Scene.Text(detail, SpriteSheet.Frame16, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor)
        }));
    }

    /// <summary>
    /// The left status panel's action turns auto-join off and the right one's turns it on; controls
    /// are enabled only when not locked. showBoth wins over factions, and with neither only the
    /// left panel is shown.
    /// </summary>
    public void SetMapOptions(ItemQueue<Formation> left, ItemQueue<Formation> right, bool locked, bool showReady, bool showBoth, ItemQueue<ItemKind2[]> factions)
    {
        Scene leftPanel = SceneBuilder2.StatusPanel(left, showReady, !locked, DisableAutoJoin);
        if (showBoth)
        {
            Scene rightPanel = SceneBuilder2.StatusPanel(right, showReady, !locked, EnableAutoJoin);
            Scene leftBadge = Scene.Group(new Scene[]
            {
                GameSprites.Scenes.Lobby.TeamBadge.Scene,
                Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160819170), null), SpriteSheet.Frame32, TextAlign.CenterWrapped, 65).WithColor(SceneBuilder2.TextColor).Center().Translate(44f, 53f, 0f)
            });
            Scene rightBadge = Scene.Group(new Scene[]
            {
                GameSprites.Scenes.Lobby.TeamBadge.Scene,
                Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160815123), null), SpriteSheet.Frame32, TextAlign.CenterWrapped, 65).WithColor(SceneBuilder2.TextColor).Center().Translate(44f, 53f, 0f)
            });
            Scene column = Scene.Column(Alignment.Center, 5f, new Scene[]
            {
                leftPanel.AddAt(Anchor.Left, -5, leftBadge),
                rightPanel.AddAt(Anchor.Left, -5, rightBadge)
            });
            statusPanel.SetPrimaryContent(column.WithPadding(2, 6, 0, 10));
            return;
        }
        if (factions.HasValue())
        {
            Scene heading = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160815112), null), SpriteSheet.Frame34, TextAlign.CenterWrapped, 65).WithColor(SceneBuilder2.TextColor);
            // One faction symbol per faction, stacked in a column on the bonus badge.
            Scene symbols = Scene.Column(Alignment.Left, 5f, factions.GetValue().Select(Unit.FactionSymbolScene));
            Scene badge = Scene.Group(new Scene[]
            {
                GameSprites.Scenes.Lobby.BonusBadge,
                heading.Center().Translate(44f, 27f, 0f),
                symbols.Center().Translate(43f, 86f, 0f)
            });
            statusPanel.SetPrimaryContent(leftPanel.AddAt(Anchor.Left, -5, badge).WithPadding(2, 6, 0, 0));
            return;
        }
        statusPanel.SetPrimaryContent(leftPanel.WithPadding(0, 6, 6, 0));
    }

    public void SetTeamSlots(LobbySeat[] seats)
    {
        Scene seatsScene = BuildTeamSeats(seats);
        teamPanel.SetPrimaryContent(Scene.Group(new Scene[]
        {
            seatsScene.WithPadding(0, 10, 0, 0),
            BuildTeamButton(seats, Team.LeftTeam).MoveToRegion(Anchor.Inside | Anchor.Bottom | Anchor.Left, seatsScene.Bounds, 0f),
            BuildTeamButton(seats, Team.RightTeam).MoveToRegion(Anchor.Inside | Anchor.Bottom | Anchor.Right, seatsScene.Bounds, 0f)
        }));
        SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160815165), null), new Vector2(180f, 24f), ClearTeamSelection, true, false);
        SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160820573), null), new Vector2(180f, 24f), host.OnCancelPressed, true, false);
    }

    /// <summary>
    /// Three outcomes are checked in order: leave if the local player is on this team, a disabled
    /// full button if every seat of the team is Occupied or Closed, or a join button otherwise. A
    /// team with no seats counts as full, because All is true on an empty set.
    /// </summary>
    private Scene BuildTeamButton(LobbySeat[] seats, Team team)
    {
        // The local player's own team always offers leaving, and this is checked before fullness.
        if (seats.Any(s => s.IsLocalPlayer && s.Team.Is(team)))
        {
            return SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160817824), null), new Vector2(124f, 24f), LeaveTeam, true, false);
        }
        // For example, seats Occupied and Closed give the full button; Occupied and Open give
        // join.
        if (seats.Where(s => s.Team.Is(team)).All(s => s.State == SeatState.Occupied || s.State == SeatState.Closed))
        {
            return SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160815152), null), new Vector2(122f, 22f), MathUtil.NoOp, false, false);
        }
        return SceneBuilder2.SizedButton(LocalizedStrings.Translate(StringTable.Get(-160815193), null), new Vector2(124f, 24f), () => host.SelectTeam(team), true, false);
    }

    /// <summary>
    /// Closed seats are dropped first. One left seat picks the left single backdrop, else one right
    /// seat picks the right single backdrop, else the full one; when both sides have one seat, left
    /// wins.
    /// </summary>
    private Scene BuildTeamSeats(LobbySeat[] seats)
    {
        LobbySeat[] left = seats.Where(s => s.Team == Team.LeftTeam && !(s.State == SeatState.Closed)).ToArray();
        LobbySeat[] right = seats.Where(s => s.Team == Team.RightTeam && !(s.State == SeatState.Closed)).ToArray();
        Scene backdrop = left.Length == 1 ? GameSprites.Scenes.Frames.TeamsOneLeft : right.Length == 1 ? GameSprites.Scenes.Frames.TeamsOneRight : GameSprites.Scenes.Frames.TeamsFull;
        return Scene.Group(new Scene[] { backdrop, BuildTeamNames(left), BuildTeamNames(right) });
    }

    /// <summary>
    /// The side comes from the first seat's team. Left names are right-aligned at x 122 and right
    /// names left-aligned at x 196. One seat sits at y 30, two at y 18 and 44; a third or later
    /// seat is not shown.
    /// </summary>
    private Scene BuildTeamNames(LobbySeat[] seats)
    {
        if (seats.Length == 0)
        {
            return Scene.Empty;
        }
        bool isLeft = seats[0].Team.GetValue() == Team.LeftTeam;
        Anchor anchor = isLeft ? Anchor.Bottom | Anchor.Right : Anchor.Bottom | Anchor.Left;
        int x = isLeft ? 122 : 196;
        if (seats.Length == 1)
        {
            return BuildSeatName(seats[0]).MoveBoundRegionTo(anchor, new Vector2((float)x, 30f), 0f);
        }
        return Scene.Group(new Scene[]
        {
            BuildSeatName(seats[0]).MoveBoundRegionTo(anchor, new Vector2((float)x, 18f), 0f),
            BuildSeatName(seats[1]).MoveBoundRegionTo(anchor, new Vector2((float)x, 44f), 0f)
        });
    }

    /// <summary>
    /// Only Occupied seats show their message, limited to width 122; Open and JoinButton seats show
    /// the muted placeholder.
    /// </summary>
    private Scene BuildSeatName(LobbySeat seat)
    {
        if (seat.State == SeatState.Occupied)
        {
            return SceneBuilder2.SizedText(seat.Message, 122);
        }
        return SceneBuilder2.MutedText(LocalizedStrings.Translate(StringTable.Get(-160815174), null));
    }

    /// <summary>
    /// Deferred LINQ: each enumeration checks visibility and places panels again; Where runs before
    /// Select, so PlacePanel only sees panels whose pin was found.
    /// </summary>
    private IEnumerable<Scene> VisiblePanels()
    {
        return panels.Where(IsPanelVisible).Select(PlacePanel);
    }

    /// <summary>
    /// Yields map or picker, then chat, then panels and sidebar, with results inserted while
    /// pending, and the fade overlay last. Building it also locks the progress panel while a result
    /// is pending.
    /// </summary>
    private IEnumerable<Scene> BuildSections()
    {
        if (results.GetPendingResult().HasValue())
        {
            progressPanel.Lock(true);
        }
        Scene[] sections = VisiblePanels().ToArray();
        // Reversed, so the first panel in panels order is the last in the group.
        Scene sectionGroup = Scene.Group(sections.Reverse());
        if (missionPicker.HasValue())
        {
            yield return missionPicker.GetValue();
        }
        else
        {
            // While any dropdown is expanded, the map gets only UniformScaleTransform events.
            // Marker clicks and hovers stop, but the timers driven by those events keep running.
            yield return sections.Length <= 0 ? mapScene : mapScene.WithEventFilter(IsScaleEvent);
        }
        yield return chat.Scene;

        Scene column = Scene.Column(Alignment.Left, 0f, new Scene[]
        {
            titlePanel.RootScene,
            modePanel.RootScene,
            progressPanel.RootScene,
            teamPanel.RootScene,
            statusPanel.RootScene,
            SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Lobby.Dividers.Line, ColumnWidth),
            searchPanel.RootScene
        });
        Scene overlay = Scene.Group(new Scene[]
        {
            Scene.EventHandler<KeyDownEvent>(OnKeyDown),
            GameSprites.Scenes.Lobby.Sidebar.Background.Scene.Translate(4f, 0f, 0f).AddAtCenter(column)
        });
        // The results overlay is used only when a result is pending and some panel is expanded.
        // The sidebar is blocked and dimmed by a half-transparent black rectangle 8 to the left,
        // with the current results scene above it. Otherwise the pending result is not yielded.
        if (results.GetPendingResult().HasValue() && sections.Length > 0)
        {
            yield return results.GetPendingResult().GetValue();
            yield return sectionGroup;
            yield return overlay.WithAllEventsBlocked();
            yield return Scene.RectangleFilled(overlay.Bounds, Color4.Black()).WithAlpha(0.5f).Translate(-8f, 0f, 0f);
            yield return results.GetCurrentScene();
        }
        else
        {
            yield return sectionGroup;
            yield return overlay;
        }
        if (fadeScene.HasValue())
        {
            // Alpha runs from 1 to 0 over ExitDuration with QuadOut easing; halfway through, the
            // eased value is taken at 0.5.
            yield return fadeScene.GetValue().WithAlpha(MathUtil.Interpolate(1f, 0f, fadeTime / ComicPager.ExitDuration, Easings.QuadOut));
        }
    }

    private Scene BuildModeButton(string title, string detail, Action onClick, bool highlighted)
    {
        Scene content = Scene.Column(Alignment.Left, 4f, new Scene[]
        {
            Scene.Text(title, SpriteSheet.Frame27, TextAlign.CenterWrapped, 200).WithColor(SceneBuilder2.TextColor),
            Scene.Text(detail, SpriteSheet.Frame32, TextAlign.CenterWrapped, 170).WithColor(SceneBuilder2.TextColor)
        }).WithMinimumSize(220f, 100f, Anchor.None);
        // Highlighted buttons use the selected frame; the content is at least 220 by 100.
        return SceneBuilder2.FrameWithAction(highlighted ? SceneBuilder2.SelectedFrame : SceneBuilder2.CompactFrame, content, onClick, highlighted);
    }

    private Scene BuildModeList(Combatant player, IEnumerable<GameMode> modes, bool allowHighlight)
    {
        List<Scene> buttons = new List<Scene>();
        foreach (GameMode mode in modes)
        {
            string title = GetModeLabel(player, mode);
            string detail;
            if (mode == GameMode.Skirmish)
            {
                detail = AiStrings[player.GetOutcome()];
            }
            else if (mode == GameMode.GrudgeMatch)
            {
                // Needs grudge rules with at least one faction; only the first faction picks the
                // text.
                detail = GrudgeRulesStrings[player.GetRules(GameMode.GrudgeMatch).Factions.GetValue()[0]];
            }
            else
            {
                detail = MatchTypeStrings[mode];
            }
            // Copied into a local so each button's lambda selects its own mode.
            GameMode selectedMode = mode;
            bool highlighted = allowHighlight;
            // Skirmish and Nemesis buttons are never highlighted, even when allowHighlight is
            // true.
            if (mode == GameMode.Skirmish || mode == GameMode.Nemesis)
            {
                highlighted = false;
            }
            buttons.Add(BuildModeButton(title, detail, () => host.SelectGameMode(selectedMode), highlighted));
        }
        return Scene.Column(Alignment.Center, 4f, buttons);
    }

    /// <summary>
    /// Filled stars come first, then empty ones: total 3 and earned 2 give two filled and one
    /// empty. If earned exceeded total, Enumerable.Repeat would throw on the negative count.
    /// </summary>
    private static Scene BuildStars(Combatant player)
    {
        int total = 0;
        int earned = 0;
        player.TallyScore(GameState.Level.GetProgress(), out total, out earned);
        List<Scene> stars = new List<Scene>();
        stars.AddRange(Enumerable.Repeat<Scene>(GameSprites.Scenes.Sprites.StarFilled, earned));
        stars.AddRange(Enumerable.Repeat<Scene>(GameSprites.Scenes.Sprites.StarEmpty, total - earned));
        return Scene.Row(RowAlignment.Top, 2f, stars);
    }

    private static string GetModeLabel(Combatant player, GameMode mode)
    {
        switch (mode)
        {
            case GameMode.Campaign:
                // For Campaign the bonus check comes before the group check, so a bonus player
                // outside the default group still gets the bonus label.
                if (player.HasBonus)
                {
                    return LocalizedStrings.Translate(StringTable.Get(-160815254), null);
                }
                if (!player.IsInDefaultGroup())
                {
                    return LocalizedStrings.Translate(StringTable.Get(-160815243), null);
                }
                return LocalizedStrings.Translate(StringTable.Get(-160815287), null);
            case GameMode.Nemesis:
                return LocalizedStrings.Translate(StringTable.Get(-160815270), null);
            case GameMode.Skirmish:
                switch (player.GetOutcome())
                {
                    case Difficulty.Medium:
                        return LocalizedStrings.Translate(StringTable.Get(-160815316), null);
                    case Difficulty.Hard:
                        return LocalizedStrings.Translate(StringTable.Get(-160815305), null);
                    case Difficulty.Harder:
                        return LocalizedStrings.Translate(StringTable.Get(-160815332), null);
                    // Easy and any unlisted difficulty share one label.
                    case Difficulty.Easy:
                    default:
                        return LocalizedStrings.Translate(StringTable.Get(-160815390), null);
                }
            case GameMode.Puzzle:
                return LocalizedStrings.Translate(StringTable.Get(-160808089), null);
            case GameMode.GrudgeMatch:
                return LocalizedStrings.Translate(StringTable.Get(-160815371), null);
            default:
                Assert.Unreachable();
                return LocalizedStrings.Translate(StringTable.Get(-160815416), null);
        }
    }

    private void ShowHover(Combatant player, Scene card)
    {
        hoveredPlayer = Maybe.Some<Combatant>(player);
        hoverScene = card;
    }

    /// <summary>
    /// Ignores players that do not own the current card, so leaving an old marker after entering a
    /// new one keeps the new card.
    /// </summary>
    private void HideHover(Combatant player)
    {
        if (hoveredPlayer.Is(player))
        {
            hoveredPlayer = Maybe.Empty;
            hoverScene = Scene.Empty;
        }
    }

    private void OpenMissionPicker()
    {
        Audio.Play(Sounds.TokenSet24.TokenSet30.Click);
        Audio.Play(Sounds.TokenSet24.TokenSet29.Open);
        host.SetLoadingVisible(true);
        // Four cards in a fixed order; each one selects its rule and closes the picker, which
        // replaces the map until then.
        List<Scene> cards = new List<Scene>
        {
            BuildMissionCard(CampaignSetup.StageTwo),
            BuildMissionCard(CampaignSetup.StageFour),
            BuildMissionCard(CampaignSetup.StageThree),
            BuildMissionCard(CampaignSetup.StageSix)
        };
        Scene grid = Scene.WrappedRow(Alignment.Center, RowAlignment.Top, 28f, 2, cards);
        missionPicker = GameSprites.Scenes.Lobby.MissionPicker.Scene.Add(grid.Translate(405f, 53f, 0f));
    }

    /// <summary>
    /// Both outputs are first set to the same untranslated table string. Every failure state shares
    /// one title and differs only in detail. Idle has no case and reaches the unreachable
    /// assertion, so callers must handle Idle first, as SetSearchState does.
    /// </summary>
    public static void GetStatusText(SearchState state, out string title, out string detail)
    {
        title = StringTable.Get(-160815398);
        detail = StringTable.Get(-160815398);
        switch (state)
        {
            case SearchState.Searching:
                title = LocalizedStrings.Translate(StringTable.Get(-160815446), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815434), null);
                return;
            case SearchState.NoOpponent:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815520), null);
                return;
            case SearchState.Timeout:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815544), null);
                return;
            case SearchState.VersionMismatch:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815571), null);
                return;
            case SearchState.ConnectionLost:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815605), null);
                return;
            case SearchState.Cancelled:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815636), null);
                return;
            case SearchState.Refused:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815666), null);
                return;
            case SearchState.Unavailable:
                title = LocalizedStrings.Translate(StringTable.Get(-160815467), null);
                detail = LocalizedStrings.Translate(StringTable.Get(-160815663), null);
                return;
            default:
                Assert.Unreachable();
                return;
        }
    }

    /// <summary>
    /// Each notice dims the current cell bounds with black at 0.6 alpha and draws its sprite at a
    /// fixed position.
    /// </summary>
    private static Scene BuildLockedNotice()
    {
        return Scene.Group(new Scene[]
        {
            Scene.RectangleFilled(GameState.GetCurrentCell().GetBounds(), Color4.Black().WithAlpha(0.6f)),
            GameSprites.Scenes.Sprites.LockedNotice.Scene.Translate(480f, 187f, 0f)
        });
    }

    private static Scene BuildFirstMissionNotice()
    {
        return Scene.Group(new Scene[]
        {
            Scene.RectangleFilled(GameState.GetCurrentCell().GetBounds(), Color4.Black().WithAlpha(0.6f)),
            GameSprites.Scenes.Sprites.FirstMissionNotice.Scene.Translate(451f, 89f, 0f)
        });
    }

    private static Scene BuildIntroNotice()
    {
        ActionScene button = new ActionScene(GameSprites.Scenes.Sprites.ContinueButton, GameSprites.Scenes.Sprites.ContinueButtonHover, MathUtil.NoOp);
        return Scene.Group(new Scene[]
        {
            Scene.RectangleFilled(GameState.GetCurrentCell().GetBounds(), Color4.Black().WithAlpha(0.6f)),
            GameSprites.Scenes.Sprites.IntroNotice.Scene.Translate(480f, 187f, 0f),
            button.Scene().Translate(922f, 375f, 0f)
        });
    }

    private static Scene BuildFinaleNotice()
    {
        ActionScene button = new ActionScene(GameSprites.Scenes.Sprites.OkButton, GameSprites.Scenes.Sprites.OkButtonHover, MathUtil.NoOp);
        return Scene.Group(new Scene[]
        {
            Scene.RectangleFilled(GameState.GetCurrentCell().GetBounds(), Color4.Black().WithAlpha(0.6f)),
            GameSprites.Scenes.Sprites.FinaleNotice.Scene.Translate(472f, 172f, 0f),
            button.Scene().Translate(464f, 290f, 0f)
        });
    }

    /// <summary>
    /// Used by the results view. It takes the first visible panel in panels order; First throws
    /// InvalidOperationException when no panel is visible.
    /// </summary>
    private ItemQueue<Vector2> FindPin(PickQuery query)
    {
        return VisiblePanels().First().FindPushpin(query);
    }

    /// <summary>
    /// Action of the confirm dialog built in the constructor.
    /// </summary>
    private void UnlockLobby()
    {
        host.SetLobbyLocked(false);
    }

    private Scene BuildRoot()
    {
        return Scene.Group(BuildSections());
    }

    /// <summary>
    /// Drives the bonus hint on StageThree.
    /// </summary>
    private static bool IsBonusVisible(SlotEntry entry)
    {
        return entry.player == EncounterScripts.Hollow && (entry.flags & SlotFlags.Visible) == SlotFlags.Visible;
    }

    private void OnMenuPressed()
    {
        Audio.Play(Sounds.TokenSet24.TokenSet30.Click);
        host.SetLobbyLocked(true);
    }

    private void DisableAutoJoin()
    {
        host.SetAutoJoin(false);
    }

    private void EnableAutoJoin()
    {
        host.SetAutoJoin(true);
    }

    /// <summary>
    /// Does the same as LeaveTeam: both send an empty team to the host.
    /// </summary>
    private void ClearTeamSelection()
    {
        host.SelectTeam(Maybe.Empty);
    }

    private void LeaveTeam()
    {
        host.SelectTeam(Maybe.Empty);
    }

    /// <summary>
    /// A panel counts as visible only when it has expanded content and its pin is found in the root
    /// scene.
    /// </summary>
    private bool IsPanelVisible(DropdownPanel panel)
    {
        if (panel.GetExpandedContent().HasValue())
        {
            return scene.FindPushpin(panel.Pin).HasValue();
        }
        return false;
    }

    private Scene PlacePanel(DropdownPanel panel)
    {
        // Aligns the left-middle point of the panel's view bounds with its pin, moved 15 to the
        // left, then shifts the bounds to fit inside the view rectangle before placing the content
        // at their top-left.
        Vector2 offset = scene.FindPushpin(panel.Pin).GetValue() - panel.GetViewBounds().PointAt(Anchor.Left, 0f) + new Vector2(-15f, 0f);
        FloatRect bounds = panel.GetViewBounds().Offset(offset);
        bounds = bounds.Offset(bounds.OffsetToFit(GameState.GetViewRect(), 0f));
        return panel.GetExpandedContent().GetValue().Translate(bounds.TopLeft());
    }

    /// <summary>
    /// Filter for the map while panels are expanded: only UniformScaleTransform events, which drive
    /// marker timers, pass.
    /// </summary>
    private static bool IsScaleEvent(CullContext context)
    {
        return context is UniformScaleTransform;
    }

    /// <summary>
    /// Escape does what the menu button does, without its click sound.
    /// </summary>
    private void OnKeyDown(KeyDownEvent e)
    {
        if (e.Key == Key.Escape)
        {
            host.SetLobbyLocked(true);
        }
    }

    /// <summary>
    /// Hovering tints the thumbnail at 0.8.
    /// </summary>
    private Scene BuildMissionCard(IDeployRule rule)
    {
        return new ActionScene(rule.Thumbnail, rule.Thumbnail.WithSliceEffect(SliceEffect.Tint, new FloatOption(0.8f)), () =>
        {
            Audio.Play(Sounds.TokenSet24.TokenSet30.Click);
            Audio.Play(Sounds.TokenSet24.TokenSet29.Open);
            host.SelectDeployRule(rule);
            missionPicker = Maybe.Empty;
        }).Scene().WithPadding(3, 0);
    }

    /// <summary>
    /// One map marker per combatant. It holds flags, a selection-ring timer, a one-shot animation
    /// timer and particles. The marker scene is rebuilt on each flag change, while the timers live
    /// on the slot and survive.
    /// </summary>
    private sealed class PlayerSlot : ScreenBase
    {
        Scene ScreenBase.GetScene() { return Scene; }
        /// <summary>
        /// Shared variants. PlayAnimation compares against them to choose the cheer or unlock
        /// sound, and the marker's draw step compares against UnlockedVariant to know when to show
        /// the ring.
        /// </summary>
        private static readonly AnimationVariant UnlockedVariant = new AnimationVariant(StringTable.Get(-160818363));
        private static readonly AnimationVariant ActiveVariant = new AnimationVariant(StringTable.Get(-160818346));
        private static readonly AnimationVariant AlternateVariant = new AnimationVariant(StringTable.Get(-160818311));

        /// <summary>
        /// Replaced by UpdateMarker; Scene reads it through a dynamic scene, so a new marker
        /// appears without replacing Scene.
        /// </summary>
        private Scene markerScene;
        public readonly Combatant Player;
        private SlotFlags flags;
        private bool isSelected;
        private readonly LobbyPanel panel;
        /// <summary>
        /// Drives the ring animation of a selected marker; reset by SetSelected and when the unlock
        /// animation finishes.
        /// </summary>
        private float selectionTime;
        /// <summary>
        /// Set once a NewlyUnlocked or Active marker is built and never cleared; while it is set
        /// and the animation has not started, no path dots are drawn.
        /// </summary>
        private bool canAnimate;
        private readonly IParticleSystem particles = new ProjectileSystem();
        private SceneAnimator markerAnimator = GameSprites.Scenes.Sprites.CombatantMarker.CreateAnimator(null);
        /// <summary>
        /// Negative until PlayAnimation; after that it only grows, so the animation plays once.
        /// </summary>
        private float animationTime = -1f;

        public PlayerSlot(Combatant player, SlotFlags flags, LobbyPanel panel)
        {
            Player = player;
            this.panel = panel;
            markerAnimator.TrySetScene(new HotspotKind(StringTable.Get(-160818326)), player.Portrait);
            // A visible slot has its variant overwritten by UpdateMarker straight away, so this
            // setting lasts only for slots created hidden.
            if ((flags & SlotFlags.Alternate) == SlotFlags.Alternate)
            {
                markerAnimator.Variant = new AnimationVariant(StringTable.Get(-160818311));
            }
            UpdateMarker(flags);
            this.flags = flags;
            Scene = Scene.Dynamic(() => markerScene);
        }

        public Scene Scene { get; private set; }

        public SlotFlags GetFlags()
        {
            return flags;
        }

        /// <summary>
        /// Equal flags return early, so a rebuild with unchanged flags keeps the marker's captured
        /// hover and ring state.
        /// </summary>
        public void SetFlags(SlotFlags newFlags)
        {
            if (newFlags == flags)
            {
                return;
            }
            UpdateMarker(newFlags);
            flags = newFlags;
        }

        public bool IsSelected()
        {
            return isSelected;
        }

        /// <summary>
        /// Always restarts the ring timer, even when the selection does not change.
        /// </summary>
        public void SetSelected(bool selected)
        {
            isSelected = selected;
            selectionTime = 0f;
        }

        /// <summary>
        /// Does nothing unless a NewlyUnlocked or Active marker allowed animation and it has not
        /// started. The Active variant plays a cheer, the Unlocked variant an unlock sound, and
        /// other variants are silent.
        /// </summary>
        public void PlayAnimation()
        {
            if (canAnimate && animationTime < 0f)
            {
                animationTime = 0f;
                if (markerAnimator.Variant == ActiveVariant)
                {
                    Sounds.TokenSet24.Cheer.PlayAt(default(Vector3));
                    return;
                }
                if (markerAnimator.Variant == UnlockedVariant)
                {
                    Sounds.TokenSet24.Unlock.PlayAt(default(Vector3));
                }
            }
        }

        /// <summary>
        /// Hidden flags give an empty marker. Otherwise a marker is built whose event handlers
        /// capture newFlags, which stays correct because SetFlags calls this on every change.
        /// </summary>
        private void UpdateMarker(SlotFlags newFlags)
        {
            if (!((newFlags & SlotFlags.Visible) == SlotFlags.Visible))
            {
                markerScene = Scene.Empty;
                return;
            }
            Scene infoCard = BuildInfoCard(Player);
            // A marker right of the crop rectangle's centre opens its card 50 to its left;
            // otherwise 50 to its right.
            if (Player.Position.X > ItemInfoCropRect.Center().X)
            {
                infoCard = infoCard.SetOrigin(Anchor.Right, 0f).Translate(Player.Position + new Vector2(-50f, 0f)).MovedWithin(ItemInfoCropRect);
            }
            else
            {
                infoCard = infoCard.SetOrigin(Anchor.Left, 0f).Translate(Player.Position + new Vector2(50f, 0f)).MovedWithin(ItemInfoCropRect);
            }
            // Variant priority is NewlyUnlocked, then Active, then Alternate or the default. Only
            // the first two enable animation, and NewlyUnlocked also queues a smoke trail that
            // starts after a 1.33 pause.
            if ((newFlags & SlotFlags.NewlyUnlocked) == SlotFlags.NewlyUnlocked)
            {
                markerAnimator.Variant = UnlockedVariant;
                ParticleSpawner spawner = new ParticleSpawner(SceneTemplates.SmokeTrail, 1000f, Vector2.Zero, 0, 60);
                spawner.AddPause(1.33f);
                particles.AddBody(spawner);
                canAnimate = true;
            }
            else if ((newFlags & SlotFlags.Active) == SlotFlags.Active)
            {
                markerAnimator.Variant = ActiveVariant;
                canAnimate = true;
            }
            else
            {
                markerAnimator.Variant = (newFlags & SlotFlags.Alternate) == SlotFlags.Alternate ? AlternateVariant : AnimationVariant.Default;
            }
            SceneAnimator ring = GameSprites.Scenes.Sprites.SelectionRing.CreateAnimator(null);
            ring.SetCompleted(true);
            FloatRect hitArea = new FloatRect(-34f, -25f, 67f, 42f);
            bool hovered = false;
            // A newly unlocked marker hides its ring until the unlock animation finishes.
            bool showRing = !((newFlags & SlotFlags.NewlyUnlocked) == SlotFlags.NewlyUnlocked);

            markerScene = Scene.Group(new Scene[]
            {
                Scene.EventHandler<MouseDownEvent>(e =>
                {
                    // Clicks select the player only when Clickable is set and the position lies in
                    // the hit area.
                    if ((newFlags & SlotFlags.Clickable) == SlotFlags.Clickable && hitArea.Contains(e.Position))
                    {
                        Audio.Play(Sounds.TokenSet24.TokenSet30.Click);
                        panel.host.SelectPlayer(Player);
                    }
                }),
                Scene.EventHandler<MouseMotionEvent>(e =>
                {
                    // Acts only when the hover state flips: entering shows this card, leaving
                    // hides it only if it is still this card.
                    bool wasHovered = hovered;
                    hovered = hitArea.Contains(e.Position);
                    if (wasHovered == hovered)
                    {
                        return;
                    }
                    if (hovered)
                    {
                        panel.ShowHover(Player, infoCard);
                        return;
                    }
                    panel.HideHover(Player);
                }),
                Scene.EventHandler<UniformScaleTransform>(e =>
                {
                    // These events act as the clock: the selection timer always runs, while the
                    // animation timer and particles advance only after PlayAnimation.
                    selectionTime += (float)e.Elapsed;
                    if (animationTime >= 0f)
                    {
                        animationTime += (float)e.Elapsed;
                        particles.Step((float)e.Elapsed);
                    }
                }),
                Scene.Dynamic(() =>
                {
                    Scene particleScene = Scene.Group(particles.GetScenes().Select(pair => pair.Value));
                    // When the unlock animation reports Finished, the ring appears and the
                    // selection timer restarts.
                    if (!showRing && markerAnimator.Variant == UnlockedVariant)
                    {
                        if (markerAnimator.GetStatus(animationTime >= 0f ? animationTime : 0f) == AnimationStatus.Finished)
                        {
                            selectionTime = 0f;
                            showRing = true;
                        }
                    }
                    Scene marker = markerAnimator.GetAt(animationTime >= 0f ? animationTime : 0f);
                    // Markers without the Unlocked flag are drawn gray.
                    if (!((newFlags & SlotFlags.Unlocked) == SlotFlags.Unlocked))
                    {
                        marker = marker.WithColor(Color4.Gray());
                    }
                    Scene withRing = showRing ? Scene.Group(new Scene[] { ring.GetAt(IsSelected() ? selectionTime : 0f), marker }) : marker;
                    // A selected marker is drawn at full size with its ring. A hovered marker that
                    // is both Unlocked and Clickable gets the ring at 0.7 scale; any other marker
                    // is drawn alone at 0.7.
                    Scene shown = isSelected ? withRing : (hovered && (newFlags & (SlotFlags.Unlocked | SlotFlags.Clickable)) == (SlotFlags.Unlocked | SlotFlags.Clickable) ? withRing : marker).Scale(0.7f);
                    return Scene.Group(new Scene[] { particleScene, shown });
                })
            }).Translate(Player.Position);
        }

        private Scene BuildInfoCard(Combatant player)
        {
            FloatRect frameBounds = GameSprites.Scenes.Sprites.InfoFrame.Scene.Bounds;
            // Content width is the frame sprite's width less 15; the frame is then scaled to the
            // content grown by 20 and 15.
            int width = (int)frameBounds.Width() - 15;
            Scene top = SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Lobby.Dividers.Top, width);
            Scene bottom = SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Lobby.Dividers.Bottom, width);
            Scene line = SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Lobby.Dividers.Line, width);
            // Available modes are listed in a fixed order (skirmish, puzzle, nemesis, grudge),
            // each after a divider line.
            List<Scene> modes = new List<Scene>();
            if (player.IsAvailable())
            {
                modes.Add(line);
                modes.Add(SceneBuilder2.WrappedText(GetModeLabel(player, GameMode.Skirmish), -1));
            }
            if (player.PuzzleRules.HasValue())
            {
                modes.Add(line);
                modes.Add(SceneBuilder2.WrappedText(GetModeLabel(player, GameMode.Puzzle), -1));
            }
            if (player.CanRetreat)
            {
                modes.Add(line);
                modes.Add(SceneBuilder2.WrappedText(GetModeLabel(player, GameMode.Nemesis), -1));
            }
            if (player.GrudgeRules.HasValue())
            {
                modes.Add(line);
                modes.Add(SceneBuilder2.WrappedText(GetModeLabel(player, GameMode.GrudgeMatch), -1));
            }
            Scene content = Scene.Column(Alignment.Left, 2f, new Scene[]
            {
                Scene.Text(player.Name.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame21, TextAlign.CenterWrapped, 1024)
                    .AddAt(Anchor.Bottom, -5, Scene.Text(player.Description.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame19, TextAlign.CenterWrapped, 1024))
                    .WithColor(SceneBuilder2.TextColor)
                    .WithMinimumSize((float)width, 1f, Anchor.None),
                Scene.Space(1f, 2f),
                top,
                SceneBuilder2.WrappedText(LocalizedStrings.Translate(StringTable.Get(-160818396), null), -1),
                BuildStars(player),
                Scene.Space(1f, 3f),
                Scene.Column(Alignment.Left, 2f, modes),
                bottom,
                GameSprites.Scenes.Sprites.InfoFooter
            });
            return GameSprites.Scenes.Sprites.InfoFrame.Scene.ScaleTo(content.Bounds.Grow(20f, 15f)).AddAtCenter(content);
        }

        /// <summary>
        /// Reads the current flags. Hidden slots, and the first combatant in its group (no previous
        /// one), get no path.
        /// </summary>
        public Scene BuildDynamicSlot()
        {
            if (!((GetFlags() & SlotFlags.Visible) == SlotFlags.Visible))
            {
                return Scene.Empty;
            }
            ItemQueue<Combatant> previous = Player.GetGroup().GetPrevious(Player);
            if (!previous.HasValue())
            {
                return Scene.Empty;
            }
            // Dynamic, so the dots grow as animationTime advances.
            return Scene.Dynamic(() => Scene.Group(BuildPathDots(previous.GetValue())).WithFlooredVertexPositions(false));
        }

        private IEnumerable<Scene> BuildPathDots(Combatant previous)
        {
            Vector2 offset = Player.Position - previous.Position;
            Vector2 origin = previous.Position;
            Vector2 step = offset.Normalized() * 7f;
            // Not started and allowed to animate gives -1, so no dots until the animation plays.
            // Not started and not animatable gives no limit. Once started, a newly unlocked slot
            // reveals 100 units per second; any other slot has no limit.
            float budget = animationTime < 0f
                ? (canAnimate ? -1f : float.MaxValue)
                : ((flags & SlotFlags.NewlyUnlocked) == SlotFlags.NewlyUnlocked ? animationTime * 100f : float.MaxValue);
            // Dots are spaced 7 apart, starting at the third step. For a length of 70, i runs 3 to
            // 9, giving 7 dots. A budget of 20 gives 3 dots (20, 13, 6, then -1 stops).
            for (int i = 3; i < offset.Length / 7f && budget > 0f; i++)
            {
                yield return GameSprites.Scenes.Sprites.PathDot.Scene.Translate(origin + (float)i * step - GameSprites.Scenes.Sprites.PathDot.Scene.Bounds.Center());
                budget -= 7f;
            }
        }
    }

    /// <summary>
    /// A mutable pair used as Rebuild input; only entries with the Visible flag get a marker.
    /// </summary>
    public sealed class SlotEntry
    {
        public SlotFlags flags;
        public Combatant player;

        public SlotEntry()
        {
            flags = SlotFlags.None;
            player = null;
        }
    }

    public sealed partial class LobbySeat : IEquatable<LobbySeat>
    {
        /// <summary>
        /// Seat state shown by the team panel. Equality ignores SlotIndex and isHidden.
        /// </summary>
        public SeatState State;
        public ItemQueue<Team> Team;
        public int SlotIndex;
        public ClosedReason ClosedReason;
        public string Message;
        public bool IsHost;
        public bool IsLocalPlayer;
        public bool isHidden;

        /// <summary>
        /// Starts with no team, not host and not local; isHidden keeps its default false.
        /// </summary>
        public LobbySeat(SeatState state, int slotIndex)
        {
            State = state;
            Team = Maybe.Empty;
            SlotIndex = slotIndex;
            ClosedReason = ClosedReason.Friendly;
            Message = StringTable.Get(-160818418);
            IsHost = false;
            IsLocalPlayer = false;
        }

        /// <summary>
        /// Compares State, Team, ClosedReason, Message, IsHost and IsLocalPlayer; a null argument
        /// gives false.
        /// </summary>
        public bool Equals(LobbySeat other)
        {
            if (object.ReferenceEquals(other, null))
                return false;
            return State == other.State &&
                Team == other.Team &&
                ClosedReason == other.ClosedReason &&
                Message == other.Message &&
                IsHost == other.IsHost &&
                IsLocalPlayer == other.IsLocalPlayer;
        }

        public override bool Equals(object obj)
        {
            var o = obj as LobbySeat;
            return !object.ReferenceEquals(o, null) && Equals(o);
        }

        /// <summary>
        /// Throws NotSupportedException, so seats cannot be keys in hashed collections such as
        /// HashSet or Dictionary.
        /// </summary>
        public override int GetHashCode()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Two nulls are equal; a null and a non-null seat are not.
        /// </summary>
        public static bool operator ==(LobbySeat x, LobbySeat y)
        {
            if (object.ReferenceEquals(x, null))
                return object.ReferenceEquals(y, null);
            return x.Equals(y);
        }

        public static bool operator !=(LobbySeat x, LobbySeat y)
        {
            return !(x == y);
        }
    }

    /// <summary>
    /// BuildTeamSeats drops Closed seats, BuildTeamButton treats Occupied and Closed as full, and
    /// only Occupied seats show a name.
    /// </summary>
    public enum SeatState
    {
        Closed = 0,
        JoinButton = 1,
        Open = 2,
        Occupied = 3
    }
}
