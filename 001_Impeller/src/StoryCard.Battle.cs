partial class StoryCard
{
    /// <summary>The character's figure as the match intro slides it in.</summary>
    public Impeller.Sprite Portrait => Image;

    /// <summary>Artwork wider than tall.</summary>
    public bool IsWide => Image.Scene.Bounds.Width() > Image.Scene.Bounds.Height();
}
