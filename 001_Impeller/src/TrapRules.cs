/*
 * Defines the Trap campaign's trap types as shared static TextPanel instances and registers each
 * with ChallengeRegistry under a TrapId. RegisterTraps must run before any panel is used, since it
 * sets every panel's translated sprite name and text, flags, and callbacks. Animator and
 * IntroAnimator callbacks only queue sprite layers and play sounds on a TimedSequence. Drawer,
 * Trigger and Updater callbacks act on a BattleContext: they read the unit standing on a tile
 * through HolderAt, then change trap state with SetTrapState or post named commands. Those
 * commands run methods on small private state objects that capture the context, tile and options.
 * A trap's state lives in PlacementOptions, where Index is a numeric stage, Pins an optional
 * owning team and Anchor the panel it belongs to.
 */
using System;
using System.Collections.Generic;
using Impeller;

internal static partial class TrapRules {
    /// <summary>
    /// One shared instance that RegisterTraps fills in and registers as TrapId.FlagCapture. Until
    /// RegisterTraps runs it holds only default property values, like every other panel below.
    /// </summary>
    public static readonly global::TextPanel captureTrigger = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.GoldMine. Its Trigger runs MineForGold, which lets a unit that can mine
    /// gold, or any infantry unit, mine for gold.
    /// </summary>
    public static readonly global::TextPanel moveTrigger = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.Mortar. It has an owner and two stages: ClaimMortar sets the owner,
    /// UpdateMortarOwner drops a stale owner, and FireMortar moves the mortar from stage 0 to stage
    /// 1 and back.
    /// </summary>
    public static readonly global::TextPanel attackTrigger = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.Gate. Index 0 draws the gate closed and 1 draws it open. UpdateGate
    /// picks the stage from the tile's occupant and from the carrier traps on the board.
    /// </summary>
    public static readonly global::TextPanel shieldTrigger = new global::TextPanel();

    public static readonly global::TextPanel buffTrigger = new global::TextPanel();

    /// <summary>
    /// Has an empty sprite name and no text or callbacks; it is registered as TrapId.Blank.
    /// </summary>
    public static readonly global::TextPanel emptyTriggerA = new global::TextPanel();

    public static readonly global::TextPanel bannerTrigger = new global::TextPanel();

    public static readonly global::TextPanel routeTrigger = new global::TextPanel();

    public static readonly global::TextPanel emptyTriggerB = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.Still. It shares its sprite name and text strings with nhpTrigger and
    /// differs from it only in its animator.
    /// </summary>
    public static readonly global::TextPanel nehTrigger = new global::TextPanel();

    public static readonly global::TextPanel nhpTrigger = new global::TextPanel();

    public static readonly global::TextPanel stateTrigger = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.Carrier. UpdateGate looks for states whose Anchor is this exact
    /// instance, so replacing this reference would change how gates behave.
    /// </summary>
    public static readonly global::TextPanel carrierTrigger = new global::TextPanel();

    /// <summary>
    /// Registered as TrapId.Relic. Its Drawer removes the trap from the tile, so each relic pays
    /// out once.
    /// </summary>
    public static readonly global::TextPanel relicTrigger = new global::TextPanel();

    public static readonly global::TextPanel getTrigger = new global::TextPanel();

    public static readonly global::TextPanel intTrigger = new global::TextPanel();

    public static readonly global::TextPanel keyTrigger = new global::TextPanel();

    public static readonly global::TextPanel letTrigger = new global::TextPanel();

    public static readonly global::TextPanel maxTrigger = new global::TextPanel();

    public static readonly global::TextPanel notTrigger = new global::TextPanel();

    /// <summary>
    /// Together with emptyTriggerD, this is the only panel set to disabled and not silent.
    /// </summary>
    public static readonly global::TextPanel emptyTriggerC = new global::TextPanel();

    public static readonly global::TextPanel emptyTriggerD = new global::TextPanel();

    public static readonly global::TextPanel outTrigger = new global::TextPanel();

    public static readonly global::TextPanel truckTrigger = new global::TextPanel();

    /// <summary>
    /// This and the other three asset panels share one sprite name and are marked collectible. Only
    /// their animators differ, and none of them is given Text.
    /// </summary>
    public static readonly global::TextPanel assetTriggerA = new global::TextPanel();

    public static readonly global::TextPanel assetTriggerB = new global::TextPanel();

    public static readonly global::TextPanel assetTriggerC = new global::TextPanel();

    public static readonly global::TextPanel assetTriggerD = new global::TextPanel();

    public static readonly global::TextPanel topTrigger = new global::TextPanel();

    public static readonly global::TextPanel vboTrigger = new global::TextPanel();

    public static readonly global::TextPanel showNhgTrigger = new global::TextPanel();

    public static readonly global::TextPanel xyzTrigger = new global::TextPanel();

    public static readonly global::TextPanel returnPointTrigger = new global::TextPanel();

