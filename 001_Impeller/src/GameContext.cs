/// <summary>
/// What the window shares with the game: the screen to start from and the fixed render size. The
/// match model's members join this class in their own part.
/// </summary>
internal sealed partial class GameContext
{
    public readonly ISceneFactory FirstScreen;
    public RenderOptions RenderOptions = RenderOptions.Default;

    public GameContext(ISceneFactory firstScreen)
    {
        FirstScreen = firstScreen;
    }
}
