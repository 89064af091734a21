/*
 * Names the three buttons that mouse down and up events carry.
 */
namespace Impeller {
    public enum MouseButton {
        Left,
        Middle,
        Right
    }
}