    /// <summary>
    /// Sets up each panel in turn and registers it as the last step for that panel. A delegate set
    /// on a panel after its Register call would still reach the same shared instance, but changes
    /// should keep the set-then-register order used throughout.
    /// </summary>
    public static void RegisterTraps() {
        // Both strings pass through LocalizedStrings.Translate with a null second argument, the
        // same way as for every panel here.
        captureTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160703805), null);
        captureTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160703786), null);
        captureTrigger.IsDirty = true;
        // Receives the sequence (a) and the new state (k); a.GetCurrentState() is the state being
        // left. With no new state nothing is queued and no sound plays.
        captureTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            if (!k.HasValue()) {
                return;
            }
            CompassDirection current = TeamMath.DirectionOf(a.GetCurrentState());
            CompassDirection next = TeamMath.DirectionOf(k);
            // A new state with no direction draws the plain pole and cloth. A change of direction
            // queues two frames: the pole with the turn between the old and new directions, then
            // the flag waving toward the new direction. An unchanged direction queues nothing.
            if (next == CompassDirection.None) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Flags.Pole.PoleSprite, BlendMode.Body),
                    new AnimatedSprite(GameSprites.Sprites.Characters.Flags.Cloth.ClothSprite, BlendMode.Overlay)
                });
            } else if (next != current) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(TeamMath.PoleFor(next), BlendMode.Body),
                    new AnimatedSprite(TeamMath.TurnBetween(current, next), BlendMode.Overlay)
                });
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(TeamMath.FlagFor(next), BlendMode.Body),
                    new AnimatedSprite(TeamMath.WaveFor(next), BlendMode.Overlay)
                });
            }
            // Runs on every call where the new state has an owner, whatever the direction branch
            // did. Because of this, an owned flag replays its taken sound even when no sprites
            // were queued.
            if (k.GetValue().Pins.HasValue()) {
                Notification sound = k.GetValue().Pins.GetValue() == Team.LeftTeam ? Sounds.TokenSet78.FlagTakenLeft : Sounds.TokenSet78.FlagTakenRight;
                sound.Play(default(Impeller.Vector3));
            }
        });
        captureTrigger.Drawer = new UnitEffect(CaptureFlag);
        // The generic argument ties this registration to the TrapId enum; the same CampaignId.Trap
        // key is used for every panel in this method.
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.FlagCapture, captureTrigger);
        moveTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160703872), null);
        moveTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160703856), null);
        moveTrigger.IsDirty = true;
        // Plays once as the intro: the opening shaft with its glow and highlight, followed by the
        // closed shaft.
        moveTrigger.IntroAnimator = new SimpleHandler(delegate(TimedSequence a) {
            a.Enqueue(new AnimatedSprite[5]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Ground.GroundSprite, BlendMode.Background),
                new AnimatedSprite(GameSprites.Sprites.Characters.Flags.Pole.PoleSprite, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Shaft.Opening.OpeningSprite, BlendMode.Accent),
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Shaft.Glow.GlowSprite, BlendMode.Detail),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
            a.Enqueue(new AnimatedSprite[4]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Ground.GroundSprite, BlendMode.Background),
                new AnimatedSprite(GameSprites.Sprites.Characters.Flags.Pole.PoleSprite, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Shaft.Closing.ClosingSprite, BlendMode.Accent),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
        });
        // Ignores both current and new state and always shows the closed shaft, so the animator
        // looks the same whatever the mine's state is.
        moveTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            a.Enqueue(new AnimatedSprite[4]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Ground.GroundSprite, BlendMode.Background),
                new AnimatedSprite(GameSprites.Sprites.Characters.Flags.Pole.PoleSprite, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.Mines.Shaft.Closing.ClosingSprite, BlendMode.Accent),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
        });
        moveTrigger.Trigger = new UnitPredicate(MineForGold);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.GoldMine, moveTrigger);
        attackTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160703910), null);
        attackTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160703953), null);
        attackTrigger.IsDirty = true;
        // Picks one of five looks from the owner and stage of the new state. An empty new state
        // returns before anything is queued.
        attackTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            if (!k.HasValue()) {
                return;
            }
            if (k.GetValue().Pins.HasValue()) {
                Team team = k.GetValue().Pins.GetValue();
                // An absent current state counts as a change of owner. For example, when the first
                // Left claim arrives there is no current state, so the Claimed sprite and the
                // ClaimedLeft sound play.
                bool sameOwner = a.GetCurrentState().HasValue() && a.GetCurrentState().GetValue().Pins.Contains(team);
                if (!sameOwner) {
                    a.Enqueue(new AnimatedSprite[2]
                    {
                        new AnimatedSprite(OutcomeText.Claimed(a.bounds, team, true), BlendMode.Body),
                        new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                    });
                    // Both team sounds end the callback at once, so the stage checks below only
                    // run when the owner has not changed.
                    if (team == Team.LeftTeam) {
                        Sounds.TokenSet13.ClaimedLeft.Play(default(Impeller.Vector3));
                        return;
                    }
                    Sounds.TokenSet13.ClaimedRight.Play(default(Impeller.Vector3));
                    return;
                }
                // Stage 0 is the ready look. Every other index falls through to the armed look,
                // which matches the stage 1 that FailState.Arm writes.
                if (k.GetValue().Index == 0) {
                    a.Enqueue(new AnimatedSprite[3]
                    {
                        new AnimatedSprite(OutcomeText.Ready(a.bounds, team, false), BlendMode.Body),
                        new AnimatedSprite(OutcomeText.Ready(a.bounds, team, true), BlendMode.Detail),
                        new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                    });
                    Sounds.TokenSet13.Ready.Play(default(Impeller.Vector3));
                    return;
                }
                a.Enqueue(new AnimatedSprite[3]
                {
                    new AnimatedSprite(OutcomeText.Armed(a.bounds, team, false), BlendMode.Body),
                    new AnimatedSprite(OutcomeText.Armed(a.bounds, team, true), BlendMode.Detail),
                    new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                });
                Sounds.TokenSet13.Armed.Play(default(Impeller.Vector3));
                return;
            }
            // Reached only when the new state exists but has no owner. If the previous state had
            // an owner, the Claimed sprite is drawn for that former owner with false in place of
            // true.
            if (a.GetCurrentState().HasValue() && a.GetCurrentState().GetValue().Pins.HasValue()) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(OutcomeText.Claimed(a.bounds, a.GetCurrentState().GetValue().Pins.GetValue(), false), BlendMode.Body),
                    new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                });
                return;
            }
            // Reached when neither the new state nor the current state has an owner.
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(OutcomeText.Unclaimed(), BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
        });
        // The Drawer claims, the Updater drops an owner that no longer stands on the tile, and the
        // Trigger arms or fires. All three read and write the same Pins and Index.
        attackTrigger.Drawer = new UnitEffect(ClaimMortar);
        attackTrigger.Updater = new UnitAction(UpdateMortarOwner);
        attackTrigger.Trigger = new UnitPredicate(FireMortar);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Mortar, attackTrigger);
        shieldTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160783463), null);
        shieldTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160703975), null);
        // Queues the two rising halves and then the open sprites, and plays the raise sound as the
        // final step of the intro. Unlike the panels above, IsDirty is not set here.
        shieldTrigger.IntroAnimator = new SimpleHandler(delegate(TimedSequence a) {
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightRising.RiseAnimation, BlendMode.Detail),
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftRising.RiseAnimation, BlendMode.OverlayAccent)
            });
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftOpen.OpenSprite, BlendMode.Normal),
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightOpen.OpenSprite, BlendMode.Normal)
            });
            Sounds.TokenSet04.GateRaised.Play(default(Impeller.Vector3));
        });
        // AnimateGate draws the change between stages; ReleaseGate fires only at stage 1;
        // UpdateGate computes the stage.
        shieldTrigger.Animator = new CommandHandler(AnimateGate);
        shieldTrigger.Trigger = new UnitPredicate(ReleaseGate);
        shieldTrigger.Updater = new UnitAction(UpdateGate);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Gate, shieldTrigger);
        buffTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704016), null);
        buffTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704035), null);
        buffTrigger.Animator = new CommandHandler(AnimateArmory);
        buffTrigger.IsEnabled = true;
        // Returns true, and buffs, only when the tile's holder references an infantry unit. An
        // empty tile, a holder with no unit, or a unit of any other class returns false and
        // changes nothing. BuffPickupUnit and the other Buff methods below use the same body.
        buffTrigger.Trigger = new UnitPredicate(delegate(BattleContext a, GridPoint k, PlacementOptions v) {
            ItemQueue<ResourceHolder> val = a.HolderAt(k);
            if (val.HasValue() && val.GetValue().Reference.HasValue()) {
                UnitView val2 = val.GetValue().Reference.GetValue();
                if (val2.GetState().Descriptor.Class == UnitClass.Infantry) {
                    // AuraOne is added to the unit's state first, and RefreshUnit runs after it so
                    // the unit is refreshed with the new aura in place.
                    val2.GetState().AddAura(AuraCatalog.AuraOne);
                    a.RefreshUnit(val2);
                    a.ShowBuff(val2, BuffKind.UnitBuffed);
                    return true;
                }
            }
            return false;
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Armory, buffTrigger);
        // With an empty sprite name and no callbacks, the only settings are enabled and silent.
        // The Spacer registration below uses identical settings.
        emptyTriggerA.SpriteName = string.Empty;
        emptyTriggerA.IsEnabled = true;
        emptyTriggerA.IsSilent = true;
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Blank, emptyTriggerA);
        bannerTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704107), null);
        bannerTrigger.IsEnabled = true;
        bannerTrigger.IsSilent = true;
        bannerTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704151), null);
        bannerTrigger.Animator = new CommandHandler(AnimateBanner);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Banner, bannerTrigger);
        routeTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704174), null);
        routeTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704195), null);
        // With no current state (the first display) it shows the walk cycle. A new state that
        // includes LeftTeam shows idle then still and plays the claimed sound. Every other case,
        // including an empty new state, shows action then walk and plays the released sound.
        routeTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            if (!a.GetCurrentState().HasValue()) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Animations.WalkCycle.WalkAnimation, BlendMode.Body),
                    new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                });
                return;
            }
            if (k.HasValue() && k.GetValue().Pins.Contains(Team.LeftTeam)) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Animations.IdleCycle.IdleAnimation, BlendMode.Body),
                    new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                });
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Animations.StillPose.StillAnimation, BlendMode.Body),
                    new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
                });
                Sounds.TokenSet78.RouteClaimed.Play(default(Impeller.Vector3));
                return;
            }
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Animations.ActionCycle.ActionAnimation, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Animations.WalkCycle.WalkAnimation, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.CharacterClips.Highlight.HighlightAnimation, BlendMode.Overlay)
            });
            Sounds.TokenSet78.RouteReleased.Play(default(Impeller.Vector3));
        });
        routeTrigger.Updater = new UnitAction(UpdateRoute);
        // Infantry entering claims the route for the hand's player at stage 0. The claim is
        // skipped when that player already owns the route.
        routeTrigger.Drawer = new UnitEffect(delegate(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
            if (c.GetState().Descriptor.Class == UnitClass.Infantry && !r.Pins.Contains(h.Player())) {
                a.SetTrapState(b, r.Anchor, 0, (ItemQueue<Team>)h.Player());
            }
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Route, routeTrigger);
        emptyTriggerB.SpriteName = string.Empty;
        emptyTriggerB.IsEnabled = true;
        emptyTriggerB.IsSilent = true;
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Spacer, emptyTriggerB);
        nehTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704310), null);
        nehTrigger.IsEnabled = true;
        nehTrigger.IsSilent = true;
        nehTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704290), null);
        // nehTrigger and nhpTrigger share both the sprite name and text strings. Only the animator
        // tells them apart.
        nehTrigger.Animator = new CommandHandler(AnimateStill);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Still, nehTrigger);
        nhpTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704310), null);
        nhpTrigger.IsEnabled = true;
        nhpTrigger.IsSilent = true;
        nhpTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704290), null);
        nhpTrigger.Animator = new CommandHandler(AnimateNode);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Node, nhpTrigger);
        stateTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704310), null);
        stateTrigger.IsEnabled = true;
        stateTrigger.IsSilent = true;
        stateTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704151), null);
        // Shows the beacon sprite whatever the state is.
        stateTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Beacons.BeaconSprite, BlendMode.Body)
            });
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Beacon, stateTrigger);
        carrierTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704326), null);
        carrierTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704377), null);
        carrierTrigger.Animator = new CommandHandler(AnimateCarrier);
        carrierTrigger.Updater = new UnitAction(UpdateCarrier);
        // Unlike the route and mortar Drawers, this one accepts any unit class. Any unit whose
        // player does not already own the carrier loads it for that player at stage 0.
        carrierTrigger.Drawer = new UnitEffect(delegate(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
            if (!r.Pins.Contains(h.Player())) {
                a.SetTrapState(b, r.Anchor, 0, (ItemQueue<Team>)h.Player());
            }
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Carrier, carrierTrigger);
        relicTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704399), null);
        relicTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704420), null);
        relicTrigger.Animator = new CommandHandler(AnimateRelic);
        // Gives the hand 4 mana, with true as the second argument, and shows the grants-AP buff on
        // the unit. It then removes the trap, which is why a second unit on the same tile gets
        // nothing.
        relicTrigger.Drawer = new UnitEffect(delegate(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
            h.GainMana(4, true);
            a.ShowBuff(c, BuffKind.UnitGrantsAP);
            a.RemoveTrap(b);
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Relic, relicTrigger);
        getTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704461), null);
        getTrigger.IsEnabled = true;
        getTrigger.IsSilent = true;
        getTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704482), null);
        getTrigger.Animator = new CommandHandler(AnimateCrate);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Crate, getTrigger);
        intTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700452), null);
        intTrigger.IsEnabled = true;
        intTrigger.IsSilent = true;
        intTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704290), null);
        intTrigger.Animator = new CommandHandler(AnimateBarrel);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Barrel, intTrigger);
        keyTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160782202), null);
        keyTrigger.IsEnabled = true;
        keyTrigger.IsSilent = true;
        keyTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704290), null);
        keyTrigger.Animator = new CommandHandler(AnimateKey);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Key, keyTrigger);
        letTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160782202), null);
        letTrigger.IsEnabled = true;
        letTrigger.IsSilent = true;
        letTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704290), null);
        letTrigger.Animator = new CommandHandler(AnimateLamp);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Lamp, letTrigger);
        maxTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700504), null);
        maxTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160700495), null);
        maxTrigger.Animator = new CommandHandler(AnimateMagnifier);
        // Magnify only reacts to one unit descriptor, and the transform it posts runs later.
        maxTrigger.Drawer = new UnitEffect(Magnify);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Magnifier, maxTrigger);
        notTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700564), null);
        notTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160700547), null);
        notTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.JumpPose.JumpAnimation, BlendMode.Body)
            });
        });
        // StashCoal defers its checks to CoalStashState.Stash, so the unit's class is tested when
        // the posted command runs.
        notTrigger.Drawer = new UnitEffect(StashCoal);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.CoalStash, notTrigger);
        emptyTriggerC.SpriteName = string.Empty;
        // Disabled and not silent; the Decoy registration that follows uses the same settings.
        emptyTriggerC.IsEnabled = false;
        emptyTriggerC.IsSilent = false;
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Marker, emptyTriggerC);
        emptyTriggerD.SpriteName = string.Empty;
        emptyTriggerD.IsEnabled = false;
        emptyTriggerD.IsSilent = false;
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Decoy, emptyTriggerD);
        // Uses the same sprite name and text strings as buffTrigger, topTrigger, vboTrigger and
        // returnPointTrigger; only the animator differs among them.
        outTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704016), null);
        outTrigger.IsEnabled = true;
        outTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704035), null);
        outTrigger.Animator = new CommandHandler(AnimatePickup);
        outTrigger.Trigger = new UnitPredicate(BuffPickupUnit);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Pickup, outTrigger);
        // Has no Text; the truck is drawn by AnimateTruck.
        truckTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160776376), null);
        truckTrigger.IsEnabled = true;
        truckTrigger.IsSilent = true;
        truckTrigger.Animator = new CommandHandler(AnimateTruck);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Truck, truckTrigger);
        assetTriggerA.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700633), null);
        assetTriggerA.IsCollectible = true;
        assetTriggerA.Animator = new CommandHandler(AnimateAsset04);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.AssetA, assetTriggerA);
        assetTriggerB.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700633), null);
        assetTriggerB.IsCollectible = true;
        assetTriggerB.Animator = new CommandHandler(AnimateAsset03);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.AssetB, assetTriggerB);
        assetTriggerC.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700633), null);
        assetTriggerC.IsCollectible = true;
        assetTriggerC.Animator = new CommandHandler(AnimateAsset02);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.AssetC, assetTriggerC);
        assetTriggerD.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700633), null);
        assetTriggerD.IsCollectible = true;
        assetTriggerD.Animator = new CommandHandler(AnimateAsset01);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.AssetD, assetTriggerD);
        topTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704016), null);
        topTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704035), null);
        // Each of the stand panels pairs a static animator with a Trigger that buffs infantry
        // standing on the tile.
        topTrigger.Animator = new CommandHandler(AnimateFlagStand);
        topTrigger.IsEnabled = true;
        topTrigger.Trigger = new UnitPredicate(BuffStandUnit);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.FlagStand, topTrigger);
        vboTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704016), null);
        vboTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704035), null);
        vboTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Banners.Pole.PoleSprite, BlendMode.Body),
                new AnimatedSprite(GameSprites.Sprites.Characters.Banners.Cloth.ClothSprite, BlendMode.Overlay)
            });
        });
        vboTrigger.IsEnabled = true;
        vboTrigger.Trigger = new UnitPredicate(BuffBannerUnit);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.BannerStand, vboTrigger);
        showNhgTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160807494), null);
        showNhgTrigger.IsEnabled = true;
        showNhgTrigger.IsSilent = true;
        showNhgTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704151), null);
        showNhgTrigger.Animator = new CommandHandler(delegate(TimedSequence a, ItemQueue<PlacementOptions> k) {
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Bunkers.BunkerSprite, BlendMode.Body)
            });
        });
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.Bunker, showNhgTrigger);
        xyzTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160700617), null);
        xyzTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160700642), null);
        // AnimateFlagReturn picks the animation variant from whether a new state is present.
        xyzTrigger.Animator = new CommandHandler(AnimateFlagReturn);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.FlagReturn, xyzTrigger);
        returnPointTrigger.SpriteName = LocalizedStrings.Translate(StringTable.Get(-160704016), null);
        returnPointTrigger.Text = LocalizedStrings.Translate(StringTable.Get(-160704035), null);
        returnPointTrigger.Animator = new CommandHandler(AnimateReturnPoint);
        returnPointTrigger.IsEnabled = true;
        returnPointTrigger.Trigger = new UnitPredicate(BuffReturningUnit);
        ChallengeRegistry.Register<TrapRules.TrapId>(CampaignId.Trap, TrapRules.TrapId.ReturnPoint, returnPointTrigger);
    }

    /// <summary>
    /// Fires only for a unit that can carry a flag and only when the hand's player does not already
    /// own this flag. It sets the new owner at stage 0, then calls CheckVictory, then raises the
    /// capture event. Because of this order, the victory check sees the new owner.
    /// </summary>
    private static void CaptureFlag(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
        if (c.GetState().CanCarryFlag() && !r.Pins.Contains(h.Player())) {
            // The cast wraps the player's team as a present optional value, so the stored state
            // now has Pins set.
            a.SetTrapState(b, r.Anchor, 0, (ItemQueue<Team>)h.Player());
            a.CheckVictory();
            a.RaiseEvent(GameEventType.UnitCapturesFlag, (ItemQueue<UnitView>)c, (ItemQueue<UnitView>)Maybe.Empty, (ItemQueue<Team>)Maybe.Empty);
        }
    }

    /// <summary>
    /// Returns false when the tile has no holder, when the holder references no unit, or when the
    /// unit neither mines gold nor is infantry. Otherwise it posts a named command that runs Mine
    /// and returns true right away, before the mining happens.
    /// </summary>
    private static bool MineForGold(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.TrapContext val = new TrapRules.TrapContext();
        val.context = a;
        val.tile = b;
        ItemQueue<ResourceHolder> val2 = val.context.HolderAt(val.tile);
        if (val2.HasValue()) {
            if (val2.GetValue().Reference.HasValue()) {
                // The unit and tile are captured in state objects so the posted Action acts on the
                // same unit and tile even though it runs after this method returns.
                TrapRules.MinesForGoldState state = new TrapRules.MinesForGoldState();
                state.trap = val;
                state.unit = val2.GetValue().Reference.GetValue();
                if (state.unit.GetState().CanMineGold() || state.unit.GetState().Descriptor.Class == UnitClass.Infantry) {
                    BattleContext obj = val.context;
                    string text = StringTable.Get(-160700715);
                    obj.Post(new NamedCommand(text, new Action(state.Mine)));
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Only infantry can claim the mortar, and a claim by its current owner is ignored. The stage
    /// is always reset to 0 on claim, so a mortar taken over from another team must be armed again.
    /// </summary>
    private static void ClaimMortar(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
        if (c.GetState().Descriptor.Class == UnitClass.Infantry && !r.Pins.Contains(h.Player())) {
            a.SetTrapState(b, r.Anchor, 0, (ItemQueue<Team>)h.Player());
        }
    }

    /// <summary>
    /// Keeps the mortar's owner in line with the unit on its tile. The team is that of infantry
    /// standing there, or empty otherwise. When the stored owner differs, a reset is posted that
    /// writes stage 0 with the computed team.
    /// </summary>
    private static void UpdateMortarOwner(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.FlagState state = new TrapRules.FlagState();
        state.context = a;
        state.tile = b;
        state.options = c;
        ItemQueue<ResourceHolder> val = state.context.HolderAt(state.tile);
        // MapOr turns an empty holder into an empty unit, so a vacant tile gives an empty team.
        ItemQueue<UnitView> val2 = val.MapOr<ItemQueue<UnitView>>((ItemQueue<UnitView>)Maybe.Empty, (ResourceHolder v) => v.Reference);
        state.team = (ItemQueue<Team>)Maybe.Empty;
        if (val2.HasValue() && val2.GetValue().GetState().Descriptor.Class == UnitClass.Infantry) {
            state.team = (ItemQueue<Team>)val2.GetValue().GetState().Team;
        }
        // Worked example: a Left owner is stored and a non-infantry unit now stands on the tile.
        // The computed team is empty, it differs from Left, and the mortar resets to stage 0 with
        // no owner.
        if (state.options.Pins != state.team) {
            BattleContext obj2 = state.context;
            float num = 0f;
            string text = StringTable.Get(-160700765);
            obj2.PostAfter(num, new NamedCommand(text, new Action(state.Reset)));
        }
    }

    /// <summary>
    /// With no owner the mortar does nothing and returns false. Stage 0 posts Arm, which writes
    /// stage 1 with the same owner. Any other stage fires: Reset runs at delay 0 and Score at delay
    /// 1. So triggering an owned mortar twice arms it and then fires it.
    /// </summary>
    private static bool FireMortar(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.FailState state = new TrapRules.FailState();
        state.context = a;
        state.tile = b;
        state.options = c;
        if (state.options.Pins.HasValue()) {
            if (state.options.Index == 0) {
                BattleContext obj2 = state.context;
                float num = 0f;
                string text = StringTable.Get(-160700788);
                obj2.PostAfter(num, new NamedCommand(text, new Action(state.Arm)));
                return true;
            }
            // The side is worked out once here and stored, so Reset and Score use the owner as it
            // was when the mortar fired.
            TrapRules.MortarFireState fire = new TrapRules.MortarFireState();
            fire.owner = state;
            fire.firedByLeft = state.options.Pins.GetValue() == Team.LeftTeam;
            // The delays are 0 and 1, so Reset's state change and tile effect are posted ahead of
            // the Score award.
            state.context.PostAfter(0f, new NamedCommand(StringTable.Get(-160700776), new Action(fire.Reset)));
            state.context.PostAfter(1f, new NamedCommand(StringTable.Get(-160700826), new Action(fire.Score)));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Draws stage changes only. From 0 to 1 it shows the opening animation and then the open
    /// sprites. From 1 to 0 it plays the opening frames backwards and then the closed sprites. A
    /// missing current or new state shows the gate closed. Equal stages queue nothing.
    /// </summary>
    private static void AnimateGate(TimedSequence a, ItemQueue<PlacementOptions> b) {
        if (a.GetCurrentState().HasValue() && b.HasValue()) {
            if (b.GetValue().Index == 1 && a.GetCurrentState().GetValue().Index == 0) {
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftOpening.OpenAnimation, BlendMode.Normal),
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightOpening.OpenAnimation, BlendMode.Normal)
                });
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftOpen.OpenSprite, BlendMode.Normal),
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightOpen.OpenSprite, BlendMode.Normal)
                });
            } else if (b.GetValue().Index == 0 && a.GetCurrentState().GetValue().Index == 1) {
                // Each frame lasts 1/24 of a second. Reverse playback turns the opening frames
                // into a closing animation, so no separate closing frames are needed.
                FrameAnimation<Impeller.Sprite> val = new FrameAnimation<Impeller.Sprite>(1f / 24f, (IEnumerable<Impeller.Sprite>)GameSprites.Sprites.Characters.Gates.LeftOpening.OpenFrames, 1);
                val.Interpolator = PlaybackMode.Reverse;
                FrameAnimation<Impeller.Sprite> val2 = new FrameAnimation<Impeller.Sprite>(1f / 24f, (IEnumerable<Impeller.Sprite>)GameSprites.Sprites.Characters.Gates.RightOpening.OpenFrames, 1);
                val2.Interpolator = PlaybackMode.Reverse;
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(val, BlendMode.Normal),
                    new AnimatedSprite(val2, BlendMode.Normal)
                });
                a.Enqueue(new AnimatedSprite[2]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightClosed.ClosedSprite, BlendMode.Normal),
                    new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftClosed.ClosedSprite, BlendMode.Normal)
                });
            }
        } else {
            a.Enqueue(new AnimatedSprite[2]
            {
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.RightClosed.ClosedSprite, BlendMode.Normal),
                new AnimatedSprite(GameSprites.Sprites.Characters.Gates.LeftClosed.ClosedSprite, BlendMode.Normal)
            });
        }
    }

    /// <summary>
    /// Only an open gate (Index 1) releases. It posts a command that kills whatever is on the
    /// gate's tile, then posts a looping wave setup with WaveNumber 8 spawning from that tile, and
    /// returns true. Any other stage returns false.
    /// </summary>
    private static bool ReleaseGate(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.FlagReleaseState state = new TrapRules.FlagReleaseState();
        state.context = a;
        state.tile = b;
        if (c.Index == 1) {
            BattleContext obj2 = state.context;
            string text = StringTable.Get(-160700855);
            obj2.Post(new NamedCommand(text, new Action(state.Release)));
            state.context.Post(new WaveConfig
            {
                WaveNumber = 8,
                HitGeneric = BuffKind.UnitHitGenerically,
                Spawner = state.tile,
                IsLooping = true
            });
            return true;
        }
        return false;
    }

    /// <summary>
    /// Works out the gate's stage from three checks. flag: a unit on the tile whose descriptor is
    /// not Entry084. flag2: any board unit's holder has a carrier state. flag3: any carrier state
    /// has an owner.
    /// </summary>
    private static void UpdateGate(BattleContext a, GridPoint b, PlacementOptions c) {
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        ItemQueue<ResourceHolder> val = a.HolderAt(b);
        if (val.HasValue()) {
            flag = val.GetValue().Reference.HasValue() && !(val.GetValue().Reference.GetValue().GetState().Descriptor == FieldRegistry.Entry084);
            // A carrier is recognised by an Anchor that is the carrierTrigger instance itself.
            // Holders without refs count as false through MapOr.
            flag2 = System.Linq.Enumerable.Any<ResourceHolder>(System.Linq.Enumerable.Select<BoardUnit, ResourceHolder>(a.Units(), (BoardUnit x) => x.Holder), (ResourceHolder a2) => a2.GetRefs().MapOr<bool>(false, (PlacementOptions v) => v.Anchor == carrierTrigger));
            flag3 = System.Linq.Enumerable.Any<ResourceHolder>(System.Linq.Enumerable.Select<BoardUnit, ResourceHolder>(a.Units(), (BoardUnit x) => x.Holder), (ResourceHolder a2) => a2.GetRefs().HasValue() && a2.GetRefs().GetValue().Anchor == carrierTrigger && a2.GetRefs().GetValue().Pins.HasValue());
        }
        // The gate opens (1) only when flag holds and either no carrier exists or some carrier is
        // loaded. Example: a unit is on the tile and the board's only carrier is empty, so flag2
        // is true and flag3 false, and the stage is 0. The same tile with no carriers gives 1.
        int num = ((!flag || (flag2 && !flag3)) ? 0 : 1);
        // The state is written only when the stage changes, and with no owner, so an unchanged
        // gate gets no new state.
        if (c.Index != num) {
            a.SetTrapState(b, c.Anchor, num, (ItemQueue<Team>)Maybe.Empty);
        }
    }

    /// <summary>
    /// Always draws the same base and sign, whatever the state is.
    /// </summary>
    private static void AnimateArmory(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[2]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Armories.Base.BaseSprite, BlendMode.Body),
            new AnimatedSprite(GameSprites.Sprites.Characters.Armories.Sign.SignSprite, BlendMode.Overlay)
        });
    }

    private static void AnimateBanner(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(Labels.ForIcon(GameSprites.Icons.Banners.BannerIcon), BlendMode.Overlay)
        });
    }

    /// <summary>
    /// Keeps the route's owner in line with infantry on its tile, as UpdateMortarOwner does. It
    /// then adds or removes AuraEleven on the first unit found with descriptor Entry135, depending
    /// on whether any tile of this route type is not held by LeftTeam.
    /// </summary>
    private static void UpdateRoute(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.CarrierState state = new TrapRules.CarrierState();
        state.context = a;
        state.tile = b;
        state.options = c;
        ItemQueue<ResourceHolder> val = state.context.HolderAt(state.tile);
        ItemQueue<UnitView> val2 = val.MapOr<ItemQueue<UnitView>>((ItemQueue<UnitView>)Maybe.Empty, (ResourceHolder x) => x.Reference);
        state.team = (ItemQueue<Team>)Maybe.Empty;
        if (val2.HasValue() && val2.GetValue().GetState().Descriptor.Class == UnitClass.Infantry) {
            state.team = (ItemQueue<Team>)val2.GetValue().GetState().Team;
        }
        if (state.options.Pins != state.team) {
            BattleContext obj = state.context;
            float num = 0f;
            string text = StringTable.Get(-160700881);
            obj.PostAfter(num, new NamedCommand(text, new Action(state.Reset)));
        }
        // Matches states by this route's Anchor and reads their Pins as this method sees them; a
        // reset posted just above only updates the stored state when it runs.
        bool flag = System.Linq.Enumerable.Any<BoardUnit>(state.context.Units(), (BoardUnit x) => x.Holder.GetRefs().MapOr<bool>(false, (PlacementOptions v) => v.Anchor == state.options.Anchor && !v.Pins.Contains(Team.LeftTeam)));
        // Collects present unit references from every board unit's holder, keeps those with
        // descriptor Entry135, and takes the first one or an empty value.
        ItemQueue<UnitView> val4 = MathUtil.FirstOrEmpty<UnitView>(System.Linq.Enumerable.Where<UnitView>(MathUtil.Values<UnitView>(System.Linq.Enumerable.Select<BoardUnit, ItemQueue<UnitView>>(state.context.Units(), (BoardUnit a2) => a2.Holder.Reference)), (UnitView a2) => a2.GetState().Descriptor == FieldRegistry.Entry135));
        if (val4.HasValue()) {
            // IsEmpowered decides whether the aura is added or removed, so the aura changes only
            // when the state flips. RefreshUnit follows each change.
            if (flag && !val4.GetValue().GetState().IsEmpowered()) {
                val4.GetValue().GetState().AddAura(AuraCatalog.AuraEleven);
                state.context.RefreshUnit(val4.GetValue());
            } else if (!flag && val4.GetValue().GetState().IsEmpowered()) {
                val4.GetValue().GetState().RemoveAura(AuraCatalog.AuraEleven);
                state.context.RefreshUnit(val4.GetValue());
            }
        }
    }

    private static void AnimateStill(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.StillFrames.StillAnimation, BlendMode.Body)
        });
    }

    private static void AnimateNode(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Nodes.NodeSprite, BlendMode.Body)
        });
    }

    /// <summary>
    /// An empty new state queues nothing. A loaded carrier (owner set) shows the loaded sprite and
    /// sound. An empty carrier shows the empty sprite, and its sound plays only when there was a
    /// previous state, so the first display is silent.
    /// </summary>
    private static void AnimateCarrier(TimedSequence a, ItemQueue<PlacementOptions> b) {
        if (b.HasValue()) {
            if (b.GetValue().Pins.HasValue()) {
                a.Enqueue(new AnimatedSprite[1]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Carriers.Loaded.LoadedSprite, BlendMode.Body)
                });
                Sounds.CarrierLoaded.Play(default(Impeller.Vector3));
            } else {
                a.Enqueue(new AnimatedSprite[1]
                {
                    new AnimatedSprite(GameSprites.Sprites.Characters.Carriers.Empty.EmptySprite, BlendMode.Body)
                });
                if (a.GetCurrentState().HasValue()) {
                    Sounds.CarrierEmptied.Play(default(Impeller.Vector3));
                }
            }
        }
    }

    /// <summary>
    /// Keeps the carrier's owner equal to the team of any unit on its tile; there is no infantry
    /// check here. A vacant tile gives an empty team, and a mismatch posts a reset to stage 0 with
    /// that team.
    /// </summary>
    private static void UpdateCarrier(BattleContext a, GridPoint b, PlacementOptions c) {
        TrapRules.RelicState state = new TrapRules.RelicState();
        state.context = a;
        state.tile = b;
        state.options = c;
        ItemQueue<ResourceHolder> val = state.context.HolderAt(state.tile);
        ItemQueue<UnitView> val2 = val.MapOr<ItemQueue<UnitView>>((ItemQueue<UnitView>)Maybe.Empty, (ResourceHolder v) => v.Reference);
        state.team = (ItemQueue<Team>)Maybe.Empty;
        if (val2.HasValue()) {
            state.team = (ItemQueue<Team>)val2.GetValue().GetState().Team;
        }
        if (state.options.Pins != state.team) {
            BattleContext obj = state.context;
            float num = 0f;
            string text = StringTable.Get(-160700914);
            obj.PostAfter(num, new NamedCommand(text, new Action(state.Reset)));
        }
    }

    /// <summary>
    /// A new animator is created on every call. A present new state selects Variant16 and plays the
    /// relic-taken sound. An empty new state selects Variant21 and plays no sound.
    /// </summary>
    private static void AnimateRelic(TimedSequence a, ItemQueue<PlacementOptions> b) {
        SceneAnimator val = GameSprites.Sprites.Characters.RelicAnimator.Create(null);
        if (b.HasValue()) {
            val.Variant = AnimationVariants.Variant16;
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(Labels.ForAnimator(val), BlendMode.Overlay)
            });
            Sounds.TokenSet78.RelicTaken.Play(default(Impeller.Vector3));
        } else {
            val.Variant = AnimationVariants.Variant21;
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(Labels.ForAnimator(val), BlendMode.Overlay)
            });
        }
    }

    private static void AnimateCrate(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Crates.CrateSprite, BlendMode.Body)
        });
    }

    private static void AnimateBarrel(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Barrels.BarrelSprite, BlendMode.Body)
        });
    }

    private static void AnimateKey(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Keys.KeySprite, BlendMode.Body)
        });
    }

    private static void AnimateLamp(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Lamps.LampSprite, BlendMode.Body)
        });
    }

    private static void AnimateMagnifier(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Magnifiers.MagnifierSprite, BlendMode.Body)
        });
    }

    /// <summary>
    /// Only acts on a unit whose descriptor is Entry166. It slows the context by 0.85, then posts
    /// Transform, which runs later with the captured tile, unit and hand.
    /// </summary>
    private static void Magnify(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
        TrapRules.MagnifyState state = new TrapRules.MagnifyState();
        state.context = a;
        state.tile = b;
        state.unit = c;
        state.hand = h;
        if (state.unit.GetState().Descriptor == FieldRegistry.Entry166) {
            state.context.SlowDown(85f / 100f);
            BattleContext obj2 = state.context;
            string text = StringTable.Get(-160700909);
            obj2.Post(new NamedCommand(text, new Action(state.Transform)));
        }
    }

    /// <summary>
    /// Always posts Stash, whatever the unit is. The Ironclad check happens when the command runs,
    /// and a unit of another class leaves the trap in place.
    /// </summary>
    private static void StashCoal(BattleContext a, GridPoint b, UnitView c, HandBase h, PlacementOptions r, bool s) {
        TrapRules.CoalStashState state = new TrapRules.CoalStashState();
        state.context = a;
        state.tile = b;
        state.unit = c;
        state.context.Post(new NamedCommand(StringTable.Get(-160700930), new Action(state.Stash)));
    }

    private static void AnimatePickup(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[2]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.Pickups.Base.BaseSprite, BlendMode.Body),
            new AnimatedSprite(GameSprites.Sprites.Characters.Pickups.Glow.GlowSprite, BlendMode.Overlay)
        });
    }

    /// <summary>
    /// Buffs only infantry standing on the tile and returns true in that case. Any other case
    /// returns false with no changes.
    /// </summary>
    private static bool BuffPickupUnit(BattleContext a, GridPoint b, PlacementOptions c) {
        ItemQueue<ResourceHolder> val = a.HolderAt(b);
        if (val.HasValue() && val.GetValue().Reference.HasValue()) {
            UnitView val2 = val.GetValue().Reference.GetValue();
            if (val2.GetState().Descriptor.Class == UnitClass.Infantry) {
                val2.GetState().AddAura(AuraCatalog.AuraOne);
                a.RefreshUnit(val2);
                a.ShowBuff(val2, BuffKind.UnitBuffed);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Takes the truck animation's frame at time 0 and flips it horizontally with a scale of -1 on
    /// X. The result is drawn as one still sprite.
    /// </summary>
    private static void AnimateTruck(TimedSequence a, ItemQueue<PlacementOptions> b) {
        Impeller.Scene val = GameSprites.AnimationSets.Truck.Create(null).GetAt(0f).Scale(-1f, 1f, false);
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(SceneBuilder.Wrap<Impeller.Sprite>(val.AsSprite()), BlendMode.Body)
        });
    }

    /// <summary>
    /// Uses the frame at time 0 of this asset's animation as a still sprite with normal blending.
    /// Asset03, Asset02 and Asset01 below work the same way.
    /// </summary>
    private static void AnimateAsset04(TimedSequence a, ItemQueue<PlacementOptions> b) {
        Impeller.Scene val = GameSprites.Sprites.Characters.AssetCache.Asset04.Create(null).GetAt(0f);
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(SceneBuilder.Wrap<Impeller.Sprite>(val.AsSprite()), BlendMode.Normal)
        });
    }

    private static void AnimateAsset03(TimedSequence a, ItemQueue<PlacementOptions> b) {
        Impeller.Scene val = GameSprites.Sprites.Characters.AssetCache.Asset03.Create(null).GetAt(0f);
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(SceneBuilder.Wrap<Impeller.Sprite>(val.AsSprite()), BlendMode.Normal)
        });
    }

    private static void AnimateAsset02(TimedSequence a, ItemQueue<PlacementOptions> b) {
        Impeller.Scene val = GameSprites.Sprites.Characters.AssetCache.Asset02.Create(null).GetAt(0f);
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(SceneBuilder.Wrap<Impeller.Sprite>(val.AsSprite()), BlendMode.Normal)
        });
    }

    private static void AnimateAsset01(TimedSequence a, ItemQueue<PlacementOptions> b) {
        Impeller.Scene val = GameSprites.Sprites.Characters.AssetCache.Asset01.Create(null).GetAt(0f);
        a.Enqueue(new AnimatedSprite[1]
        {
            new AnimatedSprite(SceneBuilder.Wrap<Impeller.Sprite>(val.AsSprite()), BlendMode.Normal)
        });
    }

    /// <summary>
    /// Always draws the same stand base and flag, whatever the state is.
    /// </summary>
    private static void AnimateFlagStand(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[2]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.FlagStands.Base.BaseSprite, BlendMode.Body),
            new AnimatedSprite(GameSprites.Sprites.Characters.FlagStands.Flag.FlagSprite, BlendMode.Overlay)
        });
    }

    /// <summary>
    /// Same rule as BuffPickupUnit: only infantry on the tile gets AuraOne and a buff display, and
    /// then the method returns true.
    /// </summary>
    private static bool BuffStandUnit(BattleContext a, GridPoint b, PlacementOptions c) {
        ItemQueue<ResourceHolder> val = a.HolderAt(b);
        if (val.HasValue() && val.GetValue().Reference.HasValue()) {
            UnitView val2 = val.GetValue().Reference.GetValue();
            if (val2.GetState().Descriptor.Class == UnitClass.Infantry) {
                val2.GetState().AddAura(AuraCatalog.AuraOne);
                a.RefreshUnit(val2);
                a.ShowBuff(val2, BuffKind.UnitBuffed);
                return true;
            }
        }
        return false;
    }

    private static bool BuffBannerUnit(BattleContext a, GridPoint b, PlacementOptions c) {
        ItemQueue<ResourceHolder> val = a.HolderAt(b);
        if (val.HasValue() && val.GetValue().Reference.HasValue()) {
            UnitView val2 = val.GetValue().Reference.GetValue();
            if (val2.GetState().Descriptor.Class == UnitClass.Infantry) {
                val2.GetState().AddAura(AuraCatalog.AuraOne);
                a.RefreshUnit(val2);
                a.ShowBuff(val2, BuffKind.UnitBuffed);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Has the same shape as AnimateRelic: Variant16 with the flag-returned sound when a new state
    /// is present, and Variant21 with no sound otherwise.
    /// </summary>
    private static void AnimateFlagReturn(TimedSequence a, ItemQueue<PlacementOptions> b) {
        SceneAnimator val = GameSprites.Sprites.Characters.ReturnAnimator.Create(null);
        if (b.HasValue()) {
            val.Variant = AnimationVariants.Variant16;
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(Labels.ForAnimator(val), BlendMode.Normal)
            });
            Sounds.FlagReturned.Play(default(Impeller.Vector3));
        } else {
            val.Variant = AnimationVariants.Variant21;
            a.Enqueue(new AnimatedSprite[1]
            {
                new AnimatedSprite(Labels.ForAnimator(val), BlendMode.Normal)
            });
        }
    }

    private static void AnimateReturnPoint(TimedSequence a, ItemQueue<PlacementOptions> b) {
        a.Enqueue(new AnimatedSprite[2]
        {
            new AnimatedSprite(GameSprites.Sprites.Characters.ReturnPoints.Base.BaseSprite, BlendMode.Body),
            new AnimatedSprite(GameSprites.Sprites.Characters.ReturnPoints.Flag.FlagSprite, BlendMode.Overlay)
        });
    }

    /// <summary>
    /// Same rule as BuffPickupUnit, used by the return point's Trigger.
    /// </summary>
    private static bool BuffReturningUnit(BattleContext a, GridPoint b, PlacementOptions c) {
        ItemQueue<ResourceHolder> val = a.HolderAt(b);
        if (val.HasValue() && val.GetValue().Reference.HasValue()) {
            UnitView val2 = val.GetValue().Reference.GetValue();
            if (val2.GetState().Descriptor.Class == UnitClass.Infantry) {
                val2.GetState().AddAura(AuraCatalog.AuraOne);
                a.RefreshUnit(val2);
                a.ShowBuff(val2, BuffKind.UnitBuffed);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Holds the context and tile that ReleaseGate captures, so the posted Release kills whatever
    /// occupies that tile when the command runs.
    /// </summary>
    private sealed class FlagReleaseState {
        public BattleContext context;
        public GridPoint tile;

        public void Release() {
            context.KillAt(tile);
        }
    }

    private sealed class MinesForGoldState {
        public TrapRules.TrapContext trap;
        public UnitView unit;

        /// <summary>
        /// Raises the mining event first. Infantry is then killed on the trap tile, while other
        /// miners get the mining buff display. Every miner shows the grants-AP buff, and the hand
        /// matching the unit's level gains 1 mana if such a hand exists.
        /// </summary>
        public void Mine() {
            trap.context.RaiseEvent(GameEventType.UnitMinesForGold, (ItemQueue<UnitView>)unit, (ItemQueue<UnitView>)Maybe.Empty, (ItemQueue<Team>)Maybe.Empty);
            if (unit.GetState().Descriptor.Class == UnitClass.Infantry) {
                trap.context.KillAt(trap.tile);
            } else {
                trap.context.ShowBuff(unit, BuffKind.UnitMinesForGold);
            }
            trap.context.ShowBuff(unit, BuffKind.UnitGrantsAP);
            ItemQueue<PlayerHand> hand = trap.context.Hands().ForLevel(unit.GetLevel());
            if (hand.HasValue()) {
                hand.GetValue().GainMana(1, true);
            }
        }
    }

    /// <summary>
    /// Created only by FireMortar for an owned mortar. Both Reset and Score read the owner from the
    /// captured options, not from the live trap state.
    /// </summary>
    private sealed class MortarFireState {
        public TrapRules.FailState owner;
        public bool firedByLeft;

        /// <summary>
        /// Returns the mortar to stage 0 and keeps its owner. A shot fired by Left shows
        /// MortarHitRight on the tile, and any other shot shows MortarHitLeft.
        /// </summary>
        public void Reset() {
            owner.context.SetTrapState(owner.tile, owner.options.Anchor, 0, owner.options.Pins);
            owner.context.ShowTileEffect(owner.tile, firedByLeft ? BuffKind.MortarHitRight : BuffKind.MortarHitLeft);
        }

        /// <summary>
        /// Awards 1 point to the owner. The target X is 1280 for a Left shot and 0 otherwise, and Y
        /// is taken from the tile's centre through Camera2. Pins.GetValue holds here because
        /// FireMortar only creates this object when Pins has a value.
        /// </summary>
        public void Score() {
            Impeller.Vector2 target = firedByLeft ? new Impeller.Vector2(1280f, 0f) : new Impeller.Vector2(0f, 0f);
            target.Y = Camera2.ForTile(owner.tile).Center().Y;
            owner.context.AwardPoints(owner.options.Pins.GetValue(), 1, (ItemQueue<Impeller.Vector2>)target, (ItemQueue<int>)owner.tile.Lane, 0f);
            owner.context.RaiseEvent(GameEventType.TeamScoresVictoryPointsByFiringMortar, (ItemQueue<UnitView>)Maybe.Empty, (ItemQueue<UnitView>)Maybe.Empty, (ItemQueue<Team>)owner.options.Pins.GetValue());
        }
    }

    /// <summary>
    /// Pairs the context and tile for MinesForGoldState.
    /// </summary>
    private sealed class TrapContext {
        public BattleContext context;
        public GridPoint tile;
    }

    /// <summary>
    /// Used by UpdateRoute; Reset writes stage 0 with the team computed there.
    /// </summary>
    private sealed class CarrierState {
        public ItemQueue<Team> team;
        public BattleContext context;
        public GridPoint tile;
        public PlacementOptions options;

        public void Reset() {
            context.SetTrapState(tile, options.Anchor, 0, team);
        }
    }

    private sealed class MagnifyState {
        public BattleContext context;
        public GridPoint tile;
        public UnitView unit;
        public HandBase hand;

        public void Transform() {
            context.RemoveTrap(tile);
            context.DestroyUnit(unit, (ItemQueue<BuffKind>)Maybe.Empty);
            context.PlaceUnit(tile, context.CreateUnit(FieldRegistry.Entry192, hand, false), false, true, false);
        }
    }

    /// <summary>
    /// Used by UpdateCarrier; Reset writes stage 0 with the team of any unit on the tile.
    /// </summary>
    private sealed class RelicState {
        public ItemQueue<Team> team;
        public BattleContext context;
        public GridPoint tile;
        public PlacementOptions options;

        public void Reset() {
            context.SetTrapState(tile, options.Anchor, 0, team);
        }
    }

    /// <summary>
    /// Used by FireMortar. Arm writes stage 1 and keeps the owner, which AnimateGate-style
    /// animators and FireMortar read as the armed stage.
    /// </summary>
    private sealed class FailState {
        public BattleContext context;
        public GridPoint tile;
        public PlacementOptions options;

        public void Arm() {
            context.SetTrapState(tile, options.Anchor, 1, options.Pins);
        }
    }

    private sealed class CoalStashState {
        public BattleContext context;
        public GridPoint tile;
        public UnitView unit;

        /// <summary>
        /// Only an Ironclad is healed by 5, shown a buff, recorded as a coal-stash maneuver, and
        /// then the trap is removed. Any other unit leaves the stash in place for later units.
        /// </summary>
        public void Stash() {
            if (unit.GetState().Descriptor.Class == UnitClass.Ironclad) {
                context.Heal(unit, 5);
                context.ShowBuff(unit, BuffKind.UnitBuffed);
                context.RecordManeuver(ManeuverKind.CoalStash);
                context.RemoveTrap(tile);
            }
        }
    }

    /// <summary>
    /// Used by UpdateMortarOwner; Reset writes stage 0 with the infantry team computed there, or
    /// with no owner.
    /// </summary>
    private sealed class FlagState {
        public ItemQueue<Team> team;
        public BattleContext context;
        public GridPoint tile;
        public PlacementOptions options;

        public void Reset() {
            context.SetTrapState(tile, options.Anchor, 0, team);
        }
    }
}
