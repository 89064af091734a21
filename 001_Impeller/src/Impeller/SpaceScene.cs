namespace Impeller
{
    /// <summary>
    /// Empty area that only takes part in layout.
    /// </summary>
    internal sealed class SpaceScene : Scene
    {
        readonly FloatRect area;

        internal SpaceScene(FloatRect area)
        {
            this.area = area;
        }

        public override BoundingBox Bounds3 => area.ToBoundingBox();
        internal override void Render(RenderPass pass) { }
        public override bool TestHitmask(Vector2 point) { return false; }
    }
}
