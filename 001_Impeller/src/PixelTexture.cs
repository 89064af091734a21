/*
 * Texture whose pixel data comes from a loader delegate rather than being held directly.
 * Construction only records size, format and loader and registers with Logger.Updater.
 * IUpdatable.Update then calls the loader, uploads the mip levels to a new GL texture stored in
 * Handle, and keeps the optional opacity mask that HitTest consults. FromFile reads a mip chain
 * from an asset and can build that mask from level 0, FromBytes wraps one in-memory level, and
 * CreateBlank caches a 1x1 white texture.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Impeller;
using System.Text;
using System.Linq;
using System.Collections;

public sealed partial class PixelTexture : IUpdatable, ITextureSource
{
    /// <summary>
    /// OpenGL enum values for the wrap and filter parameters set in Upload.
    /// </summary>
    const int ClampToEdge = 33071;
    const int LinearMipmapLinear = 9987;
    const int Linear = 9729;

    Func<FrameData> loader;
    /// <summary>
    /// Stays empty until Update copies the loader's mask in; while empty, HitTest accepts every
    /// point.
    /// </summary>
    ItemQueue<BitArray> bits = (ItemQueue<BitArray>)Maybe.Empty;

    public PixelTexture(GridPoint size, PixelFormat format, Func<FrameData> loader)
    {
        // Handle 0 means nothing has been uploaded yet.
        Handle = 0;
        Size = size;
        Format = format;
        this.loader = loader;
        Logger.Updater.Register(this);
    }

    /// <summary>
    /// As a byte this becomes 25 (0.1 × 255 = 25.5, truncated), so only alpha values of 26 and
    /// above count as opaque.
    /// </summary>
    public static readonly float AlphaThreshold = 0.1f;

    private static PixelTexture blank = null;

    public int Handle { get; private set; }

    public GridPoint Size { get; private set; }

    public PixelFormat Format { get; private set; }

    public FloatRect GetBounds()
    {
        return new FloatRect(0f, 0f, (float)Size.X, (float)Size.Y);
    }

    /** Create a texture of 1 pixel in size, in color white. */
    public static PixelTexture CreateBlank()
    {
        // Built on the first call and reused afterwards, so every caller shares one instance.
        if (blank == null)
        {
            byte[] bytes = new byte[] { 255, 255, 255, 255 };
            blank = FromBytes(new GridPoint(1, 1), PixelFormat.Rgba, bytes);
        }
        return blank;
    }

    /** Given a normalized coordinate, determine if a given location 
     *  on the texture is touchable. */
    public bool HitTest(Vector2 texCoord)
    {
        if (bits.HasValue())
        {
            var bitmap = bits.GetValue();
            var bounds = new Maze(GridPoint.Zero, Size);
            // The normalized coordinate is scaled to whole pixels, then a 7x7 block around it is
            // tested with each neighbour passed through bounds.Clamp; for a 100x50 texture, (0.5,
            // 0.2) gives pixel (50, 10) and checks x 47..53, y 7..13.
            var vec = new GridPoint((int)(texCoord.X * Size.X), (int)(texCoord.Y * Size.Y));

            for (int dim1 = -3; dim1 <= 3; dim1++)
            {
                for (int dim2 = -3; dim2 <= 3; dim2++)
                {
                    GridPoint pixel = bounds.Clamp(vec + new GridPoint(dim1, dim2));
                    // The mask is row-major with one bit per pixel: index = width × y + x.
                    int index = Size.X * pixel.Y + pixel.X;
                    if (bitmap[index])
                        return true;
                }
            }
            return false;
        }
        // With no mask the whole texture counts as touchable.
        return true;
    }

    public static int Upload(FrameData data)
    {
        int handle;
        Logger.AppContext.GenTextures(1, out handle);
        Logger.AppContext.BindTexture(TextureTarget.Texture2D, handle);
        Logger.AppContext.TexParameter(TextureTarget.Texture2D, TextureParameter.WrapS, ClampToEdge);
        Logger.AppContext.TexParameter(TextureTarget.Texture2D, TextureParameter.WrapT, ClampToEdge);
        Logger.AppContext.TexParameter(TextureTarget.Texture2D, TextureParameter.MinFilter, LinearMipmapLinear);
        Logger.AppContext.TexParameter(TextureTarget.Texture2D, TextureParameter.MagFilter, Linear);
        // MaxLevel is the last uploaded level, for example 2 for three mips, so mipmap filtering
        // only samples levels that exist.
        Logger.AppContext.TexParameter(TextureTarget.Texture2D, TextureParameter.MaxLevel, data.Mips.Length - 1);

        for (int mipIndex = 0; mipIndex < data.Mips.Length; mipIndex++)
        {
            var mip = data.Mips[mipIndex];
            Logger.AppContext.TexImage2D<byte>(TextureTarget.Texture2D, mipIndex, data.InternalFormat, mip.Dim.X, mip.Dim.Y, 0, data.InternalFormat, PixelType.UnsignedByte, mip.Data);
        }
        return handle;
    }

    void IUpdatable.Update()
    {
        // Each Update reloads and uploads afresh, replacing Handle and bits with the new results.
        FrameData data = loader();
        Handle = Upload(data);
        bits = data.Bits;
    }

    /// <summary>
    /// Runs the loader again without uploading or touching Handle.
    /// </summary>
    public FrameData Create()
    {
        return loader();
    }

    /** A touchable texture remembers which points of the texture are
     *  opaque, so that other rendering contexts can consult against the
     *  texture as if it's any other solid object.
     */
    public static PixelTexture FromFile(GridPoint size, bool hasAlpha, string path, bool skipMips, bool useBitMask)
    {
        // Alpha is one byte per pixel and Rgba four, matching the counts ReadMips uses.
        PixelFormat format = hasAlpha ? PixelFormat.Alpha : PixelFormat.Rgba;
        return new PixelTexture(size, format, () =>
        {
            MipLevel[] mips = ReadMips(path, size, hasAlpha, format, skipMips);
            ItemQueue<BitArray> mask = useBitMask
                ? Maybe.Some<BitArray>(BuildBitMask(size, format, mips[0].Data))
                : (ItemQueue<BitArray>)Maybe.Empty;
            return new FrameData(format, mips, mask);
        });
    }

    private static MipLevel[] ReadMips(string path, GridPoint size, bool hasAlpha, PixelFormat format, bool firstOnly)
    {
        List<MipLevel> mips = new List<MipLevel>();
        using (Stream stream = Logger.Assets.OpenRead(path))
        using (BinaryReader reader = new BinaryReader(stream, Encoding.ASCII))
        {
            // Each step halves both sides until one drops below 1: a 4x4 size reads 4x4, 2x2 and
            // 1x1 levels.
            for (GridPoint dim = size; dim.X >= 1 && dim.Y >= 1; dim /= 2)
            {
                // ReadBytes returns fewer bytes than asked for if the stream ends early.
                int count = dim.X * dim.Y * (hasAlpha ? 1 : 4);
                mips.Add(new MipLevel(dim, reader.ReadBytes(count)));
                if (firstOnly)
                {
                    break;
                }
            }
        }
        return mips.ToArray();
    }

    public static PixelTexture FromBytes(GridPoint size, PixelFormat format, byte[] bytes)
    {
        // One level and no mask; every load returns the same byte array.
        return new PixelTexture(size, format,
            () => new FrameData(format, new MipLevel[] { new MipLevel(size, bytes) }, (ItemQueue<BitArray>)Maybe.Empty));
    }

    public Texture ToTexture()
    {
        return new Texture(this, new FloatRect(Vector2.Zero, MathUtil.ToVector(Size)));
    }

    private static BitArray BuildBitMask(GridPoint size, PixelFormat format, byte[] data)
    {
        byte threshold = (byte)(AlphaThreshold * 255f);
        int bytesPerPixel = BytesPerPixel(format);
        bool[] opaque = new bool[data.Length / bytesPerPixel];
        Slice<byte> alpha = AlphaSlice(size, format, data);
        for (int i = 0; i < alpha.Count; i++)
        {
            // FromFile only passes Alpha or Rgba here; in Rgba the alpha of pixel i is byte 3 +
            // 4i, so pixel 2 reads byte 11.
            opaque[i] = alpha.Data[alpha.Start + i * alpha.Stride] > threshold;
        }
        return new BitArray(opaque);
    }

    private static Slice<byte> AlphaSlice(GridPoint size, PixelFormat format, byte[] data)
    {
        CheckSize(size, format, data.Length);
        if (format == PixelFormat.Rgba)
        {
            return new Slice<byte>(data, 3, data.Length, 4);
        }
        if (format == PixelFormat.Rgb)
        {
            return new Slice<byte>(new byte[] { 255 }, 0, 1, 0);
        }
        if (format == PixelFormat.Alpha)
        {
            return new Slice<byte>(data, 0, data.Length, 1);
        }
        return new Slice<byte>(new byte[] { 255 }, 0, 1, 0);
    }

    private static void CheckSize(GridPoint size, PixelFormat format, int length)
    {
        int bytesPerPixel = BytesPerPixel(format);
        // Length must be bytes per pixel × width × height, for example 16 for a 2x2 Rgba image.
        Assert.That(length == bytesPerPixel * size.X * size.Y,
            string.Format(StringTable.Get(-160773992), format, length, bytesPerPixel, size.X, size.Y));
    }

    private static int BytesPerPixel(PixelFormat format)
    {
        switch (format)
        {
            case PixelFormat.Alpha:
                return 1;
            case PixelFormat.Rgb:
                return 3;
            case PixelFormat.Rgba:
                return 4;
            case PixelFormat.Luminance:
                return 1;
            case PixelFormat.LuminanceAlpha:
                return 2;
            default:
                // Unknown formats fail the assertion and fall back to 1.
                Assert.Unreachable();
                return 1;
        }
    }

    private sealed class Slice<T>
    {
        public readonly T[] Data;
        public readonly int Start;
        public readonly int End;
        public readonly int Stride;
        public readonly int Count;

        public Slice(T[] data, int start, int end, int stride)
        {
            Data = data;
            Start = start;
            End = end;
            Stride = stride;
            Count = (End - Start) / Stride;
        }
    }
}
