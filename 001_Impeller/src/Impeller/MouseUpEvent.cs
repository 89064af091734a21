/*
 * Records a button release at a position. Moving it to local space maps only the position and
 * returns a new event, leaving this one unchanged.
 */
namespace Impeller {
    public sealed class MouseUpEvent : CullContext {
        public readonly MouseButton Button;
        public readonly Vector2 Position;

        public MouseUpEvent(MouseButton button, Vector2 position) {
            Button = button;
            Position = position;
        }

        public CullContext TransformedToLocalSpace(ref Matrix4 transform) {
            return new MouseUpEvent(Button, transform.TransformPoint(Position));
        }
    }
}
