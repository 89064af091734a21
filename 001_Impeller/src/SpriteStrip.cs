using System;
using Impeller;

/// <summary>
/// A sheet image made into a window surface (Surface, also the window icon) and a cursor with the
/// given hotspot (Id, selected with DiagnosticInfo.Mark).
/// </summary>
public sealed class SpriteStrip
{
    public readonly IntPtr Surface;
    public readonly IntPtr Id;

    public SpriteStrip(Sprite sheet, int hotX, int hotY)
    {
        Surface = DiagnosticInfo.CreateRGBSurface((int)sheet.Frame.Width(), (int)sheet.Frame.Height());
        Id = DiagnosticInfo.CreateColorCursor(Surface, hotX, hotY);
    }
}
