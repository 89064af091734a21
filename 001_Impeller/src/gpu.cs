using Impeller;

/// <summary>
/// A font's glyph metrics (Brush.hvt). The fonts are blank placeholder art, so the metrics are
/// plain: every glyph is a cell as high as the line and half as wide, the cells lying side by side
/// along the font's strip by character code, with no kerning.
/// </summary>
public sealed class gpu
{
    /// <summary>The line's metrics.</summary>
    public readonly LineMetrics baim;
    readonly int advance;
    readonly int cells;
    readonly gpz[] glyphs;

    public gpu(Texture strip)
    {
        baim = new LineMetrics((int)strip.Size.Y);
        advance = System.Math.Max(1, baim.bajd / 2);
        cells = System.Math.Max(1, (int)strip.Size.X / advance);
        glyphs = new gpz[cells];
    }

    /// <summary>The metrics of glyph c, made on first use.</summary>
    public gpz baip(char c)
    {
        return glyphs[c % cells] ??= new gpz(advance, new FloatRect(c % cells * advance, 0f, advance, baim.bajd), Vector2.Zero);
    }

    /// <summary>Extra advance between previous and c (kerning).</summary>
    public float baiq(char previous, char c)
    {
        return 0f;
    }

    public sealed class LineMetrics
    {
        /// <summary>Line height.</summary>
        public readonly int bajd;

        public LineMetrics(int height)
        {
            bajd = height;
        }
    }

    /// <summary>One glyph: its advance (baju), its region of the strip (bajx) and where its top-left sits from the pen (bajy).</summary>
    public sealed class gpz
    {
        public readonly int baju;
        readonly FloatRect region;
        readonly Vector2 offset;

        public gpz(int advance, FloatRect region, Vector2 offset)
        {
            baju = advance;
            this.region = region;
            this.offset = offset;
        }

        public FloatRect bajx() { return region; }
        public Vector2 bajy() { return offset; }
    }
}
