partial class SceneBuilder2
{
    /// <summary>The colour of a banner's text.</summary>
    public static Impeller.Color4 BannerColor => TextColor;
}
