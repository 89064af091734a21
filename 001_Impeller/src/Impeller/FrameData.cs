using System.Collections;

namespace Impeller
{
    /// <summary>
    /// Loaded texture data ready for upload: format, mip chain (largest first) and the optional
    /// opacity mask used for hit testing.
    /// </summary>
    public sealed class FrameData
    {
        public readonly PixelFormat InternalFormat;
        public readonly MipLevel[] Mips;
        public readonly ItemQueue<BitArray> Bits;

        public FrameData(PixelFormat format, MipLevel[] mips, ItemQueue<BitArray> bits)
        {
            InternalFormat = format;
            Mips = mips;
            Bits = bits;
        }
    }
}
