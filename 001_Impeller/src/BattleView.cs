/*
 * Builds and drives the battle screen: two team sidebars, a central team panel, the HUD overlay,
 * an end-turn corner and the board camera, all composed into one scene whose saturation is dimmed
 * while the game is paused. The constructor builds each sidebar once from the match rules, and
 * each sidebar widget that needs time is registered as a receiver. Update is then called once per
 * frame: it advances playback and the scheduler, then the intro and countdown clocks, every
 * receiver and the floating coin effects. Battle event handlers route each event to the camera,
 * the panel or the combat effects factory. Spawn and recall events animate coins flying to or
 * leaving slots beside a team's header.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BattleState = Combatant.BattleState;
using Impeller;

internal sealed partial class BattleView : IBatchProcessor, ScreenBase, IFloatReceiver
{
    private readonly GameContext context;
    private readonly Camera2 camera;
    public readonly HudOverlay Overlay;
    private readonly TeamPanel panel;
    /// <summary>
    /// Widgets created by BuildSidebar; Update advances each of them every frame.
    /// </summary>
    private readonly List<IFloatReceiver> receivers = new List<IFloatReceiver>();
    /// <summary>
    /// Coin particle trails started by PlaySpawnEffects; Update removes them once their spawner is
    /// exhausted.
    /// </summary>
    private readonly List<FloatingEffect> floatingEffects = new List<FloatingEffect>();
    private readonly HistoryLog history;
    private readonly Action returnAction;
    private readonly Scene boardScene = Scene.Empty;
    /// <summary>
    /// Pushpins placed in the header of each team whose rules allow free placement; only those
    /// teams have an entry, and SlotPosition reads it without a key check.
    /// </summary>
    private readonly Dictionary<Team, PickQuery> anchors = new Dictionary<Team, PickQuery>();
    /// <summary>
    /// Coins that have arrived at a team's slots; the team header reads this through a lambda, so
    /// the shown number rises only when each coin lands.
    /// </summary>
    private readonly Dictionary<Team, int> landedCount = new Dictionary<Team, int> { { Team.LeftTeam, 0 }, { Team.RightTeam, 0 } };
    /// <summary>
    /// Slots already taken by coins, including coins still in flight; it is raised as soon as a
    /// spawn is handled, so coins launched together target different slots.
    /// </summary>
    private readonly Dictionary<Team, int> reservedCount = new Dictionary<Team, int> { { Team.LeftTeam, 0 }, { Team.RightTeam, 0 } };

    private Vector2 mousePosition = Vector2.Zero;
    /// <summary>
    /// Pause dimming amount, from 0 up to GameConfig.IdleAlpha, passed to the saturation slice
    /// effect.
    /// </summary>
    private float dimLevel;
    /// <summary>
    /// Seconds since the context started; BuildLayout slides the panels in over its first second.
    /// </summary>
    private float introTime;
    /// <summary>
    /// Seconds since StartCountdown, or empty before it; BuildSlide uses it to swap the header for
    /// the counter.
    /// </summary>
    private ItemQueue<float> countdown = Maybe.Empty;

    public BattleView(GameContext context, Team team, HistoryLog history, Action returnAction)
    {
        this.context = context;
        this.history = history;
        // The return action is wrapped once here so every use of it, such as the replay exit
        // button, gets click feedback.
        this.returnAction = SceneBuilder2.WithClickFeedback(returnAction);

        // The camera receives a lambda rather than the scene, so it reads boardScene at call time
        // and sees the layout assigned further down in this constructor.
        this.camera = new Camera2(this.context, () => this.boardScene);
        this.Overlay = new HudOverlay(this.context);
        this.panel = new TeamPanel(this, team);

        // In a non-versus campaign match, the sidebar for the combatant's own team is left empty,
        // and only the other team's sidebar is built.
        bool hideOwnSidebar = this.context.GetCombatant().Campaign.HasValue()
            && !this.context.GetCombatant().Campaign.Value().IsVersus
            && this.context.GetMatch().Mode == GameMode.Campaign;

        Scene leftPanel = Scene.Empty;
        Scene rightPanel = Scene.Empty;
        if (!hideOwnSidebar || this.context.GetCombatant().Team != Team.LeftTeam)
        {
            leftPanel = BuildSidebar(Team.LeftTeam);
        }

        if (!hideOwnSidebar || this.context.GetCombatant().Team != Team.RightTeam)
        {
            rightPanel = BuildSidebar(Team.RightTeam);
        }

        Scene centerPanel = GameSprites.Scenes.Hud.CornerPlain;

        // Puzzle matches and campaigns without turns show the plain corner sprite instead of the
        // end-turn button.
        bool noEndTurn = this.context.GetMatch().Mode == GameMode.Puzzle
            || this.context.GetCombatant().Campaign.HasValue() && !this.context.GetCombatant().Campaign.Value().HasTurns;
        if (!noEndTurn)
        {
            var endTurnButton = new ActionScene(
                GameSprites.Scenes.Hud.EndTurnNormal,
                GameSprites.Scenes.Hud.EndTurnPressed,
                GameSprites.Scenes.Hud.EndTurnHover,
                EndTurn,
                MathUtil.Noop,
                MathUtil.Noop);
            // Clicks count only inside this five-point polygon, which matches the button's drawn
            // shape rather than its bounding box.
            endTurnButton.SetHitArea(new Polygon(new[]
            {
                new Vector2(30f, 21f),
                new Vector2(112f, 23f),
                new Vector2(113f, 87f),
                new Vector2(29f, 86f),
                new Vector2(12f, 55f)
            }));
            centerPanel = endTurnButton.Content();
        }

        // Scene.Dynamic rebuilds the layout on each request, so the intro slide in BuildLayout
        // follows introTime.
        this.boardScene = Scene.Dynamic(() => BuildLayout(leftPanel, rightPanel, centerPanel));

        Scene slicedContent = Scene.Group(new Scene[]
        {
            Scene.EventHandler<MouseMotionEvent>(e => this.mousePosition = e.Position),
            this.camera.Content,
            Scene.Dynamic(BuildCameraOverlay)
        });

        // The saturation effect is rebuilt on each request with the current dimLevel, so the
        // dimming eases in and out as Update changes that value.
        this.Content = Scene.Dynamic(() => slicedContent.WithSliceEffect(NamedSliceEffect.Saturation, new FloatOption(this.dimLevel)));
    }

    public Scene Content { get; private set; }
    Scene ScreenBase.GetScene() => Content;

    bool IBatchProcessor.IsReady()
    {
        return this.context.IsStarted();
    }

    int IBatchProcessor.GetPriority()
    {
        return this.context.GetCurrentTurn().Score();
    }

    void IBatchProcessor.CollectBuilders(ItemQueue<ISceneBuilder> item)
    {
        // An empty item cancels any placement in progress; a present item is cast to SpawnRecord
        // and starts placement mode.
        BeginDeploy(item.HasValue() ? Maybe.Some<SpawnRecord>(item.Value() as SpawnRecord) : ItemQueue<SpawnRecord>.None());
    }

    bool IBatchProcessor.TryRegister(ItemQueue<Subscriber> subscriber)
    {
        if (subscriber.HasValue())
        {
            // True when any bound unit's class profile lists this subscriber among its listeners;
            // an empty subscriber is never registered.
            return this.context.GetBindings().Any(binding => binding.target.GetState().Class.Profile.Listeners.Contains(subscriber.Value()));
        }

        return false;
    }

    void IFloatReceiver.SetValue(float elapsed)
    {
        Update(elapsed);
    }

    public TeamPanel GetPanels()
    {
        return this.panel;
    }

    public bool IsBoardInteractive()
    {
        return this.camera.IsInteractive;
    }

    public void SetBoardInteractive(bool interactive)
    {
        this.camera.IsInteractive = interactive;
    }

    /// <summary>
    /// Called once per frame, also through IFloatReceiver.SetValue, with the seconds elapsed since
    /// the last frame.
    /// </summary>
    public void Update(float elapsed)
    {
        if (!this.context.IsPaused())
        {
            // The scheduler only runs when playback has reached Finished in this same frame, so
            // queued actions wait until the current playback is done.
            this.context.GetPlayback().Advance(elapsed);
            if (this.context.GetPlayback().State == PlaybackState.Finished)
            {
                this.context.GetScheduler().Advance(elapsed);
            }
        }

        // Intro and countdown clocks only run after the context has started, so the intro slide
        // holds at its full offset until then.
        if (this.context.IsStarted())
        {
            this.introTime += elapsed;
            if (this.countdown.HasValue())
            {
                this.countdown = Maybe.Some(this.countdown.Value() + elapsed);
            }
        }

        this.panel.Update(elapsed);
        this.Overlay.Update(elapsed);
        this.camera.Update(elapsed);

        foreach (IFloatReceiver receiver in this.receivers)
        {
            receiver.SetValue(elapsed);
        }

        // Finished effects are dropped before the rest are advanced, so an effect that finishes
        // this frame is still advanced once and removed on the next frame.
        this.floatingEffects.RemoveAll(effect => effect.IsFinished());

        foreach (FloatingEffect effect in this.floatingEffects)
        {
            effect.Advance(elapsed);
        }

        {
            // Dimming moves at 10 units per second, up while paused and down otherwise. At 60
            // frames per second each frame changes it by about 0.167, so it reaches IdleAlpha or 0
            // within a few frames.
            float direction = this.context.IsPaused() ? 1 : -1;
            this.dimLevel += direction * elapsed / 0.1f;
            this.dimLevel = MathUtil.Clamp(0f, GameConfig.IdleAlpha, this.dimLevel);
        }
    }

    public void ForwardTeamEvent(BattleEvents.TeamEvent teamEvent)
    {
        // The team event is handled by the rules for the current match mode, which receive the
        // camera, the context and the battlefield.
        this.context.GetCombatant().GetRules(this.context.GetMatch().Mode).OnTeamEvent.Invoke(
            this.camera, this.context, this.context.GetBattlefield(), teamEvent.Kind, teamEvent.Data);
    }

    private void BeginDeploy(ItemQueue<SpawnRecord> record)
    {
        // With no record, the camera leaves placement mode and the primary camera is marked; with
        // a record, placement starts and the secondary camera is marked.
        if (!record.HasValue())
        {
            this.camera.CancelPlacement();
            DiagnosticInfo.Mark(GameState.PrimaryCamera.Id);
            return;
        }

        this.camera.BeginPlacement(record.Value().Unit, keys => OnDeployed(record.Value(), keys));
        DiagnosticInfo.Mark(GameState.SecondaryCamera.Id);
    }

    private void OnDeployed(SpawnRecord record, IEnumerable<IEntryKey> keys)
    {
        // The keys are copied into an array before the panel is cleared and the deploy runs, so
        // the sequence is read only once.
        IEntryKey[] entryKeys = keys.ToArray();
        this.panel.Clear();
        this.panel.Show(record);
        this.context.Deploy(record, entryKeys);
    }

    public void ClearPanels()
    {
        this.panel.Clear();
    }

    public void ShowPanel(int index)
    {
        this.panel.Highlight(index);
    }

    public void StartCountdown()
    {
        // Only the first call starts the countdown; later calls do not restart it from zero.
        if (!this.countdown.HasValue())
        {
            this.countdown = Maybe.Some(0f);
        }
    }

    /// <summary>
    /// Runs once from the constructor, so the rules and the current turn are read only at
    /// construction time. Widgets are added in order from the top of the column down, and each
    /// timed widget is also added to receivers.
    /// </summary>
    private Scene BuildSidebar(Team team)
    {
        var items = new List<Scene>();

        // Cards for the team's own tiles come first, in tile index order.
        foreach (Tile tile in this.context.GetBoard().GetTiles()
            .Where(t => t.Category() == team)
            .OrderBy(t => t.Index()))
        {
            var card = new UnitCard(tile, this.context, this.history);
            items.Add(card.Content);
            this.receivers.Add(card);
        }

        BattleState rules = this.context.GetCombatant().GetRules(this.context.GetMatch().Mode);

        if (rules.IsTeamFree(team))
        {
            // The header counts landed coins through a lambda, so it follows landedCount as coins
            // arrive.
            var header = new TeamHeader(this.context, team, () => this.landedCount[team]);
            Scene headerScene = header.GetScene();
            var anchor = new PickQuery();
            // The zero-offset pushpin lets SlotPosition find where the header ends up on screen
            // after layout.
            headerScene = headerScene.Add(Scene.Pushpin(anchor, default(Vector2)));
            this.anchors[team] = anchor;

            var counter = new UnitCounter(this.context, team, () => this.context.GetRoster().CountFor(team));
            Scene counterScene = Audio.Render(counter);

            Scene entry = headerScene;
            // Only the opposing team's header slides away to reveal the unit counter, and only
            // when some wave is marked as an intro.
            if (team != this.context.GetCombatant().Team && rules.Waves.Any(wave => wave.IsIntro))
            {
                entry = Scene.Dynamic(() => BuildSlide(team, headerScene, counterScene));
            }

            items.Add(entry);
            this.receivers.Add(header);
            this.receivers.Add(counter);
        }

        if (rules.WinCondition.HasValue())
        {
            var badge = new ProgressBadge(this.context, team);
            items.Add(Audio.Render(badge));
            this.receivers.Add(badge);
        }

        if (rules.LoseCondition.HasValue())
        {
            var meter = new CountMeter(this.context, team);
            items.Add(Audio.Render(meter));
            this.receivers.Add(meter);
        }

        // Escort holds a unit class and a team; the banner appears only on that team's sidebar.
        // The Entry135 class gets a fixed text; any other class is inserted by its lowercase name.
        if (rules.Escort.HasValue() && team == rules.Escort.Value().Item2)
        {
            string text;
            if (rules.Escort.Value().Item1 == FieldRegistry.Entry135)
            {
                text = LocalizedStrings.Translate(StringTable.Get(-160810521), null);
            }
            else
            {
                text = string.Format(
                    LocalizedStrings.Translate(StringTable.Get(-160810512), null),
                    rules.Escort.Value().Item1.Name.ToLower(CultureInfo.CurrentCulture));
            }

            items.Add(BuildBanner(text));
        }

        // Hint holds a team and its text; the text is shown only on that team's sidebar.
        if (rules.Hint.HasValue() && team == rules.Hint.Value().Item1)
        {
            items.Add(BuildBanner(rules.Hint.Value().Item2));
        }

        // When the pick is open, a pick counter shows on the picking team's sidebar. When it is
        // closed, the current-turn team's sidebar instead gets a header whose title depends on
        // whether that team is the one picking.
        if (rules.FirstPick.MapOr(false, pick => pick.Item2 == team) && rules.IsOpen)
        {
            var picks = new PickCounter(this.context, rules.FirstPick.Value().Item1);
            items.Add(Audio.Render(picks));
            this.receivers.Add(picks);
        }

        if (team == this.context.GetCurrentTurn().Category())
        {
            if (rules.Budget.HasValue())
            {
                var budgetHeader = new SectionHeader(this.context, LocalizedStrings.Translate(StringTable.Get(-160810533), null), rules.Budget.Value());
                items.Add(Audio.Render(budgetHeader));
                this.receivers.Add(budgetHeader);
            }

            if (rules.FirstPick.HasValue() && !rules.IsOpen)
            {
                string title = rules.FirstPick.Value().Item2 == team
                    ? LocalizedStrings.Translate(StringTable.Get(-160810570), null)
                    : LocalizedStrings.Translate(StringTable.Get(-160810586), null);
                var pickHeader = new SectionHeader(this.context, title, rules.FirstPick.Value().Item1);
                items.Add(Audio.Render(pickHeader));
                this.receivers.Add(pickHeader);
            }
        }

        if (rules.Forbidden.Contains(team))
        {
            items.Add(BuildBanner(LocalizedStrings.Translate(StringTable.Get(-160810617), null)));
            var progress = new ProgressMeter(this.context);
            items.Add(Audio.Render(progress));
            this.receivers.Add(progress);
        }

        if (rules.Reinforcement.HasValue() && rules.Reinforcement.Value().Item2 == team)
        {
            var banner = new StatusBanner(this.context, rules.Reinforcement.Value().Item1);
            items.Add(Audio.Render(banner));
            this.receivers.Add(banner);
        }

        // During a replay, an exit button is added to the sidebar of the team whose turn it was at
        // construction.
        if (GameState.Session.IsReplay && team == this.context.GetCurrentTurn().Category())
        {
            var exitButton = new ActionScene(GameSprites.Scenes.Banners.ExitButton, GameSprites.Scenes.Banners.ExitButton, this.returnAction);
            items.Add(exitButton.Content());
        }

        // The left sidebar aligns to its end and the right to its start, so both columns align
        // toward the board.
        return Scene.Column(team == Team.LeftTeam ? Alignment.End : Alignment.Start, -1f, items);
    }

    private static Scene BuildBanner(string text)
    {
        // The text is wrapped to 110 units, centred, and moved to 71, 37 so it sits on the ribbon
        // sprite.
        return Scene.Group(new Scene[]
        {
            GameSprites.Scenes.Banners.Ribbon.Scene,
            Scene.Text(text, SpriteSheet.BannerFont, TextAlign.Center, 110)
                .WithColor(SceneBuilder2.BannerColor)
                .Center()
                .Translate(71f, 37f, 0f)
        });
    }

    private Scene BuildSlide(Team team, Scene headerScene, Scene counterScene)
    {
        // The header slides 300 units away over the first 0.8 seconds of the countdown, and the
        // counter slides in over 0.8 seconds starting at 0.6 seconds. At 0.4 seconds the header's
        // progress is 0.5 and the counter's is -0.25, so the two moves overlap for 0.2 seconds.
        float headerOffset = MathUtil.Lerp(0f, -300f, this.countdown.ValueOr(0f) / 0.8, Easings.EaseInOutSine);
        float counterOffset = MathUtil.Lerp(-300f, 0f, (this.countdown.ValueOr(0f) - 0.6) / 0.8, Easings.EaseInOutSine);
        // The left team moves in positive x and the right team in negative x, so the two teams'
        // headers slide in opposite directions.
        float direction = team == Team.LeftTeam ? 1 : -1;

        return Scene.Group(new Scene[]
        {
            Scene.Space(headerScene.Bounds),
            headerScene.Translate(headerOffset * direction, 0f, 0f),
            counterScene.Translate(counterOffset * direction, 0f, 0f)
        });
    }

    public void ApplySelection(BattleEvents.SelectionEvent selection)
    {
        // Each present record is passed to the panel as a scene builder, and empty entries stay
        // empty, so positions in the selection array are kept.
        this.panel.SetSelection(
            selection.Records
                .Select(record => record.HasValue() ? Maybe.Some<ISceneBuilder>(record.Value()) : ItemQueue<ISceneBuilder>.None())
                .ToArray(),
            selection.Selected);
    }

    public void ApplyTurnOrder(BattleEvents.TurnOrderEvent turnOrder)
    {
        this.panel.SetTurnOrder(turnOrder.Order, turnOrder.Current);
    }

    public void HandleBattleEvent(BattleEvents.CombatEvent combatEvent)
    {
        // These two kinds are handled in full here and return before the event's subject is looked
        // at.
        if (combatEvent.Kind == BuffKind.AirshipBombardment)
        {
            CombatEffectsFactory.PlayVictoryParade(this.context.GetBattlefield(), combatEvent.Cells);
            return;
        }

        if (combatEvent.Kind == BuffKind.FactoryFortExplode)
        {
            CombatEffectsFactory.PlayStartupSequence(this.context.GetBattlefield(), this.camera);
            return;
        }

        // The subject is either a unit id or a board cell, and each case has its own handler.
        combatEvent.Subject.Match(
            unitId => OnUnitIdReceived(combatEvent, unitId),
            cell => OnUnitPositionReceived(combatEvent, cell));
    }

    private void OnUnitIdReceived(BattleEvents.CombatEvent combatEvent, long unitId)
    {
        ItemQueue<UnitView> unit = this.context.GetBattlefield().FindUnit(unitId);
        ItemQueue<GridPoint> position = MathUtil.Flatten(unit.Map(view => this.context.FindPosition(view)));

        // The event is dropped unless both the unit and its board position can be found.
        if (unit.HasValue() && position.HasValue())
        {
            UnitView view = unit.Value();
            GridPoint cell = position.Value();
            BattleState rules = this.context.GetMatch().Combatant.GetRules(this.context.GetMatch().Mode);

            // When an Entry135 unit dies generically and the rules define OnStart, that hook runs
            // before the normal death effects.
            if (view.GetState().Class == FieldRegistry.Entry135
                && combatEvent.Kind == BuffKind.UnitDiesGenerically
                && rules.OnStart.HasValue())
            {
                rules.OnStart.Value().Invoke(this.camera, this.context, this.context.GetBattlefield());
            }

            CombatEffectsFactory.PlayCombatEvent(this.context, this.context.GetBattlefield(), combatEvent.Kind, cell, Maybe.Some(view), this.camera);
            PlayUnitEffects(combatEvent.Kind, view, cell);
        }
    }

    private void OnUnitPositionReceived(BattleEvents.CombatEvent combatEvent, GridPoint cell)
    {
        // The flyby kind shows a banner numbered by the cell's row and plays a sound instead of
        // the generic combat event.
        if (combatEvent.Kind == BuffKind.DmitryFlyby)
        {
            CombatEffectsFactory.ShowNumberedBanner(this.context.GetBattlefield(), cell.Y);
            Audio.Play(Sounds.TokenSet32.TokenSet51.TokenSet54.Flyby);
            return;
        }

        CombatEffectsFactory.PlayCombatEvent(this.context, this.context.GetBattlefield(), combatEvent.Kind, cell, Maybe.Empty, this.camera);
    }

    public void PlayIntroEffect(BattleEvents.IntroEvent intro)
    {
        CombatEffectsFactory.PlayManeuverSound(intro.Maneuver);
    }

    public void ApplyMoveResult(BattleEvents.MoveEvent move)
    {
        ItemQueue<UnitView> unit = this.context.GetBattlefield().FindUnit(move.UnitId);
        if (unit.HasValue())
        {
            this.camera.AnimateMove(unit.Value(), move.From, move.To, move.Route, move.Delay);
        }
    }

    public void ApplyAttackEffect(BattleEvents.AttackEvent attack)
    {
        this.camera.ShowAttack(attack);
    }

    public void ApplyStatusChange(BattleEvents.StatusEvent status)
    {
        this.camera.ShowStatus(status);
    }

    private Vector2 SlotPosition(int index, Team team)
    {
        // The slot offset comes from the layout chosen by the match's LayoutIndex and is added to
        // the header pushpin's position. The index is clamped to the last slot, so with four slots
        // index 6 uses slot 3 and extra coins stack there. If the pushpin is not found, the result
        // is the zero vector.
        ItemQueue<Vector2> anchor = this.Content.FindPushpin(this.anchors[team]);
        if (anchor.HasValue())
        {
            int layout = this.context.GetMatch().LayoutIndex;
            Vector2[] slots = MathUtil.TryGet<int, Vector2[]>(GameConfig.SlotLayouts, layout).ValueOr(new Vector2[0]);
            return anchor.Value() + slots[MathUtil.Clamp(0, slots.Length - 1, index)];
        }

        return default(Vector2);
    }

    public void PlaySpawnEffects(BattleEvents.SpawnEvent spawn)
    {
        var flashOffset = new Vector2(0f, 21f);
        // Row flashes are skipped in non-versus campaign matches, the same case in which the
        // constructor hides the player's own sidebar.
        bool campaignView = this.context.GetMatch().Mode == GameMode.Campaign
            && this.context.GetCombatant().Campaign.HasValue()
            && !this.context.GetCombatant().Campaign.Value().IsVersus;

        if (spawn.Row.HasValue() && !campaignView)
        {
            bool left = spawn.Team == Team.LeftTeam;
            // The row's centre gives y. The left team uses the current cell's x and the right team
            // uses 0.
            var position = new Vector2(
                left ? GameState.GetCurrentCell().X : 0,
                Camera2.CellBounds(new GridPoint(0, spawn.Row.Value())).Center().Y);
            float delay = spawn.Delay;

            // For the left team the flash is mirrored horizontally with an x scale of -1.
            IAnimatable<Sprite> flash = Labels.Place<Sprite>(
                Labels.WithHotspot(GameSprites.AnimationSets.Explosions.Flash.Create(null), HotspotKind.Default2),
                new AnimationState(position + flashOffset, default(Angle), new Vector2(left ? -1 : 1, 1f), 1f));

            // Left-team flashes target column BoardSize.X and right-team flashes target column -1,
            // so each sits one column past the board edge.
            this.context.GetBattlefield().Effects.Schedule(
                delay,
                new EffectTarget(BlendMode.Board, new GridPoint(spawn.Team == Team.LeftTeam ? GameConfig.BoardSize.X : -1, spawn.Row.Value())),
                flash);
            CombatEffectsFactory.SpawnSmokeCloud(this.context.GetBattlefield(), spawn.Team, position, delay);
            this.context.GetBattlefield().PlaySoundAt(delay, CombatEffectsFactory.GetRankSound(spawn.Count));
            // The shake starts 0.07 seconds after the other effects; the flash, smoke, sound,
            // debris and step hook all start at the spawn delay.
            this.context.GetBattlefield().ScheduleAction(delay + 0.07f, this.camera.Shake);
            this.camera.SpawnDebris(delay, DebrisKind.Splash, position);
            this.context.GetBattlefield().ScheduleAction(delay, this.camera.Flash);
            this.context.GetBattlefield().ScheduleAction(delay, () => this.context.GetCombatant().OnStep.Invoke(this.context.GetBattlefield()));
        }

        if (spawn.Origin.HasValue() && this.anchors.ContainsKey(spawn.Team))
        {
            ItemQueue<Vector2> anchor = this.Content.FindPushpin(this.anchors[spawn.Team]);
            if (anchor.HasValue())
            {
                // Coins leave 0.3 seconds apart. For example, with a count of 3 and two slots
                // already reserved, the coins target slots 2, 3 and 4, launch at 0, 0.3 and 0.6
                // seconds, and land at 1.1, 1.4 and 1.7 seconds.
                for (int i = 0; i < spawn.Count; i++)
                {
                    int slot = this.reservedCount[spawn.Team];
                    this.reservedCount[spawn.Team] = this.reservedCount[spawn.Team] + 1;

                    Vector2 target = SlotPosition(slot, spawn.Team);
                    IAnimatable<Sprite> coin = GameSprites.Scenes.Effects.Coin.Scene.Center().AsSprite().ToAnimation();
                    // The arc bulges 250 units toward the team's own side and 200 units along y,
                    // with a length of 1 on the path's time scale.
                    IAnimatable<AnimationState> path = SceneBuilder.Arc(
                        new AnimationState(spawn.Origin.Value(), default(Angle), default(Vector2), 1f),
                        new AnimationState(target, default(Angle), default(Vector2), 1f),
                        new Vector2(spawn.Team == Team.LeftTeam ? 250 : -250, 200f),
                        1f);

                    this.floatingEffects.Add(new FloatingEffect(this.context.GetBattlefield().Particles, path, i * 0.3f));
                    this.context.GetBattlefield().Effects.Schedule(
                        i * 0.3f,
                        new EffectTarget(BlendMode.Overlay, default(GridPoint)),
                        Labels.Animate<Sprite, AnimationState>(coin, path, false));
                    this.context.GetBattlefield().PlaySoundAt(i * 0.3f, Sounds.TokenSet79.CoinToss);
                    this.context.GetBattlefield().Effects.Schedule(
                        1.1f + i * 0.3f,
                        new EffectTarget(BlendMode.Overlay, default(GridPoint)),
                        Labels.Place<Sprite>(
                            Labels.WithHotspot(GameSprites.AnimationSets.Sparkles.Burst.Create(null), HotspotKind.Default2),
                            new AnimationState(target, default(Angle), default(Vector2), 1f)));
                    // landedCount rises only when the sparkle plays at the slot, 1.1 seconds after
                    // each coin leaves, so the header count follows the coins as they arrive.
                    this.context.GetBattlefield().ScheduleAction(1.1f + i * 0.3f, () => this.landedCount[spawn.Team] = this.landedCount[spawn.Team] + 1);
                }
            }
        }
    }

    public void PlayRecallEffects(BattleEvents.RecallEvent recall)
    {
        // Only teams with a header anchor show coins, so recalls for other teams change no counts.
        if (!this.anchors.ContainsKey(recall.Team))
        {
            return;
        }
        // Reserved slots are freed at once so later spawns reuse them, while landedCount drops one
        // coin every 0.3 seconds.
        this.reservedCount[recall.Team] = this.reservedCount[recall.Team] - recall.Count;
        int total = this.context.GetRoster().CountFor(recall.Team);

        for (int i = 0; i < recall.Count; i++)
        {
            this.context.GetBattlefield().ScheduleAction(i * 0.3f, () =>
            {
                this.landedCount[recall.Team] = this.landedCount[recall.Team] - 1;
                Sounds.TokenSet24.TokenSet25.CoinReturn.Play(default(Vector3));
            });
            this.context.GetBattlefield().Effects.Schedule(
                i * 0.3f,
                new EffectTarget(BlendMode.Overlay, default(GridPoint)),
                Labels.Place<Sprite>(
                    Labels.WithHotspot(GameSprites.AnimationSets.Sparkles.Burst.Create(null), HotspotKind.Default2),
                    new AnimationState(SlotPosition(total - i - 1, recall.Team), default(Angle), default(Vector2), 1f)));
        }
    }

    public void ShowMessage(BattleEvents.MessageEvent message)
    {
        this.context.GetBattlefield().FindUnit(message.UnitId).Do(unit => unit.AddEffect(message.Effect, message.Options));
    }

    private void PlayUnitEffects(BuffKind kind, UnitView unit, GridPoint cell)
    {
        if (kind == BuffKind.UnitAttacks)
        {
            // Muzzle sparks need a primary weapon with a delay of zero or more frames; otherwise
            // nothing is spawned.
            ItemQueue<PinRecord> weapon = unit.GetState().GetLoadout().Find(SlotKind.Primary);
            if (!weapon.HasValue())
            {
                return;
            }

            if (weapon.Value().Item.Attack.DelayFrames < 0)
            {
                return;
            }

            // The delay is in frames at 24 per second, so 12 frames gives 0.5 seconds. One spark
            // is spawned per shot, 0.125 seconds apart, 48 units toward the unit's facing side and
            // 42 units up from the cell centre.
            float delay = weapon.Value().Item.Attack.DelayFrames / 24f;
            float sideOffset = unit.GetState().Side == Team.LeftTeam ? 48f : -48f;
            FloatRect bounds = Camera2.CellBounds(cell);
            Vector2 muzzle = bounds.Center() + new Vector2(sideOffset, -42f);

            for (int i = 0; i < weapon.Value().Item.Attack.Shots; i++)
            {
                this.camera.SpawnDebris(delay + i * 0.125f, DebrisKind.Spark, muzzle);
            }

            return;
        }

        // A wreck is left in the cell when an Ironclad-category unit dies generically.
        if (unit.GetState().Class.Category == UnitClass.Ironclad && kind == BuffKind.UnitDiesGenerically)
        {
            Vector2 center = Camera2.CellBounds(cell).Center();
            this.camera.SpawnDebris(0f, DebrisKind.Wreck, center);
        }
    }

    private Scene BuildCameraOverlay()
    {
        // Replays get no camera overlay.
        if (!GameState.Session.IsReplay)
        {
            return this.camera.BuildOverlay();
        }

        return Scene.Empty;
    }

    private Scene BuildLayout(Scene leftPanel, Scene rightPanel, Scene centerPanel)
    {
        // With introTime at 0 the offset is 400, so the side panels and the end-turn corner start
        // 400 units off screen. At 1 second or later the offset is 0 and the panels sit in place.
        float slide = MathUtil.Lerp(0f, 400f, MathUtil.Clamp(0f, 1f, 1f - this.introTime), Easings.EaseInOutSine);

        return Scene.Group(new Scene[]
        {
            leftPanel.MoveTopRightTo(new Vector2(145f - slide, 5f)),
            rightPanel.MoveTopLeftTo(new Vector2(1135f + slide, 5f)),
            GameSprites.Scenes.Hud.CornerBackground.Scene.MoveBottomRightTo(new Vector2(1280f, 768f)),
            this.panel.Content.Translate(GameConfig.StartPosition),
            Audio.Render(this.Overlay),
            centerPanel.MoveBottomRightTo(new Vector2(1280f + slide, 768f))
        });
    }

    private void EndTurn()
    {
        Audio.Play(Sounds.TokenSet24.TokenSet30.EndTurn);
        this.context.EndTurn();
    }

    /// <summary>
    /// A coin particle trail that follows an animation path, starting after a delay.
    /// </summary>
    private sealed class FloatingEffect
    {
        private readonly ParticleHost host;
        private readonly ParticleSpawner spawner;
        private readonly IAnimatable<AnimationState> path;
        private float progress;
        private bool started;

        public FloatingEffect(ParticleHost host, IAnimatable<AnimationState> path, float delay)
        {
            this.host = host;
            this.spawner = new ParticleSpawner(SceneTemplates.SpinningCoin, 100f, path.GetAt(0f).Position, (int)BlendMode.Overlay, Maybe.Empty);
            this.path = path;
            // Progress starts at minus the delay, so the trail waits that many seconds before it
            // reaches the start of the path.
            this.progress = -delay;
        }

        public void Advance(float elapsed)
        {
            this.progress += elapsed;
            // The spawner follows the path even during the delay, so it is already at the right
            // spot when it is added to the host.
            this.spawner.Position = this.path.GetAt(this.progress).Position;

            // The spawner is added to the host once, when progress first reaches 0.
            if (!this.started && this.progress >= 0f)
            {
                this.host.Add(this.spawner);
                this.started = true;
            }

            // At the end of the path, remaining particles are cleared so the spawner can become
            // exhausted and IsFinished lets Update drop it.
            if (this.progress >= 1f)
            {
                this.spawner.ClearRemaining();
            }
        }

        public bool IsFinished()
        {
            return this.spawner.IsExhausted();
        }
    }
}
