/*
 * Values returns the same collection as GetAll: the pins currently held.
 */
using System.Collections.Generic;

internal sealed partial class Loadout
{
    public ICollection<PinRecord> Values() => GetAll();
}
