public static partial class DirectionExtensions
{
    /// <summary>
    /// Public name for allDirections; each read returns what allDirections holds.
    /// </summary>
    public static Priority[] AllDirections => allDirections;
}
