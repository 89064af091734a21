global using SliceEffect = SliceEffects;
global using NamedSliceEffect = SliceEffects;

/// <summary>
/// The shader parameters a subtree can set with Scene.WithSliceEffect. Callers name this holder
/// SliceEffects, SliceEffect and NamedSliceEffect; each parameter is its own key.
/// </summary>
public static class SliceEffects
{
    /// <summary>The screen blit: the size drawn to (Vector2Option) and the filter's strength.</summary>
    public static readonly baa TargetSize = new baa(nameof(TargetSize));
    public static readonly baa FilterStrength = new baa(nameof(FilterStrength));

    /// <summary>Amounts (FloatOption) the sprite shader applies to what it draws.</summary>
    public static readonly baa Default = new baa(nameof(Default));
    public static readonly baa Diagonal = new baa(nameof(Diagonal));
    public static readonly baa Fade = new baa(nameof(Fade));
    public static readonly baa Tint = new baa(nameof(Tint));
    public static readonly baa Saturation = new baa(nameof(Saturation));

    /// <summary>A colour (ColorState) multiplied into what is drawn.</summary>
    public static readonly baa Highlight = new baa(nameof(Highlight));
}
