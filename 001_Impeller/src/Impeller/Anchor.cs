using System;

/// <summary>
/// Where to place or align a scene. Left/Right (bits 0-1) and Top/Bottom (bits 2-3) pick a side on
/// each axis, as FlagExtensions reads them; no side on an axis means centred, so Center, Middle and
/// None are all 0. Horizontal, Vertical, Inner and Edge are modifiers read by the layout code.
/// </summary>
[Flags]
public enum Anchor : byte
{
    None = 0,
    Center = 0,
    Middle = 0,
    Left = 1,
    Right = 2,
    Top = 4,
    Bottom = 8,
    Horizontal = 16,
    Vertical = 32,
    Inner = 64,
    Inside = Inner,
    Edge = 128,
    TopLeft = Top | Left,
    TopCenter = Top,
    TopRight = Top | Right,
    CenterLeft = Left,
    MiddleLeft = Left,
    CenterRight = Right,
    BottomLeft = Bottom | Left,
    BottomCenter = Bottom,
    BottomRight = Bottom | Right,
    HorizontalLeft = Horizontal | Left,
    HorizontalRight = Horizontal | Right,
    VerticalTop = Vertical | Top,
    VerticalBottom = Vertical | Bottom
}
