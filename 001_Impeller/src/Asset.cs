/// <summary>
/// Answers yes or no for a tile, given a navigation request.
/// </summary>
internal delegate bool Asset(NavigationRequest request, Tile tile);
