using System.Collections;

/// <summary>
/// A texture's loaded pixels, ready for upload: the format, the mip levels (largest first) and
/// the opacity mask for hit testing, when one was built.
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
