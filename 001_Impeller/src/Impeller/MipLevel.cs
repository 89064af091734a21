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

        public byte[] aezd => Data;
        public GridPoint aezc => Dim;
    }
}
