global using gdm = SheetCell;
using Impeller;

/// <summary>
/// One placed glyph of laid-out text: its character, its region of the font strip and where its
/// top-left sits. TextEditor calls it gdm. A struct, so an empty list's LastOrDefault is a blank cell.
/// </summary>
public struct SheetCell
{
    public readonly char Char;
    public readonly FloatRect Region;
    public readonly Vector2 Position;

    public SheetCell(char c, FloatRect region, Vector2 position)
    {
        Char = c;
        Region = region;
        Position = position;
    }

    public char ayva => Char;
    public FloatRect ayvb => Region;
    public Vector2 ayvc => Position;

    /// <summary>The glyph's own rectangle.</summary>
    public FloatRect ayvd() { return new FloatRect(Position, Region.Size); }

    /// <summary>The pen position after this glyph.</summary>
    public Vector2 ayve(Brush font)
    {
        gpu.gpz glyph = font.hvt().baip(Char);
        return Position - glyph.bajy() + new Vector2(glyph.baju, 0f);
    }

    /// <summary>The line cell the glyph takes: from the pen before it, its advance wide and a line high.</summary>
    public FloatRect ayvf(Brush font)
    {
        gpu glyphs = font.hvt();
        gpu.gpz glyph = glyphs.baip(Char);
        return new FloatRect(Position - glyph.bajy(), new Vector2(glyph.baju, glyphs.baim.bajd));
    }

    public static SheetCell operator +(SheetCell cell, Vector2 offset)
    {
        return new SheetCell(cell.Char, cell.Region, cell.Position + offset);
    }
}
