/// <summary>
/// What the window shares with the game: the fixed render size. The match model's members join
/// this class in their own part.
/// </summary>
public sealed partial class GameContext
{
    public RenderOptions RenderOptions = RenderOptions.Default;
}
