namespace Impeller
{
    /// <summary>
    /// A key for a pushpin: the tree is asked where the pushpin made with this query ended up.
    /// Queries compare by reference.
    /// </summary>
    public sealed class PickQuery
    {
    }
}
