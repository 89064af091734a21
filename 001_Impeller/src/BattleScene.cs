/*
 * Runs a scripted tutorial battle screen with four units on a battlefield, a hand of cards in a
 * team panel, a health counter and a HUD gauge. Each frame the host sends a UniformScaleTransform
 * to HandleScene, which advances the timers, team panel and battlefield, and Scene.Dynamic calls
 * BuildScene to rebuild the picture from that state. While a card is held (the builder passed to
 * CollectBuilders), a mouse press over a hovered card-free unit attaches it and subtracts its cost
 * from health. When health reaches 0 the ending starts: _messageTime drives the timed script from
 * CreateScript, which toggles units, shows captions, plays the curtain, spotlight and banner, and
 * finally calls GameOver, while the team panel scrolls through a queue of cards. Escape opens a
 * dialog that can leave early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Easing = Easings;

internal sealed partial class BattleScene : IBatchProcessor, ScreenBase
{
    private readonly RenderOptions _screen;
    private readonly Action _goBackFunc;
    private readonly TeamPanel _teamPanel;
    private readonly SceneAnimator _spotlight;
    private readonly SceneAnimator _gauge;
    /// <summary>
    /// Fixed at construction: indexes 0 and 1 are the left team and 2 and 3 the right team, an
    /// order that ToggleOpponentSway relies on.
    /// </summary>
    private readonly Unit[] _characters;
    /// <summary>
    /// Last mouse position from TouchMove, hit-tested against card-free units when the scene is
    /// built.
    /// </summary>
    private Impeller.Vector2 _cursorPosition;
    /// <summary>
    /// The card-free unit under the cursor, recomputed on each enumeration of
    /// CharacterInventoryExactingDemands and read by TouchStart.
    /// </summary>
    private ItemQueue<Unit> _currentCharacter;
    /// <summary>
    /// Callbacks keyed by time and drained against _messageTime, so the times in CreateScript count
    /// from the start of the ending, not from the scene's start.
    /// </summary>
    private TimedCallbackQueue<DefaultMarker> _script;
    private readonly CrossfadeSequence<int> _healthNumerals;
    private readonly Scene _scene;
    /// <summary>
    /// Seconds since the scene opened; at 4 the starting hand is dealt and _timer begins to run.
    /// </summary>
    private float _transitionTime;
    private float _timer;
    /// <summary>
    /// Ending clock: set to -1 when health hits 0 and advanced only while _isEnding, so it stays 0
    /// before that.
    /// </summary>
    private float _messageTime;
    /// <summary>
    /// The card currently held, as handed in by CollectBuilders; empty means no card is held and
    /// units are not hit-tested.
    /// </summary>
    private ItemQueue<ISceneBuilder> _takenCharacter;
    /// <summary>
    /// Count of ending steps already applied, compared with the step number derived from
    /// _messageTime so each step dequeues only once.
    /// </summary>
    private int _visibleMessageIndex;
    private bool _isEnding;
    /// <summary>
    /// Music volume captured at construction and put back by GameOver after the ending may have
    /// raised it.
    /// </summary>
    private float _savedMusicVolume;
    private Scene _currentScene;
    private readonly SceneAnimator _curtain = GameSprites.Scenes.Tutorial.Curtain.CreateAnimator(null);
    private readonly SceneAnimator _banner = GameSprites.Scenes.Tutorial.Banner.CreateAnimator(null);
    private readonly SceneAnimator _celebration = GameSprites.Effects.Celebration.CreateAnimator(null);
    private readonly Battlefield _battlefield = new Battlefield(StringTable.Lookup(-160803212), new WorldOptions());
    /// <summary>
    /// Starting health; each placed card subtracts its definition's cost.
    /// </summary>
    private int _health = 5;
    private Scene _visualScene = Scene.Empty;
    /// <summary>
    /// Card queue shown during the ending; its first five entries are empty, so the panel fills
    /// with real cards one step at a time.
    /// </summary>
    private Queue<ItemQueue<ISceneBuilder>> _messages = new Queue<ItemQueue<ISceneBuilder>>(ShortMessages);
    /// <summary>
    /// Modal content shown over the scene, such as the Escape dialog; BuildScene blocks the scene's
    /// events while it has a value.
    /// </summary>
    private ItemQueue<Scene> _overlay = Maybe.Empty;

    /// <summary>
    /// Hand dealt at 4 seconds: four defined cards, one of each kind, plus one empty slot.
    /// </summary>
    private static readonly ItemQueue<ISceneBuilder>[] StartingCards = new ItemQueue<ISceneBuilder>[]
    {
        new ActionCard(FieldRegistry.Entry120, CardKind.Second),
        new ActionCard(FieldRegistry.Entry143, CardKind.Fourth),
        new ActionCard(FieldRegistry.Entry145, CardKind.First),
        new ActionCard(FieldRegistry.Entry144, CardKind.Third),
        Maybe.Empty
    };

    /// <summary>
    /// Twenty-four entries, five empty and nineteen picture cards without a unit definition; they
    /// are only shown during the ending, when TouchStart ignores input, so they are never placed.
    /// </summary>
    private static readonly ItemQueue<ISceneBuilder>[] ShortMessages = new ItemQueue<ISceneBuilder>[]
    {
        ItemQueue<ISceneBuilder>.None(),
        ItemQueue<ISceneBuilder>.None(),
        ItemQueue<ISceneBuilder>.None(),
        ItemQueue<ISceneBuilder>.None(),
        ItemQueue<ISceneBuilder>.None(),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card15),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card18),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card17),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card09),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card03),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card04),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card10),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card14),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card07),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card11),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card12),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card01),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card02),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card16),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card05),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card06),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card08),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card13),
        new ActionCard(GameSprites.Scenes.Tutorial.Cards.Card15)
    };

    /// <summary>
    /// Builds the battlefield, the four units, the HUD animators and the root scene; only the event
    /// handlers and the dynamic BuildScene content change after this.
    /// </summary>
    public BattleScene(RenderOptions screen, Action goBackFunc)
    {
        _screen = screen;
        _goBackFunc = goBackFunc;
        _celebration.Variant = new AnimationVariant(StringTable.Lookup(-160803258));
        _script = CreateScript();
        _savedMusicVolume = GameState.Session.MusicVolume;
        _characters = new[]
        {
            new Unit(_battlefield, new GridPoint(2, 1), Team.LeftTeam, false),
            new Unit(_battlefield, new GridPoint(3, 1), Team.LeftTeam, true),
            new Unit(_battlefield, new GridPoint(5, 1), Team.RightTeam, false),
            new Unit(_battlefield, new GridPoint(6, 1), Team.RightTeam, true),
        };
        _teamPanel = new TeamPanel(this, Team.LeftTeam);
        _spotlight = GameSprites.Scenes.Tutorial.Spotlight.CreateAnimator(null);
        _battlefield.FadeToAmbience(2f, Sounds.TokenSet01.Theme);
        Sounds.TokenSet01.Intro.Play(default(Vector3));
        _gauge = GameSprites.Scenes.Hud.Gauge.Fill.CreateAnimator(null);
        // Starts the gauge fill animator in its completed state.
        _gauge.SetCompleted(true);
        _healthNumerals = new CrossfadeSequence<int>(SceneTable.Presets, 0);

        // Two numeral displays, the first fixed at 0 and the second showing _healthNumerals 40
        // units to its right, moved together into place at (46, 529).
        _scene =
            Scene.Group(new[]
            {
                new CrossfadeSequence<int>(SceneTable.Presets, 0).Output(),
                _healthNumerals.Output().Translate(40.0F, 0.0F, 0.0F)
            })
                .Translate(46.0F, 529.0F, 0.0F);

        // The root scene wires the frame, key and mouse handlers, fills an area 6000 units wider
        // than the screen on each side with black, draws the backdrop, then asks BuildScene for
        // the changing content.
        SetCurrentScene(Scene.Group(new[]
        {
            Scene.EventHandler<UniformScaleTransform>(HandleScene),
            Scene.EventHandler<KeyDownEvent>(KeyDown),
            Scene.EventHandler<MouseDownEvent>(TouchStart),
            Scene.EventHandler<MouseMotionEvent>(TouchMove),
            Scene.RectangleFilled(screen.GetBounds().Inflate(6000f), Color4.Black()),
            GameSprites.Scenes.Tutorial.Backdrop,
            Scene.Dynamic(BuildScene)
        }));
    }

    public Scene GetCurrentScene()
    {
        return _currentScene;
    }

    Scene ScreenBase.GetScene() { return GetCurrentScene(); }

    private void SetCurrentScene(Scene scene)
    {
        _currentScene = scene;
    }

    bool IBatchProcessor.IsReady()
    {
        return true;
    }

    int IBatchProcessor.GetPriority()
    {
        return 10;
    }

    /// <summary>
    /// The host reports the builder the player is holding; storing it here is what makes units
    /// selectable and lets TouchStart place the card.
    /// </summary>
    void IBatchProcessor.CollectBuilders(ItemQueue<ISceneBuilder> touch)
    {
        this._takenCharacter = touch;
    }

    bool IBatchProcessor.TryRegister(ItemQueue<Subscriber> subscriber)
    {
        return false;
    }

    /// <summary>
    /// Builds the ending timeline: each entry fires a callback at a time on _messageTime, grouped
    /// into captioned segments that light one card kind, show several captions and clear them,
    /// followed by the curtain, spotlight, banner, music stop and exit. Entries are not enqueued in
    /// strict time order.
    /// </summary>
    private TimedCallbackQueue<DefaultMarker> CreateScript()
    {
        // The predicate given to the queue always returns false.
        var script = new TimedCallbackQueue<DefaultMarker>((_, delta) => false);
        script.EnqueueAction(0.2F, () => this.ActivateUnits(CardKind.Fourth, true, false));
        script.EnqueueAction(8.49F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(8.49F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803363), null)));
        script.EnqueueAction(13.29F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803455), null)));
        script.EnqueueAction(18.45F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803511), null)));
        script.EnqueueAction(22.15F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803576), null)));
        script.EnqueueAction(26.58F, this.ClearMessage);
        script.EnqueueAction(26.58F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(28.8F, () => this.ActivateUnits(CardKind.Second, true, false));
        script.EnqueueAction(28.8F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(29.85F, () => this.ActivateUnits(CardKind.Third, true, false));
        script.EnqueueAction(28.8F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803599), null)));
        script.EnqueueAction(33.36F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803707), null)));
        script.EnqueueAction(38.06F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803763), null)));
        script.EnqueueAction(42.17F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803831), null)));
        script.EnqueueAction(46.28F, this.ClearMessage);
        script.EnqueueAction(46.28F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(46.78F, () => this.ToggleCharacterSelection(true));
        script.EnqueueAction(46.78F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(46.78F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803894), null)));
        script.EnqueueAction(51.49F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803929), null)));
        script.EnqueueAction(55.8F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803950), null)));
        script.EnqueueAction(58.1F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804017), null)));
        script.EnqueueAction(60.04F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804059), null)));
        script.EnqueueAction(64.21F, this.ClearMessage);
        script.EnqueueAction(64.21F, () => this.ToggleCharacterSelection(false));
        script.EnqueueAction(64.21F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(70.92F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(70.92F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804079), null)));
        script.EnqueueAction(75.33F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804188), null)));
        script.EnqueueAction(79.74F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804245), null)));
        script.EnqueueAction(84.45F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804312), null)));
        script.EnqueueAction(88.05F, this.ClearMessage);
        script.EnqueueAction(88.05F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(88.78F, () => this.ToggleCharacterSelection(true));
        script.EnqueueAction(88.78F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(88.78F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803894), null)));
        script.EnqueueAction(93.56F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804331), null)));
        script.EnqueueAction(97.67F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804389), null)));
        script.EnqueueAction(99.97F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804423), null)));
        script.EnqueueAction(101.78F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804462), null)));
        script.EnqueueAction(105.88F, this.ClearMessage);
        script.EnqueueAction(105.88F, () => this.ToggleCharacterSelection(false));
        script.EnqueueAction(105.88F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(107.04F, () => this.ActivateUnits(CardKind.First, true, true));
        script.EnqueueAction(107.04F, () => this.ToggleOpponentSway(true));
        script.EnqueueAction(124.01F, () => this.ToggleOpponentSway(false));
        script.EnqueueAction(124.01F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(124.01F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804516), null)));
        script.EnqueueAction(128.42F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804582), null)));
        script.EnqueueAction(133.13F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804666), null)));
        script.EnqueueAction(137.24F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804731), null)));
        script.EnqueueAction(141.24F, this.ClearMessage);
        script.EnqueueAction(141.24F, () => this.ActivateUnits(CardKind.First, false, false));
        script.EnqueueAction(141.85F, () => this.ToggleCharacterSelection(true));
        script.EnqueueAction(141.85F, () => this.ActivateUnits(CardKind.First, true, false));
        script.EnqueueAction(141.85F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160803894), null)));
        script.EnqueueAction(146.45F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804793), null)));
        script.EnqueueAction(150.76F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160804815), null)));
        script.EnqueueAction(153.06F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160800789), null)));
        script.EnqueueAction(155.37F, () => this.ShowMessage(LocalizedStrings.Translate(StringTable.Lookup(-160800825), null)));
        script.EnqueueAction(159.07F, this.ClearMessage);
        script.EnqueueAction(159.07F, () => this.ToggleCharacterSelection(false));
        script.EnqueueAction(159.07F, () => this.ActivateUnits(CardKind.First, false, false));
        // Closing sequence: curtain and outro audio, units switched off, spotlight, banner, music
        // stop, celebration reset, and at 181 the return to the previous screen.
        script.EnqueueAction(166.3F, this.StartCurtain);
        script.EnqueueAction(167.34F, () => this.ActivateUnits(CardKind.Third, false, false));
        script.EnqueueAction(169F, () => this.ActivateUnits(CardKind.Second, false, false));
        script.EnqueueAction(169F, () => this.ActivateUnits(CardKind.Fourth, false, false));
        script.EnqueueAction(173F, this.StartDemoMove);
        script.EnqueueAction(174F, this.ShowBanner);
        script.EnqueueAction(175F, GameState.Audio.StopMusic);
        script.EnqueueAction(176F, this.StopCelebration);
        script.EnqueueAction(181F, this.GameOver);
        return script;
    }

    /// <summary>
    /// Escape builds a dialog with two panels, one that calls GameOver and one that closes the
    /// dialog; the same close action is also the dialog's own dismiss action.
    /// </summary>
    private void KeyDown(KeyDownEvent evt)
    {
        Action escapeAction = this.CloseOverlay;
        if (evt.Key == Impeller.Key.Escape)
        {
            var scene = Scene.Column(
                Alignment.Center,
                8f,
                new[]
                {
                    SceneBuilder2.TitledPanel(LocalizedStrings.Translate(StringTable.Lookup(-160803303), null), string.Empty, this.GameOver),
                    SceneBuilder2.TitledPanel(LocalizedStrings.Translate(StringTable.Lookup(-160803356), null), string.Empty, escapeAction)
                });
            // Keeping the dialog in _overlay is enough to show it, since BuildScene checks it on
            // every rebuild.
            this._overlay = Layouts.Dialog(LocalizedStrings.Translate(StringTable.Lookup(-160803378), null), scene, escapeAction).MoveToRegion(Anchor.Center, GameConfig.HudBounds, 0f);
        }
    }

    private void CloseOverlay()
    {
        this._overlay = Maybe.Empty;
    }

    /// <summary>
    /// Places the held card on the hovered unit, spends its cost and starts the ending when health
    /// runs out.
    /// </summary>
    private void TouchStart(MouseDownEvent evt)
    {
        // Presses are ignored once the ending runs, with no card held, in the bottom band where y
        // is 450 or more, or when no unit is hovered.
        if (_isEnding
            || !_takenCharacter.HasValue()
            || evt.Position.Y >= 450f
            || !_currentCharacter.HasValue())
        {
            return;
        }

        // Every builder this scene gives the team panel is an ActionCard or an empty entry, and an
        // empty one fails the check above.
        ActionCard card = (ActionCard)_takenCharacter.GetValue();
        _currentCharacter.GetValue().AttachCard(card);
        // The card's priority is its unique id, so the panel can mark exactly this card as used.
        _teamPanel.MarkUsed(_takenCharacter.GetValue().GetPriority(), true);
        Sounds.TokenSet23.Place.Play(default(Vector3));

        Unit character = _currentCharacter.GetValue();
        // Puff position: the unit's screen position plus its item hotspot offset, raised by the
        // same 30 units the unit view is raised in the Unit constructor.
        Impeller.Vector2 position = character.Position
            + character.View.GetLayout().GetHotspotOffset(HotspotKind.Item, true)
            + new Impeller.Vector2(0f, -30f);
        // The effect is mirrored on x for the right team so it faces the same way as that team's
        // units.
        _battlefield.Sprites.Spawn(
            0f,
            default(EffectTarget),
            Labels.Combine<Sprite>(
                Labels.WithHotspot(GameSprites.AnimationSets.Effects.Cards.Puff.Create(_battlefield), HotspotKind.Default2),
                new AnimationState(position, default(Angle), new Impeller.Vector2(character.Team == Team.RightTeam ? -1 : 1, 1f), 1f)));

        // A card whose definition has no cost subtracts 0. Example: health 5 and a cost of 2 leave
        // 3.
        _health -= card.Definition.GetValue().Cost.ValueOr(0);
        _healthNumerals.SetValue(_health);
        // Entering the ending stops further placements and starts _messageTime at -1, so the first
        // queue step and the script begin about one second later.
        if (_health == 0)
        {
            _isEnding = true;
            _messageTime = -1f;
            // Music is raised to at least 60% of the maximum for the ending, and the setting is
            // saved and applied at once; GameOver restores the earlier value.
            if (GameState.Session.MusicVolume < 0.6f * GameState.Session.MaxMusicVolume)
            {
                GameState.Session.MusicVolume = 0.6f * GameState.Session.MaxMusicVolume;
                GameState.Session.Save();
                GameState.Session.ApplyAudioSettings();
            }
        }
    }

    private void TouchMove(MouseMotionEvent evt)
    {
        this._cursorPosition = evt.Position;
    }

    /// <summary>
    /// Turns the idle sway on or off for all four units; UpdateStatus starts the animation.
    /// </summary>
    private void ToggleCharacterSelection(bool value)
    {
        foreach (var character in this._characters)
        {
            character.IsSwaying = value;
        }
    }

    /// <summary>
    /// Sways the team opposite the first unit holding a First card. Example: if unit 1 holds it,
    /// team is LeftTeam and units 2 and 3 sway; with no such unit, team stays LeftTeam and units 2
    /// and 3 sway as well.
    /// </summary>
    private void ToggleOpponentSway(bool enabled)
    {
        Team team = Team.LeftTeam;
        for (int i = 0; i < this._characters.Length; i++)
        {
            if (this._characters[i].Kind == CardKind.First)
            {
                team = i < 2 ? Team.LeftTeam : Team.RightTeam;
                break;
            }
        }

        // Indexes below 2 are the left team, matching the array built in the constructor.
        for (int i = 0; i < this._characters.Length; i++)
        {
            if (i < 2 && team == Team.RightTeam)
            {
                this._characters[i].IsSwaying = enabled;
            }
            else if (i >= 2 && team == Team.LeftTeam)
            {
                this._characters[i].IsSwaying = enabled;
            }
        }
    }

    /// <summary>
    /// Sets activity and highlight on every unit whose attached card has the given kind; units
    /// without a matching card are left alone.
    /// </summary>
    private void ActivateUnits(CardKind kind, bool active, bool highlighted)
    {
        foreach (var character in this._characters)
        {
            if (character.Kind == kind)
            {
                character.IsActive = active;
                character.SetHighlighted(highlighted);
            }
        }
    }

    private void ClearMessage()
    {
        this._visualScene = Scene.Empty;
    }

    /// <summary>
    /// Replaces the caption with centered text at half scale, flanked by an arrow on each side 10
    /// units away, centered at (640, 417); ClearMessage removes it.
    /// </summary>
    private void ShowMessage(string text)
    {
        this._visualScene = Scene.Text(text, SpriteSheet.MessageFont, TextAlign.Center, 2400)
            .Scale(0.5f)
            .AddAt(Anchor.Left, 10, GameSprites.Scenes.Tutorial.Arrow)
            .AddAt(Anchor.Right, 10, GameSprites.Scenes.Tutorial.Arrow)
            .MoveBoundRegionTo(Anchor.Center, new Impeller.Vector2(640f, 417f), 0f);
    }

    private void StartCurtain()
    {
        this._curtain.Variant = AnimationVariants.Variant05;
        this._battlefield.FadeToAmbience(0.7f, Sounds.TokenSet01.Outro);
    }

    private void StartDemoMove()
    {
        this._spotlight.Variant = new AnimationVariant(StringTable.Lookup(-160803238));
        Sounds.TokenSet01.Theme.Play(default(Vector3));
    }

    private void ShowBanner()
    {
        this._banner.Variant = new AnimationVariant(StringTable.Lookup(-160800840));
    }

    private void StopCelebration()
    {
        this._celebration.Variant = Impeller.AnimationVariant.Default;
    }

    /// <summary>
    /// Leaves the scene through the callback, then restores the music volume saved at construction,
    /// saves and applies it, and restarts the menu music looping.
    /// </summary>
    private void GameOver()
    {
        this._goBackFunc();
        GameState.Session.MusicVolume = this._savedMusicVolume;
        GameState.Session.Save();
        GameState.Session.ApplyAudioSettings();
        GameState.Audio.PlayMusic(Music.Menu, true);
    }

    /// <summary>
    /// Rebuilt on each request from Scene.Dynamic, so every value read here, such as timers, hover
    /// state, caption and overlay, shows up on the next frame.
    /// </summary>
    private Scene BuildScene()
    {
        // Needle angle: -90 before the ending (_messageTime 0), -50 when it starts at -1, then
        // turning 40 per unit of _messageTime, for example -130 at 1.
        float num = -this._messageTime * 40.0F - 90.0F;
        Scene scene = Scene.Group(new[]
        {
                this._curtain.GetAt(this._transitionTime),
                Scene.Group(this.CharacterInventoryExactingDemands()),
                Scene.Group(from sprite in this._battlefield.Sprites.GetSprites()
                            where sprite.Location.ToGridPoint() == GridPoint.Origin
                            select sprite.Scene),
                this._spotlight.GetAt(this._transitionTime),
                this._visualScene,
                GameSprites.Scenes.Hud.RightPanel.Scene.MoveToRegion(Anchor.BottomRight, _screen.GetBounds(), 0f),
                this._teamPanel.GetCurrentScene().Translate(GameConfig.StartPosition),
                GameSprites.Scenes.Hud.LeftPanel.Scene.MoveToRegion(Anchor.BottomLeft, _screen.GetBounds(), 0f),
                this._gauge.GetAt(this._timer).Translate(_screen.GetBounds().GetBottomLeft()),
                GameSprites.Scenes.Hud.Paper.Scene.MoveBottomLeftTo(new Impeller.Vector2(19f, -131f) + _screen.GetBounds().GetBottomLeft()),
                GameSprites.Scenes.Hud.PaperShade.Scene.MoveBottomLeftTo(new Impeller.Vector2(19f, -132f) + _screen.GetBounds().GetBottomLeft()),
                Scene.Column(
                    Alignment.Center,
                    3.0F,
                    new[]
                    {
                        Scene.Text(LocalizedStrings.Translate(StringTable.Lookup(-160803282), null), SpriteSheet.Frame04, TextAlign.Left, 1024)
                             .WithColor(Color4.Black()),
                        Scene.RectangleFilled(75.0f, 1.0f, Color4.Black()),
                        Scene.Text(LocalizedStrings.Translate(StringTable.Lookup(-160803296), null), SpriteSheet.Frame04, TextAlign.Left, 1024)
                             .WithColor(Color4.Black()),
                        Scene.Text(LocalizedStrings.Translate(StringTable.Lookup(-160803315), null), SpriteSheet.Frame04, TextAlign.Left, 1024)
                             .WithColor(Color4.Black())
                    })
                             .Center()
                             .Translate(new Impeller.Vector2(71, -164) + _screen.GetBounds().GetBottomLeft()),
                this._scene,
                Scene.Group(new[]
                {
                    GameSprites.Scenes.Hud.Gauge.Dial.Scene,
                    GameSprites.Scenes.Hud.Gauge.NeedleShadow.Scene.MoveOrigin(12.0F, 15.0F)
                        .Rotate((Angle)num)
                        .Translate(74f, 250f, 0.0F)
                        .WithFlooredVertexPositions(false),
                    GameSprites.Scenes.Hud.Gauge.Needle.Scene.MoveOrigin(12.0F, 15.0F)
                        .Rotate((Angle)num)
                        .Translate(72f, 248f, 0.0F)
                        .WithFlooredVertexPositions(false)
                }).MoveToRegion(Anchor.BottomLeft, _screen.GetBounds(), 0f),
                GameSprites.Scenes.Hud.LeftOverlay.Scene.MoveToRegion(Anchor.BottomLeft, _screen.GetBounds(), 0f),
                GameSprites.Scenes.Hud.RightOverlay.Scene.MoveToRegion(Anchor.BottomRight, _screen.GetBounds(), 0f),
                this._banner.GetAt(this._transitionTime),
                this._celebration.GetAt(this._messageTime)
                    .Translate(_screen.GetBounds().GetTopLeft())
        });
        // With an overlay, the scene underneath keeps drawing but gets no events, and a 60% black
        // layer sits between it and the overlay.
        if (this._overlay.HasValue())
        {
            return Scene.Group(new[]
            {
                scene.WithAllEventsBlocked(),
                Scene.RectangleFilled(GameState.GetViewRect(), Color4.Black().WithAlpha(0.6f)),
                this._overlay.GetValue()
            });
        }
        return scene;
    }

    /// <summary>
    /// Yields each unit's scene; while a card is held, card-free units also get an outline and are
    /// hit-tested against the cursor.
    /// </summary>
    private IEnumerable<Scene> CharacterInventoryExactingDemands()
    {
        // Being an iterator, this reset and the hover search run only when the sequence is
        // enumerated during scene building, not at the call.
        this._currentCharacter = Maybe.Empty;
        foreach (Unit character in this._characters)
        {
            // Only units without a card can take one, so a unit drops out of this branch once
            // AttachCard sets its kind.
            if (this._takenCharacter.HasValue() && character.Kind == CardKind.None)
            {
                Scene sceneWithHitTest = character.View.GetLayout().GetSceneWithHitTest(this._transitionTime, false, true).Scene;
                float num = Camera2.GetDimAlpha(false);
                // The hovered unit is drawn brighter at 0.3 instead of the normal dim alpha; if
                // several are hit, the last in array order becomes _currentCharacter.
                if (sceneWithHitTest.TestHitmask(this._cursorPosition))
                {
                    num = 0.3f;
                    this._currentCharacter = character;
                }
                yield return character.View.GetLayout().GetOutlineScene();
                yield return sceneWithHitTest.WithSliceEffect(SliceEffects.Highlight, new ColorTint(new Color4(num, num, num, 1f)));
            }
            else
            {
                // Units with a card, or all units when nothing is held, are drawn without the
                // hover treatment.
                yield return character.View.GetLayout().GetSceneWithHitTest(this._transitionTime, true, true).Scene;
            }
        }
    }

    /// <summary>
    /// Per-frame update: advances clocks, deals the starting hand once, runs the ending steps and
    /// script, then updates the numerals and battlefield.
    /// </summary>
    private void HandleScene(UniformScaleTransform evt)
    {
        float num = (float)evt.DeltaTime;
        // Fires only on the frame that crosses 4 seconds, so the starting hand is dealt once.
        if (this._transitionTime < 4f && this._transitionTime + num >= 4f)
        {
            this._teamPanel.SetCards(StartingCards, true);
        }
        this._teamPanel.Update((float)evt.DeltaTime);
        this._transitionTime += num;
        // The gauge clock starts with the hand, at 4 seconds.
        if (this._transitionTime >= 4f)
        {
            this._timer += num;
        }
        // The ending steps and the script run only after health reaches 0.
        if (this._isEnding)
        {
            this._messageTime += num;
            // Step number, one every 9 seconds from 0: at _messageTime 0.5 it is 1, at 9.2 it is
            // 2.
            int num2 = (int)(this._messageTime / 9f) + 1;
            // Each new step drops one queue entry, while more than five remain; from 24 entries
            // that makes 19 steps, leaving the last five.
            if (this._messageTime > 0f && num2 > this._visibleMessageIndex && this._messages.Count > 5)
            {
                this._visibleMessageIndex = num2;
                this._messages.Dequeue();
                // True only after the first dequeue (24 becomes 23), which starts the finale music
                // once.
                if (this._messages.Count == ShortMessages.Length - 1)
                {
                    GameState.Audio.PlayMusic(Music.Finale, false);
                }
                // Shows the front five entries reversed; after the first step they are Card15
                // followed by four empty slots, and each later step shifts one more card in.
                ItemQueue<ISceneBuilder>[] cards = this._messages.Take(5).Reverse().ToArray();
                this._teamPanel.SetCards(cards, true);
            }
            // Fires every script entry due by the current ending time.
            this._script.Drain(this._messageTime);
            // Unit animations are restarted only within the scripted window; the script switches
            // the units off just before 170.
            if (this._messageTime > 0f && this._messageTime < 170f)
            {
                foreach (Unit character in this._characters)
                {
                    character.UpdateStatus(this._transitionTime);
                }
            }
        }
        // Pushed every frame, so the display also follows health changes made between frames.
        this._healthNumerals.SetValue(this._health);
        this._healthNumerals.Advance(num);
        this._battlefield.Update(num);
    }

    /// <summary>
    /// A card the team panel can show: either a picture in the tutorial frame with no unit
    /// definition, or a unit definition drawn in card mode.
    /// </summary>
    private sealed class ActionCard : ISceneBuilder
    {
        /// <summary>
        /// Shared counter, incremented before use, so the first card created gets 401; the four
        /// StartingCards take 401–404 and the ShortMessages cards follow.
        /// </summary>
        private static int _nextId = 400;

        public CardKind Kind;
        public ItemQueue<global::Unit> Definition;
        private readonly Scene _scene;
        private int _layer;
        private int _priority;

        /// <summary>
        /// Picture-only card: Definition stays empty, so it must not reach TouchStart, which reads
        /// the definition's cost.
        /// </summary>
        public ActionCard(Scene scene, CardKind kind = CardKind.None)
        {
            _nextId++;
            _layer = _nextId;
            _priority = _nextId;
            Kind = kind;
            _scene = GameSprites.Scenes.Tutorial.Cards.Frame.Scene.AddAtCenter(scene);
        }

        /// <summary>
        /// Card tied to a unit definition whose default scene is drawn as the card face; TouchStart
        /// reads its cost and attaches it to a unit.
        /// </summary>
        public ActionCard(global::Unit definition, CardKind kind)
        {
            _nextId++;
            _layer = _nextId;
            _priority = _nextId;
            Kind = kind;
            Definition = definition;
            _scene = definition.BuildDefaultScene(RenderMode.Card);
        }

        public int GetLayer()
        {
            return _layer;
        }

        public int GetPriority()
        {
            return _priority;
        }

        public bool IsActive()
        {
            return false;
        }

        public bool IsLoaded()
        {
            return false;
        }

        public ItemQueue<int> GetIndices()
        {
            return 1;
        }

        public ItemQueue<global::Unit> GetChildren()
        {
            return Maybe.Empty;
        }

        public ItemQueue<Subscriber> GetBindings()
        {
            return Maybe.Empty;
        }

        public Scene BuildScene(Team team)
        {
            return _scene;
        }
    }

    /// <summary>
    /// One battlefield unit: its view, fixed screen position and team, the kind of the card
    /// attached to it, and the flags the script sets to drive its animations.
    /// </summary>
    private sealed class Unit
    {
        public readonly UnitView View;
        public readonly Impeller.Vector2 Position;
        public readonly Team Team;
        public CardKind Kind;
        public bool IsActive;
        public bool IsSwaying;
        private bool _isHighlighted;
        private IAnimatable<Sprite> _cardAnimation;

        /// <summary>
        /// The alternate flag picks between two unit definitions.
        /// </summary>
        public Unit(Battlefield battlefield, GridPoint gridPosition, Team team, bool isAlternate)
        {
            Team = team;
            global::Unit definition = isAlternate ? FieldRegistry.Entry147 : FieldRegistry.Entry146;
            View = UnitView.Create2(battlefield, Maybe.Empty, 1, team, definition, gridPosition, true, false, false, false);
            Position = Camera2.GridToScreen(gridPosition);
            // A near-zero duration snaps the view to 30 units above its grid position, the same
            // offset TouchStart uses for the puff.
            View.GetLayout().MoveTo(Position, Position + new Impeller.Vector2(0f, -30f), 1e-05f, Easing.Linear);
        }

        /// <summary>
        /// Switches the attached card's animation between two variants only when the flag changes.
        /// </summary>
        public void SetHighlighted(bool highlighted)
        {
            if (highlighted == _isHighlighted)
            {
                return;
            }
            _isHighlighted = highlighted;
            // _cardAnimation is assigned only in AttachCard, so a card must already be attached
            // before the flag changes.
            _cardAnimation.Variant = highlighted
                ? new AnimationVariant(StringTable.Lookup(-160803227))
                : new AnimationVariant(StringTable.Lookup(-160803179));
        }

        /// <summary>
        /// Copies the card's kind so ActivateUnits and ToggleOpponentSway can find this unit, and
        /// attaches the definition at the item hotspot, keeping its animatable for later variant
        /// changes.
        /// </summary>
        public void AttachCard(ActionCard card)
        {
            Kind = card.Kind;
            View.GetLayout().Attach(HotspotKind.Item, card.Definition.GetValue());
            _cardAnimation = View.GetLayout().GetAnimatable(HotspotKind.Item).GetValue();
        }

        /// <summary>
        /// Called each frame during the ending; it restarts animations only when they are not
        /// already playing, so they loop without being reset mid-play.
        /// </summary>
        public void UpdateStatus(float time)
        {
            // An active unit replays its card animation, with the highlighted variant when
            // highlighted.
            if (IsActive && _cardAnimation.GetStatus(time) != AnimationStatus.Playing)
            {
                View.GetLayout().Play(HotspotKind.Item, _isHighlighted ? AnimationVariants.Variant31 : AnimationVariants.Variant05, -1f);
            }
            // A swaying unit replays the default hotspot animation.
            if (IsSwaying && View.GetLayout().GetStatus(time) != AnimationStatus.Playing)
            {
                View.GetLayout().Play(HotspotKind.Default2, AnimationVariants.Variant01, -1f);
            }
        }
    }
}
