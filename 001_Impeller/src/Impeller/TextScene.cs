/*
 * Splits text into paragraphs on newlines and breaks each into lines no wider than maxWidth. It
 * then places one glyph cell per character, shifted for centre or right alignment, in a SheetScene
 * sized to the widest line by the line count times the line height.
 */
using System.Collections.Generic;
using System.Linq;

namespace Impeller
{
    /// <summary>
    /// Text laid out with the font's glyph metrics in lines no wider than a given width (wrapping at
    /// spaces, a word longer than a line cut), one line height each, as the glyph cells of a
    /// SheetScene.
    /// </summary>
    internal static class TextScene
    {
        internal static Scene Create(string text, Brush font, TextAlign align, int maxWidth)
        {
            gpu metrics = font.hvt();
            // A line's width is each character's baju plus baiq for each adjacent pair. For
            // example, "ab" gives baju(a) + baiq(a,b) + baju(b), and "" gives 0.
            float LineWidth(string line)
            {
                float x = 0f;
                for (int i = 0; i < line.Length; i++)
                    x += (i > 0 ? metrics.baiq(line[i - 1], line[i]) : 0f) + metrics.baip(line[i]).baju;
                return x;
            }

            var lines = new List<string>();
            foreach (string paragraph in text.Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    // A word that overflows starts a new line, but not when the line is still
                    // empty, so no blank line is emitted before a long word.
                    if (LineWidth(next) > maxWidth && line.Length > 0)
                    {
                        lines.Add(line);
                        next = word;
                    }
                    // Cuts over-long text into pieces that fit, taking at least one character each
                    // time so the loop always advances.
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
                // The last line is always added, so an empty paragraph still yields one blank
                // line.
                lines.Add(line);
            }

            float[] widths = lines.Select(LineWidth).ToArray();
            float width = widths.Aggregate(0f, System.Math.Max);
            float h = metrics.baim.bajd;
            var cells = new List<SheetCell>();
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i];
                // Center wins when both Center and Right bits are set; Left, being 0, gives x = 0.
                float x = (align & TextAlign.Center) != 0 ? (width - widths[i]) / 2f : (align & TextAlign.Right) != 0 ? width - widths[i] : 0f;
                for (int c = 0; c < line.Length; c++)
                {
                    if (c > 0)
                        x += metrics.baiq(line[c - 1], line[c]);
                    gpu.gpz glyph = metrics.baip(line[c]);
                    cells.Add(new SheetCell(line[c], glyph.bajx(), new Vector2(x, i * h) + glyph.bajy()));
                    x += glyph.baju;
                }
            }
            return new SheetScene(font, cells, new FloatRect(0f, 0f, width, lines.Count * h));
        }
    }
}
