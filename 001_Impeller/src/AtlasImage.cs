using Impeller;

/// <summary>
/// The page holding the fonts' glyph strips (SpriteSheet). Font art can't be had, so it is a blank
/// 2048 by 2048 alpha page, made when it is uploaded; the other missing art is cut from it too
/// (GameSprites.BlankArt).
/// </summary>
public static class AtlasImage
{
    static readonly GridPoint Size = new GridPoint(2048, 2048);

    public static readonly PixelTexture Default = new PixelTexture(Size, PixelFormat.Alpha,
        () => new FrameData(PixelFormat.Alpha, new MipLevel[] { new MipLevel(Size, new byte[Size.X * Size.Y]) }, Maybe.Empty));
}
