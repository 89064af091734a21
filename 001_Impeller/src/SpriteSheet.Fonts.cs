using Impeller;

public static partial class SpriteSheet
{
    // The turn counter's text sits like SectionHeader's, in the same font.
    public static Brush afbs => Frame34;

    // The tutorial message (set at twice its size, then halved), the banner and the malformed-deck
    // heading name fonts the sheet doesn't hold: blank strips stacked below the last one (1919).
    public static readonly Brush MessageFont = Blank(1919f, 62f), BannerFont = Blank(1981f, 31f), afbl = Blank(2012f, 35f);

    static Brush Blank(float y, float height) => new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, y, 2048f, height)), string.Empty);
}
