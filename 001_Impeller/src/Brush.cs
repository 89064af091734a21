using Impeller;

/// <summary>
/// A font: the strip of glyphs cut from the font page, and the name of its glyph description.
/// </summary>
public sealed class Brush
{
    public readonly Texture Sprite;
    public readonly string Name;

    public Brush(Texture sprite, string name)
    {
        Sprite = sprite;
        Name = name;
    }
}
