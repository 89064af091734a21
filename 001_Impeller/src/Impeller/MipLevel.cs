namespace Impeller
{
    /// <summary>
    /// One level of a texture's mip chain: its size and pixel bytes.
    /// </summary>
    public struct MipLevel
    {
        public readonly GridPoint Dim;
        public readonly byte[] Data;

        public MipLevel(GridPoint dim, byte[] data)
        {
            Dim = dim;
            Data = data;
        }

        /// <summary>The RGBA pixels drawn into target so far.</summary>
        public static MipLevel FromTarget(OffscreenTarget target)
        {
            IndexedEntry framebuffer = target.GetTarget();
            GridPoint size = framebuffer.Position;
            byte[] rgba = new byte[size.X * size.Y * 4];
            Logger.AppContext.ReadPixels(framebuffer.Index, size.X, size.Y, rgba);
            return new MipLevel(size, rgba);
        }

        public byte[] aezd => Data;
        public GridPoint aezc => Dim;
    }
}
