namespace Impeller
{
    /// <summary>
    /// A region of a texture page, in texels.
    /// </summary>
    public sealed class Texture
    {
        /// <summary>No texture: no sheet and an empty region.</summary>
        public static readonly Texture None = new Texture(null, FloatRect.Empty);

        public readonly ITextureSource Sheet;
        public readonly FloatRect Region;

        public Texture(ITextureSource sheet, FloatRect region)
        {
            Sheet = sheet;
            Region = region;
        }

        public Vector2 Size => Region.Size;

        /// <summary>
        /// Maps a texel region given relative to this texture to normalized coordinates on the page.
        /// </summary>
        public FloatRect TexCoordsFromTexelRegion(FloatRect texels)
        {
            Vector2 page = MathUtil.ToVector(Sheet.Size);
            return new FloatRect(Vector2.Divide(Region.Position + texels.Position, page), Vector2.Divide(texels.Size, page));
        }
    }
}
