// Stands in for SDL's surface and cursor calls (SDL_CreateRGBSurface, SDL_CreateColorCursor): headless,
// nothing is shown, each call hands out a new handle.
using System;
using System.Threading;

public static partial class DiagnosticInfo
{
    static int lastHandle;

    public static IntPtr CreateRGBSurface(int width, int height)
    {
        return new IntPtr(Interlocked.Increment(ref lastHandle));
    }

    public static IntPtr CreateColorCursor(IntPtr surface, int hotX, int hotY)
    {
        return new IntPtr(Interlocked.Increment(ref lastHandle));
    }
}
