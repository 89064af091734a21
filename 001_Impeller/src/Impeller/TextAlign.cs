using System;

/// <summary>
/// Text layout options, tested bit by bit (TextEditor). Left is the default, so Left, Natural and
/// None are 0.
/// </summary>
[Flags]
public enum TextAlign
{
    None = 0,
    Left = 0,
    Natural = 0,
    Center = 1,
    Right = 2,
    Indent = 4,
    ParagraphGap = 8,
    Ellipsis = 16,
    Wrap = 32,
    Justified = 64,
    CenterWrapped = Center | Wrap
}
