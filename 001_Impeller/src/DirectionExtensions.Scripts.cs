public static partial class DirectionExtensions
{
    // A plowing unit steps aside along its column: up or down.
    public static Priority[] ahra => verticals;
}
