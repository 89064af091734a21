/// <summary>
/// The sprite shader's parameters SpriteEffect sets under this class's name; the view matrix and
/// the sampler take the ClickSound and OpenSound slots.
/// </summary>
public static partial class Sounds2
{
    public static readonly baa Projection = new baa(nameof(Projection));
    public static readonly baa UseTexture = new baa(nameof(UseTexture));
    public static readonly baa Tint = new baa(nameof(Tint));
    public static readonly baa Opacity = new baa(nameof(Opacity));
}
