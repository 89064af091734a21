using Impeller;

public static partial class SpriteSheet
{
    // UnitView draws a count in this font over a half-alpha Frame06 copy of the same text: the
    // same font.
    public static Brush afap => Frame06;
}
