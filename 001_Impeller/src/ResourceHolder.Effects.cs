// What stands placed on a tile blocks effects that land on it.
partial class ResourceHolder
{
    public ItemQueue<PlacementOptions> Obstacle => GetRefs();
}
