namespace Impeller {
    public sealed class ScrollWheelEvent : CullContext {
        /// <summary>
        /// Positive when the wheel turns away from the user.
        /// </summary>
        public readonly float Delta;
        public readonly Vector2 Position;

        public ScrollWheelEvent(float delta, Vector2 position) {
            Delta = delta;
            Position = position;
        }

        public CullContext TransformedToLocalSpace(ref Matrix4 transform) {
            return new ScrollWheelEvent(Delta, transform.TransformPoint(Position));
        }
    }
}
