/*
 * Gives the menus Pin, a read-only name for the panel's PinQuery.
 */
using Impeller;

internal sealed partial class DropdownPanel
{
    public PickQuery Pin => PinQuery;
}
