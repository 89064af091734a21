using System.Collections.Generic;

namespace Impeller
{
    /// <summary>
    /// Text laid out in lines no wider than a given width, one font line high each. Until glyph
    /// metrics are loaded every character advances half the line height.
    /// </summary>
    internal sealed class TextScene : Scene
    {
        readonly Brush font;
        readonly List<string> lines = new List<string>();
        readonly TextAlign align;
        readonly float width;

        internal TextScene(string text, Brush font, TextAlign align, int maxWidth)
        {
            this.font = font;
            this.align = align;
            float advance = font.LineHeight / 2f;
            int perLine = System.Math.Max(1, (int)(maxWidth / advance));
            foreach (string paragraph in text.Split('\n'))
            {
                // Words wrap at spaces; a word longer than a line is cut.
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (next.Length > perLine && line.Length > 0)
                    {
                        lines.Add(line);
                        next = word;
                    }
                    while (next.Length > perLine)
                    {
                        lines.Add(next.Substring(0, perLine));
                        next = next.Substring(perLine);
                    }
                    line = next;
                }
                lines.Add(line);
            }
            foreach (string line in lines)
                width = System.Math.Max(width, LineWidth(line));
        }

        float LineWidth(string line) { return line.Length * font.LineHeight / 2f; }

        public override BoundingBox Bounds3 => new FloatRect(0f, 0f, width, lines.Count * font.LineHeight).ToBoundingBox();

        internal override void Render(RenderPass pass)
        {
            Texture previous = pass.BindTexture(font.Sprite);
            float h = font.LineHeight;
            for (int i = 0; i < lines.Count; i++)
            {
                float lineWidth = LineWidth(lines[i]);
                float x = (align & TextAlign.Center) != 0 ? (width - lineWidth) / 2f : (align & TextAlign.Right) != 0 ? width - lineWidth : 0f;
                for (int c = 0; c < lines[i].Length; c++)
                {
                    var cell = new FloatRect(x + c * h / 2f, i * h, h / 2f, h);
                    pass.DrawQuad(new Rect(cell.TopLeft(), Vector2.Zero), new Rect(cell.TopRight(), Vector2.Zero),
                        new Rect(cell.BottomRight(), Vector2.Zero), new Rect(cell.BottomLeft(), Vector2.Zero));
                }
            }
            pass.RestoreTexture(previous);
        }
    }
}
