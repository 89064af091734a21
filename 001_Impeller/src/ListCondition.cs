using System.Collections.Generic;

/// <summary>A challenge's condition on the units a deck starts with.</summary>
internal delegate bool ListCondition(IEnumerable<Unit> units);
