/*
 * Runs one match from intro to exit: it builds the match context from the setup, draws the battle
 * with whatever overlay is active, and on each frame drains match messages from the event bus and
 * routes them to the battle view, the context or its own handlers. When a match-ended or aborted
 * message arrives, it writes the outcome, earned lanes and unit progress into the active save slot
 * and pendingState. It then builds a result panel that slides in after a delay. Leaving or an
 * incoming update sets nextScreen, which GetPose returns. introAnimator and renderOptions are only
 * set once LoadScene has run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Impeller;
using Envelope = GameEvent;
using NamedDataMessage = ServerMessage.NamedDataMessage;
using TimedEventMessage = ServerMessage.TimedEventMessage;
using static MetricsUtil.EventData;

/// <summary>
/// Serves as both the scene factory the host renders (LoadScene once, then GetPose each frame) and
/// the bus handler that receives Reset and Update; all its state lives in the fields below and is
/// touched only from those entry points and the callbacks they install.
/// </summary>
internal sealed class MatchScreen : ISceneFactory, IEventHandler {
    /// <summary>Duration of the slide-in of the result panel.</summary>
    private static readonly float ResultSlideDuration = 0.6f;

    /// <summary>The screen to move to once the match is over.</summary>
    private ItemQueue<ISceneFactory> nextScreen = Maybe.Empty;
    private readonly IEventBus eventBus;
    private readonly HistoryLog history;
    private readonly bool isOnline;
    /// <summary>
    /// Assigned in the constructor before the context is created, because the context receives it
    /// and sends its packets through it.
    /// </summary>
    private Action<Packet> sendPacket;
    private readonly BattleView battleView;
    private readonly GameContext context;
    private readonly Formation formation;
    /// <summary>
    /// The three challenge slots are filled only in Mission and GrudgeMatch modes, and only when
    /// the combatant has the matching session; otherwise they stay empty and every challenge step
    /// skips them.
    /// </summary>
    private readonly ItemQueue<SceneComposer> challenge1;
    private readonly ItemQueue<SceneComposer> challenge2;
    private readonly ItemQueue<SceneComposer> challenge3;
    private RenderOptions renderOptions;
    /// <summary>
    /// Collects newly earned lanes, per-unit counts and levels, and flags during the match end; it
    /// is handed to CampaignFlow when the screen leaves normally.
    /// </summary>
    private readonly PendingState pendingState = new PendingState();
    private readonly ChatBox chat;
    /// <summary>
    /// Set by MarkForfeited; GetTier and BuildResultPanel read it when no result arrived.
    /// </summary>
    private bool forfeited;
    /// <summary>
    /// Set by either the ended or the aborted handler; GetPose builds the result panel on the first
    /// frame it sees this.
    /// </summary>
    private bool matchEnded;
    private bool menuOpen;
    /// <summary>
    /// The versus banner and its timer; the timer restarts at zero for each new banner and only
    /// advances while the context is not paused.
    /// </summary>
    private ItemQueue<Scene> banner = Maybe.Empty;
    private float bannerTime;
    /// <summary>
    /// Filled only by OnMatchEnded; an aborted match leaves it empty, which is how GetTier and
    /// BuildResultPanel tell the two apart.
    /// </summary>
    private ItemQueue<SaveData> result = Maybe.Empty;
    private ItemQueue<Scene> resultPanel = Maybe.Empty;
    /// <summary>
    /// Seconds since the result panel was built; GetResultProgress turns it into the slide
    /// position.
    /// </summary>
    private float resultTime;
    private bool leaving;
    /// <summary>
    /// True once FinishMatch has shown a follow-up; it freezes the result panel at zero progress
    /// and stops GetPose from calling FinishMatch again.
    /// </summary>
    private bool continuing;
    /// <summary>
    /// Set by the first player action; the intro can only be dropped, and chat and hotkeys only
    /// work, after this.
    /// </summary>
    private bool started;
    private bool introClicked;
    /// <summary>
    /// Set by IEventHandler.Reset so that leaving goes to the main menu instead of the campaign
    /// flow.
    /// </summary>
    private bool wasReset;
    /// <summary>
    /// Guards RecordOutcome so the outcome count goes up at most once, even if both the ended and
    /// aborted handlers run.
    /// </summary>
    private bool outcomeRecorded;
    private bool returnToTheme;
    /// <summary>
    /// Starts at construction and is reset on the first player action, so the reported start time
    /// is when play began.
    /// </summary>
    private DateTime startTime = DateTime.Now;
    private Navigator navigator;
    /// <summary>
    /// totalTime always advances with each frame, while introTime stops while a navigator overlay
    /// is open, so the intro pauses behind popups.
    /// </summary>
    private float totalTime;
    private float introTime;
    /// <summary>
    /// Shown behind the intro and dropped in GetPose once the intro animator reports Finished by
    /// totalTime.
    /// </summary>
    private ItemQueue<Scene> background;
    private ItemQueue<SceneAnimator> introAnimator;

    /// <summary>Constructor.</summary>
    /// <param name="setup">Setup of the match</param>
    /// <param name="playerIndex">Index of the local player</param>
    /// <param name="formation">Formation of the local player</param>
    /// <param name="eventBus">Bus carrying the match messages</param>
    /// <param name="history">History log</param>
    /// <param name="background">Scene shown behind the intro</param>
    /// <param name="isOnline">True if the match is played online</param>
    public MatchScreen(MatchSetup setup, int playerIndex, Formation formation, IEventBus eventBus, HistoryLog history, Scene background, bool isOnline = false) {
        this.eventBus = eventBus;
        this.history = history;
        this.isOnline = isOnline;
        this.background = background;
        // Puts the sound listener back at the origin for this screen.
        Sounds.Listener.SetPosition(default(Vector3));

        // The key handler is given a predicate that turns it off while any text input field has an
        // active editor, so typing in chat does not trigger navigation keys.
        navigator = new Navigator(new KeyHandler(history, () => !TextInputField.HasActiveEditor()));
        // The closure reads setup.SessionTime each time it runs, so every packet is stamped with
        // the session time at the moment it is sent, not at construction.
        sendPacket = packet => {
            TimedEventMessage message = new TimedEventMessage();
            message.Target = packet;
            message.Timestamp = setup.SessionTime;
            this.eventBus.Publish(message);
        };

        context = new GameContext(sendPacket, setup, playerIndex, formation);
        this.formation = formation;
        // Chat gets High severity when the local player has allies (siblings), and Low otherwise.
        chat = new ChatBox(this.history, SendChat, context.GetLocalPlayer().HasSiblings() ? Severity.High : Severity.Low);
        pendingState.surface = context.GetCombatant();

        if (setup.Mode == GameMode.Mission || setup.Mode == GameMode.GrudgeMatch) {
            // Each done flag checks whether the active save slot already holds that combatant and
            // lane; the composer is then built with the negation, together with the negation of
            // HasBonus.
            bool challenge1Done = GameState.Level.GetActiveSlot().Completed.Contains(new SaveProfile.SlotTarget(context.GetCombatant(), Lane.Challenge1));
            bool challenge2Done = GameState.Level.GetActiveSlot().Completed.Contains(new SaveProfile.SlotTarget(context.GetCombatant(), Lane.Challenge2));
            bool challenge3Done = GameState.Level.GetActiveSlot().Completed.Contains(new SaveProfile.SlotTarget(context.GetCombatant(), Lane.Challenge3));
            // Map yields an empty slot when the combatant has no such session, so a mission may
            // have fewer than three challenges.
            challenge1 = context.GetCombatant().Reinforcements.Map<SceneComposer>(session =>
                new SceneComposer(session, formation.Units, chat.AddLine, !challenge1Done, !context.GetCombatant().HasBonus));
            challenge2 = context.GetCombatant().Backups.Map<SceneComposer>(session =>
                new SceneComposer(session, formation.Units, chat.AddLine, !challenge2Done, !context.GetCombatant().HasBonus));
            challenge3 = context.GetCombatant().Prepared.Map<SceneComposer>(session =>
                new SceneComposer(session, formation.Units, chat.AddLine, !challenge3Done, !context.GetCombatant().HasBonus));
        }
        else {
            challenge1 = Maybe.Empty;
            challenge2 = Maybe.Empty;
            challenge3 = Maybe.Empty;
        }

        // OpenMenu is passed as the battle view's callback, so the view can open the pause menu as
        // well as the Escape key.
        battleView = new BattleView(context, context.GetLocalPlayer().Category(), this.history, OpenMenu);
        GameState.Input.SetStyle(context.GetCombatant().Style);
        GameState.Jukebox.PlayTheme(context.GetCombatant().Controller, true);
    }

    /// <summary>True if exactly one player slot is free, i.e. a game against the computer.</summary>
    private bool IsSoloGame() {
        // Counts free player slots and requires exactly one. Example: two slots with one free
        // gives true; with none or two free it gives false.
        ICollection<Tile> players = context.GetPlayers().GetAll();
        return players.Count(player => player.IsFree()) == 1;
    }

    /// <summary>Sends a chat line to the other players.</summary>
    private void SendChat(string text, Severity severity) {
        // The chat text travels in Name and the severity in Data of a NamedDataMessage on the same
        // bus the match uses.
        NamedDataMessage message = new NamedDataMessage();
        message.Name = text;
        message.Data = severity;
        eventBus.Publish(message);
    }

    /// <summary>
    /// Used as the pause-menu action; forfeiting only sets the flag and sends the packet, and the
    /// match end itself still arrives as a bus message.
    /// </summary>
    private void Forfeit() {
        MarkForfeited();
    }

    /// <summary>Counts the outcome of the match in the profile, once.</summary>
    private void RecordOutcome(Tier tier) {
        if (!outcomeRecorded) {
            // Reads the current count for the tier, with a missing entry counting as 0, adds one
            // and saves straight away. Example: no prior losses gives Loss = 1.
            GameState.Level.GetActiveSlot().OutcomeCounts[tier] = 1 + MathUtil.Lookup<Tier, int>(GameState.Level.GetActiveSlot().OutcomeCounts, tier).ValueOr(0);
            GameState.Level.Save();
            outcomeRecorded = true;
        }
    }

    /// <summary>
    /// Called every frame. It advances clocks, ticks and drains the bus, builds the result panel on
    /// match end, advances the world unless paused, and returns a pose carrying the next screen
    /// once one is chosen.
    /// </summary>
    AnimationPose ISceneFactory.GetPose(double elapsed) {
        totalTime = totalTime + (float)elapsed;
        eventBus.Tick(elapsed, this, history);
        // Once the intro has played out by totalTime, it switches the animator to another variant
        // and drops the background scene.
        if (background.HasValue() && introAnimator.HasValue() && introAnimator.Value().GetStatus(totalTime) == AnimationStatus.Finished) {
            introAnimator.Value().Variant = new AnimationVariant(StringTable.Get(-160763760));
            background = Maybe.Empty;
        }
        if (!navigator.IsOverlayOpen()) {
            introTime = introTime + (float)elapsed;
        }
        // After the first action, the intro animator is released once it reports Finished by
        // introTime; BuildOverlay then stops showing the intro layer.
        if (started && introAnimator.HasValue() && introAnimator.Value().GetStatus(introTime) == AnimationStatus.Finished) {
            introAnimator = Maybe.Empty;
        }

        // TryDispatch is called until it returns false, so all messages the bus can hand over this
        // frame are handled before anything is drawn.
        bool pending = true;
        while (pending) {
            pending = eventBus.TryDispatch(DispatchMatchEvent);
        }

        // Runs on the first frame after the match ends, because resultPanel is empty only then;
        // the chat is closed and the battle panels are cleared at the same moment.
        if (matchEnded && !resultPanel.HasValue()) {
            resultPanel = BuildResultPanel();
            chat.Close();
            battleView.ClearPanels();
        }
        // Plays the follow-up automatically once the slide has started (progress above 0), the
        // result carries a profile, and the rules allow repeats. FinishMatch sets continuing, so
        // this fires at most once.
        if (result.HasValue() && GetResultProgress() > 0f && result.Value().profileRef.HasValue()
            && context.GetSetup().Combatant.GetRules(context.GetSetup().Mode).AllowRepeat && !continuing) {
            FinishMatch();
        }

        context.GetWorld().Refresh();
        battleView.Update((float)elapsed);
        // While paused, play time, world time and the banner timer all stand still; chat and the
        // result timer still advance.
        if (!context.IsPaused()) {
            GameState.PlayTime = GameState.PlayTime + TimeSpan.FromSeconds(elapsed);
            context.GetWorld().Advance(elapsed);
            if (banner.HasValue()) {
                bannerTime = bannerTime + (float)elapsed;
            }
        }
        chat.Update((float)elapsed);
        if (resultPanel.HasValue()) {
            resultTime = resultTime + (float)elapsed;
        }

        // Leave sets this flag; the assert requires that the match has ended. The next screen is
        // chosen again on this frame and returned right below.
        if (leaving) {
            Assert.IsTrue(matchEnded, StringTable.Get(-160763804));
            if (wasReset) {
                nextScreen = new MenuScreen(MenuPages.Main);
            }
            else {
                // The campaign flow receives pendingState and the current content with all events
                // blocked, plus whether a follow-up was shown.
                nextScreen = new CampaignFlow(eventBus, history, false, pendingState, navigator.Content().WithAllEventsBlocked(), continuing);
            }
        }

        // Whichever way nextScreen was set, it sends diagnostics, restores the input style, and
        // closes the bus for online matches before handing over.
        if (nextScreen.HasValue()) {
            DiagnosticInfo.Submit(GameState.Session.Trace);
            GameState.Input.ResetStyle();
            if (isOnline) {
                eventBus.Close();
            }
            return AnimationPose.Of(nextScreen.Value());
        }
        return AnimationPose.Empty();
    }

    /// <summary>Outcome of the match for the local player.</summary>
    private Tier GetTier() {
        // A result whose levelRef equals currentLevel is a Win, and one with a different levelRef
        // is a Loss. Online with no result, the local player wins unless they forfeited. Every
        // other case, a result without levelRef or an offline abort, is a Draw.
        if (result.HasValue() && result.Value().levelRef.HasValue() && result.Value().levelRef.Value() == result.Value().currentLevel) {
            return Tier.Win;
        }
        if (result.HasValue() && result.Value().levelRef.HasValue() && result.Value().levelRef.Value() != result.Value().currentLevel) {
            return Tier.Loss;
        }
        if (isOnline && !result.HasValue()) {
            if (forfeited) {
                return Tier.Loss;
            }
            return Tier.Win;
        }
        return Tier.Draw;
    }

    /// <summary>
    /// Maps a tier to its translated caption; any other tier value throws.
    /// </summary>
    private string GetOutcomeTitle(Tier tier) {
        switch (tier) {
        case Tier.Loss:
            return LocalizedStrings.Translate(StringTable.Get(-160763864), null);
        case Tier.Draw:
            return LocalizedStrings.Translate(StringTable.Get(-160763843), null);
        case Tier.Win:
            return LocalizedStrings.Translate(StringTable.Get(-160763891), null);
        default:
            throw new Exception();
        }
    }

    /// <summary>Builds the panel shown at the end of the match and reports the match.</summary>
    private Scene BuildResultPanel() {
        // Works out the tier first, then fills the match report and chooses a title, details text,
        // outcome and music from one of five cases. It returns the dialog that GetPose stores as
        // resultPanel.
        Tier tier = GetTier();
        MatchEndedData data = new MatchEndedData();
        data.StartTime = startTime;
        data.LevelId = context.GetSetup().LevelId;
        data.CombatantId = context.GetSetup().Combatant.Profile.Id;
        data.IsOnline = isOnline;
        data.Mode = (byte)context.GetSetup().Mode;
        data.HasAllies = context.GetLocalPlayer().HasSiblings();
        data.IsLeftTeam = context.GetLocalPlayer().Category() == Team.LeftTeam;
        data.Units = formation.Units.Select(unit => unit.GetLayoutHost().Id).ToArray();
        // A missing challenge reports false instead of being left out.
        data.Challenge1Done = challenge1.MapOr(false, challenge => challenge.IsComplete());
        data.Challenge2Done = challenge2.MapOr(false, challenge => challenge.IsComplete());
        data.Challenge3Done = challenge3.MapOr(false, challenge => challenge.IsComplete());
        data.ActionCount = battleView.GetPanels().ActionCount;
        data.TurnCount = context.GetStats().TurnCount;
        // Key 0 holds the units the left team has left and key 1 those of the right team.
        data.UnitsLeft = new Dictionary<int, int> {
            { 0, context.GetBoard().CountUnits(Team.LeftTeam) },
            { 1, context.GetBoard().CountUnits(Team.RightTeam) }
        };

        Scene title;
        Scene details = Scene.Empty;
        bool mirrored = false;
        // The cases: a result with levelRef is a win or loss, a result with a saved game is a
        // suspension, and any other result is a draw. Without a result, the match was forfeited or
        // the opponent left.
        if (result.HasValue()) {
            SaveData save = result.Value();
            int turns = context.GetStats().TurnCount;
            // The turn count is formatted into a translated string and used as details in the win,
            // loss and draw cases.
            Scene turnsText = Scene.Text(string.Format(LocalizedStrings.Translate(StringTable.Get(-160763873), null), turns), SpriteSheet.Frame29, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor);
            data.MatchTime = save.matchTime;
            if (save.levelRef.HasValue()) {
                bool won = save.levelRef.Is(save.currentLevel);
                title = SceneBuilder2.CaptionText(GetOutcomeTitle(tier));
                details = turnsText;
                mirrored = true;
                data.Outcome = won ? MatchOutcome.Won : MatchOutcome.Lost;
                Analytics.Track(ProfileEvent.MatchEnded, data, false);
                // Set only on a win whose follow-up profile has ReturnsToTheme; Leave then
                // restarts the combatant's theme.
                returnToTheme = won && result.HasValue() && result.Value().profileRef.HasValue() && result.Value().profileRef.Value().ReturnsToTheme;
                if (won) {
                    // A win only plays victory music when the mode's rules do not show hints; a
                    // loss always plays defeat music.
                    if (!context.GetCombatant().GetRules(context.GetSetup().Mode).ShowHints) {
                        GameState.Jukebox.Play(Music.Victory, !returnToTheme);
                    }
                }
                else {
                    GameState.Jukebox.Play(Music.Defeat, !returnToTheme);
                }
            }
            else if (save.hasSavedGame) {
                string message = string.Empty;
                // The details text is the suspension description; if the combatant has none, the
                // assertion fails and the text stays empty.
                if (context.GetCombatant().Suspension.HasValue()) {
                    message = context.GetCombatant().Suspension.Value().Description;
                }
                else {
                    Assert.Fail(StringTable.Get(-160759834), new object[0]);
                }
                title = SceneBuilder2.CaptionText(LocalizedStrings.Translate(StringTable.Get(-160759890), null));
                details = Scene.Text(message, SpriteSheet.Frame29, TextAlign.Center, 450).WithColor(SceneBuilder2.TextColor);
                data.Outcome = MatchOutcome.Suspended;
                Analytics.Track(ProfileEvent.MatchEnded, data, false);
                GameState.Jukebox.Play(Music.Ending, true);
            }
            else {
                title = SceneBuilder2.CaptionText(GetOutcomeTitle(tier));
                details = turnsText;
                mirrored = true;
                data.Outcome = MatchOutcome.Draw;
                Analytics.Track(ProfileEvent.MatchEnded, data, false);
                GameState.Jukebox.Play(Music.Ending, true);
            }
        }
        else if (forfeited) {
            title = SceneBuilder2.CaptionText(GetOutcomeTitle(tier));
            details = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160759901), null), SpriteSheet.Frame29, TextAlign.Center, 450).WithColor(SceneBuilder2.TextColor);
            data.Outcome = MatchOutcome.Forfeited;
            Analytics.Track(ProfileEvent.MatchEnded, data, false);
            GameState.Jukebox.Play(Music.Ending, true);
        }
        else {
            title = SceneBuilder2.CaptionText(GetOutcomeTitle(tier));
            details = Scene.Text(LocalizedStrings.Translate(StringTable.Get(-160759927), null), SpriteSheet.Frame29, TextAlign.Center, 450).WithColor(SceneBuilder2.TextColor);
            data.Outcome = MatchOutcome.OpponentLeft;
            Analytics.Track(ProfileEvent.MatchEnded, data, false);
            GameState.Jukebox.Play(Music.Ending, true);
        }

        // A Nemesis result won by the combatant's own team is turned into a PlayerWinsAsNemesis
        // game event and passed through HandleMatchEvent, so registry items, unit activities and
        // challenges all react to it.
        if (result.HasValue() && result.Value().gameMode == GameMode.Nemesis
            && result.Value().levelRef == (ItemQueue<Team>)result.Value().currentLevel
            && context.GetCombatant().Team == result.Value().currentLevel) {
            MatchMessage.GameEvent nemesisWin = new MatchMessage.GameEvent();
            nemesisWin.Type = GameEventType.PlayerWinsAsNemesis;
            HandleMatchEvent(nemesisWin);
        }

        Scene divider = SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Hud.Dividers.Line, 450f);
        Scene heading = Scene.Column(Alignment.Center, 0f, new Scene[] { title, details });
        // Only the win, loss and draw cases set mirrored; they get the heading in a mirrored row
        // with 30 spacing.
        if (mirrored) {
            heading = SceneBuilder2.MirroredRow(30f, heading);
        }
        // The single button calls FinishMatch, the same path GetPose uses for the automatic
        // follow-up.
        Scene body = Scene.Column(Alignment.Center, 0f, new Scene[] {
            heading,
            Scene.Space(1f, 10f),
            divider,
            Scene.Space(1f, 8f),
            SceneBuilder2.Button(LocalizedStrings.Translate(StringTable.Get(-160759938), null), new Vector2(260f, 30f), FinishMatch, true)
        });
        return Layouts.Dialog(LocalizedStrings.Translate(StringTable.Get(-160759951), null), (Scene)GameSprites.Scenes.Hud.Icons.Trophy, body);
    }

    /// <summary>Plays the follow-up of the match if there is one, then leaves.</summary>
    private void FinishMatch() {
        // When the result has a follow-up profile, it marks continuing, locks the board and shows
        // the profile with Leave as its completion callback. Otherwise it leaves right away.
        if (result.HasValue() && result.Value().profileRef.HasValue()) {
            continuing = true;
            battleView.SetBoardInteractive(false);
            result.Value().profileRef.Value().Show(renderOptions, navigator, true, Leave);
            return;
        }
        Leave();
    }

    private void Leave() {
        // Only sets the flag; the actual switch happens on the next GetPose.
        leaving = true;
        if (returnToTheme) {
            GameState.Jukebox.PlayTheme(context.GetCombatant().Controller, true);
        }
    }

    /// <summary>Time to wait before the result panel slides in.</summary>
    private float GetResultDelay() {
        // A result whose levelRef is the left team waits WinDelay from the mode's rules, and any
        // other result waits EndDelay. With no result, the wait is GameConfig.HalfFade.
        if (result.HasValue()) {
            if (result.Value().levelRef.Is(Team.LeftTeam)) {
                return context.GetCombatant().GetRules(context.GetSetup().Mode).WinDelay;
            }
            return context.GetCombatant().GetRules(context.GetSetup().Mode).EndDelay;
        }
        return GameConfig.HalfFade;
    }

    private float GetResultProgress() {
        // Stays negative during the delay, then grows by 1 per ResultSlideDuration seconds.
        // Example: delay 0.4 and resultTime 0.7 give (0.7 - 0.4) / 0.6 = 0.5. Callers clamp it or
        // only test whether it is above 0.
        return (resultTime - GetResultDelay()) / ResultSlideDuration;
    }

    /// <summary>
    /// Called once to set up the screen. It keeps the options for the later follow-up, builds the
    /// menu, challenge panel, key handler and intro once, and wraps the overlay in a dynamic scene
    /// so it is recomputed every frame.
    /// </summary>
    Scene ISceneFactory.LoadScene(SceneDescriptor descriptor, RenderOptions options) {
        renderOptions = options;
        // Because the menu is built here, IsSoloGame and isOnline pick its layout once, when the
        // screen loads.
        Scene menu = BuildPauseMenu().MoveToRegion(Anchor.Center, GameConfig.HudBounds, 0f);
        Scene challenges = BuildChallengePanel();
        Scene keys = BuildKeyHandler();
        Scene intro = BuildIntro();
        // The diagonal slice gets GameConfig.IdleAlpha while the context is paused and 0
        // otherwise.
        Scene slicedIntro = Scene.Dynamic(() => intro.WithSliceEffect(SliceEffects.Diagonal, new FloatOption(context.IsPaused() ? GameConfig.IdleAlpha : 0f)));
        bool showChallenges = context.GetSetup().Mode == GameMode.Mission || context.GetSetup().Mode == GameMode.GrudgeMatch;
        Scene overlay = Scene.Dynamic(() => BuildOverlay(options, menu, challenges, keys, slicedIntro, showChallenges));
        navigator.Initialize(options, overlay);
        // A setup intro, if present, is shown through the navigator and dismissed when it
        // completes; introTime stays still while it is open.
        if (context.GetSetup().Intro.HasValue()) {
            context.GetSetup().Intro.Value().Show(options, navigator, true, navigator.Dismiss);
        }
        return navigator.Content();
    }

    /// <summary>Composes the battle with whatever is shown on top of it.</summary>
    private Scene BuildOverlay(RenderOptions options, Scene menu, Scene challenges, Scene keys, Scene animatedIntro, bool showChallenges) {
        // Priority order: the result panel, then menu or intro, then the versus banner, then the
        // bare battle. Only the first matching layer set is drawn.
        if (resultPanel.HasValue()) {
            // Before the battle view is wrapped with events blocked, it is given a pointer
            // position at x = -10000, outside the screen.
            battleView.Content.HandleEvent(new MouseMotionEvent(new Vector2(-10000f, 0f), Vector2.Zero));
            // Progress is clamped to 0..1 and held at 0 while a follow-up is showing. Example: at
            // 0.5, the dim alpha is 0.1 and the panel is moved up by the eased midpoint of its
            // height from its bottom origin.
            float progress = continuing ? 0f : MathUtil.Clamp(0f, 1f, GetResultProgress());
            Scene panel = resultPanel.Value().SetOrigin(Anchor.Bottom, 0f);
            FloatRect panelBounds = resultPanel.Value().Bounds;
            return Scene.Group(new Scene[] {
                battleView.Content.WithAllEventsBlocked(),
                Scene.RectangleFilled(options.GetBounds(), Color4.Black().WithAlpha(0.2f * progress)),
                panel.Translate(640f, MathUtil.Lerp(0f, panelBounds.Height(), progress, Easings.EaseInOutSine), 0f)
            });
        }
        // Keys stay first and unblocked so Escape still works. The battle and chat are blocked
        // under a 0.6 black fill, and challenges only appear together with the menu.
        if (menuOpen || introAnimator.HasValue()) {
            battleView.Content.HandleEvent(new MouseMotionEvent(new Vector2(-10000f, 0f), Vector2.Zero));
            return Scene.Group(new Scene[] {
                keys,
                battleView.Content.WithAllEventsBlocked(),
                chat.GetScene().WithAllEventsBlocked(),
                Scene.RectangleFilled(options.GetBounds(), Color4.Black().WithAlpha(0.6f)),
                background.HasValue() ? background.Value() : Scene.Empty,
                introAnimator.HasValue() ? animatedIntro : Scene.Empty,
                menuOpen ? menu : Scene.Empty,
                menuOpen && showChallenges ? challenges : Scene.Empty
            });
        }
        // The banner itself is added without event blocking, so its side-pick buttons stay
        // clickable while the battle underneath is blocked.
        if (banner.HasValue()) {
            battleView.Content.HandleEvent(new MouseMotionEvent(new Vector2(-10000f, 0f), Vector2.Zero));
            return Scene.Group(new Scene[] {
                keys,
                battleView.Content.WithAllEventsBlocked(),
                chat.GetScene().WithAllEventsBlocked(),
                Scene.RectangleFilled(options.GetBounds(), Color4.Black().WithAlpha(0.6f)),
                background.HasValue() ? background.Value() : Scene.Empty,
                banner.Value()
            });
        }
        return Scene.Group(new Scene[] { keys, battleView.Content, chat.GetScene() });
    }

    /// <summary>Builds the pause menu.</summary>
    private Scene BuildPauseMenu() {
        // Every label is at least 260 by 30 and centred, so all menu entries line up.
        Func<string, Scene> label = text =>
            Scene.Text(text, SpriteSheet.Frame25, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor).WithMinimumSize(260f, 30f, Anchor.Center);
        Scene items;

        // Solo games get forfeit and close, and close also unpauses through CloseMenu. Online
        // games get a plain text line, forfeit and hide, and hide leaves the pause state alone.
        // Other games get a pause toggle, forfeit and resume.
        if (IsSoloGame()) {
            Action close = CloseMenu;
            items = Scene.Column(Alignment.Center, 8f, new Scene[] {
                SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160759972), null)), Forfeit, true),
                SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160760020), null)), close, true)
            });
            return Layouts.Menu(LocalizedStrings.Translate(StringTable.Get(-160760005), null), items, close);
        }

        if (isOnline) {
            Action hide = () => { menuOpen = false; };
            items = Scene.Column(Alignment.Center, 8f, new Scene[] {
                label(LocalizedStrings.Translate(StringTable.Get(-160760058), null)),
                SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160760045), null)), Forfeit, true),
                SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160760020), null)), hide, true)
            });
            return Layouts.Menu(LocalizedStrings.Translate(StringTable.Get(-160760093), null), items, hide);
        }

        Action resume = () => { menuOpen = false; };
        Scene pauseLabel = label(LocalizedStrings.Translate(StringTable.Get(-160760080), null)).Center();
        Scene resumeLabel = label(LocalizedStrings.Translate(StringTable.Get(-160760124), null)).Center();
        // Rebuilt every frame to show the label for the current pause state; pressing it flips
        // context pausing without closing the menu.
        Scene pauseToggle = Scene.Dynamic(() => !context.IsPaused() ? pauseLabel : resumeLabel);
        Scene pauseButton = SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, pauseToggle, () => context.SetPaused(!context.IsPaused()), true);
        items = Scene.Column(Alignment.Center, 8f, new Scene[] {
            pauseButton,
            SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160759972), null)), Forfeit, true),
            SceneBuilder2.FrameWithAction(SceneBuilder2.SelectedFrame, label(LocalizedStrings.Translate(StringTable.Get(-160760020), null)), resume, true)
        });
        return Layouts.Menu(LocalizedStrings.Translate(StringTable.Get(-160760093), null), items, resume);
    }

    /// <summary>Builds the panel listing the challenges of the mission.</summary>
    private Scene BuildChallengePanel() {
        // Returns an empty scene when the mode gave no challenges, and the menu then shows nothing
        // in that slot.
        if (!challenge1.HasValue() && !challenge2.HasValue() && !challenge3.HasValue()) {
            return Scene.Empty;
        }

        // The heading and footer texts both depend on whether the combatant has the bonus.
        string heading = context.GetCombatant().HasBonus ? LocalizedStrings.Translate(StringTable.Get(-160760157), null) : LocalizedStrings.Translate(StringTable.Get(-160760103), null);
        Scene header = Scene.Text(heading, SpriteSheet.Frame29, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor);
        // Fills the rest of a 270-wide row with two divider lines. Example: a 150-wide header
        // gives (270 - 150) / 2 - 10 = 50 for each line.
        float sideWidth = (270f - header.Bounds.Width()) / 2f - 10f;
        header = Scene.Row(RowAlignment.Center, 4f, new Scene[] {
            SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Hud.Dividers.Line, sideWidth),
            header,
            SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Hud.Dividers.Line, sideWidth)
        });

        Scene panel = Scene.Empty;
        if (challenge1.HasValue()) {
            Scene name = Scene.Text(challenge1.Value().Descriptor.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame04, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor);
            // Sections are stacked downward: the first sits at 0 and later ones at 14. Each
            // repeats the header with the challenge name under it, and the challenge scene is
            // rebuilt each frame in a 170 by 32 box so it shows live state.
            panel = panel.AddAt(Anchor.Bottom, 0, header.AddAt(Anchor.Bottom, -2, name))
                .AddAt(Anchor.Bottom, 7, Scene.Dynamic(() => Scene.Space(170f, 32f).AddAtCenter(challenge1.Value().BuildScene())));
        }
        if (challenge2.HasValue()) {
            Scene name = Scene.Text(challenge2.Value().Descriptor.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame04, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor);
            panel = panel.AddAt(Anchor.Bottom, 14, header.AddAt(Anchor.Bottom, -2, name))
                .AddAt(Anchor.Bottom, 7, Scene.Dynamic(() => Scene.Space(170f, 32f).AddAtCenter(challenge2.Value().BuildScene())));
        }
        if (challenge3.HasValue()) {
            Scene name = Scene.Text(challenge3.Value().Descriptor.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture), SpriteSheet.Frame04, TextAlign.Left, 1024).WithColor(SceneBuilder2.TextColor);
            panel = panel.AddAt(Anchor.Bottom, 14, header.AddAt(Anchor.Bottom, -2, name))
                .AddAt(Anchor.Bottom, 7, Scene.Dynamic(() => Scene.Space(170f, 32f).AddAtCenter(challenge3.Value().BuildScene())));
        }

        string footer = context.GetCombatant().HasBonus ? LocalizedStrings.Translate(StringTable.Get(-160760206), null) : LocalizedStrings.Translate(StringTable.Get(-160760141), null);
        panel = panel.AddAt(Anchor.Bottom, 17, SceneBuilder2.ScaleToWidth((Scene)GameSprites.Scenes.Hud.Dividers.Line, 260f))
            .AddAt(Anchor.Bottom, 7, Scene.Text(footer, SpriteSheet.Frame32, TextAlign.Center, 270).WithColor(SceneBuilder2.TextColor));

        // The parchment is scaled to the content's width plus 80 and 1.23 times its height plus
        // 26. Example: height 200 gives 272, with the content inset at (40, 36) and the panel's
        // bottom-left moved to (31, 450).
        float width = panel.Bounds.Width();
        float height = panel.Bounds.Height();
        return GameSprites.Scenes.Hud.Panels.Parchment.Scene.ScaleTo(width + 80f, height * 1.23f + 26f)
            .Add(panel.MoveTopLeftTo(40f, height * 0.12f + 12f))
            .MoveBottomLeftTo(new Vector2(31f, height * 0.12f + 426f));
    }

    private Scene BuildKeyHandler() {
        // Only a key-down handler; BuildOverlay places it first in each layer set so it keeps
        // receiving keys.
        return Scene.Group(new Scene[] { Scene.EventHandler<KeyDownEvent>(OnKeyDown) });
    }

    /// <summary>Builds the intro animation shown before the first action.</summary>
    private Scene BuildIntro() {
        // The slots are the characters that appear in the intro for this mode and online state.
        Combatant.Slot[] slots = context.GetCombatant().GetMenuItems(context.GetSetup().Mode, isOnline);

        // Online and Skirmish matches use the versus animation and schedule SkipIntro after 4.5 s
        // of world time. It reads slots[0] and slots[1], so it needs at least two slots, and its
        // bubbles start at 1.25 s and 2.1 s.
        if (isOnline || context.GetSetup().Mode == GameMode.Skirmish) {
            context.GetWorld().Schedule(4.5f, context.SkipIntro);
            SceneAnimator versus = GameSprites.TitleScene.Versus.Create(null);
            versus.Variant = new AnimationVariant(StringTable.Get(-160760309));
            versus.TrySetScene(new HotspotKind(StringTable.Get(-160760294)), BuildSpeechBubble(slots[0], 1.25f));
            versus.TrySetScene(new HotspotKind(StringTable.Get(-160760347)), BuildSpeechBubble(slots[1], 2.1f));
            introAnimator = versus;
            return Scene.Dynamic(() => versus.GetAt(introTime));
        }

        // Clicking the prompt sets introClicked and asks the context to skip the intro.
        Scene skipPrompt = Scene.Group(new Scene[] {
            Scene.EventHandler<MouseDownEvent>(e => {
                introClicked = true;
                context.SkipIntro();
            }),
            TextWrapper.Layout(LocalizedStrings.Translate(StringTable.Get(-160760371), null), TextWrapper.bodyStyle, 1000).Scale(0.5f).MoveBoundRegionTo(Anchor.Bottom, Vector2.Zero, 0f)
        });
        Scene waitingPrompt = TextWrapper.Layout(LocalizedStrings.Translate(StringTable.Get(-160760365), null), TextWrapper.bodyStyle, 1000).Scale(0.5f).MoveBoundRegionTo(Anchor.Bottom, Vector2.Zero, 0f);
        Scene prompt = Scene.Dynamic(() => {
            // The prompt appears only after every arrival has started, at slots.Length * 1.2 + 1
            // seconds, and fades to 0.8 alpha over the next 0.5 s. Example: 3 slots give 4.6 s.
            if (introTime < slots.Length * 1.2f + 1f) {
                return Scene.Empty;
            }
            // After a click in a game that is not solo, the waiting text replaces the skip prompt;
            // in a solo game the skip prompt stays.
            bool canSkip = !introClicked || IsSoloGame();
            return (canSkip ? skipPrompt : waitingPrompt).WithAlpha(MathUtil.Lerp(0f, 0.8f, (introTime - (1f + 1.2f * slots.Length)) / 0.5f, Easings.EaseInCubic));
        });

        SceneAnimator intro = GameSprites.TitleScene.Intro.Create(null);
        intro.Variant = new AnimationVariant(StringTable.Get(-160760309));
        intro.TrySetScene(new HotspotKind(StringTable.Get(-160760434)), prompt);
        introAnimator = intro;

        // Slot i arrives at 1 + i * 1.2 seconds, so the slots come in at 1.0, 2.2, 3.4 and so on.
        // Wide artwork is shifted 20 further out on its own side, and subtracting the view corner
        // makes each arrival relative to its hotspot.
        for (int i = 0; i < slots.Length; i++) {
            Scene arrival = BuildArrival(slots[i], 1f + i * 1.2f);
            int inset = slots[i].Artwork.IsWide ? 20 : 0;
            if (slots[i].Kind == SlotKind.Left) {
                intro.TrySetScene(new HotspotKind(StringTable.Get(-160760426)), arrival.Translate(-GameState.GetViewRect().BottomLeft() + new Vector2(-inset, 0f)));
            }
            else {
                intro.TrySetScene(new HotspotKind(StringTable.Get(-160760454)), arrival.Translate(-GameState.GetViewRect().BottomRight() + new Vector2(inset, 0f)));
            }
        }
        return Scene.Dynamic(() => intro.GetAt(introTime));
    }

    private Scene BuildSpeechBubble(Combatant.Slot slot, float delay) {
        // The bubble animator is sampled at introTime minus delay, so it plays delay seconds after
        // the intro clock starts.
        Scene bubble = SceneBuilder2.TailedBubble(slot.Label, TextWrapper.bodyStyle, slot.Duration, slot.Tier);
        SceneAnimator animator = GameSprites.TitleScene.Bubble.Create(null);
        animator.TrySetScene(new HotspotKind(StringTable.Get(-160763641)), bubble);
        return Scene.Dynamic(() => animator.GetAt(introTime - delay));
    }

    /// <summary>Slides a character with its speech bubble in from its side of the screen.</summary>
    private Scene BuildArrival(Combatant.Slot slot, float delay) {
        // The bubble starts 0.5 s after its figure. Right-side portraits are mirrored horizontally
        // and pinned to the bottom-right of the view.
        Scene bubble = BuildSpeechBubble(slot, delay + 0.5f).Translate(slot.BubbleOffset);
        Scene portrait = slot.Kind == SlotKind.Left
            ? slot.Artwork.Portrait.Scene.MoveBottomLeftTo(GameState.GetViewRect().BottomLeft())
            : slot.Artwork.Portrait.Scene.Scale(-1f, 1f, false).MoveBottomRightTo(GameState.GetViewRect().BottomRight());
        Scene figure = Scene.Group(new Scene[] { portrait, bubble });
        return Scene.Dynamic(() => {
            // The slide lasts 0.25 s from 500 px outside the figure's side while it fades in.
            // Example: at delay + 0.125 s, progress is 0.5 on the cubic ease-in.
            float progress = (introTime - delay) / 0.25f;
            Vector2 start = new Vector2(slot.Kind == SlotKind.Left ? -500f : 500f, 0f);
            return figure.WithAlpha(MathUtil.Lerp(0f, 1f, progress, Easings.EaseInCubic))
                .Translate(MathUtil.LerpVector(start, Vector2.Zero, progress, Easings.EaseInCubic));
        });
    }

    /// <summary>
    /// Marks the reset so a later exit goes to the main menu, then runs the same handling as an
    /// aborted match.
    /// </summary>
    void IEventHandler.Reset() {
        wasReset = true;
        OnMatchAborted(new MatchMessage.MatchAborted());
    }

    void IEventHandler.Update(UpdateArgs args) {
        // Replaces any chosen next screen with a popup built over the current content; the next
        // GetPose returns it.
        nextScreen = new PopupScreen(args, navigator.Content());
    }

    /// <summary>Routes a message from the bus to its handler.</summary>
    public void DispatchMatchEvent(Envelope envelope) {
        // Envelopes that are not match envelopes are ignored.
        Envelope.MatchEnvelope wrapped = envelope as Envelope.MatchEnvelope;
        if (wrapped == null) {
            return;
        }
        MatchMessage message = wrapped.Payload;

        Logger.WriteEntry(StringTable.Get(-160760481), message.GetType().ToString(), new object[0]);
        // Each IfType runs its handler only when the message has that type, so a message reaches
        // every matching handler in the order listed.
        MathUtil.IfType<MatchMessage.BattleUpdate>(message, battleView.HandleBattleEvent);
        MathUtil.IfType<MatchMessage.Intro>(message, battleView.PlayIntroEffect);
        MathUtil.IfType<MatchMessage.MoveResult>(message, battleView.ApplyMoveResult);
        MathUtil.IfType<MatchMessage.Spawn>(message, battleView.PlaySpawnEffects);
        MathUtil.IfType<MatchMessage.Recall>(message, battleView.PlayRecallEffects);
        MathUtil.IfType<MatchMessage.Selection>(message, battleView.ApplySelection);
        MathUtil.IfType<MatchMessage.TurnOrder>(message, battleView.ApplyTurnOrder);
        MathUtil.IfType<MatchMessage.Trigger>(message, context.HandleTrigger);
        MathUtil.IfType<MatchMessage.Attack>(message, battleView.ApplyAttackEffect);
        MathUtil.IfType<MatchMessage.Draw>(message, context.HandleDraw);
        MathUtil.IfType<MatchMessage.Hand>(message, context.HandleHand);
        MathUtil.IfType<MatchMessage.Discard>(message, context.HandleDiscard);
        MathUtil.IfType<MatchMessage.PlayerAction>(message, OnFirstActionTaken);
        MathUtil.IfType<MatchMessage.MatchEnded>(message, OnMatchEnded);
        MathUtil.IfType<MatchMessage.MatchAborted>(message, OnMatchAborted);
        MathUtil.IfType<MatchMessage.GameEvent>(message, HandleMatchEvent);
        MathUtil.IfType<MatchMessage.StatusMessage>(message, OnStatusChanged);
        MathUtil.IfType<MatchMessage.Deploy>(message, OnUnitDeployed);
        MathUtil.IfType<MatchMessage.CardPlayed>(message, OnCardPlayed);
        MathUtil.IfType<MatchMessage.StatusChange>(message, battleView.ApplyStatusChange);
        MathUtil.IfType<MatchMessage.Versus>(message, StartVersusBanner);
        MathUtil.IfType<MatchMessage.RoundReset>(message, OnMatchReset);
    }

    /// <summary>Gives up the match.</summary>
    public void MarkForfeited() {
        // Only flags the forfeit and sends an acknowledgement packet; matchEnded is not set here.
        forfeited = true;
        sendPacket(new Packet.AckMessage());
    }

    public void OnUnitDeployed(MatchMessage.Deploy e) {
        context.HandleDeploy(e);
    }

    public void OnCardPlayed(MatchMessage.CardPlayed e) {
        context.HandleCardPlayed(e);
    }

    public void OnStatusChanged(MatchMessage.StatusMessage e) {
        battleView.ShowMessage(e);
    }

    /// <summary>Stores the result of the match and the progress it earned.</summary>
    private void OnMatchEnded(MatchMessage.MatchEnded e) {
        // The result and matchEnded are stored first because GetTier and the progress code below
        // read them. Online matches record the outcome now.
        result = e.Result;
        matchEnded = true;
        if (isOnline) {
            RecordOutcome(GetTier());
        }

        // For each earned lane, it adds the lane to pendingState if the slot had not completed it
        // before. If the score was not yet full before completing it, IsActive becomes whether
        // this completion filled it. Example: 4 of 5 before and 5 of 5 after gives true.
        foreach (Lane lane in GetEarnedLanes(e.Result)) {
            if (!GameState.Level.GetActiveSlot().Completed.Contains(new SaveProfile.SlotTarget(context.GetCombatant(), lane))) {
                pendingState.lanes.Add(lane);
            }
            int done = 0;
            int total = 0;
            context.GetCombatant().TallyScore(GameState.Level.GetActiveSlot(), out done, out total);
            GameState.Level.GetActiveSlot().Complete(context.GetCombatant(), lane);
            if (done != total) {
                context.GetCombatant().TallyScore(GameState.Level.GetActiveSlot(), out done, out total);
                pendingState.IsActive = done == total;
            }
        }
        // Saved once, after all lanes are completed.
        GameState.Level.Save();

        foreach (Lane lane in pendingState.lanes) {
            foreach (Unit card in context.GetCombatant().EnumerateCardsFor(lane)) {
                // Walks each card's activity chain and stops at the first step whose stored
                // progress is below its requirement. Example: progress 3 against 3 counts and
                // moves on to Next; if Next needs 5 and has 2, the walk stops.
                for (Unit unit = card; unit.Activity.HasValue(); unit = unit.Activity.Value().Next) {
                    int progress = MathUtil.Lookup<Unit, int>(GameState.Level.GetActiveSlot().UnitProgress, unit).ValueOr(0);
                    if (progress < unit.Activity.Value().Required) {
                        break;
                    }
                    PendingState.IndexPair pair = new PendingState.IndexPair(0, 0);
                    pendingState.slots.TryGetValue(unit, out pair);
                    // Adds one to the unit's count and resets the level part to 0;
                    // RefreshUnitLevels fills in the level.
                    pendingState.slots[unit] = new PendingState.IndexPair(0, pair.Count + 1);
                }
            }
        }
        RefreshUnitLevels();
    }

    private void OnMatchAborted(MatchMessage.MatchAborted e) {
        // No result is stored here, so online GetTier treats the abort as a win unless the local
        // player forfeited.
        matchEnded = true;
        if (isOnline) {
            RecordOutcome(GetTier());
        }
        RefreshUnitLevels();
    }

    /// <summary>Grants the online rewards and updates the levels of the pending units.</summary>
    private void RefreshUnitLevels() {
        // An online win pins pendingState and adds every reward unit the slot does not own yet to
        // both NewUnits and OwnedUnits, then saves.
        if (isOnline && GetTier() == Tier.Win) {
            pendingState.IsPinned = true;
            foreach (Unit unit in GameState.Level.GetActiveSlot().GetRewardUnits()) {
                if (!GameState.Level.GetActiveSlot().OwnedUnits.Contains(unit)) {
                    GameState.Level.GetActiveSlot().NewUnits.Add(unit);
                    GameState.Level.GetActiveSlot().OwnedUnits.Add(unit);
                }
            }
            GameState.Level.Save();
        }

        Dictionary<Unit, int> levels = GameState.Level.GetActiveSlot().GetUnitLevels();
        // Iterates over a copy of the keys because entries are replaced while looping. Each
        // pending unit gets its current level, or 0 if missing, and keeps its count.
        foreach (Unit unit in pendingState.slots.Keys.ToArray()) {
            int level = MathUtil.Lookup<Unit, int>(levels, unit).ValueOr(0);
            int count = pendingState.slots[unit].Count;
            pendingState.slots[unit] = new PendingState.IndexPair(level, count);
        }
    }

    /// <summary>Ends the intro on the first action of the match.</summary>
    public void OnFirstActionTaken(MatchMessage.PlayerAction e) {
        // Runs once. It marks play as started, resets startTime for the report, and switches the
        // intro to another variant; it calls Value(), so the intro must already have been built by
        // LoadScene.
        if (!started) {
            started = true;
            startTime = DateTime.Now;
            introAnimator.Value().Variant = new AnimationVariant(StringTable.Get(-160760532));
        }
        // Every player action, the first included, is forwarded to the battle view and the
        // context.
        battleView.ForwardTeamEvent(e);
        context.HandleAction(e);
    }

    /// <summary>Lanes completed by the match.</summary>
    private List<Lane> GetEarnedLanes(SaveData save) {
        // Online matches never earn lanes. Offline, a win adds the lane for its mode: Mission,
        // GrudgeMatch or Puzzle. Mission challenges count when won or when the combatant has the
        // bonus. PlayPvP comes from Nemesis with CanRetreat or Skirmish without it. Example: a
        // Mission win with challenge 2 complete gives BeatMission and Challenge2.
        if (isOnline) {
            return new List<Lane>();
        }

        List<Lane> lanes = new List<Lane>();
        if (save.levelRef.Is(save.currentLevel) && save.gameMode == GameMode.Mission) {
            lanes.Add(Lane.BeatMission);
        }
        if (save.levelRef.Is(save.currentLevel) && save.gameMode == GameMode.GrudgeMatch) {
            lanes.Add(Lane.BeatGrudgeMatch);
        }
        if (save.gameMode == GameMode.Mission) {
            bool won = save.levelRef.Is(save.currentLevel);
            bool hasBonus = context.GetCombatant().HasBonus;
            if (won || hasBonus) {
                if (challenge1.HasValue() && challenge1.Value().IsComplete()) {
                    lanes.Add(Lane.Challenge1);
                }
                if (challenge2.HasValue() && challenge2.Value().IsComplete()) {
                    lanes.Add(Lane.Challenge2);
                }
                if (challenge3.HasValue() && challenge3.Value().IsComplete()) {
                    lanes.Add(Lane.Challenge3);
                }
            }
        }
        if (save.gameMode == GameMode.Nemesis && context.GetCombatant().CanRetreat || save.gameMode == GameMode.Skirmish && !context.GetCombatant().CanRetreat) {
            lanes.Add(Lane.PlayPvP);
        }
        if (save.levelRef.Is(save.currentLevel) && save.gameMode == GameMode.Puzzle) {
            lanes.Add(Lane.BeatPuzzle);
        }
        return lanes;
    }

    /// <summary>Advances the activity of a unit of the local player and reports its progress.</summary>
    private void TrackUnit(Unit unit, NavigationRequest request) {
        // Only tracks when the unit's activity trigger is this event type and the source view
        // belongs to the local player's index.
        if (unit.Activity.HasValue() && unit.Activity.Value().Trigger == request.Navigation
            && request.OnOpen.HasValue() && request.OnOpen.Value().GetLevel() == context.GetLocalPlayer().Index()) {
            Action<int, int> onProgress = (current, required) => {
                // Reaching the requirement announces the next unit in the chain. Otherwise the
                // chat line appears at 1 and at required / 2 with integer division. Example:
                // required 6 gives lines at 1, 3 and 6.
                if (current == required) {
                    chat.AddLine(string.Format(LocalizedStrings.Translate(StringTable.Get(-160763670), null), unit.Name, unit.Activity.Value().Next.Name));
                    return;
                }
                if (current == required / 2 || current == 1) {
                    chat.AddLine(string.Format(LocalizedStrings.Translate(StringTable.Get(-160763729), null), unit.Name, current, required));
                }
            };
            // The slot is saved after every tracked event, whether or not the unit advanced.
            bool advanced = GameState.Level.GetActiveSlot().AdvanceUnit(unit, onProgress);
            GameState.Level.Save();
            if (advanced) {
                int level = MathUtil.Lookup<Unit, int>(GameState.Level.GetActiveSlot().GetUnitLevels(), unit).ValueOr(0);
                // An advance with a positive level sets the unit's pending entry to that level in
                // the count position, replacing any earlier count.
                if (level > 0) {
                    pendingState.slots[unit] = new PendingState.IndexPair(0, level);
                }
            }
        }
    }

    /// <summary>Passes a game event on to the registered items, unit activities and challenges.</summary>
    public void HandleMatchEvent(MatchMessage.GameEvent e) {
        // Source and target ids are resolved to world views, and a missing id becomes an empty
        // slot.
        NavigationRequest request = new NavigationRequest();
        request.Navigation = e.Type;
        request.OnOpen = e.Source.HasValue() ? context.GetWorld().FindView(e.Source.Value()) : Maybe.Empty;
        request.OnClose = e.Target.HasValue() ? context.GetWorld().FindView(e.Target.Value()) : Maybe.Empty;
        request.Result = e.Value;

        // Every registered ConfigItem whose condition holds for this request and the local player
        // is refreshed.
        foreach (ConfigItem item in ChallengeRegistry.GetAll<ConfigItem>()) {
            if (item.Condition(request, context.GetLocalPlayer())) {
                item.Refresh();
            }
        }

        GameMode mode = context.GetSetup().Mode;
        // Unit activities are tracked in Mission, GrudgeMatch and Skirmish, and in Nemesis only
        // when the local player is not on the combatant's team. The source unit and each unit
        // pinned to it are tracked.
        if (mode == GameMode.Mission || mode == GameMode.GrudgeMatch || mode == GameMode.Skirmish
            || mode == GameMode.Nemesis && context.GetLocalPlayer().Category() != context.GetCombatant().Team) {
            if (request.OnOpen.HasValue()) {
                TrackUnit(request.OnOpen.Value().GetState().Unit, request);
                ICollection<PinRecord> pins = request.OnOpen.Value().GetState().GetPins().GetAll();
                MathUtil.ForEach<PinRecord>(pins, pin => TrackUnit(pin.Unit, request));
            }
        }

        // Each challenge that exists sees every game event, including the synthetic nemesis win.
        challenge1.Do(challenge => challenge.Dispatch(request, context.GetLocalPlayer()));
        challenge2.Do(challenge => challenge.Dispatch(request, context.GetLocalPlayer()));
        challenge3.Do(challenge => challenge.Dispatch(request, context.GetLocalPlayer()));
    }

    public void StartVersusBanner(MatchMessage.Versus e) {
        // Ignored unless both formations are present; a new banner restarts the countdown from
        // zero.
        if (e.Left.HasValue() && e.Right.HasValue()) {
            bannerTime = 0f;
            banner = BuildVersusBanner(e.Left.Value(), e.Right.Value(), e.LeftChooses);
        }
    }

    /// <summary>Builds the banner in which a side is picked.</summary>
    private Scene BuildVersusBanner(Formation left, Formation right, bool leftChosen) {
        // Picking left sends IsConfirmed true and picking right sends false. Either one rebuilds
        // the banner with that side marked and plays the confirm sound.
        Action pickLeft = () => {
            Packet.ConfirmMessage confirm = new Packet.ConfirmMessage();
            confirm.IsConfirmed = true;
            sendPacket(confirm);
            banner = BuildVersusBanner(left, right, true);
            Audio.Play(Sounds.TokenSet24.TokenSet30.Confirm);
        };
        Action pickRight = () => {
            Packet.ConfirmMessage confirm = new Packet.ConfirmMessage();
            confirm.IsConfirmed = false;
            sendPacket(confirm);
            banner = BuildVersusBanner(left, right, false);
            Audio.Play(Sounds.TokenSet24.TokenSet30.Confirm);
        };

        // The marker sits under the chosen side, and the other side gets an empty space of the
        // same size so the two panels stay aligned.
        Scene marker = Scene.Row(RowAlignment.Center, 6f, new Scene[] {
            GameSprites.Scenes.Hud.Swords.Scene.Scale(-1f, 1f, false),
            SceneBuilder2.WrappedText(LocalizedStrings.Translate(StringTable.Get(-160760544), null), -1),
            GameSprites.Scenes.Hud.Swords.Scene
        });
        Scene countdown = Scene.Dynamic(() => {
            // The time left is DecisionTime minus NetworkDelay and SafetyMargin, minus the banner
            // time, truncated and floored at 0. Example: 10 with bannerTime 3.4 shows 6. Exactly 1
            // uses a separate translated string.
            float remaining = Filter.DecisionTime - Filter.NetworkDelay - Filter.SafetyMargin;
            int seconds = (int)Math.Max(0f, remaining - bannerTime);
            string text = seconds == 1
                ? LocalizedStrings.Translate(StringTable.Get(-160760634), null)
                : string.Format(LocalizedStrings.Translate(StringTable.Get(-160760545), null), seconds);
            return SceneBuilder2.WrappedText(text, -1);
        });
        Scene sides = Scene.Row(RowAlignment.Bottom, 10f, new Scene[] {
            SceneBuilder2.StatusPanel(left, false, !leftChosen, pickLeft).AddAt(Anchor.Bottom, 4, leftChosen ? marker : Scene.Space(marker.Bounds)),
            SceneBuilder2.StatusPanel(right, false, leftChosen, pickRight).AddAt(Anchor.Bottom, 4, !leftChosen ? marker : Scene.Space(marker.Bounds))
        });
        return Layouts.Dialog(LocalizedStrings.Translate(StringTable.Get(-160760525), null), countdown, sides.WithPadding(5, 14))
            .MoveToRegion(Anchor.Center, GameConfig.HudBounds, 0f)
            .Translate(0f, 10f, 0f);
    }

    public void OnMatchReset(MatchMessage.RoundReset e) {
        // Clears the banner and stops the countdown; the countdown restarts only when the current
        // wave step is timed.
        banner = Maybe.Empty;
        battleView.Countdown.Stop();
        ItemQueue<Combatant.BattleState.WaveStep> wave = context.GetCurrentWave();
        if (wave.MapOr(false, step => step.IsTimed)) {
            battleView.StartCountdown();
        }
    }

    /// <summary>Opens the pause menu.</summary>
    private void OpenMenu() {
        // Pauses the context only in solo games.
        menuOpen = true;
        if (IsSoloGame()) {
            context.SetPaused(true);
        }
    }

    private void CloseMenu() {
        // Closes the menu and always unpauses the context.
        menuOpen = false;
        context.SetPaused(false);
    }

    private void OnKeyDown(KeyDownEvent e) {
        // Escape first closes the chat, then collapses expanded panels, and only then toggles the
        // menu, pausing in solo games. Enter and the number keys only act after play has started
        // while chat and menu are closed.
        switch (e.Key) {
        case Key.Escape:
            if (chat.IsOpen()) {
                chat.Close();
                return;
            }
            if (battleView.GetPanels().IsExpanded()) {
                battleView.GetPanels().Collapse();
                return;
            }
            menuOpen = !menuOpen;
            if (IsSoloGame()) {
                context.SetPaused(menuOpen);
            }
            return;
        case Key.Enter:
            if (!chat.IsOpen() && !menuOpen && started) {
                chat.Open();
            }
            return;
        case Key.Number1:
        case Key.Number2:
        case Key.Number3:
        case Key.Number4:
        case Key.Number5:
            if (!chat.IsOpen() && !menuOpen && started) {
                Analytics.Count(ProfileEvent.FlagHandHotkeys);
                // The panel index is taken from the key code minus 110, and each use is counted in
                // analytics.
                battleView.ShowPanel((int)e.Key - 110);
            }
            return;
        }
    }
}
