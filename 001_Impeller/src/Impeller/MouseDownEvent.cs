/*
 * Records a button press at a position. Moving it to local space maps only the position and
 * returns a new event, leaving this one unchanged.
 */
namespace Impeller {
    public sealed class MouseDownEvent : CullContext {
        public readonly MouseButton Button;
        public readonly Vector2 Position;

        public MouseDownEvent(MouseButton button, Vector2 position) {
            Button = button;
            Position = position;
        }

        public CullContext TransformedToLocalSpace(ref Matrix4 transform) {
            return new MouseDownEvent(Button, transform.TransformPoint(Position));
        }
    }
}
