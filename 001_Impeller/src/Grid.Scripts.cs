using System.Collections.Generic;
using System.Linq;

internal partial class Grid
{
    /// <summary>The units the given unit has in its sights, in its target order.</summary>
    public IEnumerable<UnitView> TargetsOf(UnitView unit)
    {
        return RouteExtensions.SelectOrderedTargets(this, unit).Where(holder => holder.Reference.HasValue()).Select(holder => holder.Reference.GetValue());
    }

    public IEnumerable<UnitView> __n6346f8ca5c4fccd87e053295(UnitView unit) => TargetsOf(unit);
}
