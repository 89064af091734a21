/*
 * Finds board targets for a unit relative to its grid position, mirroring horizontal direction by
 * team: LeftTeam looks toward larger X, RightTeam toward smaller X. The timing controller passes
 * notifications to native haptics only when they are native effects.
 */
using System.Collections.Generic;
using System.Linq;

internal static class RouteExtensions
{
    public static IEnumerable<ResourceHolder> SelectOrderedTargets(this Grid grid, UnitView unit)
    {
        Team team = unit.GetState().Team;
        ItemQueue<GridPoint> position = grid.FindPosition(unit);
        // A unit missing from the grid trips the assertion, then yields an empty sequence rather
        // than throwing.
        if (!position.HasValue())
        {
            Assert.Expect(false, StringTable.Get(-160763257));
            return Enumerable.Empty<ResourceHolder>();
        }
        GridPoint reference = position.GetValue();
        IEnumerable<BoardUnit> units = grid.GetUnits().Where(u => u.Position.Y == reference.Y);
        // Only same-row units ahead of the caller count, nearest first. Example: a LeftTeam unit
        // at X=3 with row mates at X=5, 4 and 1 yields 4, then 5.
        if (team == Team.LeftTeam)
        {
            units = units.Where(u => u.Position.X > reference.X).OrderBy(u => u.Position.X);
        }
        else
        {
            units = units.Where(u => u.Position.X < reference.X).OrderByDescending(u => u.Position.X);
        }
        return units.Select(u => u.Holder);
    }

    public static IEnumerable<BoardUnit> EnumerateCandidates(this Camera camera, UnitView unit, IEnumerable<GridPoint> offsets)
    {
        ItemQueue<GridPoint> origin = camera.FindPosition(unit);
        // This iterator is lazy, so the position lookup runs only on first enumeration; an absent
        // origin yields nothing.
        if (!origin.HasValue())
        {
            yield break;
        }
        foreach (GridPoint offset in offsets)
        {
            GridPoint adjustedOffset = offset;
            // Offsets are written from LeftTeam's view; negating X mirrors them, so (1,0) becomes
            // (-1,0) for RightTeam.
            if (unit.GetState().Team == Team.RightTeam)
            {
                adjustedOffset.X = -adjustedOffset.X;
            }
            GridPoint targetOffset = origin.GetValue() + adjustedOffset;
            ItemQueue<ResourceHolder> targetCell = camera.FindResource(targetOffset);
            if (targetCell.HasValue())
            {
                yield return new BoardUnit(targetOffset, targetCell.GetValue());
            }
        }
    }

    public static IEnumerable<ItemBinding> EnumerateRoutes(this Grid grid, UnitView unit, IEnumerable<GridPoint> offsets)
    {
        foreach (BoardUnit candidate in grid.EnumerateCandidates(unit, offsets))
        {
            // Cells whose holder has no reference are skipped, so the result can be shorter than
            // the candidates.
            if (candidate.Holder.Reference.HasValue())
            {
                yield return new ItemBinding(candidate.Position, candidate.Holder.Reference.GetValue());
            }
        }
    }

    public static ItemBinding[] GetFilteredRoutes(this Camera camera, UnitView unit)
    {
        return camera.GetBindings()
            .Where(binding => !ReferenceEquals(binding.target, unit) && !binding.target.HasDifferentState(unit))
            .ToArray();
    }
}

internal sealed partial class TimingController
{
    public TimingController()
    {
        NativeHaptics.Initialize(16);
        Assert.IsTrue(1 == NativeHaptics.GetMode(1), StringTable.Get(-160709702));
    }

    public void ApplyTiming(Notification notification)
    {
        var effect = notification as NativeEffect;
        // Notifications that are not NativeEffect are ignored.
        if (effect != null)
        {
            effect.SetParameter(0, -1, 1000);
        }
    }

    public void ResetTiming()
    {
        NativeHaptics.Reset(0, 1000);
    }
}
