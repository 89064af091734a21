// Stands in for SDL's window types: window flags, display mode, message box flags, GL attributes and
// the native window records. Values follow SDL's; the records hold only the fields the game reads.
using System;

[Flags]
public enum WindowFlags : uint
{
    None = 0,
    Fullscreen = 0x1,
    OpenGL = 0x2,
    Hidden = 0x8,
    FullscreenDesktop = Fullscreen | 0x1000
}

public enum SdlBool
{
    False = 0,
    True = 1
}

public struct DisplayMode
{
    public int Width;
    public int Height;
}

[Flags]
public enum MessageFlags : uint
{
    IconError = 0x10
}

public enum GLAttribute
{
    DoubleBuffer = 5
}

public struct SdlWindowData
{
    public IntPtr DriverData;
}

public struct WindowsDriverData
{
    public IntPtr Hwnd;
}
