namespace Impeller {
    public sealed class MouseMotionEvent : CullContext {
        public readonly Vector2 Position;
        /// <summary>
        /// How far the pointer moved since the previous motion event.
        /// </summary>
        public readonly Vector2 Motion;

        public MouseMotionEvent(Vector2 position, Vector2 motion) {
            Position = position;
            Motion = motion;
        }

        /// <summary>
        /// Both ends of the move are mapped, so the local motion follows any scale or rotation.
        /// </summary>
        public CullContext TransformedToLocalSpace(ref Matrix4 transform) {
            Vector2 position = transform.TransformPoint(Position);
            return new MouseMotionEvent(position, position - transform.TransformPoint(Position - Motion));
        }
    }
}
