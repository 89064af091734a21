/*
 * Immutable pair of a GridPoint and a TimedSequence, both readonly and set only by the
 * constructor.
 */
using Impeller;


internal sealed class ResourcePair
{
	public readonly GridPoint primary;
    public readonly TimedSequence secondary;
    public ResourcePair(GridPoint primary, TimedSequence secondary) {
    	this.primary = primary;
        this.secondary = secondary;
    }
}
