/// <summary>
/// Layout of texture pixel data. The GL formats carry their GL enum values; the others only
/// describe source data for conversion.
/// </summary>
public enum PixelFormat
{
    Alpha = 0x1906,
    RGB = 0x1907,
    Rgb = RGB,
    RGBA = 0x1908,
    Rgba = RGBA,
    Luminance = 0x1909,
    LuminanceAlpha = 0x190A,
    BGR = 0x80E0,
    BGRA = 0x80E1,
    ABGR = 0x8000,
    ARGB = 0x8001,
    OneByte = 0x8002
}
