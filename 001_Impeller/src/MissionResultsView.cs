/*
 * Plays the after-mission results sequence. A side panel lists each mission lane's units. For each
 * newly earned lane, unlocked feature or playlist step, an overlay dialog lets the player release
 * unit pins that fly into that panel. Start turns PendingState feedback into a queue of
 * RouteAnimator overlays and exposes the head through GetPendingResult; each overlay calls Show
 * when done, which exposes the next one. After the last overlay, a 0.5 s timer rebuilds the panel,
 * clears the pending scene and calls the onFinished callback. All flight tweens share one Animated
 * timeline, which Advance samples to produce the scene returned by GetCurrentScene.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Impeller;

internal sealed partial class MissionResultsView : ScreenBase
{
    Scene ScreenBase.GetScene() { return GetCurrentScene(); }
    /// <summary>
    /// Base size of the results panel. The puzzle variant is 36 units taller, but CreateBackground
    /// still enforces at least MissionSize as the minimum size.
    /// </summary>
    private static readonly Vector2 MissionSize = new Vector2(260, 670);
    private static readonly Vector2 PuzzleSize = new Vector2(260, 706);

    private readonly ResultPanel panel;
    private readonly Action notify;
    /// <summary>
    /// Turns a panel pin frame into a map position; it is supplied by the owner and gives the
    /// landing point of every unit flight.
    /// </summary>
    private readonly Func<PickQuery, ItemQueue<Vector2>> getMapIndexPosition;
    /// <summary>
    /// Shared timeline for unit flights. StartAnimation adds tweens to it, Advance samples it, and
    /// Show schedules the end-of-sequence cleanup on it.
    /// </summary>
    private readonly Animated<Scene> animation = new Animated<Scene>();

    /// <summary>
    /// Seconds accumulated by Advance; this is the clock used to sample the animation timeline.
    /// </summary>
    private float time;
    private Scene currentScene = Scene.Empty;
    private Combatant mission;
    /// <summary>
    /// Set true by Start and back to false by the end-of-sequence callback. While it is true,
    /// SetPlan only stores the plan, so the results layout is not rebuilt in the middle of a
    /// sequence.
    /// </summary>
    private bool animationFinished;
    /// <summary>
    /// Set only by QueueRetry and never cleared in this class. Once a feature unlock has been
    /// shown, the final rebuild goes through QueueRetry instead of createSelection.
    /// </summary>
    private bool featureUnlocked;
    /// <summary>
    /// The overlay scene currently offered to the host, or empty when no results sequence is
    /// running.
    /// </summary>
    private ItemQueue<Scene> scene;
    /// <summary>
    /// Overlays still to show. The head is the one on screen, and Show dequeues it when its
    /// animator finishes.
    /// </summary>
    private Queue<Scene> messageAnimationQueue = new Queue<Scene>();

    /// <summary>
    /// The callback fires at once when Start has nothing to show, or otherwise after the last
    /// overlay. isPuzzle selects the taller panel size.
    /// </summary>
    public MissionResultsView(Action onFinished, Func<PickQuery, ItemQueue<Vector2>> findMapPosition, Scene header, bool isPuzzle = false)
    {
        panel = new ResultPanel(header, isPuzzle);
        notify = onFinished;
        getMapIndexPosition = findMapPosition;
    }

    /// <summary>
    /// Looks the key up in the string table, then translates the result for the current language.
    /// </summary>
    private static string Localize(int key)
    {
        return LocalizedStrings.Translate(StringTable.Get(key), null);
    }

    /// <summary>
    /// Fades a scene in. Alpha goes from 0 to 1 on an ease-in-cubic curve, starting delay seconds
    /// after the scene first receives time updates and lasting duration seconds. The clock is a
    /// local captured by both lambdas and advanced by each UniformScaleTransform event, so every
    /// call gets its own clock. With delay 0.5 and duration 0.2, at 0.6 s elapsed the interpolation
    /// input is (0.6 - 0.5) / 0.2 = 0.5.
    /// </summary>
    private static Scene ConfigureScene(Scene scene, float delay, float duration)
    {
        var time = 0d;
        return Scene.Group(
            Scene.Dynamic(
                () => scene.WithAlpha((float)MathUtil.Interpolate(0f, 1f, (time - delay) / duration, Easings.EaseInCubic))),
            Scene.EventHandler<UniformScaleTransform>(
                update => time += update.Elapsed));
    }

    public Scene ResultScene()
    {
        return panel.Root();
    }

    /// <summary>
    /// The host draws this overlay; an empty value means no results dialog is active.
    /// </summary>
    public ItemQueue<Scene> GetPendingResult()
    {
        return scene;
    }

    private void setScene(ItemQueue<Scene> value)
    {
        scene = value;
    }

    /// <summary>
    /// Adds the frame time, then re-samples the shared timeline, so GetCurrentScene includes tweens
    /// started since the last frame.
    /// </summary>
    public void Advance(double elapsed)
    {
        this.time += (float)elapsed;

        currentScene = Scene.Group(animation.Sample(this.time));
    }

    /// <summary>
    /// Stores the plan. Outside a results sequence it also rebuilds the panel for that plan, with
    /// no lane forced on.
    /// </summary>
    public void SetPlan(Combatant plan)
    {
        mission = plan;

        if (!animationFinished)
        {
            createSelection(mission, null);
        }
    }

    /// <summary>
    /// Shows only the intro slot list. The first highlightCount positions are drawn as plain units
    /// and the rest as pin targets. A pinned message counts one completion as not yet shown: with 3
    /// completed slots and a pinned message, highlightCount is 2, so positions 0 and 1 render as
    /// units and position 2 onward gets frames the unlock flight can land on.
    /// </summary>
    public void QueueRetry(ItemQueue<PendingState> messages)
    {
        var numMessages = (messages.HasValue()
            && messages.GetValue().IsPinned)
            ? 1
            : 0;
        var highlightCount = GameState.Level.GetActiveSlot().CompletedCount() - numMessages;
        panel.Rebuild(new[] { SlotDefinitions.Intro }, highlightCount);

        featureUnlocked = true;
    }

    /// <summary>
    /// Entry point for a finished mission. If there is nothing to report (no lanes, no slots, not
    /// pinned), the callback fires at once. Otherwise overlays are queued in this order: completed
    /// lanes, then a feature unlock, then playlist slot progress.
    /// </summary>
    public void Start(PendingState feedback)
    {
        if (feedback.completedLanes.Count == 0
            && feedback.slots.Count == 0
            && !feedback.IsPinned)
        {
            notify();
            return;
        }

        // Set before SetPlan so that SetPlan only stores the plan; the panel is rebuilt further
        // down with the right highlighting.
        animationFinished = true;
        SetPlan(feedback.surface);

        var animations = new Queue<Scene>();
        foreach (var c in feedback.completedLanes)
        {
            var positions = feedback.surface.ResolveDamage(c);

            // The assertion reports a completed lane that resolves no positions. The if below
            // still skips such a lane, so no overlay without pins is ever queued.
            Assert.IsTrue(
                positions.Length > 0,
                string.Format(StringTable.Get(-160808491), feedback.surface.Name, c));

            if (positions.Length > 0)
            {
                var sequence = new ResultLabels(feedback.surface, c, positions);
                animations.Enqueue(new RouteAnimator(sequence, Show, getPosition, StartAnimation).CurrentScene());
            }
        }

        // A feature unlock is shown only while the completed count fits the Unlocks table. The
        // count minus one is the index, so a count of 2 gives Unlocks[1]; the index assumes at
        // least one completed slot.
        var feature = feedback.IsPinned && GameState.Level.GetActiveSlot().CompletedCount() <= SlotDefinitions.Unlocks.Length;
        if (feature)
        {
            var missionIndex = GameState.Level.GetActiveSlot().CompletedCount() - 1;
            var newFeature = new ResultLabels(SlotDefinitions.Unlocks[missionIndex]);
            animations.Enqueue(new RouteAnimator(newFeature, Show, getPosition, StartAnimation).CurrentScene());
        }

        // Each slot entry pairs a unit with two counts. They go to the playlist ResultLabels
        // constructor as total and reached, with the unit's next activity as the current unit.
        foreach (var mission in feedback.slots)
        {
            var sequence = new ResultLabels(
                mission.Key,
                mission.Value.First,
                mission.Key.Activity.GetValue().Next,
                mission.Value.Second);
            animations.Enqueue(new RouteAnimator(sequence, Show, getPosition, StartAnimation).CurrentScene());
        }

        // The panel is rebuilt before the first overlay is exposed, so its pin frames are
        // registered before any flight looks them up.
        if (animations.Any())
        {
            if (feature)
            {
                QueueRetry(feedback);
            }
            else
            {
                // Passing the completed lanes forces those lanes' lists on for this plan, so their
                // positions get pin frames to land on.
                createSelection(feedback.surface, feedback.completedLanes);
            }

            messageAnimationQueue = animations;

            setScene(messageAnimationQueue.Peek());
            return;
        }

        // Feedback whose lanes and slots produced no overlay still ends the sequence through the
        // callback.
        notify();
    }

    public Scene GetCurrentScene()
    {
        return currentScene;
    }

    /// <summary>
    /// Starts a tween on the shared timeline at offset 0; a RouteAnimator calls this once for each
    /// released pin.
    /// </summary>
    private void StartAnimation(IAnimatable<Scene> value)
    {
        animation.Start(0f, value);
    }

    /// <summary>
    /// Maps a hit index to a screen position. It looks up the pin frame the panel registered for
    /// that index and hands it to the owner's map lookup. An index with no frame gives empty, which
    /// makes OnNodeSelected skip the flight.
    /// </summary>
    private ItemQueue<Vector2> getPosition(int a)
    {
        PickQuery entry;
        if (panel.TryGetFrame(a, out entry))
        {
            return getMapIndexPosition(entry);
        }

        return Maybe.Empty;
    }

    /// <summary>
    /// Called by each RouteAnimator when it is done. Drops the finished overlay and exposes the
    /// next one. When none remain, cleanup is scheduled 0.5 s later on the timeline, after which
    /// the panel is rebuilt and the owner notified. A call with an empty queue does nothing.
    /// </summary>
    private void Show()
    {
        ItemQueue<Scene> a;

        if (messageAnimationQueue.Count == 0)
        {
            return;
        }

        messageAnimationQueue.Dequeue();

        a = MathUtil.PeekOrEmpty(messageAnimationQueue);
        if (a.HasValue())
        {
            setScene(a);
            return;
        }

        var topAnim = animation;
        const float Duration = 0.5f;
        topAnim.Add(Duration, () =>
        {
            // Cleanup order: clear the pending overlay, leave results mode, rebuild the panel for
            // the stored plan, then notify the owner.
            setScene(Maybe.Empty);

            animationFinished = false;
            if (featureUnlocked)
            {
                QueueRetry(Maybe.Empty);
            }
            else
            {
                createSelection(mission, null);
            }
            notify();

            animation.ClearTimers();
        });
    }

    /// <summary>
    /// Builds the panel's lane lists for a plan, and the branch picks the layout. A plan with a
    /// partner lists the partner's lanes, then its own mission. A plan with grudge match available
    /// shows mission, two challenges and grudge match. A bonus plan shows three bonus challenges,
    /// then the mission. Any other plan shows mission, three challenges, puzzle and the mission of
    /// a plan partnered to it. Lanes that GetSequence finds unavailable or empty are left out. A
    /// null enabled set forces no lane on.
    /// </summary>
    private void createSelection(Combatant m, SortedSet<Lane> enabled)
    {
        // A lane list is marked enabled unless its target is locked in the active save slot. A
        // lane of plan m that appears in enabled is marked enabled even when locked. Enabled lists
        // get pin frames; the others draw their units directly.
        Func<Combatant, Lane, string, ItemQueue<string>, ItemQueue<NamedList>> add = (mission, p, title, subtitle) =>
        {
            var disabled = GameState.Level.GetActiveSlot().LockedTargets.Contains(new SaveProfile.SlotTarget(mission, p));
            var complete = object.ReferenceEquals(m, mission) && enabled != null && enabled.Contains(p);
            return GetSequence(mission, p, complete || !disabled, title, subtitle);
        };

        var list = new List<NamedList>();

        Action<NamedList> throwToList = t =>
        {
            list.Add(t);
        };

        // Matches plans whose Partner is m. The default branch uses it to list that plan's mission
        // lane after m's own lanes.
        Func<Combatant, bool> isPartnered = t => t.Partner == m;

        if (m.Partner.HasValue())
        {
            add(
                m.Partner.GetValue(),
                Lane.BeatMission,
                Localize(-160807998),
                Maybe.Empty)
            .Do(throwToList);

            add(
                m.Partner.GetValue(),
                Lane.Challenge1,
                Localize(-160760103),
                Localize(-160808608))
            .Do(throwToList);

            add(
                m.Partner.GetValue(),
                Lane.Challenge2,
                Localize(-160760103),
                Localize(-160808608))
            .Do(throwToList);

            add(
                m.Partner.GetValue(),
                Lane.Challenge3,
                Localize(-160760103),
                Localize(-160808608))
            .Do(throwToList);

            add(
                m.Partner.GetValue(),
                Lane.BeatPuzzle,
                Localize(-160808118),
                Localize(-160808608))
            .Do(throwToList);

            add(
                m,
                Lane.BeatMission,
                Localize(-160808611),
                Maybe.Empty).Do(throwToList);
        }
        else if (m.IsModeAvailable(GameMode.GrudgeMatch))
        {
            add(
                m,
                Lane.BeatMission,
                Localize(-160807998),
                Maybe.Empty)
            .Do(throwToList);

            add(
                m,
                Lane.Challenge1,
                Localize(-160760103),
                m.Reinforcements
                .Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.Challenge2,
                Localize(-160760103),
                m.Backups
                .Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.BeatGrudgeMatch,
                Localize(-160808344),
                Localize(-160808663))
            .Do(throwToList);
        }
        else if (m.HasBonus)
        {
            add(
                m,
                Lane.Challenge1,
                Localize(-160760157),
                m.Reinforcements.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.Challenge2,
                Localize(-160760157),
                m.Backups.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.Challenge3,
                Localize(-160760157),
                m.Prepared.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.BeatMission,
                Localize(-160807982),
                Maybe.Empty)
            .Do(throwToList);
        }
        else
        {
            add(
                m,
                Lane.BeatMission,
                Localize(-160807998),
                Maybe.Empty).Do(throwToList);

            add(
                m,
                Lane.Challenge1,
                Localize(-160760103),
                m.Reinforcements.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.Challenge2,
                Localize(-160760103),
                m.Backups.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.Challenge3,
                Localize(-160760103),
                m.Prepared.Match<ItemQueue<string>>(ItemQueue<string>.None(), value => value.PrimaryLabel.ToUpper(CultureInfo.CurrentCulture)))
            .Do(throwToList);

            add(
                m,
                Lane.BeatPuzzle,
                Localize(-160808118),
                Localize(-160808673))
            .Do(throwToList);

            var other = MathUtil.FirstOrEmpty(ChallengeRegistry.All<Combatant>().Where(isPartnered));
            if (other.HasValue())
            {
                add(
                other.GetValue(),
                Lane.BeatMission,
                Localize(-160808611),
                Maybe.Empty).Do(throwToList);
            }
        }

        // Passing -1 switches off the highlight count, so only each list's Enabled flag decides
        // between pin frames and plain units.
        panel.Rebuild(list, -1);
    }

    /// <summary>
    /// Returns empty when the lane cannot exist for this plan or resolves no positions; otherwise
    /// returns a titled list of hits. Because &amp;&amp; binds tighter than ||, each line of the
    /// condition is its own lane test. Challenge1 to Challenge3 need their reinforcement, backup or
    /// prepared unit, PlayPvP is unavailable when a rival is set, and BeatPuzzle needs puzzle
    /// rules.
    /// </summary>
    private ItemQueue<NamedList> GetSequence(
        Combatant mission,
        Lane position,
        bool enabled,
        string title,
        ItemQueue<string> subtitle)
    {
        var unavailable = position == Lane.Challenge1 && !mission.Reinforcements.HasValue()
            || position == Lane.Challenge2 && !mission.Backups.HasValue()
            || position == Lane.Challenge3 && !mission.Prepared.HasValue()
            || position == Lane.PlayPvP && mission.Rival.HasValue()
            || position == Lane.BeatPuzzle && !mission.PuzzleRules.HasValue();

        if (unavailable)
        {
            return Maybe.Empty;
        }

        var positions = mission.ResolveDamage(position);
        if (positions.Length < 1)
        {
            return Maybe.Empty;
        }

        return new NamedList(title, subtitle, enabled, positions);
    }

    private sealed partial class RouteAnimator : ScreenBase
    {
        /// <summary>
        /// One overlay dialog: a darkened screen, a title block and a row of pushpin units grouped
        /// into stacks. In a normal overlay the player clicks pins one at a time and each flies to
        /// its panel slot. In a playlist overlay the pins only appear, and a click dismisses the
        /// dialog once every pin has settled. onFinished fires when the dialog is done.
        /// </summary>
        Scene ScreenBase.GetScene() { return CurrentScene(); }
        /// <summary>
        /// Static readonly, so it is built once, when the type is first used, from the view rect at
        /// that moment.
        /// </summary>
        public static readonly Scene Overlay = Scene.RectangleFilled(
            GameState.GetViewRect(),
            Color4.Black().WithAlpha(0.8f));

        /// <summary>
        /// A strip 620 units wide against the right edge, at full cell height. A 1920-wide cell
        /// gives x from 1300 to 1920.
        /// </summary>
        public static readonly FloatRect DialogBounds = new FloatRect(
            (float)(GameState.GetCurrentCell().Width - 620),
            0f,
            620f,
            (float)GameState.GetCurrentCell().Height);

        private readonly ResultLabels labels;
        /// <summary>
        /// One stack per run of consecutive hits that share the same unit object. The top of each
        /// stack is the next pin to release.
        /// </summary>
        private readonly List<Stack<PushpinNode>> stacks = new List<Stack<PushpinNode>>(2);
        private readonly Action onFinished;
        private readonly Func<int, ItemQueue<Vector2>> getPosition;
        private readonly Action<IAnimatable<Scene>> startAnimation;

        private Scene content = Scene.Empty;
        private Scene currentScene;

        public RouteAnimator(
            ResultLabels labels,
            Action onFinished,
            Func<int, ItemQueue<Vector2>> getPosition,
            Action<IAnimatable<Scene>> startAnimation)
        {
            this.labels = labels;
            this.onFinished = onFinished;
            this.getPosition = getPosition;
            this.startAnimation = startAnimation;

            // Pin appearance times. Normal overlays start at 1.2 s and playlists at 2 s, and each
            // hit with index 0 or more moves the clock on by 0.3 s. So hits with indices 0, 1 and
            // -1 in a normal overlay appear at 1.2, 1.5 and 1.2 s. Negative-index hits are locked
            // placeholders and always appear at 1.2 s.
            Stack<PushpinNode> stack = null;
            Unit lastUnit = null;
            var delay = this.labels.isPlaylist ? 2f : 1.2f;

            foreach (var hit in this.labels.positions)
            {
                if (!object.ReferenceEquals(hit.Unit, lastUnit))
                {
                    stack = new Stack<PushpinNode>();
                    stacks.Add(stack);
                    lastUnit = hit.Unit;
                }

                // stack is declared outside the loop and reassigned for each new unit. Copying it
                // here gives each callback its own stack; without the copy, every callback would
                // see the last stack.
                var currentStack = stack;
                var currentHit = hit;
                var node = new PushpinNode(
                    currentHit.Unit,
                    () => OnNodeSelected(currentStack, currentHit.Index),
                    hit.Index >= 0 ? delay : 1.2f);
                node.SetLocked(hit.Index < 0);
                currentStack.Push(node);

                if (hit.Index >= 0)
                {
                    delay += 0.3f;
                }
            }

            // Content is built once and wrapped in a dynamic scene; the parts that change over
            // time are dynamic scenes inside it.
            RefreshContent();
            SetCurrentScene(Scene.Dynamic(() => content));
        }

        public Scene CurrentScene()
        {
            return currentScene;
        }

        private void SetCurrentScene(Scene value)
        {
            currentScene = value;
        }

        /// <summary>
        /// Releases the top pin of the given stack; playlist overlays ignore selection. The flight
        /// goes from the pin's on-screen pushpin to the panel frame for the hit index. If either
        /// position is missing, the pin is still popped but nothing flies. The next pin in the
        /// stack then becomes selectable and selected, and once every stack is empty the overlay
        /// finishes.
        /// </summary>
        private void OnNodeSelected(Stack<PushpinNode> stack, int index)
        {
            if (labels.isPlaylist)
            {
                return;
            }

            var node = stack.Pop();
            var from = CurrentScene().FindPushpin(node.GetPinPosition());
            var to = getPosition(index);

            if (from.HasValue() && to.HasValue())
            {
                // The starting velocity covers the distance in 0.25 s, plus an equal
                // left-perpendicular component that bends the path into an arc. A displacement of
                // (100, 0) gives (400, 0) plus its left perpendicular.
                var velocity = (to.GetValue() - from.GetValue()) / 0.25f;
                velocity += velocity.PerpendicularLeft;

                // The tween has two phases. First a 0.25 s parabolic flight of the icon render,
                // which ends at scale 0.2857. Then the normal render is held at the landing point
                // for 10000 s.
                var tween = new TweenQueue<Scene>(node.Scene());
                tween.Enqueue(Labels.Animate<Scene, AnimationState>(
                    node.GetEntry().BuildDefaultScene(RenderMode.Icon).AsAnimatable(),
                    new ParabolicAnimation(
                        new AnimationState(from.GetValue(), default(Angle), default(Vector2), 1f),
                        new AnimationState(to.GetValue(), default(Angle), new Vector2(0.2857f, 0.2857f), 1f),
                        velocity,
                        0.25f),
                    false));
                tween.Enqueue(Labels.Hold<Scene>(
                    Labels.MoveTo(node.GetEntry().BuildDefaultScene(RenderMode.Normal).AsAnimatable(), to.GetValue()),
                    10000f,
                    0f));

                startAnimation(tween);
            }

            if (stack.Count > 0)
            {
                stack.Peek().SetSelectable(true);
                stack.Peek().SetIsSelected(true);
            }

            if (stacks.All(s => s.Count == 0))
            {
                onFinished();
            }
        }

        /// <summary>
        /// Playlist dismissal. A mouse-up finishes the overlay only once every pin has been visible
        /// for more than 0.3 s. With no stacks at all, All is true, so any click dismisses.
        /// </summary>
        private void OnDismiss(MouseUpEvent e)
        {
            if (stacks.All(s => s.All(node => node.IsPastThreshold())))
            {
                onFinished();
            }
        }

        private void RefreshContent()
        {
            content = Scene.Group(IntroScenes());
        }

        /// <summary>
        /// Layers in draw order: darkening overlay, ground strip along the bottom edge, the
        /// playlist click handler, the title block at the top of DialogBounds, then the prompt at
        /// its bottom. Fade-ins are staggered: title at 0 s, subtitle at 0.5 s, detail at 1 s, pin
        /// row at 1.2 s and prompt at 2.4 s.
        /// </summary>
        private IEnumerable<Scene> IntroScenes()
        {
            yield return Overlay;

            yield return Scene.RepeatedBetween(
                    Vector2.Zero,
                    new Vector2((float)GameState.GetCurrentCell().Width, 0f),
                    GameSprites.Scenes.Backgrounds.Ground.Textures[0])
                .SetOrigin(Anchor.BottomLeft, 0f)
                .Translate(0f, (float)GameState.GetCurrentCell().Height, 0f)
                .WithAlpha(0.8f);

            if (labels.isPlaylist)
            {
                yield return Scene.EventHandler<MouseUpEvent>(OnDismiss);
            }

            var header = Scene.Column(
                Alignment.Center,
                -20f,
                ConfigureScene(Scene.Text(labels.completeMissionsString, SpriteSheet.Frame40, TextAlign.Center, 1024), 0f, 0.2f),
                ConfigureScene(Scene.Text(labels.subtitleText, SpriteSheet.Frame13, TextAlign.Center, 1024).Scale(0.84f), 0.5f, 0.2f));

            var detail = Scene.Text(labels.detailText, SpriteSheet.Frame39, TextAlign.Center, 1024);
            // Length of the rule on each side of the detail text, so that the row totals 500. A
            // text 200 wide gives (500 - 200) / 2 - 10 = 140, and 140 + 10 + 200 + 10 + 140 = 500.
            var lineWidth = (500f - detail.Bounds.Width()) / 2f - 10f;
            detail = Scene.Row(
                RowAlignment.Center,
                10f,
                Scene.RectangleFilled(lineWidth, 2f, Color4.White()),
                detail,
                Scene.RectangleFilled(lineWidth, 2f, Color4.White()));
            detail = Scene.Column(
                Alignment.Center,
                0f,
                detail,
                Scene.Text(labels.dismissString, SpriteSheet.Frame38, TextAlign.Center, 1024));

            yield return Scene.Column(
                    Alignment.Center,
                    0f,
                    Scene.Space(1f, 33f),
                    header,
                    Scene.Space(1f, 20f),
                    ConfigureScene(detail, 1f, 0.2f),
                    Scene.Space(1f, 20f),
                    ConfigureScene(
                        Scene.Row(RowAlignment.Top, labels.isPlaylist ? 10f : 55f, StackScenes().ToArray()),
                        1.2f,
                        1e-05f))
                .MoveToRegion(Anchor.TopCenter, DialogBounds, 0f);

            var prompt = !labels.isPlaylist
                ? Localize(-160807851)
                : Localize(-160807792);
            var promptScene = Scene.Column(
                Alignment.Center,
                9f,
                Scene.RectangleFilled(500f, 2f, Color4.White()),
                Scene.Text(prompt, SpriteSheet.Frame38, TextAlign.CenterWrapped, 400),
                Scene.RectangleFilled(500f, 2f, Color4.White()));

            yield return ConfigureScene(promptScene, 2.4f, 0.2f).MoveToRegion(Anchor.BottomCenter, DialogBounds, 53f);
        }

        /// <summary>
        /// Moves each scene 20 further down than the one before: 0, then 20, then 40. An empty
        /// input yields one 231 by 299 spacer instead.
        /// </summary>
        private IEnumerable<Scene> OffsetRows(IEnumerable<Scene> scenes)
        {
            if (!scenes.Any())
            {
                yield return Scene.Space(231f, 299f);
                yield break;
            }

            var offset = 0;
            foreach (var scene in scenes)
            {
                yield return scene.Translate(0f, offset, 0f);
                offset += 20;
            }
        }
    }

    /// <summary>
    /// One unit pin in an overlay. It is hidden until its delay, then shown with a fading flash (or
    /// a plain fade for locked pins). It glows on hover when selectable and reports a click through
    /// onSelected. The pushpin registered under pinPosition lets the overlay find the pin's screen
    /// location for its flight.
    /// </summary>
    private sealed class PushpinNode : ScreenBase
    {
        Impeller.Scene ScreenBase.GetScene() { return Scene(); }
        private readonly Unit unit;
        private readonly Scene baseScene;
        private readonly Action onSelected;

        private Scene displayScene;
        /// <summary>
        /// Seconds until the pin appears. It is raised to 100000 once the pin is selected, so the
        /// pin hides and never passes the threshold again.
        /// </summary>
        private float delay;
        private float elapsed;
        private bool selectable;
        private bool isSelected;
        private Scene scene;
        private PickQuery pinPosition;
        private bool locked;

        public PushpinNode(Unit unit, Action onSelected, float delay)
        {
            this.unit = unit;
            this.onSelected = onSelected;
            this.delay = delay;
            SetPinPosition(new PickQuery());

            baseScene = unit.BuildDefaultScene(RenderMode.Icon);
            // A unit with a parent gets a team marker that blocks all events unless this pin is
            // selected, so only the selected pin's marker reacts to input.
            if (this.unit.Parent.HasValue())
            {
                var teamMarker = new TeamMarker(this.unit.Parent.GetValue(), Team.LeftTeam, MathUtil.Zero, MathUtil.Zero);
                var marker = Impeller.Scene.Dynamic(() =>
                {
                    if (!GetIsSelected())
                    {
                        return teamMarker.Scene().WithAllEventsBlocked();
                    }

                    return teamMarker.Scene();
                });
                baseScene = baseScene.Add(marker);
            }

            displayScene = baseScene;

            SetScene(Impeller.Scene.Group(
                Impeller.Scene.Pushpin(GetPinPosition(), default(Vector2)),
                Impeller.Scene.Dynamic(ComposeScene),
                Impeller.Scene.EventHandler<MouseMotionEvent>(OnMouseMove),
                Impeller.Scene.EventHandler<MouseUpEvent>(e =>
                {
                    if (CanBeSelected())
                    {
                        // The click must land on the pin and come more than 0.3 s after it
                        // appeared, so clicks during the appear flash are ignored.
                        if (displayScene.Bounds.Contains(e.Position) && IsPastThreshold())
                        {
                            Audio.Play(Sounds.TokenSet24.TokenSet29.Confirm);
                            onSelected();
                            SetSelectable(false);
                            // Pushing delay far past elapsed makes ComposeScene return an empty
                            // spacer, which hides this pin while its flying copy takes over. It
                            // also keeps IsPastThreshold false.
                            this.delay = 100000f;
                        }
                    }
                }),
                Impeller.Scene.EventHandler<UniformScaleTransform>(OnTimeTick)));
        }

        public bool GetIsSelected()
        {
            return isSelected;
        }

        public void SetIsSelected(bool value)
        {
            isSelected = value;
        }

        public bool CanBeSelected()
        {
            return selectable && !IsLocked();
        }

        public void SetSelectable(bool value)
        {
            selectable = value;
        }

        public Scene Scene()
        {
            return scene;
        }

        private void SetScene(Scene value)
        {
            scene = value;
        }

        public Unit GetEntry()
        {
            return unit;
        }

        public PickQuery GetPinPosition()
        {
            return pinPosition;
        }

        private void SetPinPosition(PickQuery value)
        {
            pinPosition = value;
        }

        /// <summary>
        /// True once more than 0.3 s have passed since the pin appeared; with delay 1.5 it becomes
        /// true when elapsed exceeds 1.8.
        /// </summary>
        public bool IsPastThreshold()
        {
            return elapsed - delay > 0.3f;
        }

        public bool IsLocked()
        {
            return locked;
        }

        public void SetLocked(bool value)
        {
            locked = value;
        }

        /// <summary>
        /// Advances the pin's clock. The appear sound plays only on the tick that crosses delay,
        /// and never for locked pins.
        /// </summary>
        public void OnTimeTick(UniformScaleTransform tick)
        {
            var next = elapsed + (float)tick.Elapsed;
            if (elapsed <= delay && next > delay && !IsLocked())
            {
                Sounds.TokenSet24.TokenSet25.Appear.Play(default(Vector3));
            }

            elapsed = next;
        }

        /// <summary>
        /// Before the delay it returns a spacer the size of the pin, so the row layout does not
        /// shift when pins appear. Locked pins then fade in over 0.15 s; other pins show a flash
        /// overlay that fades from 1 to 0 over 0.3 s.
        /// </summary>
        private Scene ComposeScene()
        {
            if (elapsed < delay)
            {
                return Impeller.Scene.Space(displayScene.Bounds);
            }

            if (IsLocked())
            {
                return displayScene.WithAlpha(MathUtil.Interpolate(0f, 1f, (elapsed - delay) / 0.15f, Easings.EaseInCubic));
            }

            return displayScene.AddAtCenter(
                GameSprites.Ui.Pushpins.Flash.Scene.WithAlpha(MathUtil.Interpolate(1f, 0f, (elapsed - delay) / 0.3f, Easings.EaseInCubic)));
        }

        /// <summary>
        /// Adds the glow while the pointer is over a selectable pin; any other move restores the
        /// base scene.
        /// </summary>
        private void OnMouseMove(MouseMotionEvent e)
        {
            if (CanBeSelected())
            {
                if (displayScene.Bounds.Contains(e.Position))
                {
                    displayScene = baseScene.Add(GameSprites.Ui.Pushpins.Glow);
                    return;
                }
            }

            displayScene = baseScene;
        }
    }

    /// <summary>
    /// Text and hit list for one overlay. The three constructors cover a completed lane, a single
    /// unlocked feature and playlist progress, and only the last sets isPlaylist. The string fields
    /// start empty, so a lane the switch does not handle yields blank text.
    /// </summary>
    private sealed class ResultLabels
    {
        public readonly bool isPlaylist;
        public readonly string completeMissionsString = string.Empty;
        public readonly string subtitleText = string.Empty;
        public readonly string detailText = string.Empty;
        public readonly string dismissString = string.Empty;
        public readonly Hit[] positions = new Hit[0];

        /// <summary>
        /// Challenge lanes read the reinforcement, backup or prepared label through GetValue. A
        /// caller may pass a challenge lane only when that unit exists.
        /// </summary>
        public ResultLabels(Combatant mission, Lane position, Hit[] positions)
        {
            switch (position)
            {
                case Lane.BeatMission:
                    this.completeMissionsString = mission.HasBonus ? Localize(-160807959) : Localize(-160807909);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = mission.HasBonus ? Localize(-160807982) : Localize(-160807998);
                    this.dismissString = mission.HasBonus ? Localize(-160808062) : Localize(-160808031);
                    break;

                case Lane.BeatPuzzle:
                    this.completeMissionsString = Localize(-160808089);
                    this.subtitleText = Localize(-160808072);
                    this.detailText = Localize(-160808118);
                    this.dismissString = Localize(-160808103);
                    break;

                case Lane.Challenge1:
                    this.completeMissionsString = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.dismissString = mission.Reinforcements.GetValue().PrimaryLabel.ToUpper(CultureInfo.CurrentCulture);
                    break;

                case Lane.Challenge2:
                    this.completeMissionsString = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.dismissString = mission.Backups.GetValue().PrimaryLabel.ToUpper(CultureInfo.CurrentCulture);
                    break;

                case Lane.Challenge3:
                    this.completeMissionsString = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = mission.HasBonus ? Localize(-160760157) : Localize(-160760103);
                    this.dismissString = mission.Prepared.GetValue().PrimaryLabel.ToUpper(CultureInfo.CurrentCulture);
                    break;

                case Lane.PlayPvP:
                    this.completeMissionsString = mission.CanRetreat ? Localize(-160808185) : Localize(-160808134);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = mission.CanRetreat ? Localize(-160808193) : Localize(-160808173);
                    this.dismissString = mission.CanRetreat ? Localize(-160808285) : Localize(-160808246);
                    break;

                case Lane.BeatGrudgeMatch:
                    this.completeMissionsString = Localize(-160808293);
                    this.subtitleText = Localize(-160807950);
                    this.detailText = Localize(-160808344);
                    this.dismissString = Localize(-160808331);
                    break;
            }

            this.positions = positions;
        }

        public ResultLabels(Hit position)
        {
            this.completeMissionsString = Localize(-160808358);
            this.subtitleText = Localize(-160807950);
            this.detailText = Localize(-160808406);
            this.dismissString = Localize(-160808397);
            this.positions = new[] { position };
        }

        /// <summary>
        /// The playlist hit list has three parts. First come total locked copies of previous, then
        /// total minus reached locked copies of current, then reached active copies (index 0) of
        /// current. With total 3 and reached 1, that is 3 locked previous, 2 locked current and 1
        /// active current, which RouteAnimator groups into two stacks of three. reached must not
        /// exceed total, since Enumerable.Repeat throws on a negative count.
        /// </summary>
        public ResultLabels(Unit previous, int total, Unit current, int reached)
        {
            if (total == reached)
            {
                this.completeMissionsString = Localize(-160808447);
                this.subtitleText = Localize(-160807950);
                this.detailText = Localize(-160808429);
                this.dismissString = current.Title.ToUpper(CultureInfo.CurrentCulture);
            }
            else
            {
                this.completeMissionsString = Localize(-160808454);
                this.subtitleText = Localize(-160808507);
                this.detailText = Localize(-160808429);
                this.dismissString = current.Title.ToUpper(CultureInfo.CurrentCulture);
            }

            var list = new List<Hit>(
                Enumerable.Repeat(new Hit(previous, -1), total));

            if (reached != total)
            {
                list.AddRange(
                    Enumerable.Repeat(new Hit(current, -1), total - reached));
            }

            list.AddRange(
                Enumerable.Repeat(new Hit(current, 0), reached));

            this.positions = list.ToArray();
            this.isPlaylist = true;
        }
    }

    /// <summary>
    /// Side panel with a header over a column of lane lists. Root is a dynamic scene over
    /// background, so Rebuild swaps the content without the owner re-fetching root. entries maps a
    /// hit index to the pin frame drawn for it, which getPosition uses for landing points.
    /// </summary>
    private sealed class ResultPanel : ScreenBase
    {
        Scene ScreenBase.GetScene() { return Root(); }
        private readonly Dictionary<int, PickQuery> entries = new Dictionary<int, PickQuery>();
        private readonly Scene header;
        private readonly bool isPlaylist;

        private Scene background;
        private Scene root;

        public ResultPanel(Scene header, bool isPlaylist)
        {
            this.header = header;
            this.isPlaylist = isPlaylist;
            this.background = Scene.Space(isPlaylist ? PuzzleSize : MissionSize);
            SetRoot(Scene.Dynamic(() => this.background));
        }

        public Scene Root()
        {
            return root;
        }

        private void SetRoot(Scene value)
        {
            root = value;
        }

        public bool TryGetFrame(int index, out PickQuery entry)
        {
            return this.entries.TryGetValue(index, out entry);
        }

        /// <summary>
        /// Clears entries first so frames from the previous layout can no longer be looked up. New
        /// frames are added when the lazy position sequences are enumerated.
        /// </summary>
        public void Rebuild(IEnumerable<NamedList> missions, int numberHighlightMissions)
        {
            this.entries.Clear();
            this.background = this.CreateBackground(missions, numberHighlightMissions);
        }

        private Scene CreateBackground(IEnumerable<NamedList> missions, int missionsToHighlight)
        {
            var i = missionsToHighlight;
            var dialog = missions
                .Select(t => this.CreateMissionScene(t, i));

            return Scene
                .Column(Alignment.Center, 4f,
                    Scene.Space(1f, 1f),
                    this.header,
                    Scene.Space(1f, isPlaylist ? 0f : 4f),
                    Scene.Column(Alignment.Left, 12f, dialog))
                .WithMinimumSize(MissionSize, Anchor.TopCenter);
        }

        /// <summary>
        /// The title is flanked by divider lines, each (PanelWidth - title width) / 2 - 10 long. An
        /// optional subtitle is attached under the title, and the positions follow in a wrapped
        /// row.
        /// </summary>
        private Scene CreateMissionScene(NamedList mission, int missionsToHighlight)
        {
            Scene lhs = Scene.Text(mission.Title, SpriteSheet.Frame29, TextAlign.Center, 1024).WithColor(SceneBuilder2.Accent);
            float val = LobbyPanel.PanelWidth;
            var lineWidth = (val - lhs.Bounds.Width()) / 2f - 10f;
            lhs = Scene.Row(RowAlignment.Center, 4f,
                SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Dialogs.Frames.Divider, lineWidth),
                lhs,
                SceneBuilder2.ScaleToWidth(GameSprites.Scenes.Dialogs.Frames.Divider, lineWidth));

            if (mission.Subtitle.HasValue())
            {
                Scene rhs = Scene.Text(mission.Subtitle.GetValue(), SpriteSheet.Frame04, TextAlign.Center, 1024).WithColor(SceneBuilder2.Accent);
                lhs = lhs.AddAt(Anchor.Bottom, -2, rhs);
            }

            if (isPlaylist)
            {
                lhs = lhs.WithPadding(0, 0, 0, 2);
            }

            IEnumerable<Scene> dialogue = CreateMissionPositionScenes(mission.Hits, mission.Enabled, missionsToHighlight);
            return Scene.Column(Alignment.Center, 5f, lhs, Scene.WrappedRow(Alignment.Center, RowAlignment.Center, 6f, 4, dialogue));
        }

        /// <summary>
        /// A position becomes a pin frame with a class icon when the list is final, or when
        /// highlightCount is not negative and the position's ordinal has reached it. Earlier
        /// positions draw the unit itself. With highlightCount 2 and four positions, positions 0
        /// and 1 are units and 2 and 3 are frames. Each frame is stored under the hit's Index, so a
        /// later hit with the same index replaces the earlier entry.
        /// </summary>
        private IEnumerable<Scene> CreateMissionPositionScenes(Hit[] positions, bool isFinal, int highlightCount)
        {
            int count = 0;
            foreach (var position in positions)
            {
                if (isFinal || highlightCount >= 0 && count >= highlightCount)
                {
                    var frame = new PickQuery();
                    this.entries[position.Index] = frame;

                    // Unit classes not listed below keep the default icon.
                    var sprite = GameSprites.Ui.UnitIcons.Default;

                    switch (position.Unit.Class)
                    {
                        case UnitClass.Action:
                            sprite = GameSprites.Ui.UnitIcons.Action;
                            break;

                        case UnitClass.Infantry:
                            sprite = GameSprites.Ui.UnitIcons.Infantry;
                            break;

                        case UnitClass.Ironclad:
                            sprite = GameSprites.Ui.UnitIcons.Ironclad;
                            break;

                        case UnitClass.Part:
                            sprite = GameSprites.Ui.UnitIcons.Part;
                            break;
                    }

                    yield return Scene.Group(Scene.Pushpin(frame, default(Vector2)), sprite);
                }
                else
                {
                    yield return position.Unit.BuildDefaultScene(RenderMode.Normal);
                }

                // Counts every position, framed or not, so the highlight threshold refers to
                // ordinal position in the list.
                count++;
            }
        }
    }
}
