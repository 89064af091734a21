/*
 * Helper routines for one encounter. They check whether the field is clear, spawn scenery and HUD
 * effects, place the opponent's opening escorts, and run the round-5 logic. That logic extends
 * escort rows, adds opponent units according to the left team's score, and every third call
 * schedules units to appear in front of the attackers. Spawn decisions use the context's random
 * source, and the spawn counter kept in the context ties the front spawns to the scheduled
 * attacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

internal static partial class EncounterScripts
{
    /// <summary>
    /// The field is clear only when every hand without a hero is empty and every left-team
    /// Ironclad's first ordered target exists and has nothing pending. With no such hands and no
    /// Ironclads, it returns true.
    /// </summary>
    private static bool IsFieldClear(Grid grid)
    {
        var
            handsEmpty = grid.GetPlayers().GetHands().Where(hand => hand.HasNoHero()).All(hand => hand.GetCards().Size() == 0);
        var
            ironclads = grid.GetBindings().Where(binding => binding.target.GetState().Team == Team.LeftTeam)
            .Where(binding => binding.target.GetState().Type.Class == UnitClass.Ironclad);
        var
            blocked = false;
        
        foreach (var binding in ironclads)
        {
            var holder = MathUtil.FirstOrEmpty(RouteExtensions.SelectOrderedTargets(grid, binding.target));
            
            if (!holder.HasValue() || holder.Value().HasPending())
            {
                blocked = true;
                // One blocked Ironclad is enough to fail the check, so the loop stops there.
                break;
            }
        }

        return handsEmpty && !blocked;
    }
    
    /// <summary>
    /// Adds two TitleBanner spawners at fixed positions, each with a 0.1 pause; AddSecondaryHud
    /// does exactly the same.
    /// </summary>
    private static void AddPrimaryHud(Battlefield battlefield)
    {
        var
            spawner = new ParticleSpawner(SceneTemplates.TitleBanner, 20, new Impeller.Vector2(73, 63), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);

        spawner = new ParticleSpawner(SceneTemplates.TitleBanner, 20, new Impeller.Vector2(960, 52), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);
    }

    private static void SpawnBannerActor(Battlefield battlefield)
    {
        // The banner sprite is spawned at the default GridPoint in the Overlay blend layer.
        battlefield.Actors.Spawn(0, new EffectTarget(BlendMode.Overlay, new GridPoint()), Labels.FromSprite(GameSprites.Scenery.Banner.Idle).Create(null));
    }
    
    private static void AddSideHudIcon(Battlefield battlefield)
    {
        var
            spawner = new ParticleSpawner(SceneTemplates.ScoreFlash, 20, new Impeller.Vector2(798, -40), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);
    }

    private static void TriggerTumbleweedChance(BattleContext context)
    {
        // A 30% chance each call; the Repeat variant below behaves the same way.
        if (context.GetRandom().Chance(0.3))
        {
            context.ApplyCellEffect(GridPoint.TumbleweedSpawn, BuffKind.Tumbleweed);
        }
    }
    
    private static void SpawnSpriteRunner(Battlefield battlefield)
    {
        // Half the time the runner starts from the right, at 1280 minus a random offset below 800,
        // and moves at -2; otherwise it starts at the offset and moves at +2. For example, an
        // offset of 300 from the right gives startX 980.
        var
            fromRight = battlefield.Random.Chance(0.5);
        var
            startX = fromRight ? 1280 - battlefield.Random.NextFloat(800f) : battlefield.Random.NextFloat(800f);
        
        var
            animation = new AnimationState(startX, 0, default(Angle), fromRight ? -2 : 2, 2, 1);
        
        battlefield.Actors.Spawn(0, new EffectTarget(BlendMode.Backdrop, new GridPoint()), Labels.WithAnimation(Labels.FromSprite(GameSprites.Scenery.Runner.Idle).Create(null), animation));
    }

    private static void AddSecondaryHud(Battlefield battlefield)
    {
        var
            spawner = new ParticleSpawner(SceneTemplates.TitleBanner, 20, new Impeller.Vector2(73, 63), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);

        spawner = new ParticleSpawner(SceneTemplates.TitleBanner, 20, new Impeller.Vector2(960, 52), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);
    }

    /// <summary>
    /// This and the next three Repeat methods are identical to their earlier counterparts.
    /// </summary>
    private static void SpawnBannerActorRepeat(Battlefield battlefield)
    {
        battlefield.Actors.Spawn(0, new EffectTarget(BlendMode.Overlay, new GridPoint()), Labels.FromSprite(GameSprites.Scenery.Banner.Idle).Create(null));
    }
    
    private static void AddSideHudIconRepeat(Battlefield battlefield)
    {
        var
            spawner = new ParticleSpawner(SceneTemplates.ScoreFlash, 20, new Impeller.Vector2(798, -40), 33554832, 10);

        spawner.AddPause(0.1f);
        
        battlefield.Effects.Add(spawner);
    }
    private static void TriggerTumbleweedChanceRepeat(BattleContext context)
    {
        if (context.GetRandom().Chance(0.3))
        {
            context.ApplyCellEffect(GridPoint.TumbleweedSpawn, BuffKind.Tumbleweed);
        }
    }

    private static void SpawnSpriteRunnerRepeat(Battlefield battlefield)
    {
        var
            fromRight = battlefield.Random.Chance(0.5);
        var
            startX = fromRight ? 1280 - battlefield.Random.NextFloat(800f) : battlefield.Random.NextFloat(800f);
        
        var
            animation = new AnimationState(startX, 0, default(Angle), fromRight ? -2 : 2, 2, 1);
        
        battlefield.Actors.Spawn(0, new EffectTarget(BlendMode.Backdrop, new GridPoint()), Labels.WithAnimation(Labels.FromSprite(GameSprites.Scenery.Runner.Idle).Create(null), animation));
    }

    /// <summary>
    /// True when the filter's tags include Entry192.
    /// </summary>
    private static bool HasMarkerFlag(Filter filter) =>
        filter.Tags.Contains(FieldRegistry.Entry192);
    
    private static void PlaceStartingUnits(BattleContext context)
    {
        // The opponent is the first hand that has a hero, and First throws if there is none.
        var
            opponent = context.GetPlayers().GetHands().First(hand => !hand.HasNoHero());
        var
            leader = context.GetCell(new GridPoint(8, 3)).Value().Reference.Value();

        // Places three Entry215 escorts at column 8, rows 0 to 2, each led by the unit already
        // standing at (8, 3).
        for (var row = 0; row < 3; ++row)
        {
            var escort = context.CreateUnit(FieldRegistry.Entry215, opponent, false);
            escort.GetState().Leader = leader;
            context.PlaceUnit(new GridPoint(8, row), escort, false, false, false);
        }
    }
    
    private static void RunCombatRound(BattleContext context)
    {
        // Everything in this method runs only when the round is 5.
        if (context.GetRound() == 5)
        {
            var
                opponent = context.GetPlayers().GetHands().First(hand => !hand.HasNoHero());
            // Both tables use the same four cells, mapping each to the unit type spawned there as
            // a front or a back unit.
            var
                frontSlots = new Dictionary<GridPoint, Unit>
                {
                    {new GridPoint(5, 0), FieldRegistry.Entry247},
                    {new GridPoint(3, 1), FieldRegistry.Entry246},
                    {new GridPoint(5, 2), FieldRegistry.Entry248},
                    {new GridPoint(3, 3), FieldRegistry.Entry209}
                };
            var
                backSlots = new Dictionary<GridPoint, Unit>
                {
                    {new GridPoint(5, 0), FieldRegistry.Entry250},
                    {new GridPoint(3, 1), FieldRegistry.Entry249},
                    {new GridPoint(5, 2), FieldRegistry.Entry251},
                    {new GridPoint(3, 3), FieldRegistry.Entry210}
                };
            
            // Each Entry212 or Entry213 on the board has every empty cell to its right in its row
            // filled with an Entry213 escort, up to column 8. For example, a unit at (5, 2) checks
            // (6, 2), (7, 2) and (8, 2). Every escort is led by the first Entry212 found, and none
            // is placed if no Entry212 exists.
            foreach (var boardUnit in context.GetBoardUnits())
            {
                if (!boardUnit.Holder.Reference.HasValue())
                {
                    continue;
                }

                var
                    unitType = boardUnit.Holder.Reference.Value().GetState().Type;

                if (unitType != FieldRegistry.Entry212 && unitType != FieldRegistry.Entry213)
                {
                    continue;
                }

                for (var column = boardUnit.Position.X + 1; column < 9; ++column)
                {
                    var cell = context.GetCell(new GridPoint(column, boardUnit.Position.Y));
                    
                    if (cell.HasValue() && !cell.Value().Reference.HasValue())
                    {
                        var
                            leader = context.GetBoardUnits().Where(unit => unit.Holder.Reference.HasValue() && unit.Holder.Reference.Value().GetState().Type == FieldRegistry.Entry212)
                                .Select(unit => unit.Holder.Reference.Value()).FirstOrDefault();
                        
                        if (leader != null)
                        {
                            var
                                escort = context.CreateUnit(FieldRegistry.Entry213, opponent, false);

                            escort.GetState().Leader = leader;
                            context.PlaceUnit(new GridPoint(column, boardUnit.Position.Y), escort, false, false, false);
                        }
                    }
                }
            }

            // These are all the types that count as an active wave: every slot type, plus Entry208
            // and Entry212.
            var
                allowedTypes = frontSlots.Values.Concat(backSlots.Values).Concat(new [] {FieldRegistry.Entry208, FieldRegistry.Entry212}).ToArray();

            // New units are added by score only when no unit of those types remains on the board.
            if (!context.GetBoardUnits().Any(unit => unit.Holder.Reference.MapOr(false, view => allowedTypes.Contains(view.GetState().Type))))
            {
                // Puts a back unit in a random free back slot. If none is free, it picks a back
                // slot held by a unit that is not a front type, buffs that unit (Infantry gets
                // TwoHitPoints, others AmphibiousTwoHitPoints), and then targets that same slot.
                Action spawnInBackSlot = () =>
                {
                    var
                        freeSlots = backSlots.Keys.Where(slot => context.IsCellFree(slot));

                    if (freeSlots.Count() == 0)
                    {
                        var
                            reinforcedSlots = backSlots.Keys.Where(slot =>
                            {
                                var cell = context.GetCell(slot);
                                return cell.HasValue() && cell.Value().Reference.HasValue() && !frontSlots.Values.Contains(cell.Value().Reference.Value().GetState().Type);
                            });

                        var
                            chosen = context.GetRandom().Pick(reinforcedSlots);
                        var
                            occupant = context.GetCell(chosen).Value().Reference.Value();

                        context.ApplyBuff(occupant, occupant.GetState().Type.Class == UnitClass.Infantry ? BuffKind.TwoHitPoints : BuffKind.AmphibiousTwoHitPoints);

                        freeSlots = new [] {chosen};
                    }

                    var
                        target = context.GetRandom().Pick(freeSlots);
                    var
                        spawned = context.CreateUnit(backSlots[target], opponent, false);

                    // Every back-slot spawn gets the Entry211 upgrade.
                    spawned.GetState().AddUpgrade(FieldRegistry.Entry211);
                    context.PlaceUnit(target, spawned, false, true, false);
                };

                Action spawnInFrontSlot = () =>
                {
                    // A front slot qualifies only when both it and the cell one column to its left
                    // are free; for example, (5, 0) also needs (4, 0) free.
                    var
                        openSlots = frontSlots.Keys.Where(slot => context.IsCellFree(slot)).Where(slot => context.IsCellFree(slot + new GridPoint(-1, 0)));

                    if (openSlots.Count() == 0)
                    {
                        // With no qualifying front slot, this falls back to a back-slot spawn.
                        spawnInBackSlot();
                        return;
                    }

                    var
                        target = context.GetRandom().Pick(openSlots);
                    var
                        spawned = context.CreateUnit(frontSlots[target], opponent, false);

                    context.PlaceUnit(target, spawned, false, true, false);
                    // Resetting the counter to 0 makes the attack check below fire in this same
                    // call, since 0 % 3 == 0.
                    context.SetSpawnCounter(0);
                };
                
                // The left team's score decides the spawns: 1 gives a front unit; 2 gives a front
                // and a back unit; 3 gives two front and one back; 4 gives one front and two back;
                // 5 brings the boss. Any other score adds nothing.
                switch (context.GetScores().Get(Team.LeftTeam))
                {
                    case 1:
                        spawnInFrontSlot();
                        break;
                    
                    case 2:
                        spawnInFrontSlot();
                        spawnInBackSlot();
                        break;
                    
                    case 3:
                        spawnInFrontSlot();
                        spawnInFrontSlot();
                        spawnInBackSlot();
                        break;
                    
                    case 4:
                        spawnInFrontSlot();
                        spawnInBackSlot();
                        spawnInBackSlot();
                        break;
                    
                    case 5:
                        // The boss is an Entry212 at (8, 0) with Entry213 escorts at rows 1 to 3
                        // of the same column. The camera focuses on it, a trap is placed on its
                        // cell, and the boss maneuver is set.
                        var
                            boss = context.CreateUnit(FieldRegistry.Entry212, opponent, false);
                        
                        context.PlaceUnit(new GridPoint(8, 0), boss, false, true, false);

                        for (var row = 1; row < 4; ++row)
                        {
                            var
                                escort = context.CreateUnit(FieldRegistry.Entry213, opponent, false);

                            escort.GetState().Leader = boss;
                            context.PlaceUnit(new GridPoint(8, row), escort, false, false, false);
                        }

                        context.FocusCell(new GridPoint(8, 0));

                        context.AddTrap(
                            new GridPoint(8, 0),
                            TrapRules.emptyTriggerA,
                            0,
                            Maybe.Empty);
                        
                        context.SetManeuver(ManeuverKind.FortPhantomBossIdle);
                        
                        break;
                }
            }

            // Runs when the counter is a multiple of 3. A counter of 2 skips this step and becomes
            // 3, so the next call runs it.
            if (context.GetSpawnCounter() % 3 == 0)
            {
                // The attackers are every Entry208 and every unit of a front-slot type.
                var attackers = context.GetBoardUnits().Where(unit => unit.Holder.Reference.HasValue()).Where(unit =>
                    unit.Holder.Reference.Value().GetState().Type == FieldRegistry.Entry208 || frontSlots.Values.Any(type => unit.Holder.Reference.Value().GetState().Type == type));

                foreach (var attacker in attackers)
                {
                    context.Schedule(
                        1.5f,
                        new NamedCommand(
                            StringTable.Get(-160812737),
                            () =>
                            {
                                // The cell is checked when the scheduled command runs, 1.5 after
                                // scheduling, not when it is scheduled.
                                var
                                    target = attacker.Position + new GridPoint(-1, 0);

                                if (context.IsCellFree(target))
                                {
                                    // Entry214 is spawned while the left team's score is 0, and
                                    // Entry167 otherwise.
                                    Unit
                                        unitType = context.GetScores().Get(Team.LeftTeam) == 0 ? FieldRegistry.Entry214 : FieldRegistry.Entry167;

                                    var
                                        spawned = context.CreateUnit(unitType, opponent, false);

                                    context.PlaceUnit(attacker.Position + new GridPoint(-1, 0), spawned, true, true, false);
                                }
                            }));
                }
            }

            // The counter goes up once per call, after the check, so the check above sees the
            // value from before this increment.
            context.SetSpawnCounter(context.GetSpawnCounter() + 1);
        }
    }
}
