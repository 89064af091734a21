/*
 * Draws a filled rectangle as one quad with no texture bound, so only the pass's current colour
 * shows. Its bounds are the rectangle itself.
 */
namespace Impeller
{
    /// <summary>
    /// An untextured quad in the current colour; hit anywhere inside.
    /// </summary>
    internal sealed class RectangleScene : Scene
    {
        readonly FloatRect area;

        internal RectangleScene(FloatRect area)
        {
            this.area = area;
        }

        public override BoundingBox Bounds3 => area.ToBoundingBox();

        internal override void Render(RenderPass pass)
        {
            // Unbinds the texture for this draw only. The previous texture is restored afterward
            // so sibling scenes keep theirs.
            Texture previous = pass.BindTexture(null);
            pass.DrawQuad(new Rect(area.TopLeft(), Vector2.Zero), new Rect(area.TopRight(), Vector2.Zero),
                new Rect(area.BottomRight(), Vector2.Zero), new Rect(area.BottomLeft(), Vector2.Zero));
            pass.RestoreTexture(previous);
        }
    }
}
