/// <summary>
/// Converts packed pixel byte arrays between channel orders and pixel sizes. The static constructor
/// fills two tables: bytes per pixel for each format, and a per-pixel converter for each supported
/// source/target pair. Convert looks up both, then walks the data one pixel at a time, passing each
/// converter its source and target offsets. Equal-size pairs convert in place on the caller's
/// array, while a change of size writes into a new array.
/// </summary>
public static class PixelConverter
{
    /// <summary>
    /// Read with the indexer, so a format missing here throws KeyNotFoundException in BytesPerPixel
    /// and Convert.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<PixelFormat, int> bytesPerPixel;

    /// <summary>
    /// Keyed by an ordered (source, target) pair, and only the listed directions exist; RGBA to
    /// RGB, for example, has no entry.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<PixelConverter.FormatPair, 
        System.Action<byte[], int, byte[], int>> converters;

    static PixelConverter()
    {
        bytesPerPixel = new System.Collections.Generic.Dictionary<PixelFormat, int>()
        {
            { PixelFormat.OneByte, 1 },
            { PixelFormat.RGB, 3 },
            { PixelFormat.BGR, 3 },
            { PixelFormat.RGBA, 4 },
            { PixelFormat.BGRA, 4 },
            { PixelFormat.ARGB, 4 },
            { PixelFormat.ABGR, 4 }
        };
        // Equal-size entries reorder bytes inside the source array, relying on Convert passing
        // that same array as the target. Single-byte entries copy the value into all three RGB
        // bytes, or use it as alpha over white for the four-byte formats.
        converters = new System.Collections.Generic.Dictionary<PixelConverter.FormatPair, 
            System.Action<byte[], int, byte[], int>>()
        {
            { new PixelConverter.FormatPair(PixelFormat.OneByte, PixelFormat.RGB),
                (byte[] source, int sourceOffset, byte[] target, int targetOffset) =>
                    Fill<byte>(target, source[sourceOffset], targetOffset, 3) },
            { new PixelConverter.FormatPair(PixelFormat.OneByte, PixelFormat.RGBA), OneByteToRgba },
            { new PixelConverter.FormatPair(PixelFormat.OneByte, PixelFormat.BGRA), OneByteToBgra },
            { new PixelConverter.FormatPair(PixelFormat.OneByte, PixelFormat.ARGB), OneByteToArgb },
            { new PixelConverter.FormatPair(PixelFormat.RGB, PixelFormat.BGR),
                (byte[] source, int sourceOffset, byte[] target, int targetOffset) =>
                    System.Array.Reverse(source, sourceOffset, 3) },
            { new PixelConverter.FormatPair(PixelFormat.RGB, PixelFormat.ARGB), RgbToArgb },
            { new PixelConverter.FormatPair(PixelFormat.RGB, PixelFormat.RGBA),
                (byte[] source, int sourceOffset, byte[] target, int targetOffset) =>
                {
                    // RGB gains a fourth byte, so the colour bytes are copied into the new array
                    // and alpha is set fully opaque.
                    System.Array.Copy(source, sourceOffset, target, targetOffset, 3);
                    target[targetOffset + 3] = 255;
                } },
            { new PixelConverter.FormatPair(PixelFormat.BGR, PixelFormat.RGB),
                (byte[] source, int sourceOffset, byte[] target, int targetOffset) =>
                    System.Array.Reverse(source, sourceOffset, 3) },
            { new PixelConverter.FormatPair(PixelFormat.ARGB, PixelFormat.RGBA), ArgbToRgba },
            { new PixelConverter.FormatPair(PixelFormat.ARGB, PixelFormat.BGRA), ArgbToBgra },
            { new PixelConverter.FormatPair(PixelFormat.ARGB, PixelFormat.ABGR), ArgbToAbgr },
            { new PixelConverter.FormatPair(PixelFormat.RGBA, PixelFormat.ARGB),
                (byte[] source, int sourceOffset, byte[] target, int targetOffset) =>
                {
                    // Two reversals move alpha to the front: R,G,B,A becomes B,G,R,A, then
                    // A,R,G,B.
                    System.Array.Reverse(source, sourceOffset, 3);
                    System.Array.Reverse(source, sourceOffset, 4);
                } },
            { new PixelConverter.FormatPair(PixelFormat.RGBA, PixelFormat.BGRA), RgbaToBgra },
            { new PixelConverter.FormatPair(PixelFormat.RGBA, PixelFormat.ABGR), RgbaToAbgr },
            { new PixelConverter.FormatPair(PixelFormat.BGRA, PixelFormat.ARGB), BgraToArgb },
            { new PixelConverter.FormatPair(PixelFormat.ABGR, PixelFormat.ARGB), AbgrToArgb }
        };
    }

