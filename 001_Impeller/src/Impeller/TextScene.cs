using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// Text laid out with the font's glyph metrics in lines no wider than a given width (wrapping at
    /// spaces, a word longer than a line cut), one line height each.
    /// </summary>
    internal sealed class TextScene : Scene
    {
        readonly Brush font;
        readonly gpu metrics;
        readonly List<string> lines = new List<string>();
        readonly TextAlign align;
        readonly float width;

        internal TextScene(string text, Brush font, TextAlign align, int maxWidth)
        {
            this.font = font;
            this.align = align;
            metrics = font.hvt();
            foreach (string paragraph in text.Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (LineWidth(next) > maxWidth && line.Length > 0)
                    {
                        lines.Add(line);
                        next = word;
                    }
                    while (next.Length > 1 && LineWidth(next) > maxWidth)
                    {
                        int fit = 1;
                        while (LineWidth(next.Substring(0, fit + 1)) <= maxWidth)
                            fit++;
                        lines.Add(next.Substring(0, fit));
                        next = next.Substring(fit);
                    }
                    line = next;
                }
                lines.Add(line);
            }
            foreach (string line in lines)
                width = System.Math.Max(width, LineWidth(line));
        }

        float LineWidth(string line)
        {
            float x = 0f;
            for (int i = 0; i < line.Length; i++)
                x += (i > 0 ? metrics.baiq(line[i - 1], line[i]) : 0f) + metrics.baip(line[i]).baju;
            return x;
        }

        public override BoundingBox Bounds3 => new FloatRect(0f, 0f, width, lines.Count * metrics.baim.bajd).ToBoundingBox();

        internal override void Render(RenderPass pass)
        {
            Texture previous = pass.BindTexture(font.Sprite);
            float h = metrics.baim.bajd;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i];
                float lineWidth = LineWidth(line);
                float x = (align & TextAlign.Center) != 0 ? (width - lineWidth) / 2f : (align & TextAlign.Right) != 0 ? width - lineWidth : 0f;
                for (int c = 0; c < line.Length; c++)
                {
                    if (c > 0)
                        x += metrics.baiq(line[c - 1], line[c]);
                    gpu.gpz glyph = metrics.baip(line[c]);
                    FloatRect region = glyph.bajx();
                    var cell = new FloatRect(new Vector2(x, i * h) + glyph.bajy(), region.Size);
                    FloatRect tex = font.Sprite.TexCoordsFromTexelRegion(region);
                    pass.DrawQuad(new Rect(cell.TopLeft(), tex.TopLeft()), new Rect(cell.TopRight(), tex.TopRight()),
                        new Rect(cell.BottomRight(), tex.BottomRight()), new Rect(cell.BottomLeft(), tex.BottomLeft()));
                    x += glyph.baju;
                }
            }
            pass.RestoreTexture(previous);
        }
    }
}
