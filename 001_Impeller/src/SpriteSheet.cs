/*
 * Named brushes over horizontal strips of the default atlas image, plus an array listing them in
 * order. Each FloatRect is (x, y, width, height) with x at 0. Each strip begins at the y where the
 * previous one ends, so the strips run top to bottom from 0 to 1919 with no gaps or overlaps.
 * Labels come from StringTable entries.
 */
using Impeller;

public static partial class SpriteSheet
{
    /// <summary>
    /// Frame01 covers y 0 to 15 and Frame02 starts at 15 = 0 + 15; the same sum holds down the
    /// list, so changing one height means shifting the y of every later frame.
    /// </summary>
    public static readonly Brush Frame01 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 0f, 2048f, 15f)), StringTable.Get(-160774827));
    public static readonly Brush Frame02 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 15f, 2048f, 13f)), StringTable.Get(-160774856));
    public static readonly Brush Frame03 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 28f, 2048f, 18f)), StringTable.Get(-160774884));
    public static readonly Brush Frame04 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 46f, 2048f, 11f)), StringTable.Get(-160774915));
    /// <summary>
    /// Frame05 has the same 11-pixel height as Frame04 and begins at 57 = 46 + 11.
    /// </summary>
    public static readonly Brush Frame05 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 57f, 2048f, 11f)), StringTable.Get(-160774974));
    public static readonly Brush Frame06 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 68f, 2048f, 13f)), StringTable.Get(-160775001));
    public static readonly Brush Frame07 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 81f, 2048f, 11f)), StringTable.Get(-160775037));
    public static readonly Brush Frame08 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 92f, 2048f, 18f)), StringTable.Get(-160775070));
    /// <summary>
    /// Frame09 starts at 110 = 92 + 18, the bottom of Frame08.
    /// </summary>
    public static readonly Brush Frame09 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 110f, 2048f, 31f)), StringTable.Get(-160775096));
    public static readonly Brush Frame10 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 141f, 2048f, 82f)), StringTable.Get(-160775122));
    public static readonly Brush Frame11 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 223f, 2048f, 84f)), StringTable.Get(-160775115));
    public static readonly Brush Frame12 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 307f, 2048f, 29f)), StringTable.Get(-160775148));
    /// <summary>
    /// Frame13 is the tallest strip at 187 pixels, ending at 523 where Frame14 begins.
    /// </summary>
    public static readonly Brush Frame13 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 336f, 2048f, 187f)), StringTable.Get(-160775176));
    public static readonly Brush Frame14 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 523f, 2048f, 61f)), StringTable.Get(-160775206));
    public static readonly Brush Frame15 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 584f, 2048f, 93f)), StringTable.Get(-160775238));
    public static readonly Brush Frame16 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 677f, 2048f, 25f)), StringTable.Get(-160775268));
    /// <summary>
    /// Frame17 starts at 702 = 677 + 25, right under Frame16.
    /// </summary>
    public static readonly Brush Frame17 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 702f, 2048f, 42f)), StringTable.Get(-160775301));
    public static readonly Brush Frame18 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 744f, 2048f, 49f)), StringTable.Get(-160775342));
    public static readonly Brush Frame19 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 793f, 2048f, 40f)), StringTable.Get(-160775374));
    public static readonly Brush Frame20 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 833f, 2048f, 56f)), StringTable.Get(-160775442));
    public static readonly Brush Frame21 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 889f, 2048f, 36f)), StringTable.Get(-160775437));
    /// <summary>
    /// Frame22 starts at 925 = 889 + 36, the bottom of Frame21.
    /// </summary>
    public static readonly Brush Frame22 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 925f, 2048f, 121f)), StringTable.Get(-160775472));
    public static readonly Brush Frame23 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1046f, 2048f, 100f)), StringTable.Get(-160775504));
    public static readonly Brush Frame24 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1146f, 2048f, 158f)), StringTable.Get(-160775534));
    /// <summary>
    /// Frame25 starts at 1304 = 1146 + 158, below Frame24.
    /// </summary>
    public static readonly Brush Frame25 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1304f, 2048f, 31f)), StringTable.Get(-160775567));
    public static readonly Brush Frame26 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1335f, 2048f, 46f)), StringTable.Get(-160775636));
    public static readonly Brush Frame27 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1381f, 2048f, 15f)), StringTable.Get(-160775672));
    public static readonly Brush Frame28 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1396f, 2048f, 50f)), StringTable.Get(-160775705));
    public static readonly Brush Frame29 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1446f, 2048f, 18f)), StringTable.Get(-160775733));
    public static readonly Brush Frame30 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1464f, 2048f, 20f)), StringTable.Get(-160775764));
    /// <summary>
    /// Frame31 starts at 1484 = 1464 + 20, directly after Frame30.
    /// </summary>
    public static readonly Brush Frame31 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1484f, 2048f, 35f)), StringTable.Get(-160775795));
    public static readonly Brush Frame32 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1519f, 2048f, 16f)), StringTable.Get(-160775831));
    /// <summary>
    /// Frame33 is only 1024 wide, covering the left half of the span the 2048-wide strips use; its
    /// height still advances the next y, 1535 + 26 = 1561.
    /// </summary>
    public static readonly Brush Frame33 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1535f, 1024f, 26f)), StringTable.Get(-160775859));
    public static readonly Brush Frame34 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1561f, 2048f, 13f)), StringTable.Get(-160775891));
    public static readonly Brush Frame35 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1574f, 2048f, 17f)), StringTable.Get(-160775921));
    /// <summary>
    /// Frame36 is the other 1024-wide strip; Frame37 starts at 1591 + 27 = 1618.
    /// </summary>
    public static readonly Brush Frame36 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1591f, 1024f, 27f)), StringTable.Get(-160775960));
    public static readonly Brush Frame37 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1618f, 2048f, 29f)), StringTable.Get(-160775994));
    public static readonly Brush Frame38 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1647f, 2048f, 33f)), StringTable.Get(-160776027));
    public static readonly Brush Frame39 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1680f, 2048f, 56f)), StringTable.Get(-160776058));
    /// <summary>
    /// Frame40 is the last strip and ends at 1736 + 183 = 1919; a frame appended after it would
    /// start at y 1919.
    /// </summary>
    public static readonly Brush Frame40 = new Brush(new Texture(AtlasImage.Default, new FloatRect(0f, 1736f, 2048f, 183f)), StringTable.Get(-160776089));

    /// <summary>
    /// AllFrames[i] holds frame i + 1, so Frame01 is index 0 and Frame40 index 39. It sits after
    /// the fields it lists because static initializers run in textual order; placed above them it
    /// would capture nulls. A new frame must also be added here to appear in the array.
    /// </summary>
    public static readonly Brush[] AllFrames = new Brush[]
    {
        Frame01, Frame02, Frame03, Frame04, Frame05, Frame06, Frame07, Frame08, Frame09, Frame10,
        Frame11, Frame12, Frame13, Frame14, Frame15, Frame16, Frame17, Frame18, Frame19, Frame20,
        Frame21, Frame22, Frame23, Frame24, Frame25, Frame26, Frame27, Frame28, Frame29, Frame30,
        Frame31, Frame32, Frame33, Frame34, Frame35, Frame36, Frame37, Frame38, Frame39, Frame40
    };
}
