internal static partial class GameState
{
    /// <summary>
    /// The music of the History scene, started as the gallery opens it. That scene is made of the
    /// tutorial's art (GameSprites.Scenes.Tutorial) and plays the tutorial's music until its finale.
    /// </summary>
    public static HapticBase Replay => Music.Tutorial;
}