    public static int BytesPerPixel(this PixelFormat format)
    {
        return bytesPerPixel[format];
    }

    public static byte[] Convert(byte[] data, PixelFormat from, PixelFormat to)
    {
        // The same format returns the input array itself, not a copy.
        if (from == to)
        {
            return data;
        }
        int sourceSize = bytesPerPixel[from];
        int targetSize = bytesPerPixel[to];
        System.Action<byte[], int, byte[], int> converter;
        // An unsupported pair throws CurveException, with both formats passed to the message.
        if (!converters.TryGetValue(new PixelConverter.FormatPair(from, to), out converter))
        {
            throw new CurveException(string.Format(StringTable.Lookup(-160771324), from, to));
        }
        byte[] result = data;
        // When sizes match, result stays as data, so the caller's array is changed. Otherwise the
        // new length is pixel count times target size; for example, 6 RGB bytes become 8 RGBA
        // bytes.
        if (sourceSize != targetSize)
        {
            result = new byte[data.Length / sourceSize * targetSize];
        }
        int sourceOffset = 0;
        int targetOffset = 0;
        // Advances by whole pixels until the source is used up.
        while (sourceOffset < data.Length)
        {
            converter.Invoke(data, sourceOffset, result, targetOffset);
            sourceOffset += sourceSize;
            targetOffset += targetSize;
        }
        return result;
    }

    /// <summary>
    /// Writes value into count slots from start and returns the same array, so calls can be used
    /// inline.
    /// </summary>
    public static T[] Fill<T>(this T[] array, T value, int start, int count)
    {
        for (int i = start; i < start + count; i++)
        {
            array[i] = value;
        }
        return array;
    }

    private static void OneByteToRgba(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        // Produces the same bytes as OneByteToBgra: white colour with the source byte as alpha,
        // which reads the same in either channel order.
        Fill<byte>(target, 255, targetOffset, 3);
        target[targetOffset + 3] = source[sourceOffset];
    }

    private static void OneByteToBgra(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        Fill<byte>(target, 255, targetOffset, 3);
        target[targetOffset + 3] = source[sourceOffset];
    }

    private static void OneByteToArgb(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        Fill<byte>(target, 255, targetOffset, 4);
        target[targetOffset] = source[sourceOffset];
    }

    private static void RgbToArgb(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        // The colour bytes shift one place right, leaving room for alpha at the front.
        System.Array.Copy(source, sourceOffset, target, targetOffset + 1, 3);
        target[targetOffset] = 255;
    }

    private static void ArgbToRgba(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        // Reversing A,R,G,B whole gives B,G,R,A; reversing the first three bytes then gives
        // R,G,B,A.
        System.Array.Reverse(source, sourceOffset, 4);
        System.Array.Reverse(source, sourceOffset, 3);
    }

    private static void ArgbToBgra(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        System.Array.Reverse(source, sourceOffset, 4);
    }

    private static void ArgbToAbgr(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        // Alpha stays at index 0, and only the three colour bytes after it are reversed.
        System.Array.Reverse(source, sourceOffset + 1, 3);
    }

    private static void RgbaToBgra(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        System.Array.Reverse(source, sourceOffset, 3);
    }

    private static void RgbaToAbgr(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        System.Array.Reverse(source, sourceOffset, 4);
    }

    private static void BgraToArgb(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        System.Array.Reverse(source, sourceOffset, 4);
    }

    private static void AbgrToArgb(byte[] source, int sourceOffset, byte[] target, int targetOffset)
    {
        System.Array.Reverse(source, sourceOffset + 1, 3);
    }

    /// <summary>
    /// Dictionary key; default struct equality compares both formats, so direction matters.
    /// </summary>
    private struct FormatPair
    {
        public readonly PixelFormat Source;

        public readonly PixelFormat Target;

        public FormatPair(PixelFormat source, PixelFormat target)
        {
            Source = source;
            Target = target;
        }
    }
}
