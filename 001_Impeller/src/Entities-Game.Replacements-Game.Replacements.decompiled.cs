/*
 * Holds battle rules of two kinds as static members of FieldRegistry. Action methods take a
 * BattleContext and a HandBase, move, spawn or buff units, and return a bool. Check methods take a
 * Grid, an IActor and an lk request, and return geq.Block or geq.Allow. Checks read their first
 * argument from request.jlo[0] through Assert.azvt, and many compare a unit's GetState().ahbh with
 * the actor's __n1329631788364f9de7cef026() side value. Small nested classes carry a board, a
 * side, a unit or a cell into LINQ predicates and into delayed commands scheduled with
 * __n6fb44def9d344bd2c63bba71. Deferred spawns from one call share a single DeployState or
 * ReinforcementState and its counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static partial class FieldRegistry
{
    /// <summary>
    /// Pushes aside the unit in keys[0] and moves the unit in front of it, but only when that front
    /// unit is an Ironclad whose GetLevel() equals the hand's __n9ead45587f0fe31124b7a4fb() and
    /// which holds a pin record passing IsPlowAmmo. It returns false at every failed step, before
    /// any move is made.
    /// </summary>
    private static bool TryPlowIntoUnit(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        // The filter object carries the board and the acting unit so that its CanMoveToCell method
        // can serve as the Where predicate further down.
        CanReachCellFilter reach = new CanReachCellFilter();
        reach.ReachBoard = context;
        reach.ReachUnit = Assert.azvt<UnitReference>(keys[0]).unit;
        ItemQueue<GridPoint> position = reach.ReachBoard.__nf9bf7ae5abed136032c4ff0c(reach.ReachUnit);
        // A unit with no position, where iyg() fails, returns false before the board is touched.
        if (!position.iyg())
        {
            return false;
        }
        // The inspected cell is one step from the unit along the offset derived from its side.
        // With an offset of (1,0), a unit at (3,1) inspects (4,1).
        GridPoint front = position.iyi() + DirectionExtensions.ToOffset(TeamExtensions.ToSide(reach.ReachUnit.GetState().ahbh));
        ItemQueue<ResourceHolder> cell = reach.ReachBoard.__n8afa8c4d54200c3cd8992f55(front);
        if (cell.iyg() && cell.iyi().Reference.iyg())
        {
            UnitView other = cell.iyi().Reference.iyi();
            if (other.GetState().ahbg.accm == UnitClass.Ironclad && other.GetLevel() == hand.__n9ead45587f0fe31124b7a4fb())
            {
                ICollection<PinRecord> pins = other.GetState().ahdg().ablc();
                // IsPlowAmmo is stored in the shared static FilterSlot01 on first use and reused
                // on later calls.
                if (FilterSlot01 == null)
                {
                    FilterSlot01 = IsPlowAmmo;
                }
                if (pins.Any(FilterSlot01))
                {
                    Priority[] directions = DirectionExtensions.ahra;
                    // Every direction in DirectionExtensions.ahra is tested with CanMoveToCell for
                    // the acting unit. If none pass, the method returns false with no move, so the
                    // front unit is never moved while the acting unit stays put.
                    Priority[] openDirections = directions.Where(reach.CanMoveToCell).ToArray();
                    if (openDirections.Length == 0)
                    {
                        return false;
                    }
                    // The order is fixed. First the Plow maneuver is recorded. Then the acting
                    // unit moves by an open direction chosen by bava, with k.Forced. Then the
                    // front unit moves along its own side's offset. Last, UnitPlowsOtherUnit is
                    // raised with the front unit before the acting unit.
                    reach.ReachBoard.__nc9b62867f3b6bdf709d3a054(ManeuverKind.Plow);
                    reach.ReachBoard.__n17a9150b3581e72118755f51(reach.ReachUnit, DirectionExtensions.ToOffset(reach.ReachBoard.__ne8d7dd5c6a5f7ab2aeb47205().bava(openDirections)), false, k.Forced);
                    reach.ReachBoard.__n17a9150b3581e72118755f51(other, DirectionExtensions.ToOffset(TeamExtensions.ToSide(other.GetState().ahbh)), false, k.None);
                    reach.ReachBoard.__n712a3bbad8d7062a8ba11b73(GameEventType.UnitPlowsOtherUnit, other, reach.ReachUnit, Maybe.Empty);
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Schedules at delay 0 a WaveConfig at the given point. It has WaveNumber 1, IsBoss true,
    /// HitGeneric BuffKind.UnitBuffed and a single entry, AuraCatalog.AuraThirteen. The hand and
    /// unit arguments are not read, and the method always returns true.
    /// </summary>
    private static bool ApplyMoraleBoost(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        context.__n6fb44def9d344bd2c63bba71(0f, new WaveConfig
        {
            Spawner = point,
            WaveNumber = 1,
            HitGeneric = BuffKind.UnitBuffed,
            IsBoss = true,
            Entries = new MapData[1] { AuraCatalog.AuraThirteen }
        });
        return true;
    }

    /// <summary>
    /// Picks four cells in columns 7 and 8 from the row index in keys[0]. It replaces them with the
    /// column-8 cells if any of them fails __nfed12790531de0651f8f3681. It then schedules one
    /// DeploySlot command per cell and always returns true.
    /// </summary>
    private static bool DeployScreenLine(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        DeployState state = new DeployState();
        state.DeployBoard = context;
        state.DeployContext = hand;
        int index = Assert.azvt<IndexKey>(keys[0]).Index;
        // An index of 2 or more uses rows 3 and 2. Index 0, index 1 and any negative index use
        // rows 0 and 1. The fourth cell of each list is the one DeploySlot.DeployUnit spawns
        // differently.
        if (index >= 2)
        {
            state.DeployCells = new GridPoint[4]
            {
                new GridPoint(7, 3),
                new GridPoint(8, 3),
                new GridPoint(7, 2),
                new GridPoint(8, 2)
            };
        }
        else
        {
            state.DeployCells = new GridPoint[4]
            {
                new GridPoint(7, 0),
                new GridPoint(8, 0),
                new GridPoint(7, 1),
                new GridPoint(8, 1)
            };
        }
        // A single failing cell replaces the whole set with (8,0), (8,1), (8,3), (8,2), and the
        // new list is not checked here. For index 3 with (7,2) failing, (8,2) becomes the fourth
        // cell.
        foreach (GridPoint pos in state.DeployCells)
        {
            if (!state.DeployBoard.__nfed12790531de0651f8f3681(pos))
            {
                state.DeployCells = new GridPoint[4]
                {
                    new GridPoint(8, 0),
                    new GridPoint(8, 1),
                    new GridPoint(8, 3),
                    new GridPoint(8, 2)
                };
                break;
            }
        }
        // DeployIndex starts at 0 and is advanced only by a DeploySlot that actually spawns. Only
        // the first spawned unit passes true as the fourth placement argument.
        state.DeployIndex = 0;
        foreach (GridPoint cell in state.DeployCells)
        {
            // A new DeploySlot per iteration keeps that iteration's cell, while all slots share
            // the one DeployState.
            DeploySlot slot = new DeploySlot();
            slot.DeployState = state;
            slot.DeployCell = cell;
            state.DeployBoard.__n6fb44def9d344bd2c63bba71(state.DeployIndex * Filter.aakd, new NamedCommand(StringTable.jmv(-160807675), slot.DeployUnit));
        }
        return true;
    }

    /// <summary>
    /// Counts the actor's units among the grid bindings, and how many of them pass
    /// ahdg().able(SlotKind.Primary). It blocks when ready &lt; total / 4 in integer division. With
    /// 9 units the threshold is 2, so 1 ready blocks and 2 allows. With 3 or fewer units the
    /// threshold is 0, so it always allows, even with no units.
    /// </summary>
    private static geq CheckFewUnitsReady(Grid grid, IActor actor, lk request)
    {
        int total = 0;
        int ready = 0;
        foreach (UnitView item in grid.__n34bc872101196d53c6441861().Select((ItemBinding v) => v.target))
        {
            if (item.GetState().ahbh != actor.__n1329631788364f9de7cef026())
            {
                continue;
            }
            total++;
            if (item.GetState().ahdg().able(SlotKind.Primary))
            {
                ready++;
            }
        }
        if (ready < total / 4)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Calls __n2868a52b4e5f6dcb11ee120f with the unit and 5, shows UnitBuffed on the unit, and
    /// records CoalResupply. The hand and point are ignored, and it always returns true.
    /// </summary>
    private static bool ApplyCoalResupply(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        context.__n2868a52b4e5f6dcb11ee120f(unit, 5);
        context.__n1b07a323eadeaa8561ed24f5(unit, BuffKind.UnitBuffed);
        context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.CoalResupply);
        return true;
    }

    /// <summary>
    /// Allows only when all of these hold: fewer than two board units pass HasSupplyUnit, the
    /// requested unit has a position whose aeiv is below 7, and neither of the next two cells along
    /// its side's offset holds a unit of a side other than the actor's.
    /// </summary>
    private static geq CheckSurroundedByEnemies(Grid grid, IActor actor, lk request)
    {
        // HasSupplyUnit is stored in RecordFilterB on the first call and reused afterwards.
        if (grid.__nb595bda083e660a07f07f2bf().Count(RecordFilterB ?? (RecordFilterB = HasSupplyUnit)) >= 2)
        {
            return geq.Block;
        }
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        ItemQueue<GridPoint> position = grid.__nf9bf7ae5abed136032c4ff0c(unit);
        // A unit without a position blocks.
        if (!position.iyg())
        {
            return geq.Block;
        }
        if (position.iyi().aeiv >= 7)
        {
            return geq.Block;
        }
        // i runs over 1 and 2, so the side offset is scaled to reach two cells. With offset (1,0)
        // from (4,2), cells (5,2) and (6,2) are checked. Cells failing iyg() or Reference.iyg()
        // are passed over.
        for (int i = 1; i < 3; i++)
        {
            ItemQueue<ResourceHolder> cell = grid.__n8afa8c4d54200c3cd8992f55(position.iyi() + DirectionExtensions.ToOffset(TeamExtensions.ToSide(unit.GetState().ahbh)) * i);
            if (cell.iyg() && cell.iyi().Reference.iyg() && cell.iyi().Reference.iyi().GetState().ahbh != actor.__n1329631788364f9de7cef026())
            {
                return geq.Block;
            }
        }
        return geq.Allow;
    }

    /// <summary>
    /// Enumerates routes for the requested unit, with the range taken from the request's jlm chain.
    /// It allows at the first target that passes HasDifferentState, is of the Infantry class and
    /// has a nonzero aheh(). No such target, including an empty route list, blocks.
    /// </summary>
    private static geq CheckNoFriendlyInfantryNear(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        IEnumerable<ItemBinding> routes = RouteExtensions.EnumerateRoutes(grid, unit, request.jlm.gxy.acde.acfv.aged());
        foreach (ItemBinding item in routes)
        {
            if (item.target.HasDifferentState(unit) && item.target.GetState().ahbg.accm == UnitClass.Infantry && item.target.GetState().aheh() != 0)
            {
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Moves the unit in keys[0] along the second coordinate to the row in keys[1]. The offset is
    /// (0, index − aeiw), so a unit on row 1 asked for row 3 gets (0,2). The maneuver is recorded
    /// only when the move call returns true.
    /// </summary>
    private static bool TrySlipThroughLine(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        UnitView unit = Assert.azvt<UnitReference>(keys[0]).unit;
        int index = Assert.azvt<IndexKey>(keys[1]).Index;
        ItemQueue<GridPoint> position = context.__nf9bf7ae5abed136032c4ff0c(unit);
        if (position.iyg() && context.__n17a9150b3581e72118755f51(unit, new GridPoint(0, index - position.iyi().aeiw), true, k.None))
        {
            context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.RaiderSlipThrough);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Applies only when the encounter value equals EncounterScripts.abaa; every other encounter
    /// allows. The row in the request is scanned and decides the result as soon as it finds a unit
    /// of another side (block) or an attackTrigger anchor (allow). A row with neither blocks.
    /// </summary>
    private static geq CheckClearLineOfSight(Grid grid, IActor actor, lk request)
    {
        int index = Assert.azvt<IndexKey>(request.jlo[0]).Index;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abaa)
        {
            // Scanning goes from column 8 downward, so the cell with the highest column decides.
            // An enemy at column 6 blocks even with an attackTrigger at column 3, while an
            // attackTrigger at column 7 allows even with an enemy at column 5.
            for (int column = 8; column >= 0; column--)
            {
                ItemQueue<ResourceHolder> cell = grid.__n8afa8c4d54200c3cd8992f55(new GridPoint(column, index));
                if (!cell.iyg())
                {
                    // Missing cells are skipped and do not end the scan.
                    continue;
                }
                if (cell.iyi().Reference.iyg() && cell.iyi().Reference.iyi().GetState().ahbh != actor.__n1329631788364f9de7cef026())
                {
                    return geq.Block;
                }
                if (cell.iyi().Reference.iyg() && cell.iyi().Reference.iyi().GetState().ahbh != actor.__n1329631788364f9de7cef026() && cell.iyi().Reference.iyi().GetState().ahbg == Entry199)
                {
                    return geq.Block;
                }
                ItemQueue<PlacementOptions> refs = cell.iyi().GetRefs();
                if (refs.iyg() && cell.iyi().GetRefs().iyi().Anchor == TrapRules.attackTrigger)
                {
                    return geq.Allow;
                }
            }
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Needs __nbf23cf8edefcba341e1533c0() to pass, then keeps only those of six fixed cells
    /// (columns 5 to 7 on rows 0 and 3) that pass ProducerSelector.HasReadyUnit.
    /// </summary>
    private static bool TryDeployReserve(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        ProducerSelector selector = new ProducerSelector();
        selector.Repository = context;
        if (!selector.Repository.__nbf23cf8edefcba341e1533c0())
        {
            return false;
        }
        GridPoint[] cells = new GridPoint[6]
        {
            new GridPoint(5, 0),
            new GridPoint(6, 0),
            new GridPoint(7, 0),
            new GridPoint(5, 3),
            new GridPoint(6, 3),
            new GridPoint(7, 3)
        };
        cells = cells.Where(selector.HasReadyUnit).ToArray();
        // Returns false when no cell passes. The unit is created only after a destination exists,
        // so a failed call creates nothing.
        if (cells.Length != 0)
        {
            GridPoint cell = selector.Repository.__ne8d7dd5c6a5f7ab2aeb47205().bava(cells);
            UnitView entity = selector.Repository.__n95336e8fb0352f159e58d096(Entry005, hand, false);
            // The created Entry005 unit gets Entry035 through ahdm when bauz(0.3) returns true,
            // and CommonUnitKind otherwise.
            entity.GetState().ahdm(selector.Repository.__ne8d7dd5c6a5f7ab2aeb47205().bauz(0.3) ? Entry035 : CommonUnitKind);
            // Placement passes true, true, false as flags, whereas the deploy slots pass false and
            // then a first-spawn test.
            selector.Repository.__n07d071f59a23086fb8f44d05(cell, entity, true, true, false);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Adds AuraSixteen, AuraFour and AuraFifteen through ahdp in that order. It then calls
    /// __na1667ca8d55b3b0101949b4d on the unit, shows UnitBuffed and records DefensivePosture. It
    /// always returns true.
    /// </summary>
    private static bool ApplyDefensivePosture(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        unit.GetState().ahdp(AuraCatalog.AuraSixteen);
        unit.GetState().ahdp(AuraCatalog.AuraFour);
        unit.GetState().ahdp(AuraCatalog.AuraFifteen);
        context.__na1667ca8d55b3b0101949b4d(unit);
        context.__n1b07a323eadeaa8561ed24f5(unit, BuffKind.UnitBuffed);
        context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.DefensivePosture);
        return true;
    }

    /// <summary>
    /// Calls __n2fb92b288599a942ae8cbbe1(unit, BuffKind.None, 0.7f) first. If that fails, it
    /// returns false and schedules nothing.
    /// </summary>
    private static bool TryStartSuppression(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        EscapeOrderHandler handler = new EscapeOrderHandler();
        handler.Service = context;
        handler.Target = hand;
        handler.Escaper = unit;
        if (!handler.Service.__n2fb92b288599a942ae8cbbe1(handler.Escaper, BuffKind.None, 0.7f))
        {
            return false;
        }
        // Otherwise it schedules two commands on one shared EscapeOrderHandler: ApplyEscape with
        // the delay value 0.4 and Reposition with 0.7.
        float escapeDelay = 0.4f;
        float repositionDelay = 0.7f;
        handler.Service.__n6fb44def9d344bd2c63bba71(escapeDelay, new NamedCommand(StringTable.jmv(-160807658), handler.ApplyEscape));
        handler.Service.__n6fb44def9d344bd2c63bba71(repositionDelay, new NamedCommand(StringTable.jmv(-160807709), handler.Reposition));
        return true;
    }

    /// <summary>
    /// Blocks when the unit's aheb() is true. Otherwise it walks the ordered targets and allows at
    /// the first one whose anchor is TrapRules.captureTrigger and whose Pins.iyo does not match the
    /// actor's side value. If no target matches, it blocks.
    /// </summary>
    private static geq CheckCommanderGuarded(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (unit.GetState().aheb())
        {
            return geq.Block;
        }
        IEnumerable<ResourceHolder> targets = RouteExtensions.SelectOrderedTargets(grid, unit);
        foreach (ResourceHolder item in targets)
        {
            ItemQueue<PlacementOptions> refs = item.GetRefs();
            // Targets whose GetRefs() fails iyg() are skipped rather than blocking.
            if (!refs.iyg())
            {
                continue;
            }
            ItemQueue<PlacementOptions> options = item.GetRefs();
            if (options.iyi().Anchor == TrapRules.captureTrigger && !item.GetRefs().iyi().Pins.iyo(actor.__n1329631788364f9de7cef026()))
            {
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Applies only in encounter EncounterScripts.abac with a row index other than 2. It counts
    /// board units passing IsNotSideCommander. A count of 2 blocks, a count of 1 blocks when
    /// bauz(0.7) returns true, and counts of 0 or 3 or more allow.
    /// </summary>
    private static geq CheckOutnumbered(Grid grid, IActor actor, lk request)
    {
        NonOwnedCommanderFilter filter = new NonOwnedCommanderFilter();
        filter.NonOwnedCommanderSide = actor;
        int index = Assert.azvt<IndexKey>(request.jlo[0]).Index;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abac && index != 2)
        {
            int count = grid.__nb595bda083e660a07f07f2bf().Count(filter.IsNotSideCommander);
            if (count == 2)
            {
                return geq.Block;
            }
            if (count == 1 && grid.__ne8d7dd5c6a5f7ab2aeb47205().bauz(0.7))
            {
                return geq.Block;
            }
        }
        return geq.Allow;
    }

    /// <summary>
    /// In encounter abad only index 1 allows, and every other index blocks. Other encounters allow
    /// all indexes.
    /// </summary>
    private static geq CheckNotOnDefenseRow(Grid grid, IActor actor, lk request)
    {
        int index = Assert.azvt<IndexKey>(request.jlo[0]).Index;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abad && index != 1)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Allows when no board unit passes HasNonCommander. Otherwise it takes the largest
    /// GetUnitStrength over the units that pass HasNonCommanderAlt and blocks unless the move
    /// target's aeiv is strictly greater. With values 3 and 6, a target aeiv of 6 blocks and 7
    /// allows.
    /// </summary>
    private static geq CheckFarthestAllyInRange(Grid grid, IActor actor, lk request)
    {
        OpposingCommanderFilter filter = new OpposingCommanderFilter();
        filter.OpposingCommanderSide = actor;
        GridPoint target = Assert.azvt<MoveOption>(request.jlo[0]).abhv;
        if (!grid.__nb595bda083e660a07f07f2bf().Any(filter.HasNonCommander))
        {
            return geq.Allow;
        }
        // Max is safe from an empty sequence here because the two filter methods have identical
        // bodies and Any already found a match.
        int farthest = grid.__nb595bda083e660a07f07f2bf().Where(filter.HasNonCommanderAlt).Select(RecordOrderA ?? (RecordOrderA = GetUnitStrength)).Max();
        if (target.aeiv <= farthest)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Blocks when any board unit holds a unit of the actor's side whose ahbg is Entry224, and
    /// allows otherwise.
    /// </summary>
    private static geq CheckSideSpecialNearby(Grid grid, IActor actor, lk request)
    {
        SideSpecialUnitFilter filter = new SideSpecialUnitFilter();
        filter.SideSpecialSide = actor;
        if (grid.__nb595bda083e660a07f07f2bf().Count(filter.HasSideSpecialUnit) >= 1)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// In encounter abac it blocks when no board unit passes ActiveTargetMatcher.Matches for the
    /// actor. Then, in any encounter, it blocks when the unit's ahbg is CavalryUnitKind.
    /// </summary>
    private static geq CheckCavalryGuardedAdvance(Grid grid, IActor actor, lk request)
    {
        ActiveTargetMatcher matcher = new ActiveTargetMatcher();
        matcher.Player = actor;
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abac && !grid.__nb595bda083e660a07f07f2bf().Any(matcher.Matches))
        {
            return geq.Block;
        }
        if (unit.GetState().ahbg == CavalryUnitKind)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Same encounter test as the cavalry check, using TargetMatcher, but with no unit-kind test.
    /// </summary>
    private static geq CheckNoCommandAreaCover(Grid grid, IActor actor, lk request)
    {
        TargetMatcher matcher = new TargetMatcher();
        matcher.Player = actor;
        // The result is discarded, but Assert.azvt still runs on request.jlo[0].
        _ = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abac && !grid.__nb595bda083e660a07f07f2bf().Any(matcher.Matches))
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Blocks when able(SlotKind.Primary) fails or aheh() is 0 or less. Because || short-circuits,
    /// abld is reached only after able passed. Routes use the primary record's range, and the first
    /// target passing HasDifferentState allows.
    /// </summary>
    private static geq CheckNoEnemyInAmmoRange(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (!unit.GetState().ahdg().able(SlotKind.Primary) || unit.GetState().aheh() <= 0)
        {
            return geq.Block;
        }
        IEnumerable<ItemBinding> routes = RouteExtensions.EnumerateRoutes(grid, unit, unit.GetState().ahdg().abld(SlotKind.Primary).afad.acde.acfv.aged());
        foreach (ItemBinding item in routes)
        {
            if (item.target.HasDifferentState(unit))
            {
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Adds AuraTwenty, calls __nc65f635aeb468a018ed3474f with SpawnMode.Ready, and then runs the
    /// same refresh, UnitBuffed display and maneuver record as the posture actions. It always
    /// returns true.
    /// </summary>
    private static bool ApplySwiftAssault(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        unit.GetState().ahdp(AuraCatalog.AuraTwenty);
        context.__nc65f635aeb468a018ed3474f(unit, SpawnMode.Ready);
        context.__na1667ca8d55b3b0101949b4d(unit);
        context.__n1b07a323eadeaa8561ed24f5(unit, BuffKind.UnitBuffed);
        context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.SwiftAssault);
        return true;
    }

    /// <summary>
    /// Blocks when aheb() is true or ahbi is 0. While walking the ordered targets, any occupied
    /// target blocks at once. From the second target on, a captureTrigger anchor not matched by the
    /// actor's side allows.
    /// </summary>
    private static geq CheckFlankExposure(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (unit.GetState().aheb() || unit.GetState().ahbi == 0)
        {
            return geq.Block;
        }
        int visited = 0;
        IEnumerable<ResourceHolder> targets = RouteExtensions.SelectOrderedTargets(grid, unit);
        foreach (ResourceHolder item in targets)
        {
            visited++;
            if (item.Reference.iyg())
            {
                return geq.Block;
            }
            // The first target is checked only for occupancy, and its anchor is never considered.
            // With targets [unpinned trigger, empty, unpinned trigger], the result is Allow at the
            // third target.
            if (visited < 2)
            {
                continue;
            }
            ItemQueue<PlacementOptions> refs = item.GetRefs();
            if (refs.iyg())
            {
                ItemQueue<PlacementOptions> options = item.GetRefs();
                if (options.iyi().Anchor == TrapRules.captureTrigger && !item.GetRefs().iyi().Pins.iyo(actor.__n1329631788364f9de7cef026()))
                {
                    return geq.Allow;
                }
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Moves the unit by a fixed (-1, 0) with k.Retreat, not by an offset derived from its side. It
    /// records Retreat only when the move returns true.
    /// </summary>
    private static bool TryRetreat(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        if (context.__n17a9150b3581e72118755f51(unit, new GridPoint(-1, 0), false, k.Retreat))
        {
            context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.Retreat);
            return true;
        }
        return false;
    }

    /// <summary>
    /// In encounter abah it scans columns 0 to 8 of the requested row and blocks if any cell holds
    /// a unit whose ahbg is Entry261 or Entry262, of either side. Other encounters allow.
    /// </summary>
    private static geq CheckAntiAirPresence(Grid grid, IActor actor, lk request)
    {
        int index = Assert.azvt<IndexKey>(request.jlo[0]).Index;
        if (grid.__n44fa5838ede35a34aace8bf6() == EncounterScripts.abah)
        {
            for (int column = 0; column < 9; column++)
            {
                ItemQueue<ResourceHolder> cell = grid.__n8afa8c4d54200c3cd8992f55(new GridPoint(column, index));
                if (cell.iyg() && cell.iyi().Reference.iyg() && (cell.iyi().Reference.iyi().GetState().ahbg == Entry261 || cell.iyi().Reference.iyi().GetState().ahbg == Entry262))
                {
                    return geq.Block;
                }
            }
        }
        return geq.Allow;
    }

    /// <summary>
    /// Scans columns 6, 7 and 8 on the target's aeiw row and stops at the first existing cell with
    /// no unit. It allows only if that column equals the target's aeiv. With (6,r) occupied and
    /// (7,r) empty, a target at column 7 allows and one at column 8 blocks. If no empty cell is
    /// found, it blocks.
    /// </summary>
    private static geq CheckLastRankOpen(Grid grid, IActor actor, lk request)
    {
        GridPoint target = Assert.azvt<MoveOption>(request.jlo[0]).abhv;
        for (int column = 6; column <= 8; column++)
        {
            ItemQueue<ResourceHolder> cell = grid.__n8afa8c4d54200c3cd8992f55(new GridPoint(column, target.aeiw));
            if (cell.iyg() && !cell.iyi().Reference.iyg())
            {
                if (column != target.aeiv)
                {
                    return geq.Block;
                }
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Builds the target with CreateTarget(actor) and inspects the cell one column over: +1 when
    /// the actor's side value is 0 and −1 otherwise. For target (4,2), side 0 checks (5,2) and side
    /// 1 checks (3,2). Only an Infantry unit of the actor's side in that cell allows.
    /// </summary>
    private static geq CheckFrontlineInfantryBehind(Grid grid, IActor actor, lk request)
    {
        GridPoint target = Assert.azvt<IndexKey>(request.jlo[0]).CreateTarget(actor);
        ItemQueue<ResourceHolder> cell = grid.__n8afa8c4d54200c3cd8992f55(new GridPoint((actor.__n1329631788364f9de7cef026() == 0 ? 1 : -1) + target.aeiv, target.aeiw));
        if (cell.iyg() && cell.iyi().Reference.iyg() && cell.iyi().Reference.iyi().GetState().ahbh == actor.__n1329631788364f9de7cef026() && cell.iyi().Reference.iyi().GetState().ahbg.accm == UnitClass.Infantry)
        {
            return geq.Allow;
        }
        return geq.Block;
    }

    /// <summary>
    /// Counts route targets within Entry242's range that pass IsIroncladReady for the actor. It
    /// allows at 2 or more, so 0 or 1 blocks.
    /// </summary>
    private static geq CheckFewTargetsInRange(Grid grid, IActor actor, lk request)
    {
        IroncladFilter filter = new IroncladFilter();
        filter.Player = actor;
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        int count = RouteExtensions.EnumerateRoutes(grid, unit, Entry242.acde.acfv.aged()).Where(filter.IsIroncladReady).Count();
        if (count >= 2)
        {
            return geq.Allow;
        }
        return geq.Block;
    }

    /// <summary>
    /// Has the same logic as CheckCommanderGuarded: aheb() blocks, and the first ordered target
    /// with a captureTrigger anchor not matched by the actor's side allows.
    /// </summary>
    private static geq CheckCommanderGuardedStrict(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (unit.GetState().aheb())
        {
            return geq.Block;
        }
        IEnumerable<ResourceHolder> targets = RouteExtensions.SelectOrderedTargets(grid, unit);
        foreach (ResourceHolder item in targets)
        {
            ItemQueue<PlacementOptions> refs = item.GetRefs();
            if (!refs.iyg())
            {
                continue;
            }
            ItemQueue<PlacementOptions> options = item.GetRefs();
            if (options.iyi().Anchor == TrapRules.captureTrigger && !item.GetRefs().iyi().Pins.iyo(actor.__n1329631788364f9de7cef026()))
            {
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Buffs every binding whose source aeiv equals the SlotAction's imp and whose target belongs
    /// to the hand's side and is either flagged by ahbg.acdd.aciw or Infantry. Each gets
    /// AuraNineteen, a refresh and a UnitBuffed display.
    /// </summary>
    private static bool TryFiringLineBuff(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        BuffTargetFilter filter = new BuffTargetFilter();
        filter.BuffSourceState = hand;
        filter.BuffTargetKind = Assert.azvt<SlotAction>(keys[0]);
        // ToArray fixes the match list before any aura is applied, so changes made in the loop
        // cannot change which bindings are visited.
        ItemBinding[] targets = context.__n34bc872101196d53c6441861().Where(filter.IsBuffTarget).ToArray();
        foreach (ItemBinding binding in targets)
        {
            binding.target.GetState().ahdp(AuraCatalog.AuraNineteen);
            context.__na1667ca8d55b3b0101949b4d(binding.target);
            context.__n1b07a323eadeaa8561ed24f5(binding.target, BuffKind.UnitBuffed);
        }
        // FiringLine is recorded only when something matched, yet the method returns true even
        // with no targets.
        if (targets.Length != 0)
        {
            context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.FiringLine);
        }
        return true;
    }

    /// <summary>
    /// Sums a weight over the actor's ready units in the requested slot whose ahdu() is false. For
    /// each such unit, every unit returned by __n6346f8ca5c4fccd87e053295 adds GetUnitWeight. A
    /// total below 2 blocks. A single weight-1 unit blocks, while two of them or one of weight 2
    /// allows.
    /// </summary>
    private static geq CheckLowCoverageOfSide(Grid grid, IActor actor, lk request)
    {
        ReadyUnitFilter filter = new ReadyUnitFilter();
        filter.ReadyUnitSide = actor;
        filter.ReadyUnitAmmoKind = Assert.azvt<SlotAction>(request.jlo[0]);
        IEnumerable<ItemBinding> bindings = grid.__n34bc872101196d53c6441861().Where(filter.IsReadyUnit);
        int coverage = 0;
        foreach (ItemBinding item in bindings)
        {
            if (!item.target.GetState().ahdu())
            {
                coverage += grid.__n6346f8ca5c4fccd87e053295(item.target).Select(ResultOrderA ?? (ResultOrderA = GetUnitWeight)).Sum();
            }
        }
        if (coverage < 2)
        {
            return geq.Block;
        }
        return geq.Allow;
    }

    /// <summary>
    /// Reads the primary slot record through ablf. If afaf is positive, it lowers both afaf and
    /// afag by one, refreshes the unit, shows UnitReloads and records QuickReload. A missing record
    /// or afaf of 0 returns false and changes nothing.
    /// </summary>
    private static bool TryQuickReload(BattleContext context, HandBase hand, UnitView unit, GridPoint point)
    {
        ItemQueue<PinRecord> slot = unit.GetState().ahdg().ablf(SlotKind.Primary);
        if (slot.iyg())
        {
            PinRecord record = slot.iyi();
            if (record.afaf > 0)
            {
                record.afaf--;
                record.afag--;
                context.__na1667ca8d55b3b0101949b4d(unit);
                context.__n1b07a323eadeaa8561ed24f5(unit, BuffKind.UnitReloads);
                context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.QuickReload);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Works like CheckNoEnemyInAmmoRange but also blocks when the primary record's afaf is 0. That
    /// field is read only after able and aheh have passed, because || short-circuits.
    /// </summary>
    private static geq CheckReloadBlocked(Grid grid, IActor actor, lk request)
    {
        UnitView unit = Assert.azvt<UnitReference>(request.jlo[0]).unit;
        if (!unit.GetState().ahdg().able(SlotKind.Primary) || unit.GetState().aheh() <= 0 || unit.GetState().ahdg().abld(SlotKind.Primary).afaf == 0)
        {
            return geq.Block;
        }
        IEnumerable<ItemBinding> routes = RouteExtensions.EnumerateRoutes(grid, unit, unit.GetState().ahdg().abld(SlotKind.Primary).afad.acde.acfv.aged());
        foreach (ItemBinding item in routes)
        {
            if (item.target.HasDifferentState(unit))
            {
                return geq.Allow;
            }
        }
        return geq.Block;
    }

    /// <summary>
    /// Performs the same row-change move as TrySlipThroughLine, recording Jaegerdodgen on success.
    /// </summary>
    private static bool TryJaegerDodge(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        UnitView unit = Assert.azvt<UnitReference>(keys[0]).unit;
        int index = Assert.azvt<IndexKey>(keys[1]).Index;
        ItemQueue<GridPoint> position = context.__nf9bf7ae5abed136032c4ff0c(unit);
        if (position.iyg() && context.__n17a9150b3581e72118755f51(unit, new GridPoint(0, index - position.iyi().aeiw), true, k.None))
        {
            context.__nc9b62867f3b6bdf709d3a054(ManeuverKind.Jaegerdodgen);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Works like DeployScreenLine but with three cells per side. Index 2 or more gives (7,3),
    /// (7,2), (8,2), and any lower index gives (7,0), (7,1), (8,1). Each cell spawns Entry238
    /// through a ReinforcementSpawner.
    /// </summary>
    private static bool DeployRaidLine(BattleContext context, HandBase hand, IEntryKey[] keys)
    {
        ReinforcementState state = new ReinforcementState();
        state.ReinforcementBoard = context;
        state.ReinforcementContext = hand;
        int index = Assert.azvt<IndexKey>(keys[0]).Index;
        GridPoint[] cells;
        if (index >= 2)
        {
            cells = new GridPoint[3]
            {
                new GridPoint(7, 3),
                new GridPoint(7, 2),
                new GridPoint(8, 2)
            };
        }
        else
        {
            cells = new GridPoint[3]
            {
                new GridPoint(7, 0),
                new GridPoint(7, 1),
                new GridPoint(8, 1)
            };
        }
        foreach (GridPoint pos in cells)
        {
            if (!state.ReinforcementBoard.__nfed12790531de0651f8f3681(pos))
            {
                // The fallback has four column-8 cells, so a fallback schedules four spawns where
                // the normal path schedules three.
                cells = new GridPoint[4]
                {
                    new GridPoint(8, 0),
                    new GridPoint(8, 1),
                    new GridPoint(8, 3),
                    new GridPoint(8, 2)
                };
                break;
            }
        }
        // ReinforcementCounter counts successful spawns. Only the first spawn passes true as the
        // fourth placement argument.
        state.ReinforcementCounter = 0;
        foreach (GridPoint cell in cells)
        {
            ReinforcementSpawner spawner = new ReinforcementSpawner();
            spawner.ReinforcementState = state;
            spawner.ReinforcementCell = cell;
            state.ReinforcementBoard.__n6fb44def9d344bd2c63bba71(state.ReinforcementCounter * Filter.aakd, new NamedCommand(StringTable.jmv(-160807675), spawner.ReinforceCell));
        }
        return true;
    }

    /// <summary>
    /// Projects a binding onto its target unit.
    /// </summary>
    private static UnitView SelectUnit(ItemBinding binding)
    {
        return binding.target;
    }

    /// <summary>
    /// Passes false and a predicate that tests for ahbg Entry138 to iyq on the unit referenced by
    /// adnc.
    /// </summary>
    private static bool HasLeaderUnit(BoardUnit boardUnit)
    {
        return boardUnit.adnc.Reference.iyq(false, (UnitView unit) => unit.GetState().ahbg == Entry138);
    }

    /// <summary>
    /// Read through FilterSlot01 by TryPlowIntoUnit, it matches pin records whose afad is Entry121.
    /// </summary>
    private static bool IsPlowAmmo(PinRecord record)
    {
        return record.afad == Entry121;
    }

    /// <summary>
    /// Used by CheckSurroundedByEnemies, it applies HasSupplyAmmo through the cached ResultFilterB.
    /// </summary>
    private static bool HasSupplyUnit(BoardUnit boardUnit)
    {
        return boardUnit.adnc.Reference.iyq(false, ResultFilterB ?? (ResultFilterB = HasSupplyAmmo));
    }

    /// <summary>
    /// Because &amp;&amp; short-circuits, abld is reached only after able(SlotKind.Primary) passed.
    /// It matches when the primary record's afad is Entry184.
    /// </summary>
    private static bool HasSupplyAmmo(UnitView unit)
    {
        return unit.GetState().ahdg().able(SlotKind.Primary) && unit.GetState().ahdg().abld(SlotKind.Primary).afad == Entry184;
    }

    /// <summary>
    /// Returns adnb.aeiv, the value CheckFarthestAllyInRange maximises and compares with a move
    /// target's aeiv.
    /// </summary>
    private static int GetUnitStrength(BoardUnit boardUnit)
    {
        return boardUnit.adnb.aeiv;
    }

    /// <summary>
    /// Returns 1 when ahdw() is false and 2 when it is true. CheckLowCoverageOfSide sums these
    /// values.
    /// </summary>
    private static int GetUnitWeight(UnitView unit)
    {
        if (!unit.GetState().ahdw())
        {
            return 1;
        }
        return 2;
    }

    /// <summary>
    /// Holds a Grid so that its methods can act as cell predicates. HasOpenCell maps the cell's
    /// refs through IsNotBlocking with iyp and passes true to iym.
    /// </summary>
    private sealed class CellChecks
    {
        public Grid Board;

        private static Func<PlacementOptions, bool> cachedNotBlockingFilter;

        public bool CanDeployAt(GridPoint point)
        {
            return Board.__nfed12790531de0651f8f3681(point);
        }

        public bool HasOpenCell(GridPoint point)
        {
            ItemQueue<ResourceHolder> cell = Board.__n8afa8c4d54200c3cd8992f55(point);
            ItemQueue<PlacementOptions> refs = cell.iyi().GetRefs();
            if (cachedNotBlockingFilter == null)
            {
                cachedNotBlockingFilter = IsNotBlocking;
            }
            return refs.iyp<bool>(cachedNotBlockingFilter).iym(true);
        }

        /// <summary>
        /// Returns the negation of the anchor's abne flag.
        /// </summary>
        private static bool IsNotBlocking(PlacementOptions options)
        {
            return !options.Anchor.abne;
        }
    }

    /// <summary>
    /// Represents one deferred deployment into a shared DeployState. DeployUnit checks the cell
    /// again when the command runs, so a cell failing then is skipped and DeployIndex is not
    /// advanced.
    /// </summary>
    private sealed class DeploySlot
    {
        public DeployState DeployState;

        public GridPoint DeployCell;

        public void DeployUnit()
        {
            if (DeployState.DeployBoard.__nfed12790531de0651f8f3681(DeployCell))
            {
                UnitView entity;
                // The comparison uses DeployCells[3] as it stands at run time, after any fallback
                // replacement. That cell gets Entry007 with Entry047, and every other cell gets
                // Entry003.
                if (DeployState.DeployCells[3] == DeployCell)
                {
                    entity = DeployState.DeployBoard.__n95336e8fb0352f159e58d096(Entry007, DeployState.DeployContext, false);
                    entity.GetState().ahdm(Entry047);
                }
                else
                {
                    entity = DeployState.DeployBoard.__n95336e8fb0352f159e58d096(Entry003, DeployState.DeployContext, false);
                }
                DeployState.DeployBoard.__n07d071f59a23086fb8f44d05(DeployCell, entity, false, DeployState.DeployIndex == 0, false);
                DeployState.DeployIndex++;
            }
        }
    }

    /// <summary>
    /// Matches bindings whose source aeiv equals the slot action's imp, whose target belongs to the
    /// stored side, and whose target's aheh() is positive.
    /// </summary>
    private sealed class ReadyUnitFilter
    {
        public SlotAction ReadyUnitAmmoKind;

        public IActor ReadyUnitSide;

        public bool IsReadyUnit(ItemBinding binding)
        {
            return binding.source.aeiv == ReadyUnitAmmoKind.imp && binding.target.GetState().ahbh == ReadyUnitSide.__n1329631788364f9de7cef026() && binding.target.GetState().aheh() > 0;
        }
    }

    /// <summary>
    /// Represents one deferred Entry238 spawn at a cell. If the cell fails the check when the
    /// command runs, the spawn is skipped and the shared counter is left unchanged.
    /// </summary>
    private sealed class ReinforcementSpawner
    {
        public ReinforcementState ReinforcementState;

        public GridPoint ReinforcementCell;

        public void ReinforceCell()
        {
            if (ReinforcementState.ReinforcementBoard.__nfed12790531de0651f8f3681(ReinforcementCell))
            {
                UnitView entity = ReinforcementState.ReinforcementBoard.__n95336e8fb0352f159e58d096(Entry238, ReinforcementState.ReinforcementContext, false);
                ReinforcementState.ReinforcementBoard.__n07d071f59a23086fb8f44d05(ReinforcementCell, entity, false, ReinforcementState.ReinforcementCounter == 0, false);
                ReinforcementState.ReinforcementCounter++;
            }
        }
    }

    /// <summary>
    /// Matches bindings whose target is an Infantry-class unit of the stored side.
    /// </summary>
    private sealed class InfantryOfSideFilter
    {
        public IActor InfantrySide;

        public bool IsInfantryOfSide(ItemBinding binding)
        {
            return binding.target.GetState().ahbh == InfantrySide.__n1329631788364f9de7cef026() && binding.target.GetState().ahbg.accm == UnitClass.Infantry;
        }
    }

    /// <summary>
    /// Applies HasDifferentState against the stored anchor unit.
    /// </summary>
    private sealed class UnitAdjacencyFilter
    {
        public UnitView AdjacencyAnchor;

        public bool IsAdjacentTo(ItemBinding binding)
        {
            return binding.target.HasDifferentState(AdjacencyAnchor);
        }
    }

    /// <summary>
    /// Returns true only for a board unit with refs, a captureTrigger anchor and a Pins.iyo match
    /// for the side. On captureTrigger cells it gives the opposite of NonOwnedCommanderFilter, and
    /// on other cells both give false.
    /// </summary>
    private sealed class CommandedBySideFilter
    {
        public IActor CommandSide;

        public bool IsCommandedBySide(BoardUnit boardUnit)
        {
            ItemQueue<PlacementOptions> refs = boardUnit.adnc.GetRefs();
            if (refs.iyg())
            {
                ItemQueue<PlacementOptions> options = boardUnit.adnc.GetRefs();
                if (options.iyi().Anchor == TrapRules.captureTrigger)
                {
                    return boardUnit.adnc.GetRefs().iyi().Pins.iyo(CommandSide.__n1329631788364f9de7cef026());
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Calls __n0fc99f8da95d183f0dc05de7 on the stored state's Repository with the cell and
    /// BuffKind.ArtilleryMarker.
    /// </summary>
    private sealed class ArtilleryMarkAction
    {
        public ContextHolder ArtilleryMarkState;

        public GridPoint ArtilleryMarkCell;

        public void MarkArtilleryTarget()
        {
            ArtilleryMarkState.Repository.__n0fc99f8da95d183f0dc05de7(ArtilleryMarkCell, BuffKind.ArtilleryMarker);
        }
    }

    /// <summary>
    /// Matches board units that hold a unit of the stored side whose ahbg is Entry098.
    /// </summary>
    private sealed class FactionUnitFilter
    {
        public IActor FactionSide;

        public bool HasFactionUnit(BoardUnit boardUnit)
        {
            return boardUnit.adnc.Reference.iyq(false, (UnitView unit) => unit.GetState().ahbh == FactionSide.__n1329631788364f9de7cef026() && unit.GetState().ahbg == Entry098);
        }
    }

    /// <summary>
    /// Used by CheckSideSpecialNearby. HasSideSpecialUnit wraps IsSideSpecialUnit in a new Func on
    /// every call.
    /// </summary>
    private sealed class SideSpecialUnitFilter
    {
        public IActor SideSpecialSide;

        public bool HasSideSpecialUnit(BoardUnit boardUnit)
        {
            return boardUnit.adnc.Reference.iyq(false, new Func<UnitView, bool>(IsSideSpecialUnit));
        }

        public bool IsSideSpecialUnit(UnitView unit)
        {
            return unit.GetState().ahbh == SideSpecialSide.__n1329631788364f9de7cef026() && unit.GetState().ahbg == Entry224;
        }
    }

    /// <summary>
    /// Turns __nab1e5574cd4b7d53de4fcb26, called with false, into a per-direction predicate for
    /// TryPlowIntoUnit.
    /// </summary>
    private sealed class CanReachCellFilter
    {
        public UnitView ReachUnit;

        public BattleContext ReachBoard;

        public bool CanMoveToCell(Priority direction)
        {
            return ReachBoard.__nab1e5574cd4b7d53de4fcb26(ReachUnit, DirectionExtensions.ToOffset(direction), false);
        }
    }

    /// <summary>
    /// Used by TryFiringLineBuff. The side is taken from the HandBase rather than from an IActor.
    /// </summary>
    private sealed class BuffTargetFilter
    {
        public SlotAction BuffTargetKind;

        public HandBase BuffSourceState;

        public bool IsBuffTarget(ItemBinding binding)
        {
            return binding.source.aeiv == BuffTargetKind.imp && binding.target.GetState().ahbh == BuffSourceState.__n1329631788364f9de7cef026() && (binding.target.GetState().ahbg.acdd.aciw || binding.target.GetState().ahbg.accm == UnitClass.Infantry);
        }
    }

    /// <summary>
    /// Used for the count in CheckOutnumbered. It returns true for captureTrigger anchors whose
    /// Pins.iyo does not match the side, and false for cells without refs or with any other anchor.
    /// </summary>
    private sealed class NonOwnedCommanderFilter
    {
        public IActor NonOwnedCommanderSide;

        public bool IsNotSideCommander(BoardUnit boardUnit)
        {
            ItemQueue<PlacementOptions> refs = boardUnit.adnc.GetRefs();
            if (refs.iyg())
            {
                ItemQueue<PlacementOptions> options = boardUnit.adnc.GetRefs();
                if (options.iyi().Anchor == TrapRules.captureTrigger)
                {
                    return !boardUnit.adnc.GetRefs().iyi().Pins.iyo(NonOwnedCommanderSide.__n1329631788364f9de7cef026());
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Both methods have identical bodies, which CheckFarthestAllyInRange depends on so that its
    /// Max never runs on an empty sequence.
    /// </summary>
    private sealed class OpposingCommanderFilter
    {
        public IActor OpposingCommanderSide;

        public bool HasNonCommander(BoardUnit boardUnit)
        {
            ItemQueue<PlacementOptions> refs = boardUnit.adnc.GetRefs();
            if (refs.iyg())
            {
                ItemQueue<PlacementOptions> options = boardUnit.adnc.GetRefs();
                if (options.iyi().Anchor == TrapRules.captureTrigger)
                {
                    return !boardUnit.adnc.GetRefs().iyi().Pins.iyo(OpposingCommanderSide.__n1329631788364f9de7cef026());
                }
            }
            return false;
        }

        public bool HasNonCommanderAlt(BoardUnit boardUnit)
        {
            ItemQueue<PlacementOptions> refs = boardUnit.adnc.GetRefs();
            if (refs.iyg())
            {
                ItemQueue<PlacementOptions> options = boardUnit.adnc.GetRefs();
                if (options.iyi().Anchor == TrapRules.captureTrigger)
                {
                    return !boardUnit.adnc.GetRefs().iyi().Pins.iyo(OpposingCommanderSide.__n1329631788364f9de7cef026());
                }
            }
            return false;
        }
    }

    /// <summary>
    /// IsOtherSideUnit and IsNotSameSide have the same body. IsOutOfRange negates CanAttack on the
    /// stored unit.
    /// </summary>
    private sealed class OtherSideFilter
    {
        public UnitView OtherSideUnit;

        public bool IsOtherSideUnit(ItemBinding binding)
        {
            return binding.target.GetState().ahbh != OtherSideUnit.GetState().ahbh;
        }

        public bool IsOutOfRange(ItemBinding binding)
        {
            return !OtherSideUnit.CanAttack(binding.target);
        }

        public bool IsNotSameSide(ItemBinding binding)
        {
            return binding.target.GetState().ahbh != OtherSideUnit.GetState().ahbh;
        }
    }

    /// <summary>
    /// Shared by every ReinforcementSpawner created in one DeployRaidLine call.
    /// </summary>
    private sealed class ReinforcementState
    {
        public int ReinforcementCounter;

        public BattleContext ReinforcementBoard;

        public HandBase ReinforcementContext;
    }

    /// <summary>
    /// Shared by every DeploySlot of one DeployScreenLine call. DeployCells holds the final list,
    /// including any fallback.
    /// </summary>
    private sealed class DeployState
    {
        public GridPoint[] DeployCells;

        public int DeployIndex;

        public BattleContext DeployBoard;

        public HandBase DeployContext;
    }

    private sealed partial class ArtilleryMarkState
    {
        public SpawnContext ArtilleryMarkBoard;

        public GridPoint ArtilleryMarkTarget;
    }
}
