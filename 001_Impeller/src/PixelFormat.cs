/// <summary>
/// How the bytes of an image hold its pixels. The first five are the GL format values the texture
/// upload passes on; the others are byte orders the pixel converter handles.
/// </summary>
public enum PixelFormat
{
    Alpha = 0x1906,
    Rgb = 0x1907,
    RGB = Rgb,
    Rgba = 0x1908,
    RGBA = Rgba,
    Luminance = 0x1909,
    LuminanceAlpha = 0x190A,
    BGR = 0x80E0,
    BGRA = 0x80E1,
    OneByte = 1,
    ARGB = 2,
    ABGR = 3
}
