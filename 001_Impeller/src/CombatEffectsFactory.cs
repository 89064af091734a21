/*
 * Turns combat and board events into timed sprites, particles and sounds on a Battlefield stage.
 * PlayCombatEvent is the central path. It picks a draw layer, then runs unit-specific handling
 * when a unit is present, which may rewrite the event kind, delay, mirroring and position.
 * Otherwise it handles board-wide events. Finally it looks up the possibly rewritten kind in
 * UnitEventSpriteVariants to schedule one overlay sprite. The curves, shakers and lookup tables
 * are static readonly, built once when the type initializes and shared by every call. The
 * remaining helpers pick maneuver, rank and death sounds, map kinds and slots to animation
 * variants, spawn particle emitters and build the keyframe tracks in ImpactCurves.
 */
using System;
using System.Collections.Generic;
using Impeller;
using AnimationSets = GameSprites.AnimationSets;

internal static partial class CombatEffectsFactory
{
    /// <summary>
    /// Each of these curves comes from BuildCurve and differs only in its two stops. This one
    /// starts at (0.15, 0) and reaches (0.75, 1) along a sine ease-in-out.
    /// </summary>
    public static readonly Curve SlowStartCurve = BuildCurve(new Vector2(0.15f, 0f), new Vector2(0.75f, 1f));
    public static readonly Curve ExplosionEaseFunction = BuildCurve(new Vector2(0.01f, 0f), new Vector2(0.9f, 1f));
    public static readonly Curve BulletImpactEaseFunction = BuildCurve(new Vector2(0.01f, 0f), new Vector2(0.95f, 1f));
    public static readonly Curve UnitDiesEaseFunction = BuildCurve(new Vector2(0.01f, 0f), new Vector2(0.75f, 1f));
    public static readonly Curve UnitHitEaseFunction = BuildCurve(new Vector2(0.01f, 0f), new Vector2(0.85f, 1f));
    public static readonly Curve UnitAttacksEaseFunction = BuildCurve(new Vector2(0.01f, 0f), new Vector2(0.95f, 1f));
    public static readonly Curve UnitRunsEaseFunction = BuildCurve(new Vector2(0.15f, 0f), new Vector2(1f, 1f));
    /// <summary>
    /// A full-screen opaque white rectangle whose alpha follows ImpactCurves.BlinkCurve, dropping
    /// from 1 to 0 over 0.05 s. PulseWithFlash schedules it when flash effects are enabled.
    /// </summary>
    public static readonly IAnimatable<Sprite> FlashSprite = Labels.Combine<Sprite, AnimationState>(Labels.Static(Scene.RectangleFilled(GameConfig.FullScreenBounds, Color4.OpaqueWhite()).AsSprite()), ImpactCurves.BlinkCurve.Create(null), false);
    /// <summary>
    /// Must stay declared above HeavyImpactShaker and DebtOwedShaker. Static field initializers run
    /// in textual order, and both factory methods read this field, so moving it below them would
    /// hand them null.
    /// </summary>
    private static readonly IAnimatableType<Sprite> WhiteFlashShaker = Labels.AsType(AnimationSets.FrameSetBuilder.Shake);
    /// <summary>
    /// Built once; its keyframe actions expect to be created with a (Battlefield, Info) tuple,
    /// which PlayCombatEvent's final Create call supplies.
    /// </summary>
    public static readonly IAnimatableType<Sprite> HeavyImpactShaker = CreateHeavyImpactShaker();
    public static readonly IAnimatableType<Sprite> DebtOwedShaker = CreateDebtOwedShaker();

    /// <summary>
    /// Maps an event kind to the overlay sprite that PlayCombatEvent draws at its end. The lookup
    /// uses the kind after the unit branch may have rewritten it, so several keys here are concrete
    /// per-class variants such as UnitHitGenerically_InfantryVariant and not the generic kinds
    /// callers pass in. Kinds with no entry get no final overlay. Explosion, grapeshot and flyby
    /// hits each build their own instance of the same anchored, transformed Stress frame set. A
    /// duplicate key would make the initializer throw during type initialization.
    /// </summary>
    private static readonly Dictionary<BuffKind, IAnimatableType<Sprite>> UnitEventSpriteVariants = new Dictionary<BuffKind, IAnimatableType<Sprite>>
    {
        {BuffKind.UnitDiesByTrample, Labels.AsType(AnimationSets.AnimatedSprites.Dies)},
        {BuffKind.UnitEscapes, AnimationSets.EscapeSet.Escape},
        {BuffKind.UnitReloads, AnimationSets.ReloadSet.Reload},
        {BuffKind.IroncladHealedByAction, AnimationSets.HealSet.Healed},
        {BuffKind.InfantryHealedByAction, AnimationSets.HealSet.Healed},
        {BuffKind.UnitHitGenerically_InfantryVariant, AnimationSets.AnimatedSprites.Hit},
        {BuffKind.UnitHitGenerically_IroncladVariant, AnimationSets.IroncladHitSet.Hit},
        {BuffKind.UnitHitLarge_InfantryVariant, AnimationSets.InfantryHitLargeSet.Hit},
        {BuffKind.UnitHitLarge_IroncladVariant, AnimationSets.IroncladHitLargeSet.Hit},
        {BuffKind.UnitDeflectsHit_InfantryVariant, AnimationSets.InfantryDeflectSet.Deflect},
        {BuffKind.UnitDeflectsHit_IroncladVariant, AnimationSets.IdleAnimation.IroncladDeflect},
        {BuffKind.UnitDeflectsHitViaInvulnerability, AnimationSets.InvulnerableSet.Deflect},
        {BuffKind.UnitHitByExplosion, Labels.TransformType<Sprite>(Labels.AnchorType(Labels.AsType(AnimationSets.FrameSetBuilder.Stress), HotspotKind.Default2), (Animatable<Sprite>)new AnimationState(0f, 0f, default(Angle), 0.75f, 0.75f, 1f))},
        {BuffKind.UnitHitByRocket, AnimationSets.RocketHitSet.Hit},
        {BuffKind.UnitHitByGrapeshot, Labels.TransformType<Sprite>(Labels.AnchorType(Labels.AsType(AnimationSets.FrameSetBuilder.Stress), HotspotKind.Default2), (Animatable<Sprite>)new AnimationState(0f, 0f, default(Angle), 0.75f, 0.75f, 1f))},
        {BuffKind.UnitHitByArrow_Infantry, Labels.AsType(AnimationSets.ClipSet.SecondaryClip)},
        {BuffKind.UnitHitByArrow_Ironclad, Labels.AsType(AnimationSets.ClipSet.TertiaryClip)},
        {BuffKind.UnitHitByTomahawk, AnimationSets.TomahawkHitSet.Hit},
        {BuffKind.UnitHitByArtillery, AnimationSets.ArtilleryHitSet.Hit},
        {BuffKind.UnitHitByGrenade, AnimationSets.GrenadeHitSet.Hit},
        {BuffKind.UnitHitByDmitryFlyby, Labels.TransformType<Sprite>(Labels.AnchorType(Labels.AsType(AnimationSets.FrameSetBuilder.Stress), HotspotKind.Default2), (Animatable<Sprite>)new AnimationState(0f, 0f, default(Angle), 0.75f, 0.75f, 1f))},
        {BuffKind.UnitBuffed, AnimationSets.BuffSet.Buffed},
        {BuffKind.UnitDebuffed, AnimationSets.DebuffSet.Debuffed},
        {BuffKind.UnitBuffedByMusic, AnimationSets.MusicBuffSet.Buffed},
        {BuffKind.UnitAffectedByVinVitae, AnimationSets.VinVitaeSet.Affected},
        {BuffKind.UnitGrantsAP, AnimationSets.GainSet.Gain},
        {BuffKind.UnitGrantsCard, AnimationSets.GainSet.Gain},
        {BuffKind.UnitHitBySawdust, AnimationSets.DebuffSet.Debuffed},
        {BuffKind.UnitEquipsPrimary, AnimationSets.EquipSet.PrimarySet.Equip},
        {BuffKind.UnitUnequipsPrimary, AnimationSets.EquipSet.PrimarySet.Equip},
        {BuffKind.UnitEquipsSecondary, AnimationSets.EquipSet.SecondarySet.Equip},
        {BuffKind.UnitUnequipsSecondary, AnimationSets.EquipSet.SecondarySet.Equip},
        {BuffKind.ArtilleryMarker, Labels.AnchorType(Labels.AsType(AnimationSets.ArtilleryMarker), HotspotKind.Default2)},
        {BuffKind.Ping, Labels.AsType(AnimationSets.Ping)},
        {BuffKind.Tumbleweed, Labels.AsType(GameSprites.Scenery.Props.Tumbleweed)}
    };

