using System;
using Impeller;

/// <summary>
/// A mouse cursor made from a texture, its hotspot at the top left.
/// </summary>
public sealed class TextureCursor
{
    public readonly IntPtr Handle;

    private TextureCursor(IntPtr handle)
    {
        Handle = handle;
    }

    public static TextureCursor FromTexture(Texture texture)
    {
        IntPtr surface = DiagnosticInfo.CreateRGBSurface((int)texture.Size.X, (int)texture.Size.Y);
        return new TextureCursor(DiagnosticInfo.CreateColorCursor(surface, 0, 0));
    }
}
