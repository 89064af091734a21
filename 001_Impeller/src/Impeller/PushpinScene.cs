namespace Impeller
{
    /// <summary>
    /// A point in the tree that FindPushpin reports for its query; empty bounds, so layout ignores it.
    /// </summary>
    internal sealed class PushpinScene : Scene
    {
        readonly PickQuery query;
        readonly Vector2 position;

        internal PushpinScene(PickQuery query, Vector2 position)
        {
            this.query = query;
            this.position = position;
        }

        public override BoundingBox Bounds3 => BoundingBox.Empty;
        internal override void Render(RenderPass pass) { }
        public override bool TestHitmask(Vector2 point) { return false; }

        public override ItemQueue<Vector2> FindPushpin(PickQuery query)
        {
            return ReferenceEquals(query, this.query) ? Maybe.Some(position) : Maybe.Empty;
        }
    }
}