    /// <summary>
    /// PlayManeuverSound plays every notification in the chosen array through Audio.Play. Most
    /// entries wrap a single sound. Plow failure, slip-through and dodge reuse existing arrays.
    /// FortPhantomBossIdle has no entry because it is handled before the lookup.
    /// </summary>
    private static readonly Dictionary<ManeuverKind, Notification[]> ManeuverSounds = new Dictionary<ManeuverKind, Notification[]>
    {
        {ManeuverKind.Maneuver_Ironclad, new[] {Sounds.TokenSet14.TokenSet16.ManeuverIronclad}},
        {ManeuverKind.Maneuver_Infantry, new[] {Sounds.TokenSet14.TokenSet16.ManeuverInfantry}},
        {ManeuverKind.Maneuver_WarehouseSentry, new[] {Sounds.TokenSet14.TokenSet16.ManeuverSentry}},
        {ManeuverKind.EarthmoverPlowFailure, Sounds.TokenSet68.TokenSet70.PlowFailure},
        {ManeuverKind.RaiderSlipThrough, Sounds.TokenSet32.TokenSet37.TokenSet38.SlipThrough},
        {ManeuverKind.Jaegerdodgen, Sounds.TokenSet32.TokenSet58.TokenSet60.Dodge},
        {ManeuverKind.LoadAtWill, new[] { Sounds.TokenSet68.LoadAtWill }},
        {ManeuverKind.TacticalAdvantage, new[] { Sounds.TokenSet68.TacticalAdvantage }},
        {ManeuverKind.VinVitae, new[] { Sounds.TokenSet68.VinVitae }},
        {ManeuverKind.Plow, new[] { Sounds.TokenSet68.Plow }},
        {ManeuverKind.CardRecycler_Succeed, new[] { Sounds.TokenSet24.RecyclerSuccess }},
        {ManeuverKind.CardRecycler_Fail, new[] { Sounds.TokenSet24.RecyclerFailure }},
        {ManeuverKind.DefensivePosture, new[] { Sounds.TokenSet68.DefensivePosture }},
        {ManeuverKind.EscapePlan, new[] { Sounds.TokenSet68.EscapePlan }},
        {ManeuverKind.CoalResupply, new[] { Sounds.TokenSet68.CoalResupply }},
        {ManeuverKind.CoalStash, new[] { Sounds.TokenSet68.CoalStash }},
        {ManeuverKind.FiringLine, new[] { Sounds.TokenSet68.FiringLine }},
        {ManeuverKind.QuickReload, new[] { Sounds.TokenSet68.QuickReload }},
        {ManeuverKind.Retreat, new[] { Sounds.TokenSet68.Retreat }},
        {ManeuverKind.SwiftAssault, new[] { Sounds.TokenSet68.SwiftAssault }}
    };

    /// <summary>
    /// The first stop is plain and the second is reached with EaseInOutSine. The returned Curve
    /// wraps the gradient's Evaluate delegate, so the gradient is kept alive and sampled on demand,
    /// not baked into a table.
    /// </summary>
    private static Curve BuildCurve(Vector2 start, Vector2 end)
    {
        var builder = new GradientCurve.CurveBuilder();
        builder.AddStop(start);
        builder.AddEasedStop(end, Easings.EaseInOutSine);
        return new Curve(new GradientCurve(builder).Evaluate);
    }

    /// <summary>
    /// Plays the shake-start sound at time 0. It then keys three offset copies of the white-flash
    /// shake at 2.375 s (30 left), 2.625 s (30 right) and 3.083 s (50 up). Each copy has a
    /// PulseWithFlash action at the same instant, so every jolt comes with a pulse, a boom and an
    /// optional screen flash.
    /// </summary>
    private static IAnimatableType<Sprite> CreateHeavyImpactShaker()
    {
        var shaker = new KeyframeSource<Tuple<Battlefield, Info>>();
        shaker.AddAction(0f, a => a.Item1.PlaySound(0f, Sounds.TokenSet73.ShakeStart));
        shaker.Add(2.375f, Labels.Offset(WhiteFlashShaker, new Vector2(-30f, 0f)));
        shaker.AddAction(2.375f, PulseWithFlash);
        shaker.Add(2.625f, Labels.Offset(WhiteFlashShaker, new Vector2(30f, 0f)));
        shaker.AddAction(2.625f, PulseWithFlash);
        shaker.Add(3.083f, Labels.Offset(WhiteFlashShaker, new Vector2(0f, -50f)));
        shaker.AddAction(3.083f, PulseWithFlash);
        return shaker;
    }

    private static IAnimatableType<Sprite> CreateDebtOwedShaker()
    {
        // Nine keys about a third of a second apart. The loop indexes offsets with times.Length,
        // so both arrays must keep the same length.
        var times = new[] { 0f, 0.33f, 0.66f, 1f, 1.33f, 1.66f, 2f, 2.33f, 2.66f };
        var offsets = new[]
        {
            new Vector2(-30f, 0f),
            new Vector2(30f, 0f),
            new Vector2(0f, -50f),
            new Vector2(0f, 30f),
            new Vector2(20f, 20f),
            new Vector2(20f, -20f),
            new Vector2(-20f, -20f),
            new Vector2(-20f, 20f),
            new Vector2(0f, 0f)
        };
        // Only the first seven keys, at 0 through 2 s, pulse the Info. The last two, at 2.33 s and
        // 2.66 s, only move the shake, and the final offset of (0, 0) returns it to rest.
        const int pulsedKeys = 7;

        var shaker = new KeyframeSource<Tuple<Battlefield, Info>>();
        // The overlay is keyed at 0 alongside the first offset key, so it runs under the whole
        // shake sequence.
        shaker.Add(0f, Labels.AsType(AnimationSets.ShakeOverlay));
        for (var i = 0; i < times.Length; i++)
        {
            shaker.Add(times[i], Labels.Offset(WhiteFlashShaker, offsets[i]));
            if (i < pulsedKeys)
                shaker.AddAction(times[i], a => a.Item2.Pulse());
        }
        return shaker;
    }

    /// <summary>
    /// Pulses the Info and plays the medium boom immediately. Only when the session's flash setting
    /// is on does it also schedule the white FlashSprite on the ScreenFlash layer, targeted at the
    /// default grid point because it covers the whole screen.
    /// </summary>
    private static void PulseWithFlash(Tuple<Battlefield, Info> args)
    {
        args.Item2.Pulse();
        args.Item1.PlaySound(0f, Sounds.TokenSet73.TokenSet77.Boom2);
        if (GameState.Session.FlashEffectsEnabled)
        {
            args.Item1.Stage.Schedule(0f, new EffectTarget(BlendMode.ScreenFlash, default(GridPoint)), FlashSprite);
        }
    }

