using Impeller;

/// <summary>
/// A font: its glyph strip on a texture page and its name.
/// </summary>
public sealed class Brush
{
    public readonly Texture Sprite;
    public readonly string Name;
    gpu metrics;

    public Brush(Texture sprite, string name)
    {
        Sprite = sprite;
        Name = name;
    }

    /// <summary>The font's glyph metrics.</summary>
    public gpu hvt()
    {
        if (metrics == null)
            metrics = new gpu(Sprite);
        return metrics;
    }
}
