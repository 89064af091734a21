/*
 * Builds candidate entry keys (IndexKey, SlotAction, MoveOption, UnitReference) from a Unit, a
 * Camera board, an acting IActor and the keys chosen so far. The public queries share one
 * parameter shape, and the four factory methods wrap lambdas of that same shape in LazyQuery. Most
 * queries chain the extension filters at the bottom: start from board bindings or board units,
 * narrow by team, level, class or traits, turn bindings into grid positions, drop cells that fail
 * the tile checks, then wrap what remains as keys. NeighbourStepActions and SpreadMoveActions read
 * the last key in prior and require it to be a UnitReference. Almost every result is a lazy
 * sequence, so the board is read when the keys are enumerated, not when the method is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal static class UnitQueries
{
    /// <summary>
    /// Uses only board; unit, actor and prior are ignored. Yields IndexKey 0 to 3, leaving out 0
    /// when the limits report FirstClosed and 3 when they report LastClosed. With both closed, only
    /// keys 1 and 2 come back.
    /// </summary>
    public static IEnumerable<IEntryKey> DirectionSteps(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        for (int direction = 0; direction < 4; direction++)
        {
            if (direction == 0 && board.GetLimits().FirstClosed || direction == 3 && board.GetLimits().LastClosed)
            {
                continue;
            }
            yield return new IndexKey(direction);
        }
    }

    public static IEnumerable<IEntryKey> ActionsFromCells(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBoardUnits().Select(cell => cell.Position).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> SlotRange(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // The range is fixed at nine slots, 0 through 8, whatever the board holds.
        for (int index = 0; index < 9; index++)
        {
            yield return new SlotAction(index);
        }
    }

    public static IEnumerable<IEntryKey> MatchingKindIds(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Keeps bindings whose target shares the actor's team and reports IsInfantryLike. It then
        // takes the source X of each, and Distinct removes repeats, so two matching bindings in
        // column 4 give one SlotAction(4).
        IEnumerable<ItemBinding> matching = board.GetBindings().Where(binding => binding.target.GetState().Team == actor.GetTeam() && binding.target.IsInfantryLike());
        return matching.Select(binding => binding.source.X).Distinct().AsSlotActions();
    }

    public static IEnumerable<IEntryKey> ReachableCoordActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Cells come from the actor's area rather than the whole board. Only the Y of each
        // surviving cell becomes an IndexKey, so cells that share a Y produce duplicate keys.
        return actor.GetArea().GetCells().WhereCellFree(board).CheckedCellStream(board, unit).Select(cell => cell.Y).AsStepActions();
    }

    public static IEnumerable<IEntryKey> CellActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Every board cell must have a tile with no reference and must pass CheckedCellStream for
        // this unit's class before it becomes a MoveOption.
        return board.GetBoardUnits().Select(cell => cell.Position).WhereCellFree(board).CheckedCellStream(board, unit).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> BoundedSteps(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Area index 0 allows X from 0 to 2 and every other index allows 6 to 8, both inclusive.
        // For example, a free cell at X = 7 is kept only when the actor's area index is not 0.
        bool firstArea = actor.GetArea().Index == 0;
        int minimum = firstArea ? 0 : 6;
        int maximum = firstArea ? 2 : 8;
        // OfType is needed because CellActions returns IEntryKey, and only MoveOption exposes the
        // Position used by the range test.
        return CellActions(unit, board, actor, prior).OfType<MoveOption>().Where(option => option.Position.X >= minimum && !(option.Position.X > maximum));
    }

    public static IEnumerable<IEntryKey> OccupiedCellActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Same pipeline as CellActions, plus WhereEffectAbsent, which also drops any cell whose
        // tile carries refs.
        return board.GetBoardUnits().Select(cell => cell.Position).WhereCellFree(board).CheckedCellStream(board, unit).WhereEffectAbsent(board).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> BlockedCellActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        IEnumerable<BoardUnit> trapped = board.GetBoardUnits().Where(cell =>
        {
            ItemQueue<PlacementOptions> refs = cell.Holder.GetRefs();
            // The object casts force a reference comparison, so only the exact emptyTriggerB
            // instance matches. A cell with no refs maps to nothing and OrElse turns that into
            // false.
            return refs.Map(options => (object)options.Anchor == (object)TrapRules.emptyTriggerB).OrElse(false);
        });
        // Unlike CellActions, these cells skip CheckedCellStream. A trap cell is therefore offered
        // regardless of the unit's class, as long as it has no reference.
        return trapped.Select(cell => cell.Position).WhereCellFree(board).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> CoverCellActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        IEnumerable<BoardUnit> covered = board.GetBoardUnits().Where(cell =>
        {
            ItemQueue<PlacementOptions> refs = cell.Holder.GetRefs();
            // Same test as BlockedCellActions but against the emptyTriggerC instance.
            return refs.Map(options => (object)options.Anchor == (object)TrapRules.emptyTriggerC).OrElse(false);
        });
        return covered.Select(cell => cell.Position).WhereCellFree(board).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> TargetedCellActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        IEnumerable<BoardUnit> targeted = board.GetBoardUnits().Where(cell =>
        {
            ItemQueue<PlacementOptions> refs = cell.Holder.GetRefs();
            // Same test against emptyTriggerA. FreeNeighbourActions repeats this filter before
            // adding its neighbour check.
            return refs.Map(options => (object)options.Anchor == (object)TrapRules.emptyTriggerA).OrElse(false);
        });
        return targeted.Select(cell => cell.Position).WhereCellFree(board).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> FreeNeighbourActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        IEnumerable<BoardUnit> targeted = board.GetBoardUnits().Where(cell =>
        {
            ItemQueue<PlacementOptions> refs = cell.Holder.GetRefs();
            return refs.Map(options => (object)options.Anchor == (object)TrapRules.emptyTriggerA).OrElse(false);
        });
        IEnumerable<BoardUnit> free = targeted.Where(cell =>
        {
            // Looks one step along GridPoint.Up from each emptyTriggerA cell.
            GridPoint neighbour = cell.Position + GridPoint.Up;
            ItemQueue<ResourceHolder> tile = board.TileAt(neighbour);
            // The cell is kept when there is no tile at that neighbour, when the neighbour's tile
            // has no reference, or when the referenced unit is on the actor's team. It is dropped
            // only when an opposing unit sits there.
            return !tile.HasValue() || !tile.GetValue().Reference.HasValue() || tile.GetValue().Reference.GetValue().GetState().Team == actor.GetTeam();
        });
        return free.Select(cell => cell.Position).WhereCellFree(board).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> IroncladOfKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Same-team ironclad bindings become the cell one step opposite their team's side from the
        // binding source. That cell must then be free and pass the class checks for unit.
        return board.GetBindings().WhereMatchesKind(actor).WhereIroncladFaction().PositionsOfPlacements().WhereCellFree(board).CheckedCellStream(board, unit).AsMoveOptions();
    }

    public static IEnumerable<IEntryKey> ArmedIroncladActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Matches on level, not team, then keeps ironclad targets with the Armed trait and wraps
        // each as a UnitReference.
        return board.GetBindings().WhereMatchesSide(actor).WhereIroncladFaction().WhereArmed().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> SameFactionUnitActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Keeps same-level targets whose kind is the exact FieldRegistry.Entry029 instance, then
        // keeps only those IsOnBoard rejects.
        return board.GetBindings().WhereMatchesSide(actor)
            .Select(binding => binding.target)
            .Where(view => (object)view.GetState().Kind == (object)FieldRegistry.Entry029)
            .Where(view => !board.IsOnBoard(view))
            .AsUnitRefs();
    }

    public static IEnumerable<IEntryKey> ArmedKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).WhereIroncladFaction().WhereArmed().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> NonLocalArmedActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Narrows ArmedKindActions to targets that IsOnBoard rejects.
        return board.GetBindings().WhereMatchesKind(actor).WhereIroncladFaction().WhereArmed()
            .Where(binding => !board.IsOnBoard(binding.target))
            .AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> KindPlacementActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> NonKindPlacementActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Inverse of KindPlacementActions: every binding whose target's team differs from the
        // actor's team.
        return board.GetBindings().WhereNotKind(actor).AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> UnarmouredKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).WhereNotLocked().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> UnshieldedKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        IEnumerable<ItemBinding> bindings = board.GetBindings();
        // The Shielded filter runs on the raw bindings before the team filter. Because Where is
        // commutative here, the order changes only how many targets are inspected.
        return bindings.Where(binding => !binding.target.GetState().Kind.Traits.Shielded).WhereMatchesKind(actor).WhereNotLocked().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> IroncladKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).WhereIroncladFaction().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> IroncladUnarmouredActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).WhereIroncladFaction().WhereNotLocked().AsPlacementUnitRefs();
    }

    public static IEnumerable<IEntryKey> CarrierKindActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        return board.GetBindings().WhereMatchesKind(actor).WhereInfantry().AsPlacementUnitRefs();
    }

    public static LazyQuery FactionTargetQuery(Unit kind)
    {
        // The returned query wraps a lambda that closes over kind, and nothing is filtered until
        // that lambda runs. A target qualifies when any of its pins has an Owner that is the same
        // instance as kind. KindOwnedQuery applies the same pin test but matches on level instead
        // of team.
        return new LazyQuery((Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior) =>
            board.GetBindings().WhereMatchesKind(actor)
                .Select(binding => binding.target)
                .Where(view => ((IEnumerable<PinRecord>)view.GetState().GetPins().Entries()).Any(pin => (object)pin.Owner == (object)kind))
                .AsUnitRefs());
    }

    public static IEnumerable<IEntryKey> NeighbourStepActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // This is an iterator, so the assertion and the cast fire on the first MoveNext, not when
        // the method is called. prior is enumerated twice, by Count and again by Last.
        Assert.IsTrue(prior.Count() > 0, StringTable.Get(-160705458));
        // Assert.Cast requires the last prior key to be a UnitReference. The unit it names is the
        // piece whose neighbours are listed.
        UnitView mover = Assert.Cast<UnitReference>(prior.Last()).unit;
        ItemQueue<GridPoint> originPosition = board.FindPosition(mover);
        if (!originPosition.HasValue())
        {
            // A mover with no board position yields an empty sequence rather than failing.
            yield break;
        }
        foreach (Priority direction in DirectionExtensions.AllDirections)
        {
            GridPoint candidate = originPosition.GetValue() + DirectionExtensions.ToOffset(direction);
            // Mirrors the limits rule in DirectionSteps but applies it to the neighbour's Y, and
            // also drops neighbours outside the board. Only the neighbour's Y is emitted, so
            // neighbours that share a Y produce duplicate keys.
            if (candidate.Y == 0 && board.GetLimits().FirstClosed || candidate.Y == 3 && board.GetLimits().LastClosed || !board.IsInside(candidate))
            {
                continue;
            }
            yield return new IndexKey(candidate.Y);
        }
    }

    public static IEnumerable<IEntryKey> SpreadMoveActions(Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior)
    {
        // Not an iterator, so unlike NeighbourStepActions this assertion fires as soon as the
        // method is called.
        Assert.IsTrue(prior.Count() > 0, StringTable.Get(-160705458));
        UnitView mover = Assert.Cast<UnitReference>(prior.Last()).unit;
        ItemQueue<GridPoint> origin = board.FindPosition(mover);
        if (origin.HasValue())
        {
            // Steps 1 to 4 along the offset of the mover's team side. With origin (2,1) and an
            // offset of (1,0), the candidates are (3,1), (4,1), (5,1) and (6,1).
            IEnumerable<GridPoint> spread = Enumerable.Range(1, 4).Select(distance => origin.GetValue() + DirectionExtensions.ToOffset(TeamExtensions.ToSide(mover.GetState().Team)) * distance);
            // Candidates must be inside the board, pass CanReach with their displacement from
            // origin and with limited set to false, and land on a free tile.
            return spread.WhereStepAllowed(board).SpreadCells(board, mover, origin.GetValue(), false).WhereCellFree(board).AsMoveOptions();
        }
        return Enumerable.Empty<IEntryKey>();
    }

    public static LazyQuery FactionUnitQuery(Unit kind)
    {
        // Same-level bindings of exactly this kind give the cell one step along their team's side
        // from the source. That cell must be free and pass the class checks for the calling unit.
        return new LazyQuery((Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior) =>
            board.GetBindings().WhereMatchesSide(actor)
                .Where(binding => (object)binding.target.GetState().Kind == (object)kind)
                .PositionsFromPlacements()
                .WhereCellFree(board)
                .CheckedCellStream(board, unit)
                .AsMoveOptions());
    }

    public static LazyQuery AllyUnitQuery(Unit kind)
    {
        // Returns same-level targets whose kind is the exact kind instance, as unit references
        // with no position checks.
        return new LazyQuery((Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior) =>
            board.GetBindings().WhereMatchesSide(actor)
                .Select(binding => binding.target)
                .Where(view => (object)view.GetState().Kind == (object)kind)
                .AsUnitRefs());
    }

    public static LazyQuery KindOwnedQuery(Unit kind)
    {
        return new LazyQuery((Unit unit, Camera board, IActor actor, IEnumerable<IEntryKey> prior) =>
            board.GetBindings().WhereMatchesSide(actor)
                .Select(binding => binding.target)
                .Where(view => ((IEnumerable<PinRecord>)view.GetState().GetPins().Entries()).Any(pin => (object)pin.Owner == (object)kind))
                .AsUnitRefs());
    }

    public static IEnumerable<ItemBinding> WhereMatchesSide(this IEnumerable<ItemBinding> bindings, IActor actor)
    {
        // Despite the name, this compares levels, not teams.
        return bindings.Where(binding => binding.target.GetLevel() == actor.GetLevel());
    }

    public static IEnumerable<ItemBinding> WhereMatchesKind(this IEnumerable<ItemBinding> bindings, IActor actor)
    {
        // Compares teams. Level is not considered.
        return bindings.Where(binding => binding.target.GetState().Team == actor.GetTeam());
    }

    public static IEnumerable<ItemBinding> WhereNotKind(this IEnumerable<ItemBinding> bindings, IActor actor)
    {
        return bindings.Where(binding => !(binding.target.GetState().Team == actor.GetTeam()));
    }

    public static IEnumerable<ItemBinding> WhereIroncladFaction(this IEnumerable<ItemBinding> bindings)
    {
        return bindings.Where(binding => binding.target.GetState().Kind.Class == UnitClass.Ironclad);
    }

    public static IEnumerable<ItemBinding> WhereInfantry(this IEnumerable<ItemBinding> bindings)
    {
        return bindings.Where(binding => binding.target.GetState().Kind.Class == UnitClass.Infantry);
    }

    public static IEnumerable<ItemBinding> WhereNotLocked(this IEnumerable<ItemBinding> bindings)
    {
        return bindings.Where(binding => !binding.target.GetState().IsLocked());
    }

    public static IEnumerable<ItemBinding> WhereArmed(this IEnumerable<ItemBinding> bindings)
    {
        return bindings.Where(binding => binding.target.GetState().Kind.Traits.Armed);
    }

    public static IEnumerable<GridPoint> WhereCellFree(this IEnumerable<GridPoint> cells, Camera board)
    {
        // A cell with no tile maps to nothing and is excluded. A tile counts as free only when its
        // Reference is empty.
        return cells.Where(cell => board.TileAt(cell).Map(tile => !tile.Reference.HasValue()).OrElse(false));
    }

    public static IEnumerable<GridPoint> WhereEffectAbsent(this IEnumerable<GridPoint> cells, Camera board)
    {
        // Keeps only cells whose tile exists and has no refs. As in WhereCellFree, a missing tile
        // means the cell is dropped.
        return cells.Where(cell => board.TileAt(cell).Map(tile => !tile.GetRefs().HasValue()).OrElse(false));
    }

    public static IEnumerable<GridPoint> WhereStepAllowed(this IEnumerable<GridPoint> cells, Camera board)
    {
        return cells.Where(cell => board.IsInside(cell));
    }

    public static IEnumerable<GridPoint> CheckedCellStream(this IEnumerable<GridPoint> cells, Camera board, Unit faction)
    {
        // The parameter named faction is the Unit passed by callers, and only its Class and
        // identity are read.
        foreach (GridPoint cell in cells)
        {
            ItemQueue<ResourceHolder> tileMaybe = board.TileAt(cell);
            if (!tileMaybe.HasValue())
            {
                // Cells without a tile are skipped, so every cell yielded has a tile.
                continue;
            }
            ResourceHolder tile = tileMaybe.GetValue();
            if (tile.GetRefs().HasValue())
            {
                // An anchor that blocks ironclads stops every ironclad unit except the exact
                // FieldRegistry.Entry086 instance.
                if (tile.GetRefs().GetValue().Anchor.BlocksIronclad && faction.Class == UnitClass.Ironclad && (object)faction != (object)FieldRegistry.Entry086)
                {
                    continue;
                }
                // An anchor that blocks infantry stops infantry with no exception. A tile whose
                // anchor blocks both classes therefore stops both classes, apart from Entry086 on
                // the ironclad side.
                if (tile.GetRefs().GetValue().Anchor.BlocksInfantry && faction.Class == UnitClass.Infantry)
                {
                    continue;
                }
            }
            yield return cell;
        }
    }

    public static IEnumerable<GridPoint> SpreadCells(this IEnumerable<GridPoint> source, Camera board, UnitView unit, GridPoint origin, bool limited)
    {
        foreach (GridPoint candidate in source)
        {
            // CanReach receives the displacement from origin rather than the absolute cell, so
            // candidate (5,1) from origin (2,1) is tested as (3,0).
            if (board.CanReach(unit, candidate - origin, limited))
            {
                yield return candidate;
            }
        }
    }

    public static IEnumerable<GridPoint> PositionsOfPlacements(this IEnumerable<ItemBinding> bindings)
    {
        // The position is one step from the binding source, in the direction opposite the target
        // team's side.
        return bindings.Select(binding => binding.source + DirectionExtensions.ToOffset(DirectionExtensions.Opposite(TeamExtensions.ToSide(binding.target.GetState().Team))));
    }

    public static IEnumerable<GridPoint> PositionsFromPlacements(this IEnumerable<ItemBinding> bindings)
    {
        // Counterpart to PositionsOfPlacements that steps toward the target team's side instead of
        // away from it.
        return bindings.Select(binding => binding.source + DirectionExtensions.ToOffset(TeamExtensions.ToSide(binding.target.GetState().Team)));
    }

    public static IEnumerable<IEntryKey> AsStepActions(this IEnumerable<int> values)
    {
        return values.Select(value => new IndexKey(value));
    }

    public static IEnumerable<IEntryKey> AsSlotActions(this IEnumerable<int> values)
    {
        return values.Select(value => new SlotAction(value));
    }

    public static IEnumerable<IEntryKey> AsMoveOptions(this IEnumerable<GridPoint> cells)
    {
        return cells.Select(cell => new MoveOption(cell));
    }

    public static IEnumerable<IEntryKey> AsUnitRefs(this IEnumerable<UnitView> views)
    {
        return views.Select(view => new UnitReference(view));
    }

    public static IEnumerable<IEntryKey> AsPlacementUnitRefs(this IEnumerable<ItemBinding> bindings)
    {
        // Wraps the binding target, not its source, so a binding's position is lost once it
        // becomes a UnitReference.
        return bindings.Select(binding => new UnitReference(binding.target));
    }
}