    /// <summary>
    /// When unit holds no item, only the board-wide kinds in the else branch do anything before the
    /// final lookup. Redirected death kinds call this method again and return, so the final overlay
    /// runs once, for the redirected kind.
    /// </summary>
    public static void PlayCombatEvent(Camera camera, Battlefield battlefield, BuffKind kind, GridPoint point, ItemQueue<UnitView> unit, Info info)
    {
        // Defaults to drawing over the unit. The switch below moves markers, pings and ground
        // impacts to other layers, and UnitHitByArrow later moves to the underlay. Only the final
        // overlay and the fire case read layer.
        var layer = BlendMode.UnitOverlay;
        switch (kind)
        {
            case BuffKind.ArtilleryMarker:
                // The whistle plays right away through its own PlayAt, not through
                // battlefield.PlaySound, so no delay applies to it.
                Sounds.ArtilleryWhistle.PlayAt(default(Vector3));
                layer = BlendMode.UnitUnderlay;
                break;
            case BuffKind.Ping:
                layer = BlendMode.UnitUnderlay;
                break;
            case BuffKind.UnitHitByArtillery:
            case BuffKind.UnitHitByGrenade:
                layer = BlendMode.GroundOverlay;
                break;
        }

        // Screen-space centre of the target cell. The final overlay is placed here, after it is
        // shifted by hotspot offsets for equip kinds or recomputed for Tumbleweed.
        var vec = Camera2.GetCellBounds(point).Center();
        // Stays 0 for most kinds. Only trample deaths (0.4 s) and Tumbleweed (random) change it,
        // and every delayed sound and the final overlay read it.
        var delay = 0f;
        var flipX = false;
        // Default equip sound. The four headgear and cat cases replace it and rewrite kind to
        // UnitEquipsSecondary, so the final switch plays the replacement.
        var equipSound = Sounds.TokenSet23.EquipDefault;
        if (unit.HasItem())
        {
            var u = unit.GetItem();
            var definition = u.GetState().Definition;
            var isInf = definition.Class == UnitClass.Infantry;

            // A bitwise test. Any kind carrying all the UnitHitFlag bits plays Variant20 on the
            // hit unit before the per-kind switch. If the hit unit is Entry215 and some camera
            // binding targets Entry189, the first such binding's unit plays the reaction instead.
            if ((kind & BuffKind.UnitHitFlag) == BuffKind.UnitHitFlag)
            {
                var unitTarget = u.GetLayout();
                if (ReferenceEquals(definition, FieldRegistry.Entry215))
                {
                    var otherSentry = MathUtil.FirstOrNone(camera.GetBindings(), b => ReferenceEquals(b.target.GetState().Definition, FieldRegistry.Entry189));
                    if (otherSentry.HasItem())
                    {
                        unitTarget = otherSentry.GetItem().target.GetLayout();
                    }
                }
                unitTarget.PlayVariant(HotspotKind.Default2, AnimationVariants.Variant20, -1f);
            }

            switch (kind)
            {
                case BuffKind.UnitAttacks:
                {
                    var attackProfile = u.GetState().GetAttackDefinition();
                    // The attack variant comes from GetAnimationVariantFor, which maps UnitAttacks
                    // to Variant05. Attacks with a projectile also mark the layout for an idle
                    // reset.
                    u.GetLayout().PlayVariant(HotspotKind.Primary, GetAnimationVariantFor(kind), -1f);
                    if (attackProfile.Attack.Projectile.HasItem())
                        u.GetLayout().MarkIdleReset();

                    // delay is still 0 here, so the attack sound starts at the attack's own delay.
                    var attackDelay = attackProfile.Attack.GetDelay() + delay;
                    battlefield.PlaySound(attackDelay, battlefield.Random.Pick(attackProfile.Attack.Sounds));
                    // For Entry045, each candidate cell from the attack pattern that has no
                    // obstacle gets a clip placed at its centre, mirrored for the right team. The
                    // clips are staggered 0.08 s apart, each with an arrival sound 0.4566 s later.
                    // With ImpactDelay 0.5, clips start at 0.5, 0.58 and 0.66 s, and sounds at
                    // about 0.957, 1.037 and 1.117 s. Skipped cells do not advance the stagger
                    // because continue comes before the increment.
                    if (ReferenceEquals(attackProfile, FieldRegistry.Entry045))
                    {
                        bool ai = u.GetState().Team == Team.RightTeam;
                        var arriveAfter = attackProfile.Attack.ImpactDelay;
                        foreach (var candidate in RouteExtensions.EnumerateCandidates(camera, u, attackProfile.Attack.Pattern.GetOffsets()))
                        {
                            if (candidate.Tile.Obstacle.HasItem())
                                continue;

                            battlefield.Stage.Schedule(
                                arriveAfter,
                                new EffectTarget(BlendMode.Effects, point),
                                Labels.Transform<Sprite>(
                                    Labels.Animate(AnimationSets.ClipSet.PrimaryClip.Supply(null)),
                                    (Animatable<Sprite>)new AnimationState(Camera2.GetCellBounds(candidate.Location).Center(), default(Angle), new Vector2(ai ? -1f : 1f, 1f), 1f)));
                            battlefield.PlaySound(arriveAfter + 0.4566f, Sounds.TokenSet81.TokenSet86.FireArrive);

                            arriveAfter += 0.08f;
                        }
                    }
                    else if (ReferenceEquals(attackProfile, FieldRegistry.Entry042))
                    {
                        // Entry042 attacks get the splash-ring particle effect around the
                        // attacker.
                        SpawnDeflectEffect(u, battlefield.Particles, point);
                    }
                    else if (ReferenceEquals(attackProfile, FieldRegistry.Entry111))
                    {
                        // UnitAttacks has no entry in UnitEventSpriteVariants, so the slash
                        // scheduled here, at the attacker's primary hotspot and mirrored for the
                        // right team, is this attack's only overlay.
                        flipX = u.GetState().Team == Team.RightTeam;
                        battlefield.Stage.Schedule(
                            0f,
                            new EffectTarget(BlendMode.Effects, point),
                            Labels.Transform<Sprite>(
                                Labels.Animate(AnimationSets.SwapSlash.Supply(null)),
                                (Animatable<Sprite>)new AnimationState(u.GetLayout().GetAnchorOffset(HotspotKind.Primary, false), default(Angle), new Vector2(flipX ? -1f : 1f, 1f), 1f)));
                    }

                    break;
                }
                case BuffKind.UnitMinesForGold:
                    // Mining and TNT only change the unit's animation on the primary or secondary
                    // hotspot. Neither kind has a table entry.
                    u.GetLayout().PlayVariant(HotspotKind.Primary, AnimationVariants.Variant07, -1f);
                    break;
                case BuffKind.UnitDetonatesTNT:
                    u.GetLayout().PlayVariant(HotspotKind.Secondary, AnimationVariants.Variant08, -1f);
                    break;
                case BuffKind.UnitReloads:
                {
                    // Plays Variant13 and a random reload sound. UnitReloads also has a table
                    // entry, so the reload overlay is added at the end.
                    u.GetLayout().PlayVariant(HotspotKind.Primary, GetAnimationVariantFor(kind), -1f);
                    var attackProfile = u.GetState().GetAttackDefinition();
                    battlefield.PlaySound(delay, battlefield.Random.Pick(attackProfile.Attack.ReloadSounds));
                    break;
                }
                case BuffKind.UnitDiesByTrample:
                {
                    // A non-infantry unit that cannot be trampled falls back to a generic death.
                    // The generic case redirects here only when CanBeTrampled is true, so the two
                    // redirects can never loop. A non-trampleable infantry unit stays on the
                    // trample path.
                    if (!definition.Profile.CanBeTrampled && !isInf)
                    {
                        PlayCombatEvent(camera, battlefield, BuffKind.UnitDiesGenerically, point, unit, info);
                        return;
                    }

                    // The 0.4 s delay times the splash, the end of the fade hold, the death sound
                    // and the final Dies overlay from the table.
                    delay = 0.4f;
                    var trampleAnim = definition.Profile.HasCustomDeathSprite
                                          ? AnimationSets.FrameSetBuilder.ZappedCustom
                                          : AnimationSets.AnimatedSprites.Trampled;
                    // Units with a custom death sprite get ZappedCustom instead of the trampled
                    // splash. Either way it is drawn additively at the cell centre.
                    battlefield.Stage.Schedule(delay, new EffectTarget(BlendMode.Additive, point), Labels.Place(Labels.Animate(trampleAnim.Supply(null)), vec));

                    u.GetLayout().BeginExit(true);
                    // The exiting layout stays visible on the fade layer for exactly the 0.4 s
                    // before the splash.
                    battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.UnitFade, point), Labels.Hold<Sprite>(u.GetLayout(), delay, 0f));
                    battlefield.PlaySound(delay, definition.Profile.HasDeathSounds
                        ? Audio.Pick(definition.Profile.DeathSounds.GetItem())
                        : Audio.Pick(Sounds.TokenSet73.TokenSet74.TokenSet76.Squash));
                    break;
                }
                case BuffKind.UnitDiesGenerically:
                case BuffKind.UnitDiesGenerically_HackForIroncladTrample:
                {
                    if (definition.Profile.CanBeTrampled)
                    {
                        PlayCombatEvent(camera, battlefield, BuffKind.UnitDiesByTrample, point, unit, info);
                        return;
                    }

                    // Variant21 plays at the default hotspot, then the layout starts exiting and
                    // its auras shrink to zero.
                    u.GetLayout().PlayVariant(HotspotKind.Default2, GetAnimationVariantFor(kind), -1f);
                    u.GetLayout().BeginExit(false);
                    u.GetLayout().ScaleAuras(0f);
                    // The ironclad trample hack only holds the dying layout for 0.4 s, like the
                    // trample path, and leaves no remains.
                    if (kind == BuffKind.UnitDiesGenerically_HackForIroncladTrample)
                    {
                        battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.UnitFade, point), Labels.Hold<Sprite>(u.GetLayout(), 0.4f, 0f));
                    }
                    else
                    {
                        u.GetLayout().GetSprite(0f, true, true);
                        // Sampled at 1e6 s, far beyond the death animation, so deathSprite is the
                        // pose that animation ends on.
                        var deathSprite = u.GetLayout().GetSprite(1e+06f, true, true);
                        // A layout with an override, as set by UnitSetOnFire, keeps its remains
                        // for 13 s. Others use the profile's burst duration.
                        var holdTime = u.GetLayout().HasOverride() ? 13f : definition.Profile.BurstDuration;

                        // Plays the live layout first. If the unit leaves remains, its end pose
                        // follows as a static sprite that holds for holdTime and then fades over
                        // 0.3 s.
                        var y = new TweenQueue<Sprite>(Sprite.Empty);
                        y.Enqueue(u.GetLayout());
                        if (definition.Profile.LeavesRemains)
                        {
                            y.Enqueue(Labels.Combine<Sprite, AnimationState>(Labels.Static(deathSprite), ImpactCurves.BuildHoldCurve(holdTime), true));
                        }

                        battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.UnitFade, point), y);
                    }

                    // Entry212 gets the long explosion beat pattern and pulses in place of a
                    // single death sound.
                    if (ReferenceEquals(definition, FieldRegistry.Entry212))
                    {
                        PlayExplosionSounds(battlefield, info);
                    }
                    else
                    {
                        // GetDeathSound prefers profile death sounds, then the infantry death set,
                        // then a boom sized by tier.
                        battlefield.PlaySound(delay, GetDeathSound(u));
                    }

                    // The death effect is created with the (Battlefield, Info) tuple so keyframe
                    // actions such as the shakers' pulses can reach both.
                    battlefield.Stage.Schedule(
                        0f,
                        new EffectTarget(BlendMode.Effects, point),
                        Labels.Place(Labels.Anchor(definition.Profile.DeathEffect.Create(Tuple.Create(battlefield, info)), HotspotKind.Default2), vec));

                    // Non-infantry deaths pulse the Info, notify the HUD that a unit was lost, and
                    // add a spark after 0.1 s. Infantry with plain UnitDiesGenerically return
                    // here, which skips the puff. Infantry reaching this point through the
                    // ironclad-trample hack kind continue.
                    if (isInf == false)
                    {
                        info.Pulse();
                        camera.GetHud().UnitLost.Invoke(battlefield);
                        SpawnSpark(0.1f, vec, battlefield.Particles, point);
                    }
                    else if (kind == BuffKind.UnitDiesGenerically)
                    {
                        return;
                    }

                    if (definition.Profile.EmitsPuff)
                    {
                        SpawnPuff(battlefield.Particles, point, PuffSize.Large, false);
                    }
                    else if (definition.Profile.EmitsRaisedPuff)
                    {
                        SpawnPuff(battlefield.Particles, point, PuffSize.Large, true);
                    }
                    break;
                }
                case BuffKind.UnitWalksOffScreen:
                {
                    // Exits toward the nearer horizontal edge. If vec.X is past half the current
                    // cell's width the unit moves right, otherwise left. With width 1000 and vec.X
                    // 700, endVec is (1, 0) and the target is 980 units on x.
                    var endVec = new Vector2(vec.X > GameState.GetCurrentCell().Width / 2 ? 1f : -1f, 0f);
                    // moveSpeed is passed to PlayTransition and also reused as the aura scale and
                    // the fade-hold duration: 10 for fast units, which hop, and 1.1 for the rest.
                    var moveSpeed = definition.Profile.IsFast ? 10f : 1.1f;
                    u.GetLayout().PlayTransition(vec, vec + 280f * endVec, moveSpeed, definition.Profile.IsFast ? MotionStyle.Hop : MotionStyle.None);
                    u.GetLayout().BeginExit(false);
                    u.GetLayout().ScaleAuras(moveSpeed);
                    battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.UnitFade, point), Labels.Hold<Sprite>(u.GetLayout(), moveSpeed, 0f));
                    break;
                }
                case BuffKind.UnitHitGenerically:
                case BuffKind.UnitHitByDrill:
                case BuffKind.UnitHitGenericallyLarge:
                {
                    // The drill and large flags are captured before kind is rewritten to the
                    // per-class variant that the final table lookup needs. A drill hit on a
                    // non-infantry unit becomes a plain ironclad hit.
                    var isDrill = kind == BuffKind.UnitHitByDrill;
                    var largeVariant = kind == BuffKind.UnitHitGenericallyLarge;
                    if (largeVariant)
                        kind = isInf ? BuffKind.UnitHitLarge_InfantryVariant : BuffKind.UnitHitLarge_IroncladVariant;
                    else
                        kind = isInf ? BuffKind.UnitHitGenerically_InfantryVariant : BuffKind.UnitHitGenerically_IroncladVariant;

                    flipX = u.GetState().Team == Team.RightTeam;

                    if (isInf)
                    {
                        if (isDrill)
                        {
                            // Only infantry hits get a shield-arc burst. SpawnBurst emits count /
                            // duration particles per second, so a drill hit gives 16 / 0.25 = 64
                            // per second and a normal hit 3 / 0.125 = 24 per second.
                            SpawnBurst(battlefield, point, SceneTemplates.ShieldArcWide, 16, 0.25f, 0f);
                        }
                        else
                        {
                            SpawnBurst(battlefield, point, SceneTemplates.ShieldArc, 3, 0.125f, 0f);
                        }
                    }

                    var classic = definition.Profile;
                    // Sound choice: the profile's own hit sounds win, then the large defaults for
                    // large hits, then the normal infantry or ironclad defaults.
                    if (classic.HitSounds.HasItem())
                    {
                        battlefield.PlaySound(delay, Audio.Pick(classic.HitSounds.GetItem()));
                    }
                    else if (largeVariant)
                    {
                        battlefield.PlaySound(delay, isInf ? Sounds.TokenSet81.HitInfantryLarge : Audio.Pick(Sounds.TokenSet81.TokenSet89.HitIroncladLarge));
                    }
                    else
                    {
                        battlefield.PlaySound(delay, isInf ? Sounds.TokenSet81.HitInfantry : Audio.Pick(Sounds.TokenSet81.TokenSet83.HitIronclad));
                    }

                    if (classic.EmitsPuff)
                    {
                        SpawnPuff(battlefield.Particles, point, PuffSize.Large, false);
                    }
                    else if (classic.EmitsRaisedPuff)
                    {
                        SpawnPuff(battlefield.Particles, point, PuffSize.Large, true);
                    }

                    break;
                }
                case BuffKind.UnitDeflectsHit:
                {
                    // Rewritten so the final lookup draws the per-class deflect overlay, mirrored
                    // for the right team.
                    kind = isInf ? BuffKind.UnitDeflectsHit_InfantryVariant : BuffKind.UnitDeflectsHit_IroncladVariant;
                    flipX = u.GetState().Team == Team.RightTeam;

                    if (isInf)
                    {
                        // Entry015, Entry223 and Entry186 play Variant22 and their own sound, then
                        // return, so they get no table overlay.
                        if (ReferenceEquals(definition, FieldRegistry.Entry015) || ReferenceEquals(definition, FieldRegistry.Entry223))
                        {
                            u.GetLayout().PlayVariant(HotspotKind.Default2, AnimationVariants.Variant22, -1f);
                            battlefield.PlaySound(delay, Sounds.TokenSet81.DeflectInfantry);
                            return;
                        }

                        if (ReferenceEquals(definition, FieldRegistry.Entry186))
                        {
                            u.GetLayout().PlayVariant(HotspotKind.Default2, AnimationVariants.Variant22, -1f);
                            battlefield.PlaySound(delay, Sounds.TokenSet81.DeflectArcane);
                            return;
                        }

                        battlefield.PlaySound(delay, Sounds.TokenSet81.DeflectInfantry);
                    }
                    else
                    {
                        battlefield.PlaySound(delay, Audio.Pick(Sounds.TokenSet81.TokenSet82.DeflectIronclad));
                    }

                    break;
                }
                case BuffKind.UnitHitByFire:
                    // Burn is anchored at the default hotspot and drawn on layer, which is still
                    // UnitOverlay for this kind. The ignite sound plays immediately through
                    // Audio.Play, not on the battlefield timeline.
                    battlefield.Stage.Schedule(
                        0f,
                        new EffectTarget(layer, point),
                        Labels.Place(Labels.Anchor(isInf ? AnimationSets.InfantryFireSet.Burn.Create(null) : AnimationSets.IroncladFireSet.Burn.Create(null), HotspotKind.Default2), vec));
                    Audio.Play(Sounds.TokenSet81.TokenSet88.FireIgnite);
                    break;
                case BuffKind.UnitSetOnFire:
                    // Only units whose profile has a flame override react. The override also makes
                    // a later generic death keep remains for 13 s.
                    if (!definition.Profile.FlameOverride.HasItem())
                        break;

                    u.GetLayout().SetOverride(definition.Profile.FlameOverride.GetItem());
                    break;
                case BuffKind.UnitHitBySword:
                case BuffKind.UnitHitByEpee:
                {
                    // Infantry also get an additive slash. The anchored hit effect is always the
                    // infantry sword hit for infantry, and the epee or sword set for others.
                    if (isInf)
                        battlefield.Stage.Schedule(delay, new EffectTarget(BlendMode.Additive, point), Labels.Place(Labels.Animate(AnimationSets.AnimatedSprites.SwordSlash.Supply(null)), vec));

                    battlefield.PlaySound(delay, isInf ? Sounds.TokenSet81.SwordHitInfantry : Sounds.TokenSet81.SwordHitIronclad);

                    var spike = kind == BuffKind.UnitHitByEpee ? AnimationSets.EpeeHitSet.Hit : AnimationSets.SwordHitSet.Hit;
                    battlefield.Stage.Schedule(
                        0f,
                        new EffectTarget(BlendMode.Effects, point),
                        Labels.Place(Labels.Anchor((isInf ? Labels.AsType(AnimationSets.AnimatedSprites.SwordHit) : spike).Create(null), HotspotKind.Default2), vec));
                    break;
                }
                case BuffKind.UnitHitByArrow:
                {
                    // Arrow hits draw the per-class clip under the unit and mirror it for the left
                    // team, the reverse of most hits. The sound waits 0.4566 s, the same arrival
                    // offset the Entry045 volley uses.
                    kind = isInf ? BuffKind.UnitHitByArrow_Infantry : BuffKind.UnitHitByArrow_Ironclad;
                    layer = BlendMode.UnitUnderlay;
                    var bloodProfile = definition.Profile;
                    flipX = u.GetState().Team == Team.LeftTeam;
                    battlefield.PlaySound(0.4566f, battlefield.Random.Pick(bloodProfile.HitSounds.HasItem()
                        ? bloodProfile.HitSounds.GetItem()
                        : new[] { isInf ? Sounds.TokenSet81.TokenSet86.ArrowInfantry : Sounds.TokenSet81.TokenSet86.ArrowIronclad }));
                    break;
                }
                case BuffKind.UnitEquipsZebulonsCat:
                    // These four cases differ only in equipSound. Each becomes
                    // UnitEquipsSecondary, so the final switch plays the sound and anchors the
                    // overlay on the secondary hotspot.
                    equipSound = Sounds.TokenSet23.EquipCat;
                    kind = BuffKind.UnitEquipsSecondary;
                    flipX = u.GetState().Team == Team.RightTeam;
                    break;
                case BuffKind.UnitEquipsHuntingCap:
                    equipSound = Sounds.TokenSet23.EquipHuntingCap;
                    kind = BuffKind.UnitEquipsSecondary;
                    flipX = u.GetState().Team == Team.RightTeam;
                    break;
                case BuffKind.UnitEquipsTopHat:
                    equipSound = Sounds.TokenSet23.EquipTopHat;
                    kind = BuffKind.UnitEquipsSecondary;
                    flipX = u.GetState().Team == Team.RightTeam;
                    break;
                case BuffKind.UnitEquipsDesperadoHat:
                    equipSound = Sounds.TokenSet23.EquipDesperadoHat;
                    kind = BuffKind.UnitEquipsSecondary;
                    flipX = u.GetState().Team == Team.RightTeam;
                    break;

                case BuffKind.UnitHitByRocket:
                    // Only mirroring is set here. The final switch plays the rocket-hit sound for
                    // both kinds.
                    flipX = u.GetState().Team == Team.LeftTeam;
                    break;
                case BuffKind.UnitHitByGrapeshot:
                    flipX = u.GetState().Team == Team.LeftTeam;
                    break;
            }
        }
        else
        {
            // Board-wide events that need no unit.
            switch (kind)
            {
                case BuffKind.MortarFiredLeft:
                case BuffKind.MortarFiredRight:
                    // MortarFiredLeft builds a right-team shot and MortarFiredRight a left-team
                    // shot, scheduled 0.25 s in.
                    var scene = OutcomeText.CreateMortarShot(point, kind == BuffKind.MortarFiredLeft ? Team.RightTeam : Team.LeftTeam);
                    battlefield.Stage.Schedule(0.25f, new EffectTarget(BlendMode.Effects, point), scene);
                    break;
                case BuffKind.AirshipPreview:
                    battlefield.PlaySound(0.92f, Sounds.TokenSet71.AirshipPreview);
                    var airship = AnimationSets.TimelineData.Airship.Supply(null);
                    // Both airship events play the same timeline with different string-table
                    // variants, placed at the HUD centre 1.5 s in.
                    airship.Variant = new AnimationVariant(StringTable.Get(-160767261));
                    battlefield.Stage.Schedule(1.5f, new EffectTarget(BlendMode.Scene, BoardPoints.None),
                        Labels.Animate(Labels.PlaceScene(airship, GameConfig.HudBounds.Center())));
                    break;
                case BuffKind.AirshipRetreat:
                    // The duck and depart sounds come at 1.1 s and 1.3 s, just before the airship
                    // scene starts.
                    battlefield.PlaySound(1.1f, Sounds.TokenSet71.AirshipDuck);
                    battlefield.PlaySound(1.3f, Sounds.TokenSet32.TokenSet51.AirshipDepart);
                    var airship2 = AnimationSets.TimelineData.Airship.Supply(null);
                    airship2.Variant = new AnimationVariant(StringTable.Get(-160767244));
                    battlefield.Stage.Schedule(1.5f, new EffectTarget(BlendMode.Scene, BoardPoints.None),
                        Labels.Animate(Labels.PlaceScene(airship2, GameConfig.HudBounds.Center())));
                    break;
                case BuffKind.GliderMilitiaFailure:
                    var gliders = AnimationSets.Glider.Supply(null);
                    gliders.Variant = new AnimationVariant(StringTable.Get(-160767290));
                    // The gliders are placed at the cell origin, not the centre, and start at once
                    // along with two immediate sounds. The crash sound follows at 0.8 s and the
                    // trampled splash at 1.20833 s.
                    var glideIn = Labels.Place(Labels.Animate(gliders), Camera2.GetCellOrigin(point));

                    battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.GroundOverlay, point), glideIn);
                    Audio.Play(Sounds.TokenSet32.TokenSet47.TokenSet48.GliderAppears);

                    Sounds.TokenSet68.GliderAlarm.PlayAt(default(Vector3));

                    battlefield.PlaySound(0.8f, Sounds.TokenSet73.TokenSet74.GliderCrash);

                    battlefield.Stage.Schedule(1.20833f, new EffectTarget(BlendMode.Additive, point),
                        Labels.Place(Labels.Animate(AnimationSets.AnimatedSprites.Trampled.Supply(null)), vec));
                    break;
                // Nothing is scheduled for bombardment, and it has no table entry.
                case BuffKind.AirshipBombardment:
                    break;
            }
        }

        IAnimatableType<Sprite> spriteType;
        // kind here may be the rewritten one. Kinds without an entry end the method with no
        // overlay.
        if (UnitEventSpriteVariants.TryGetValue(kind, out spriteType))
        {
            switch (kind)
            {
                case BuffKind.UnitEquipsPrimary:
                    battlefield.PlaySound(delay, equipSound);
                    // The equip cases read unit.GetItem(), so these kinds assume a unit is
                    // present. The overlay moves from the cell centre to the matching hotspot.
                    vec += unit.GetItem().GetLayout().GetAnchorOffset(HotspotKind.Primary, true);
                    break;
                case BuffKind.UnitUnequipsPrimary:
                    vec += unit.GetItem().GetLayout().GetAnchorOffset(HotspotKind.Primary, true);
                    break;
                case BuffKind.UnitEquipsSecondary:
                    battlefield.PlaySound(delay, equipSound);
                    vec += unit.GetItem().GetLayout().GetAnchorOffset(HotspotKind.Secondary, true);
                    break;
                case BuffKind.UnitUnequipsSecondary:
                    vec += unit.GetItem().GetLayout().GetAnchorOffset(HotspotKind.Secondary, true);
                    break;
                case BuffKind.UnitHitByRocket:
                case BuffKind.UnitHitByGrapeshot:
                    battlefield.PlaySound(delay, battlefield.Random.Pick(Sounds.TokenSet81.TokenSet84.RocketHit));
                    break;
                case BuffKind.UnitHitByExplosion:
                case BuffKind.UnitHitByDmitryFlyby:
                    battlefield.PlaySound(delay, battlefield.Random.Pick(Sounds.TokenSet81.TokenSet85.GrenadeHit));
                    break;
                case BuffKind.UnitHitByArtillery:
                    // The impact sound and the Info pulse come 0.15 s after delay, and the spark
                    // at 0.25 s.
                    battlefield.PlaySound(delay + 0.15f, Sounds.TokenSet04.ArtilleryImpact);
                    battlefield.ScheduleAction(delay + 0.15f, info.Pulse);
                    SpawnSpark(delay + 0.25f, vec, battlefield.Particles, point);
                    break;
                case BuffKind.UnitHitByGrenade:
                    battlefield.PlaySound(delay, battlefield.Random.Pick(Sounds.TokenSet81.TokenSet85.GrenadeHit));
                    SpawnSpark(delay + 0.25f, vec, battlefield.Particles, point);
                    break;
                case BuffKind.UnitGrantsAP:
                    battlefield.PlaySound(delay, Sounds.TokenSet68.GrantActionPoints);
                    break;
                case BuffKind.IroncladHealedByAction:
                    battlefield.PlaySound(delay, Sounds.TokenSet68.RepairIronclad);
                    break;
                case BuffKind.InfantryHealedByAction:
                    battlefield.PlaySound(delay, Sounds.HealInfantry);
                    break;
                case BuffKind.Tumbleweed:
                    // Tumbleweed ignores the caller's row. It gets a random start delay between 0
                    // and 3 s and a row from Next(1, 4), and vec is recomputed so the sprite and
                    // its layer target follow the new point.
                    delay = battlefield.Random.NextFloat(0f, 3f);
                    point.Y = battlefield.Random.Next(1, 4);
                    vec = Camera2.GetCellBounds(point).Center();
                    break;
                case BuffKind.UnitDeflectsHitViaInvulnerability:
                    battlefield.PlaySound(delay, Sounds.TokenSet81.HitInvulnerable);
                    break;
            }

            // The one overlay for the event. It is created with the (Battlefield, Info) tuple,
            // anchored at the default hotspot, placed at vec and mirrored on x when flipX is set.
            battlefield.Stage.Schedule(
                delay,
                new EffectTarget(layer, point),
                Labels.Transform<Sprite>(
                    Labels.Anchor(spriteType.Create(Tuple.Create(battlefield, info)), HotspotKind.Default2),
                    (Animatable<Sprite>)new AnimationState(vec, default(Angle), new Vector2(flipX ? -1f : 1f, 1f), 1f)));
        }
    }

    public static void ApplyAnimationPose(UnitView view, SlotKind slot, Unit unit)
    {
        // The slot is mapped through ToSlot, which asserts on anything but Primary or Secondary.
        view.GetLayout().ChangeAnimation(ToSlot(slot), unit);
    }

    public static void ClearAnimationPose(UnitView view, SlotKind slot)
    {
        // Removal is scheduled on the layout, not applied immediately.
        view.GetLayout().ScheduleRemoval(ToSlot(slot));
    }

    /// <summary>
    /// Profile death sounds take priority, then infantry get the infantry death set. Everything
    /// else gets a boom by tier: heavy gets the medium boom, auxiliary the small one and any other
    /// tier the large one.
    /// </summary>
    private static Notification GetDeathSound(UnitView view)
    {
        var definition = view.GetState().Definition;
        if (definition.Profile.DeathSounds.HasItem())
        {
            return Audio.Pick(definition.Profile.DeathSounds.GetItem());
        }

        if (definition.Class == UnitClass.Infantry)
        {
            return Audio.Pick(Sounds.TokenSet73.TokenSet74.TokenSet75.InfantryDeath);
        }

        switch (definition.Profile.Tier)
        {
            case UnitTier.Heavy:
                return Sounds.TokenSet73.TokenSet77.Boom2;
            case UnitTier.Auxiliary:
                return Sounds.TokenSet73.TokenSet77.Boom1;
            default:
                return Sounds.TokenSet73.TokenSet77.Boom3;
        }
    }

    /// <summary>
    /// Only ranks 1 and 4 have their own sound. Every other value, including 0 or negatives, gets
    /// the default.
    /// </summary>
    public static Notification GetRankSound(int rank)
    {
        switch (rank)
        {
            case 1:
                return Sounds.TokenSet79.RankFirst;
            case 4:
                return Sounds.TokenSet79.RankFourth;
            default:
                return Sounds.TokenSet79.RankDefault;
        }
    }

    public static void ShowNumberedBanner(Battlefield battlefield, int row)
    {
        // The banner is anchored at column 0 of the given row, and its sound plays immediately
        // rather than on the battlefield timeline.
        var origin = Camera2.GetCellOrigin(new GridPoint(0, row));
        var banner = AnimationSets.Banner.Supply(null);
        battlefield.Stage.Schedule(0f, new EffectTarget(BlendMode.Scene, BoardPoints.None), Labels.Animate(Labels.PlaceScene(banner, origin)));
        Sounds.BannerDrop.PlayAt(default(Vector3));
    }

    public static void PlayVictoryParade(Battlefield battlefield, GridPoint[] points)
    {
        // A sway track: rotate to 55° over 0.75 s, then to 20° over the next 0.75 s.
        var sway = new FrameAnimation<AnimationState>();
        var swayKeys = new Timeline<AnimationState>();
        swayKeys.AddItem(0.75f, new AnimationState(0f, 0f, new Angle(55f), 1f, 1f, 1f));
        swayKeys.AddItem(0.75f, new AnimationState(0f, 0f, new Angle(20f), 1f, 1f, 1f));
        sway.SetKeyframes(swayKeys);

        var airship = AnimationSets.TimelineData.Airship.Supply(null);
        var rider = AnimationSets.TimelineData.Overlays.Rider.Create(null);
        // The rider, combined with the sway, is attached to an airship hotspot named by a
        // string-table entry. The airship is shown 150 units left of the HUD centre at 0.8 scale
        // from 1.5 s.
        airship.TrySetSpriteAnimation(
            new HotspotKind(StringTable.Get(-160767270)),
            Maybe.Some<IAnimatable<Sprite>>(Labels.Combine<Sprite, AnimationState>(Labels.Anchor(rider, HotspotKind.Default2), sway.Create(null), false)));
        battlefield.PlaySound(1.15f, Sounds.TokenSet71.ParadeArrive);
        battlefield.PlaySound(2f, Audio.Pick(Sounds.TokenSet32.TokenSet51.TokenSet53.ParadeCheer));
        battlefield.Stage.Schedule(
            1.5f,
            new EffectTarget(BlendMode.Scene, BoardPoints.None),
            Labels.Animate(Labels.Scale<Scene>(Labels.PlaceScene(airship, GameConfig.HudBounds.Center() + new Vector2(-150f, 0f)), 0.8f)));

        // Only the number of points matters. For each one, the shared rider switches to Variant05
        // and a step sound follows 0.1 s later, with steps spaced by GameConfig.FadeRate starting
        // just before PulseScale.
        var time = GameConfig.PulseScale - 0.1f;
        for (var i = 0; i < points.Length; i++)
        {
            battlefield.ScheduleAction(time, () => rider.Variant = AnimationVariants.Variant05);
            battlefield.PlaySound(time + 0.1f, Audio.Pick(Sounds.TokenSet71.TokenSet72.ParadeStep));
            time += GameConfig.FadeRate;
        }
    }

    public static void PlayStartupSequence(Battlefield battlefield, Info info)
    {
        // The intro is held for 9999 s, so it stays on screen until something else removes it.
        battlefield.Stage.Schedule(
            0f,
            new EffectTarget(BlendMode.Effects, default(GridPoint)),
            Labels.Place(Labels.Hold<Sprite>(Labels.Animate(AnimationSets.Intro.Supply(null)), 9999f, 0f), GameConfig.HudBounds.Center()));

        var small = Sounds.TokenSet73.TokenSet77.Boom1;
        var medium = Sounds.TokenSet73.TokenSet77.Boom2;
        var large = Sounds.TokenSet73.TokenSet77.Boom3;
        // The times and sounds arrays must match in length; both have 16 beats here.
        PlayBeats(
            battlefield,
            new[] { 0f, 0.25f, 0.5f, 0.708f, 0.875f, 1f, 1.083f, 1.25f, 1.5f, 1.75f, 1.833f, 2f, 2.125f, 2.25f, 2.417f, 2.583f },
            new[] { small, medium, small, small, large, medium, small, small, small, small, small, small, large, small, small, medium });

        // Pulses every third of a second. The loop ends at 2.583, so pulses fall at 0 through
        // about 2.33 s, eight in all.
        for (var time = 0f; time <= 2.583; time += 0.333333f)
        {
            battlefield.ScheduleAction(time, info.Pulse);
        }
    }

    private static void PlayExplosionSounds(Battlefield battlefield, Info info)
    {
        var small = Sounds.TokenSet73.TokenSet77.Boom1;
        var medium = Sounds.TokenSet73.TokenSet77.Boom2;
        var large = Sounds.TokenSet73.TokenSet77.Boom3;
        // The same scheme as the startup beats, with 18 paired times and sounds over about 1.7 s.
        PlayBeats(
            battlefield,
            new[] { 0.08f, 0.17f, 0.25f, 0.38f, 0.5f, 0.58f, 0.67f, 0.75f, 0.83f, 0.92f, 0.96f, 1f, 1.08f, 1.17f, 1.25f, 1.33f, 1.46f, 1.66f },
            new[] { large, medium, large, small, large, medium, medium, small, small, medium, large, small, small, large, medium, small, medium, medium });

        // Pulses roughly every third of a second up to about 2 s, outlasting the booms.
        for (var time = 0f; time <= 2f; time += 0.333333f)
        {
            battlefield.ScheduleAction(time, info.Pulse);
        }
    }

    /// <summary>
    /// Indexes sounds with the times index, so sounds needs at least as many entries as times.
    /// </summary>
    private static void PlayBeats(Battlefield battlefield, float[] times, Notification[] sounds)
    {
        for (var i = 0; i < times.Length; i++)
        {
            battlefield.PlaySound(times[i], sounds[i]);
        }
    }

    public static void PlayManeuverSound(ManeuverKind kind)
    {
        // The boss idle sound goes onto the game's input queue instead of playing directly, and
        // returns before the table lookup.
        if (kind == ManeuverKind.FortPhantomBossIdle)
        {
            GameState.Input.Enqueue(Sounds.TokenSet02.BossIdle);
            return;
        }

        Notification[] sounds;
        if (ManeuverSounds.TryGetValue(kind, out sounds))
        {
            Audio.Play(sounds);
            return;
        }

        // A kind with no table entry only raises a warning carrying the kind, and no sound plays.
        Assert.Warn(StringTable.Get(-160767313), new object[] { kind });
    }

    /// <summary>
    /// Non-infantry units map to the ironclad maneuver, except Entry086, which maps to the sentry
    /// maneuver. Infantry map to the infantry maneuver.
    /// </summary>
    public static ManeuverKind GetManeuverKind(this Unit unit)
    {
        if (unit.Class != UnitClass.Infantry)
        {
            if (!ReferenceEquals(unit, FieldRegistry.Entry086))
            {
                return ManeuverKind.Maneuver_Ironclad;
            }
            return ManeuverKind.Maneuver_WarehouseSentry;
        }
        return ManeuverKind.Maneuver_Infantry;
    }

    /// <summary>
    /// Covers only attacks, reloads and the three death kinds. Any other kind fails an assertion
    /// and falls back to the default variant.
    /// </summary>
    public static AnimationVariant GetAnimationVariantFor(this BuffKind kind)
    {
        switch (kind)
        {
            case BuffKind.UnitAttacks:
                return AnimationVariants.Variant05;
            case BuffKind.UnitReloads:
                return AnimationVariants.Variant13;
            case BuffKind.UnitDiesGenerically:
            case BuffKind.UnitDiesByTrample:
            case BuffKind.UnitDiesGenerically_HackForIroncladTrample:
                return AnimationVariants.Variant21;
            default:
                Assert.Fail(StringTable.Get(-160767358), new object[0]);
                return AnimationVariants.Default;
        }
    }

    /// <summary>
    /// Any slot besides Primary and Secondary fails an assertion and returns Default2.
    /// </summary>
    public static HotspotKind ToSlot(this SlotKind slot)
    {
        switch (slot)
        {
            case SlotKind.Primary:
                return HotspotKind.Primary;
            case SlotKind.Secondary:
                return HotspotKind.Secondary;
            default:
                Assert.Fail(StringTable.Get(-160767386), new object[0]);
                return HotspotKind.Default2;
        }
    }

    private static void SpawnBurst(Battlefield battlefield, GridPoint point, EmitterSettings settings, int count, float duration, float pause)
    {
        // The emission rate is count / duration, and the spawner is capped at count particles, so
        // a burst of 16 over 0.25 s emits at 64 per second and stops after 16.
        var spawner = new ParticleSpawner(settings, count / duration, Camera2.GetCellBounds(point).Center(), 385, Maybe.Some<int>(count));
        spawner.AddPause(pause);
        battlefield.Particles.Add(spawner);
    }

    public static void SpawnSmokeCloud(Battlefield battlefield, Team team, Vector2 position, float pause)
    {
        // Left-team smoke uses BigBlast and other teams the flipped version. 80 particles at 400
        // per second start 50 units above the given position after the pause.
        var settings = team == Team.LeftTeam ? SceneTemplates.BigBlast : SceneTemplates.BigBlastFlipped;
        var spawner = new ParticleSpawner(settings, 400f, position - new Vector2(0f, 50f), 33555968, Maybe.Some<int>(80));
        spawner.AddPause(pause);
        battlefield.Particles.Add(spawner);
    }

    public static void SpawnDeflectEffect(UnitView view, ParticleLayer particles, GridPoint point)
    {
        // The splash ring is mirrored by team. It spawns 8 right and 30 up from the unit's current
        // layout position and emits 120 particles at 960 per second after 0.417 s.
        var settings = view.GetState().Team == Team.LeftTeam ? SceneTemplates.SplashRing : SceneTemplates.SplashRingAlt;
        var spawner = new ParticleSpawner(settings, 960f, view.GetLayout().GetPosition() + new Vector2(8f, -30f), new EffectTarget(BlendMode.Effects, point).ToLayerId(), (ItemQueue<int>)120);
        spawner.AddPause(0.417f);
        particles.Add(spawner);
    }

    public static void SpawnSpark(float pause, Vector2 position, ParticleLayer particles, GridPoint point)
    {
        // A single FlashPulse particle on the additive background layer, released after pause.
        var spawner = new ParticleSpawner(SceneTemplates.FlashPulse, 1000f, position, new EffectTarget(BlendMode.AdditiveBackground, point).ToLayerId(), (ItemQueue<int>)1);
        spawner.AddPause(pause);
        particles.Add(spawner);
    }

    /// <summary>
    /// Small puffs emit at 30 per second and others at 120, up to 10 particles after 0.1 s. Raised
    /// puffs start further up and left of the cell origin: (95, 130) against (85, 80). Every call
    /// in PlayCombatEvent passes Large.
    /// </summary>
    public static void SpawnPuff(ParticleLayer particles, GridPoint point, PuffSize size, bool raised)
    {
        var spawner = new ParticleSpawner(
            SceneTemplates.ScoreFlash,
            size == PuffSize.Small ? 30 : 120,
            Camera2.GetCellOrigin(point) - (raised ? new Vector2(95f, 130f) : new Vector2(85f, 80f)),
            33556048,
            (ItemQueue<int>)10);
        spawner.AddPause(0.1f);
        particles.Add(spawner);
    }

    /// <summary>
    /// Keyframe tracks of offset, scale and alpha, built once by the static constructor. In these
    /// timelines each key's time reads as the gap after the previous key, as the 0.3 after 0.6 in
    /// popIn shows.
    /// </summary>
    public static class ImpactCurves
    {
        public static readonly IAnimatableType<AnimationState> StretchCurve;
        public static readonly IAnimatableType<AnimationState> PopInCurve;
        public static readonly IAnimatableType<AnimationState> DropCurve;
        public static readonly IAnimatableType<AnimationState> BlinkCurve;
        public static readonly IAnimatableType<AnimationState> FadeOutCurve;

        static ImpactCurves()
        {
            var center = new Vector2(0f, 0f);

            var stretch = new Timeline<AnimationState>();
            // Stretches to 2 × 1.25 after 0.1 s, then to 8 × 1.5 while fading out over another 0.4
            // s.
            stretch.AddItem(0f, Key(center, new Vector2(1f, 1f), 1f));
            stretch.AddItem(0.1f, Key(center, new Vector2(2f, 1.25f), 1f));
            stretch.AddItem(0.4f, Key(center, new Vector2(8f, 1.5f), 0f));
            StretchCurve = FromKeys(stretch);

            var popIn = new Timeline<AnimationState>();
            // Shrinks from 3× to full size while fading in over 0.3 s, holds for 0.6 s and fades
            // out over 0.3 s, 1.2 s in all.
            popIn.AddItem(0f, Key(center, new Vector2(3f, 3f), 0f));
            popIn.AddItem(0.3f, Key(center, new Vector2(1f, 1f), 1f));
            popIn.AddItem(0.6f, Key(center, new Vector2(1f, 1f), 1f));
            popIn.AddItem(0.3f, Key(center, new Vector2(1f, 1f), 0f));
            PopInCurve = FromKeys(popIn);

            var drop = new Timeline<AnimationState>();
            // Rises 50 units over 0.5 s, then another 50 while fading out over 0.8 s.
            drop.AddItem(0f, Key(center, Vector2.One, 1f));
            drop.AddItem(0.5f, Key(new Vector2(0f, -50f), Vector2.One, 1f));
            drop.AddItem(0.8f, Key(new Vector2(0f, -100f), Vector2.One, 0f));
            DropCurve = FromKeys(drop);

            var blink = new Timeline<AnimationState>();
            // Alpha drops from 1 to 0 over 0.05 s. FlashSprite uses this for its screen flash.
            blink.AddItem(0f, Key(center, Vector2.One, 1f));
            blink.AddItem(0.05f, Key(center, Vector2.One, 0f));
            BlinkCurve = FromKeys(blink);

            var fade = new Timeline<AnimationState>();
            // Alpha goes from 0 to 1 within 0.001 s and then stays at 1.
            fade.AddItem(0f, Key(center, Vector2.One, 0f));
            fade.AddItem(0.001f, Key(center, Vector2.One, 1f));
            FadeOutCurve = FromKeys(fade);
        }

        /// <summary>
        /// Holds full alpha for holdTime and then fades over 0.3 s. With holdTime 2 the sprite is
        /// fully visible for 2 s and gone at 2.3 s. The generic death path uses it for remains.
        /// </summary>
        public static IAnimatable<AnimationState> BuildHoldCurve(float holdTime)
        {
            var center = new Vector2(0f, 0f);
            var keys = new Timeline<AnimationState>();
            keys.AddItem(0f, Key(center, Vector2.One, 1f));
            keys.AddItem(holdTime, Key(center, Vector2.One, 1f));
            keys.AddItem(0.3f, Key(center, Vector2.One, 0f));
            return FromKeys(keys).Create(null);
        }

        /// <summary>
        /// Every key built here has zero rotation.
        /// </summary>
        private static AnimationState Key(Vector2 offset, Vector2 scale, float alpha)
        {
            return new AnimationState(offset, (Angle)0f, scale, alpha);
        }

        /// <summary>
        /// Wraps a timeline in a FrameAnimation. Callers use it as an animatable type and call
        /// Create on it when they need an instance.
        /// </summary>
        private static FrameAnimation<AnimationState> FromKeys(Timeline<AnimationState> keys)
        {
            var animation = new FrameAnimation<AnimationState>();
            animation.SetKeyframes(keys);
            return animation;
        }
    }
}
