using Impeller;

public static partial class SpriteSheet
{
    // The turn banner writes its count like SectionHeader's title, centred at (69, 28): Frame34.
    public static Brush afbs => Frame34;
}
